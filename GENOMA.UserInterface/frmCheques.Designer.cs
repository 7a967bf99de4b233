using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmCheques
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblCodigo;
        private ComboBox cboPessoa, cboBanco;
        private zCaixaTexto txtDocumento, txtAgencia, txtConta, txtNumero, txtTitular, txtCPFCNPJ, txtNominal, txtObs;
        private zCaixaDatas txtEmissao, txtVencimento;
        private zCaixaValores txtValor, txtTroco;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar, btAnterior, btProximo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private T Campo<T>(T controle, string rotulo, int x, int y, int largura) where T : Control
        {
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = rotulo });
            controle.Location = new Point(x + 90, y);
            controle.Size = new Size(largura, 21);
            this.Controls.Add(controle);
            return controle;
        }

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, 300), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 15), Text = "Código:" });
            this.lblCodigo = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(102, 15) };
            this.Controls.Add(this.lblCodigo);
            this.cboPessoa = Campo(new ComboBox { Name = "cboPessoa", DropDownStyle = ComboBoxStyle.DropDownList }, "Recebido de:", 12, 40, 420);
            this.txtDocumento = Campo(new zCaixaTexto { Name = "txtDocumento", CharacterCasing = CharacterCasing.Upper, MaxLength = 20 }, "Documento:", 12, 67, 120);
            this.txtEmissao = Campo(new zCaixaDatas { Name = "txtEmissao", AceitarEditar = true }, "Emissão:", 12, 94, 80);
            this.txtVencimento = Campo(new zCaixaDatas { Name = "txtVencimento", AceitarEditar = true }, "Bom para:", 232, 94, 80);
            this.txtValor = Campo(new zCaixaValores { Name = "txtValor", CasasDecimais = 2, TextAlign = HorizontalAlignment.Right }, "Valor:", 12, 121, 80);
            this.txtTroco = Campo(new zCaixaValores { Name = "txtTroco", CasasDecimais = 2, TextAlign = HorizontalAlignment.Right }, "Troco:", 232, 121, 80);
            this.cboBanco = Campo(new ComboBox { Name = "cboBanco", DropDownStyle = ComboBoxStyle.DropDownList }, "Banco:", 12, 148, 420);
            this.txtAgencia = Campo(new zCaixaTexto { Name = "txtAgencia", AceitarVazio = true, MaxLength = 10 }, "Agência:", 12, 175, 80);
            this.txtConta = Campo(new zCaixaTexto { Name = "txtConta", AceitarVazio = true, MaxLength = 20 }, "Conta:", 232, 175, 120);
            this.txtNumero = Campo(new zCaixaTexto { Name = "txtNumero", MaxLength = 20 }, "Nº do cheque:", 12, 202, 80);
            this.txtCPFCNPJ = Campo(new zCaixaTexto { Name = "txtCPFCNPJ", MaxLength = 18 }, "CPF/CNPJ:", 232, 202, 140);
            this.txtTitular = Campo(new zCaixaTexto { Name = "txtTitular", CharacterCasing = CharacterCasing.Upper, MaxLength = 60 }, "Titular:", 12, 229, 420);
            this.txtNominal = Campo(new zCaixaTexto { Name = "txtNominal", AceitarVazio = true, CharacterCasing = CharacterCasing.Upper, MaxLength = 60 }, "Nominal a:", 12, 256, 200);
            this.txtObs = Campo(new zCaixaTexto { Name = "txtObs", AceitarVazio = true }, "Obs.:", 312, 256, 120);
            this.txtObs.Location = new Point(352, 256);
            this.txtObs.Size = new Size(170, 21);
            this.btAnterior = Botao("<", 12, this.btAnterior_Click);
            this.btProximo = Botao(">", 52, this.btProximo_Click);
            this.btAnterior.Size = this.btProximo.Size = new Size(35, 25);
            this.btAnterior.Visible = this.btProximo.Visible = false;
            this.btNovo = Botao("Novo", 200, this.btNovo_Click);
            this.btGravar = Botao("Gravar", 281, this.btGravar_Click);
            this.btExcluir = Botao("Excluir", 362, this.btExcluir_Click);
            this.btFechar = Botao("Fechar", 443, this.btFechar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(532, 337);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheques";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cheques";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
