namespace GENOMA.UserNFCe
{
    partial class frmSolicitaCPFCNPJ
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
            this.lblCPFCNPJ = new System.Windows.Forms.Label();
            this.txtCPFCNPJ = new zFerramentas.zCaixaCPFCNPJ();
            this.chkAtualizaCadastro = new System.Windows.Forms.CheckBox();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCPFCNPJ.Location = new System.Drawing.Point(12, 12);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            this.lblCPFCNPJ.AutoSize = true;
            this.lblCPFCNPJ.Text = "CPF/CNPJ do consumidor:";
            this.txtCPFCNPJ.Location = new System.Drawing.Point(12, 32);
            this.txtCPFCNPJ.Size = new System.Drawing.Size(200, 21);
            this.txtCPFCNPJ.Name = "txtCPFCNPJ";
            this.txtCPFCNPJ.EnterToTab = false;
            this.chkAtualizaCadastro.Location = new System.Drawing.Point(12, 62);
            this.chkAtualizaCadastro.Size = new System.Drawing.Size(300, 20);
            this.chkAtualizaCadastro.Name = "chkAtualizaCadastro";
            this.chkAtualizaCadastro.Text = "Gravar no cadastro do cliente";
            this.btOk.Location = new System.Drawing.Point(140, 100);
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(238, 100);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.chkAtualizaCadastro, this.txtCPFCNPJ, this.lblCPFCNPJ });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 140);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmSolicitaCPFCNPJ";
            this.Text = "Consumidor da NFC-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCPFCNPJ;
        private zFerramentas.zCaixaCPFCNPJ txtCPFCNPJ;
        private System.Windows.Forms.CheckBox chkAtualizaCadastro;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
