namespace GENOMA.UserPreVenda
{
    partial class frmPreVendaItemAlteracao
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
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblValores = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblDescricao.Location = new System.Drawing.Point(12, 12);
            this.lblDescricao.Size = new System.Drawing.Size(376, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValores.Location = new System.Drawing.Point(12, 34);
            this.lblValores.Size = new System.Drawing.Size(376, 18);
            this.lblValores.Name = "lblValores";
            this.lblQuantidade.Location = new System.Drawing.Point(12, 68);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Text = "Quantidade:";
            this.txtQuantidade.Location = new System.Drawing.Point(90, 64);
            this.txtQuantidade.Size = new System.Drawing.Size(120, 21);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.CasasDecimais = 3;
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btOk.Location = new System.Drawing.Point(200, 104);
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(298, 104);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.txtQuantidade, this.lblQuantidade, this.lblValores, this.lblDescricao });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 144);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmPreVendaItemAlteracao";
            this.Text = "Alterar Item da Pré-venda";
            this.Shown += new System.EventHandler(this.frmPreVendaItemAlteracao_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label lblValores;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
