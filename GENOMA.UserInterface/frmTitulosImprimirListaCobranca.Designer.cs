namespace GENOMA.UserInterface
{
    partial class frmTitulosImprimirListaCobranca
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkObservacoes;
        private System.Windows.Forms.CheckBox chkClienteSeparado;
        private System.Windows.Forms.CheckBox chkCabecalho;
        private System.Windows.Forms.CheckBox chkAssinatura;
        private System.Windows.Forms.CheckBox chkNossoNumero;
        private System.Windows.Forms.CheckBox chkTaxas;
        private System.Windows.Forms.CheckBox chkBaixa;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkObservacoes = new System.Windows.Forms.CheckBox();
            this.chkClienteSeparado = new System.Windows.Forms.CheckBox();
            this.chkCabecalho = new System.Windows.Forms.CheckBox();
            this.chkAssinatura = new System.Windows.Forms.CheckBox();
            this.chkNossoNumero = new System.Windows.Forms.CheckBox();
            this.chkTaxas = new System.Windows.Forms.CheckBox();
            this.chkBaixa = new System.Windows.Forms.CheckBox();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.chkObservacoes.AutoSize = true;
            this.chkObservacoes.Location = new System.Drawing.Point(15, 12);
            this.chkObservacoes.Name = "chkObservacoes";
            this.chkObservacoes.TabIndex = 0;
            this.chkObservacoes.Text = "Imprimir as observações abaixo de cada título";
            this.Controls.Add(this.chkObservacoes);
            this.chkClienteSeparado.AutoSize = true;
            this.chkClienteSeparado.Location = new System.Drawing.Point(15, 37);
            this.chkClienteSeparado.Name = "chkClienteSeparado";
            this.chkClienteSeparado.TabIndex = 1;
            this.chkClienteSeparado.Text = "Imprimir cada cliente em uma página";
            this.Controls.Add(this.chkClienteSeparado);
            this.chkCabecalho.AutoSize = true;
            this.chkCabecalho.Location = new System.Drawing.Point(15, 62);
            this.chkCabecalho.Name = "chkCabecalho";
            this.chkCabecalho.TabIndex = 2;
            this.chkCabecalho.Text = "Imprimir o cabeçalho da empresa";
            this.Controls.Add(this.chkCabecalho);
            this.chkAssinatura.AutoSize = true;
            this.chkAssinatura.Location = new System.Drawing.Point(15, 87);
            this.chkAssinatura.Name = "chkAssinatura";
            this.chkAssinatura.TabIndex = 3;
            this.chkAssinatura.Text = "Imprimir campo para assinatura";
            this.Controls.Add(this.chkAssinatura);
            this.chkNossoNumero.AutoSize = true;
            this.chkNossoNumero.Location = new System.Drawing.Point(15, 112);
            this.chkNossoNumero.Name = "chkNossoNumero";
            this.chkNossoNumero.TabIndex = 4;
            this.chkNossoNumero.Text = "Imprimir o nosso número do boleto";
            this.Controls.Add(this.chkNossoNumero);
            this.chkTaxas.AutoSize = true;
            this.chkTaxas.Location = new System.Drawing.Point(15, 137);
            this.chkTaxas.Name = "chkTaxas";
            this.chkTaxas.TabIndex = 5;
            this.chkTaxas.Text = "Imprimir taxas (cartório e outras)";
            this.Controls.Add(this.chkTaxas);
            this.chkBaixa.AutoSize = true;
            this.chkBaixa.Location = new System.Drawing.Point(15, 162);
            this.chkBaixa.Name = "chkBaixa";
            this.chkBaixa.TabIndex = 6;
            this.chkBaixa.Text = "Imprimir dados da baixa";
            this.Controls.Add(this.chkBaixa);
            //
            // botões
            //
            this.btImprimir.Location = new System.Drawing.Point(154, 197);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 25);
            this.btImprimir.TabIndex = 7;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btCancelar.Location = new System.Drawing.Point(235, 197);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 8;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            //
            // frmTitulosImprimirListaCobranca
            //
            this.AcceptButton = this.btImprimir;
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 234);
            this.Controls.Add(this.btImprimir);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosImprimirListaCobranca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprimir Lista de Cobrança";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
