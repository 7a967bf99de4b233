namespace GENOMA.UserInterface
{
    partial class frmNFEntradaItemSelFator
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvFatores;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFator;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvFatores = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFatores)).BeginInit();
            this.SuspendLayout();
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Text = "Este item possui mais de uma unidade de medida. Selecione a desejada:";
            this.dgvFatores.AllowUserToAddRows = false;
            this.dgvFatores.AllowUserToDeleteRows = false;
            this.dgvFatores.AutoGenerateColumns = false;
            this.dgvFatores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFatores.BackgroundColor = System.Drawing.Color.White;
            this.dgvFatores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigo, this.colMedida, this.colFator });
            this.dgvFatores.Location = new System.Drawing.Point(12, 30);
            this.dgvFatores.MultiSelect = false;
            this.dgvFatores.Name = "dgvFatores";
            this.dgvFatores.ReadOnly = true;
            this.dgvFatores.RowHeadersVisible = false;
            this.dgvFatores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFatores.Size = new System.Drawing.Size(400, 160);
            this.dgvFatores.TabIndex = 0;
            this.dgvFatores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFatores_CellDoubleClick);
            this.dgvFatores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFatores_KeyDown);
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código de barras";
            this.colCodigo.Name = "colCodigo";
            this.colMedida.DataPropertyName = "idMedida";
            this.colMedida.FillWeight = 40F;
            this.colMedida.HeaderText = "Medida";
            this.colMedida.Name = "colMedida";
            this.colFator.DataPropertyName = "Fator";
            this.colFator.FillWeight = 40F;
            this.colFator.HeaderText = "Fator";
            this.colFator.Name = "colFator";
            this.btSelecionar.Location = new System.Drawing.Point(256, 200);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Size = new System.Drawing.Size(75, 25);
            this.btSelecionar.TabIndex = 1;
            this.btSelecionar.Text = "&Selecionar";
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btFechar.Location = new System.Drawing.Point(337, 200);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 237);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.dgvFatores, this.btSelecionar, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntradaItemSelFator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unidade de medida";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFatores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
