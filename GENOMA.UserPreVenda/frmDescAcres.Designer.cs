namespace GENOMA.UserPreVenda
{
    partial class frmDescAcres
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
            this.pnOperacao = new System.Windows.Forms.Panel();
            this.rbDesconto = new System.Windows.Forms.RadioButton();
            this.rbAcrescimo = new System.Windows.Forms.RadioButton();
            this.pnTipo = new System.Windows.Forms.Panel();
            this.rbValor = new System.Windows.Forms.RadioButton();
            this.rbPercentual = new System.Windows.Forms.RadioButton();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.pnOperacao.Location = new System.Drawing.Point(12, 8);
            this.pnOperacao.Size = new System.Drawing.Size(306, 28);
            this.pnOperacao.Name = "pnOperacao";
            this.rbDesconto.Location = new System.Drawing.Point(0, 4);
            this.rbDesconto.Size = new System.Drawing.Size(120, 20);
            this.rbDesconto.Name = "rbDesconto";
            this.rbDesconto.Text = "Desconto";
            this.rbDesconto.Checked = true;
            this.rbAcrescimo.Location = new System.Drawing.Point(150, 4);
            this.rbAcrescimo.Size = new System.Drawing.Size(120, 20);
            this.rbAcrescimo.Name = "rbAcrescimo";
            this.rbAcrescimo.Text = "Acréscimo";
            this.pnTipo.Location = new System.Drawing.Point(12, 40);
            this.pnTipo.Size = new System.Drawing.Size(306, 28);
            this.pnTipo.Name = "pnTipo";
            this.rbValor.Location = new System.Drawing.Point(0, 4);
            this.rbValor.Size = new System.Drawing.Size(120, 20);
            this.rbValor.Name = "rbValor";
            this.rbValor.Text = "Valor (R$)";
            this.rbValor.Checked = true;
            this.rbPercentual.Location = new System.Drawing.Point(150, 4);
            this.rbPercentual.Size = new System.Drawing.Size(120, 20);
            this.rbPercentual.Name = "rbPercentual";
            this.rbPercentual.Text = "Percentual (%)";
            this.lblValor.Location = new System.Drawing.Point(12, 84);
            this.lblValor.Name = "lblValor";
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor:";
            this.txtValor.Location = new System.Drawing.Point(80, 80);
            this.txtValor.Size = new System.Drawing.Size(120, 21);
            this.txtValor.Name = "txtValor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btOk.Location = new System.Drawing.Point(130, 130);
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(228, 130);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.pnOperacao.Controls.Add(this.rbDesconto);
            this.pnOperacao.Controls.Add(this.rbAcrescimo);
            this.pnTipo.Controls.Add(this.rbValor);
            this.pnTipo.Controls.Add(this.rbPercentual);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.txtValor, this.lblValor, this.pnTipo, this.pnOperacao });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmDescAcres";
            this.Text = "Desconto / Acréscimo no Item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnOperacao;
        private System.Windows.Forms.RadioButton rbDesconto;
        private System.Windows.Forms.RadioButton rbAcrescimo;
        private System.Windows.Forms.Panel pnTipo;
        private System.Windows.Forms.RadioButton rbValor;
        private System.Windows.Forms.RadioButton rbPercentual;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zCaixaValores txtValor;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
