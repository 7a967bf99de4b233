namespace GENOMA.UserInterface
{
    partial class frmOpcoesDevolucaoFinanceiro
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
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Text = "Valor a devolver ao cliente:" };
            this.lblValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(160, 6), Size = new System.Drawing.Size(150, 24), Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.Red, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblValor" };
            this.rbDinheiro = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(20, 42), AutoSize = true, Checked = true, Text = "Devolver em dinheiro", Name = "rbDinheiro", TabIndex = 0 };
            this.rbValeCompra = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(20, 66), AutoSize = true, Text = "Gerar vale-compra, nominal a:", Name = "rbValeCompra", TabIndex = 1 };
            this.txtNominal = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(38, 90), Size = new System.Drawing.Size(272, 21), AceitarVazio = true, MaxLength = 60, Enabled = false, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtNominal", TabIndex = 2 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(154, 124), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 3 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(235, 124), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 4 };
            this.SuspendLayout();
            this.rbValeCompra.CheckedChanged += new System.EventHandler(this.rbValeCompra_CheckedChanged);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmOpcoesDevolucaoFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.lblValor, this.rbDinheiro, this.rbValeCompra, this.txtNominal, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpcoesDevolucaoFinanceiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Devolução";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.RadioButton rbDinheiro;
        private System.Windows.Forms.RadioButton rbValeCompra;
        private zFerramentas.zCaixaTexto txtNominal;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
