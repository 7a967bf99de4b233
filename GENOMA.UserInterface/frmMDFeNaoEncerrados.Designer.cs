namespace GENOMA.UserInterface
{
    partial class frmMDFeNaoEncerrados
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvMDFe;
        private System.Windows.Forms.Label lblRodape;
        private DevExpress.XtraEditors.SimpleButton btEncerrar;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvMDFe = new System.Windows.Forms.DataGridView();
            this.lblRodape = new System.Windows.Forms.Label();
            this.btEncerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMDFe)).BeginInit();
            this.SuspendLayout();
            this.dgvMDFe.AllowUserToAddRows = false;
            this.dgvMDFe.AllowUserToDeleteRows = false;
            this.dgvMDFe.BackgroundColor = System.Drawing.Color.White;
            this.dgvMDFe.ColumnCount = 7;
            string[] titulos = { "Número", "Série", "Emissão", "Veículo", "Protocolo", "Chave do MDF-e", "Situação" };
            int[] larguras = { 70, 40, 110, 70, 110, 290, 90 };
            for (int i = 0; i < titulos.Length; i++)
            {
                this.dgvMDFe.Columns[i].HeaderText = titulos[i];
                this.dgvMDFe.Columns[i].Width = larguras[i];
            }
            this.dgvMDFe.Location = new System.Drawing.Point(12, 12);
            this.dgvMDFe.MultiSelect = false;
            this.dgvMDFe.Name = "dgvMDFe";
            this.dgvMDFe.ReadOnly = true;
            this.dgvMDFe.RowHeadersVisible = false;
            this.dgvMDFe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMDFe.Size = new System.Drawing.Size(800, 220);
            this.dgvMDFe.TabIndex = 0;
            this.lblRodape.Location = new System.Drawing.Point(12, 244);
            this.lblRodape.Size = new System.Drawing.Size(620, 20);
            this.btEncerrar.Location = new System.Drawing.Point(656, 240);
            this.btEncerrar.Name = "btEncerrar";
            this.btEncerrar.Size = new System.Drawing.Size(75, 25);
            this.btEncerrar.TabIndex = 1;
            this.btEncerrar.Text = "&Encerrar";
            this.btEncerrar.Click += new System.EventHandler(this.btEncerrar_Click);
            this.btFechar.Location = new System.Drawing.Point(737, 240);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 277);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvMDFe, this.lblRodape, this.btEncerrar, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeNaoEncerrados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MDF-e não encerrados";
            this.Load += new System.EventHandler(this.frmMDFeNaoEncerrados_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMDFeNaoEncerrados_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMDFe)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
