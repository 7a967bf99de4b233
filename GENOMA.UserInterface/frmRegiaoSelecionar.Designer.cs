namespace GENOMA.UserInterface
{
    partial class frmRegiaoSelecionar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Venda por região", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.dgvRegioes = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 50), Size = new System.Drawing.Size(296, 220), Name = "dgvRegioes", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvRegioes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colidRegiao", DataPropertyName = "idRegiao", Visible = false },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDescricao", DataPropertyName = "Descricao", HeaderText = "Região" } });
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(152, 278), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(233, 278), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegioes)).BeginInit();
            this.SuspendLayout();
            this.dgvRegioes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegioes_CellDoubleClick);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmRegiaoSelecionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 314);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvRegioes, this.btSelecionar, this.btCancelar, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btSelecionar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegiaoSelecionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Região";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegioes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvRegioes;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
