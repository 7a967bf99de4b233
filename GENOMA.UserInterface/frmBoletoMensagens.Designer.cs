using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmBoletoMensagens
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstMensagens;
        private zFerramentas.zCaixaTexto txtMensagem;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, 268), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lstMensagens = new ListBox { Name = "lstMensagens", Location = new Point(12, 12), Size = new Size(500, 212) };
            this.lstMensagens.SelectedIndexChanged += new System.EventHandler(this.lstMensagens_SelectedIndexChanged);
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 237), Text = "Mensagem:" });
            this.txtMensagem = new zFerramentas.zCaixaTexto { Name = "txtMensagem", Location = new Point(80, 234), Size = new Size(432, 21), MaxLength = 80 };
            this.Controls.Add(this.lstMensagens);
            this.Controls.Add(this.txtMensagem);
            this.btNovo = Botao("Novo", 194, this.btNovo_Click);
            this.btGravar = Botao("Gravar", 275, this.btGravar_Click);
            this.btExcluir = Botao("Excluir", 356, this.btExcluir_Click);
            this.btFechar = Botao("Fechar", 437, this.btFechar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 305);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoletoMensagens";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mensagens dos boletos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
