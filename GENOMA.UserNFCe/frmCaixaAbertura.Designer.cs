namespace GENOMA.UserNFCe
{
    partial class frmCaixaAbertura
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
            this.lblConta = new System.Windows.Forms.Label();
            this.cboConta = new System.Windows.Forms.ComboBox();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.txtSaldoInicial = new zFerramentas.zCaixaValores();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.cboContaOrigem = new System.Windows.Forms.ComboBox();
            this.lblOperador = new System.Windows.Forms.Label();
            this.btAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblConta.Location = new System.Drawing.Point(12, 18);
            this.lblConta.Name = "lblConta";
            this.lblConta.AutoSize = true;
            this.lblConta.Text = "Caixa:";
            this.cboConta.Location = new System.Drawing.Point(130, 14);
            this.cboConta.Size = new System.Drawing.Size(276, 21);
            this.cboConta.Name = "cboConta";
            this.cboConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblSaldo.Location = new System.Drawing.Point(12, 50);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Text = "Saldo inicial:";
            this.txtSaldoInicial.Location = new System.Drawing.Point(130, 46);
            this.txtSaldoInicial.Size = new System.Drawing.Size(120, 21);
            this.txtSaldoInicial.Name = "txtSaldoInicial";
            this.txtSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblOrigem.Location = new System.Drawing.Point(12, 82);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Text = "Conta de origem:";
            this.cboContaOrigem.Location = new System.Drawing.Point(130, 78);
            this.cboContaOrigem.Size = new System.Drawing.Size(276, 21);
            this.cboContaOrigem.Name = "cboContaOrigem";
            this.cboContaOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblOperador.Location = new System.Drawing.Point(12, 116);
            this.lblOperador.Name = "lblOperador";
            this.lblOperador.AutoSize = true;
            this.lblOperador.Text = "Operador:";
            this.btAbrir.Location = new System.Drawing.Point(218, 160);
            this.btAbrir.Size = new System.Drawing.Size(90, 28);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Text = "&Abrir caixa";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            this.btCancelar.Location = new System.Drawing.Point(316, 160);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btAbrir, this.lblOperador, this.cboContaOrigem, this.lblOrigem, this.txtSaldoInicial, this.lblSaldo, this.cboConta, this.lblConta });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btAbrir;
            this.CancelButton = this.btCancelar;
            this.Name = "frmCaixaAbertura";
            this.Text = "Abertura de Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.ComboBox cboConta;
        private System.Windows.Forms.Label lblSaldo;
        private zFerramentas.zCaixaValores txtSaldoInicial;
        private System.Windows.Forms.Label lblOrigem;
        private System.Windows.Forms.ComboBox cboContaOrigem;
        private System.Windows.Forms.Label lblOperador;
        private DevExpress.XtraEditors.SimpleButton btAbrir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
