namespace GENOMA.UserInterface
{
    partial class frmMDFeAverbacao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAverbacao;
        private System.Windows.Forms.TextBox txtAverbacao;
        private System.Windows.Forms.ListBox lstAverbacoes;
        private DevExpress.XtraEditors.SimpleButton btIncluir;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAverbacao = new System.Windows.Forms.Label();
            this.txtAverbacao = new System.Windows.Forms.TextBox();
            this.lstAverbacoes = new System.Windows.Forms.ListBox();
            this.btIncluir = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblAverbacao.AutoSize = true;
            this.lblAverbacao.Location = new System.Drawing.Point(12, 12);
            this.lblAverbacao.Text = "Número da averbação:";
            this.txtAverbacao.Location = new System.Drawing.Point(12, 30);
            this.txtAverbacao.MaxLength = 40;
            this.txtAverbacao.Name = "txtAverbacao";
            this.txtAverbacao.Size = new System.Drawing.Size(260, 21);
            this.txtAverbacao.TabIndex = 0;
            this.btIncluir.Location = new System.Drawing.Point(278, 28);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(75, 25);
            this.btIncluir.TabIndex = 1;
            this.btIncluir.Text = "&Incluir";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            this.lstAverbacoes.Location = new System.Drawing.Point(12, 60);
            this.lstAverbacoes.Name = "lstAverbacoes";
            this.lstAverbacoes.Size = new System.Drawing.Size(260, 121);
            this.lstAverbacoes.TabIndex = 2;
            this.btExcluir.Location = new System.Drawing.Point(278, 60);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 25);
            this.btExcluir.TabIndex = 3;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btOk.Location = new System.Drawing.Point(197, 192);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 25);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(278, 192);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 229);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAverbacao, this.txtAverbacao, this.btIncluir, this.lstAverbacoes, this.btExcluir, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeAverbacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Averbações do seguro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
