namespace GENOMA.UserNFCe
{
    partial class frmSangriaSuprimento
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
            this.lblCaixa = new System.Windows.Forms.Label();
            this.rbSangria = new System.Windows.Forms.RadioButton();
            this.rbSuprimento = new System.Windows.Forms.RadioButton();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.lblHistorico = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCaixa.Location = new System.Drawing.Point(12, 12);
            this.lblCaixa.Name = "lblCaixa";
            this.lblCaixa.AutoSize = true;
            this.lblCaixa.Text = "Caixa";
            this.rbSangria.Location = new System.Drawing.Point(12, 38);
            this.rbSangria.Size = new System.Drawing.Size(150, 20);
            this.rbSangria.Name = "rbSangria";
            this.rbSangria.Text = "Sangria (retirada)";
            this.rbSangria.Checked = true;
            this.rbSuprimento.Location = new System.Drawing.Point(180, 38);
            this.rbSuprimento.Size = new System.Drawing.Size(170, 20);
            this.rbSuprimento.Name = "rbSuprimento";
            this.rbSuprimento.Text = "Suprimento (entrada)";
            this.lblValor.Location = new System.Drawing.Point(12, 74);
            this.lblValor.Name = "lblValor";
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor:";
            this.txtValor.Location = new System.Drawing.Point(100, 70);
            this.txtValor.Size = new System.Drawing.Size(120, 21);
            this.txtValor.Name = "txtValor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblHistorico.Location = new System.Drawing.Point(12, 106);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.AutoSize = true;
            this.lblHistorico.Text = "Histórico:";
            this.txtHistorico.Location = new System.Drawing.Point(100, 102);
            this.txtHistorico.Size = new System.Drawing.Size(288, 21);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.btGravar.Location = new System.Drawing.Point(200, 170);
            this.btGravar.Size = new System.Drawing.Size(90, 28);
            this.btGravar.Name = "btGravar";
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar.Location = new System.Drawing.Point(298, 170);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btGravar, this.txtHistorico, this.lblHistorico, this.txtValor, this.lblValor, this.rbSuprimento, this.rbSangria, this.lblCaixa });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 210);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btGravar;
            this.CancelButton = this.btCancelar;
            this.Name = "frmSangriaSuprimento";
            this.Text = "Sangria / Suprimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCaixa;
        private System.Windows.Forms.RadioButton rbSangria;
        private System.Windows.Forms.RadioButton rbSuprimento;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblHistorico;
        private System.Windows.Forms.TextBox txtHistorico;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
