namespace GENOMA.UserNFCe
{
    partial class frmCaixaSelecionar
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
            this.components = new System.ComponentModel.Container();
            this.lblContas = new System.Windows.Forms.Label();
            this.lstContas = new System.Windows.Forms.ListBox();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblContas.Location = new System.Drawing.Point(12, 12);
            this.lblContas.Name = "lblContas";
            this.lblContas.AutoSize = true;
            this.lblContas.Text = "Contas de caixa:";
            this.lstContas.Location = new System.Drawing.Point(12, 32);
            this.lstContas.Size = new System.Drawing.Size(336, 180);
            this.lstContas.Name = "lstContas";
            this.lstContas.DoubleClick += new System.EventHandler(this.btOk_Click);
            this.btOk.Location = new System.Drawing.Point(160, 222);
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(258, 222);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.lstContas, this.lblContas });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmCaixaSelecionar";
            this.Text = "Selecionar Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblContas;
        private System.Windows.Forms.ListBox lstContas;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
