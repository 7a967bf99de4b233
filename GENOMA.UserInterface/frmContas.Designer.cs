using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmContas
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox gpConta, gpBanco, gpBoleto, gpApi;
        private Label lblCodigo;
        private zCaixaTexto txtDescricao, txtObs, txtAgencia, txtAgenciaDV, txtConta, txtContaDV, txtPosto, txtContato, txtTelefone;
        private zCaixaTexto txtCedenteCodigo, txtCedenteNome, txtConvenio, txtCarteira, txtModalidade, txtProximoBoleto, txtPastaBoleto, txtDiasLimite;
        private zCaixaTexto txtClientId, txtClientSecret, txtAppKey, txtSenhaApi;
        private ComboBox cboTipo, cboBanco;
        private CheckBox chkEncerrada, chkUsaBoleto, chkImpBanco, chkImprimirDiasLimite, chkQRCode;
        private DateTimePicker dtpEncerramento;
        private DevExpress.XtraEditors.SimpleButton btPasta, btGravar, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Rotulo(Control pai, string texto, int x, int y)
        {
            var rotulo = new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto };
            pai.Controls.Add(rotulo);
            return rotulo;
        }

        private static zCaixaTexto Caixa(Control pai, string nome, int x, int y, int largura, int tamanho = 0)
        {
            var caixa = new zCaixaTexto { Name = nome, Location = new Point(x, y), Size = new Size(largura, 21), AceitarVazio = true };
            if (tamanho > 0) caixa.MaxLength = tamanho;
            pai.Controls.Add(caixa);
            return caixa;
        }

        private static CheckBox Marca(Control pai, string nome, string texto, int x, int y)
        {
            var marca = new CheckBox { Name = nome, AutoSize = true, Location = new Point(x, y + 2), Text = texto };
            pai.Controls.Add(marca);
            return marca;
        }

        private void InitializeComponent()
        {
            this.gpConta = new GroupBox { Text = "Conta", Location = new Point(8, 6), Size = new Size(624, 132) };
            this.gpBanco = new GroupBox { Text = "Banco", Location = new Point(8, 142), Size = new Size(624, 78) };
            this.gpBoleto = new GroupBox { Text = "Boleto bancário", Location = new Point(8, 246), Size = new Size(624, 104) };
            this.gpApi = new GroupBox { Text = "API do banco (boletos)", Location = new Point(8, 354), Size = new Size(624, 78) };
            this.SuspendLayout();

            Rotulo(gpConta, "Código:", 10, 20);
            this.lblCodigo = Rotulo(gpConta, string.Empty, 90, 20);
            this.lblCodigo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Rotulo(gpConta, "Descrição:", 10, 46);
            this.txtDescricao = Caixa(gpConta, "txtDescricao", 90, 46, 250, 35);
            this.txtDescricao.CharacterCasing = CharacterCasing.Upper;
            Rotulo(gpConta, "Tipo:", 360, 46);
            this.cboTipo = new ComboBox { Name = "cboTipo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(400, 46), Size = new Size(210, 21) };
            this.cboTipo.SelectedIndexChanged += new System.EventHandler(this.AtualizarCampos);
            this.gpConta.Controls.Add(this.cboTipo);
            Rotulo(gpConta, "Observações:", 10, 72);
            this.txtObs = Caixa(gpConta, "txtObs", 90, 72, 520);
            this.txtObs.Multiline = true;
            this.txtObs.EnterToTab = false;
            this.txtObs.Size = new Size(520, 30);
            this.chkEncerrada = Marca(gpConta, "chkEncerrada", "Conta encerrada em:", 90, 106);
            this.chkEncerrada.CheckedChanged += new System.EventHandler(this.AtualizarCampos);
            this.dtpEncerramento = new DateTimePicker { Name = "dtpEncerramento", Format = DateTimePickerFormat.Short, Location = new Point(230, 106), Size = new Size(100, 21) };
            this.gpConta.Controls.Add(this.dtpEncerramento);

            Rotulo(gpBanco, "Banco:", 10, 20);
            this.cboBanco = new ComboBox { Name = "cboBanco", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 20), Size = new Size(250, 21) };
            this.gpBanco.Controls.Add(this.cboBanco);
            Rotulo(gpBanco, "Agência:", 360, 20);
            this.txtAgencia = Caixa(gpBanco, "txtAgencia", 420, 20, 70, 10);
            this.txtAgenciaDV = Caixa(gpBanco, "txtAgenciaDV", 494, 20, 25, 2);
            Rotulo(gpBanco, "Posto:", 530, 20);
            this.txtPosto = Caixa(gpBanco, "txtPosto", 570, 20, 40, 5);
            Rotulo(gpBanco, "Conta:", 10, 47);
            this.txtConta = Caixa(gpBanco, "txtConta", 90, 47, 100, 15);
            this.txtContaDV = Caixa(gpBanco, "txtContaDV", 194, 47, 25, 2);
            Rotulo(gpBanco, "Contato:", 230, 47);
            this.txtContato = Caixa(gpBanco, "txtContato", 285, 47, 160, 50);
            Rotulo(gpBanco, "Telefone:", 455, 47);
            this.txtTelefone = Caixa(gpBanco, "txtTelefone", 515, 47, 95, 20);

            this.chkUsaBoleto = new CheckBox { Name = "chkUsaBoleto", AutoSize = true, Location = new Point(14, 225), Text = "Esta conta emite boletos bancários" };
            this.chkUsaBoleto.CheckedChanged += new System.EventHandler(this.AtualizarCampos);

            Rotulo(gpBoleto, "Cód. cedente:", 10, 20);
            this.txtCedenteCodigo = Caixa(gpBoleto, "txtCedenteCodigo", 90, 20, 100, 20);
            Rotulo(gpBoleto, "Nome do cedente:", 200, 20);
            this.txtCedenteNome = Caixa(gpBoleto, "txtCedenteNome", 300, 20, 310, 60);
            this.txtCedenteNome.CharacterCasing = CharacterCasing.Upper;
            Rotulo(gpBoleto, "Convênio:", 10, 46);
            this.txtConvenio = Caixa(gpBoleto, "txtConvenio", 90, 46, 100, 20);
            Rotulo(gpBoleto, "Carteira:", 200, 46);
            this.txtCarteira = Caixa(gpBoleto, "txtCarteira", 255, 46, 50, 5);
            Rotulo(gpBoleto, "Modalidade:", 315, 46);
            this.txtModalidade = Caixa(gpBoleto, "txtModalidade", 385, 46, 50, 5);
            Rotulo(gpBoleto, "Próximo nº:", 445, 46);
            this.txtProximoBoleto = Caixa(gpBoleto, "txtProximoBoleto", 515, 46, 95, 15);
            Rotulo(gpBoleto, "Pasta dos PDF:", 10, 72);
            this.txtPastaBoleto = Caixa(gpBoleto, "txtPastaBoleto", 90, 72, 190);
            this.btPasta = new DevExpress.XtraEditors.SimpleButton { Name = "btPasta", Location = new Point(282, 72), Size = new Size(24, 21), Text = "..." };
            this.btPasta.Click += new System.EventHandler(this.btPasta_Click);
            this.gpBoleto.Controls.Add(this.btPasta);
            this.chkImpBanco = Marca(gpBoleto, "chkImpBanco", "Banco imprime", 315, 72);
            Rotulo(gpBoleto, "Dias limite:", 420, 72);
            this.txtDiasLimite = Caixa(gpBoleto, "txtDiasLimite", 485, 72, 35, 3);
            this.chkImprimirDiasLimite = Marca(gpBoleto, "chkImprimirDiasLimite", "Imprimir", 528, 72);

            Rotulo(gpApi, "Client ID:", 10, 20);
            this.txtClientId = Caixa(gpApi, "txtClientId", 90, 20, 220);
            Rotulo(gpApi, "Client secret:", 320, 20);
            this.txtClientSecret = Caixa(gpApi, "txtClientSecret", 400, 20, 210);
            Rotulo(gpApi, "Chave (API key):", 10, 47);
            this.txtAppKey = Caixa(gpApi, "txtAppKey", 110, 47, 200);
            Rotulo(gpApi, "Senha:", 320, 47);
            this.txtSenhaApi = Caixa(gpApi, "txtSenhaApi", 365, 47, 140);
            this.txtSenhaApi.UseSystemPasswordChar = true;
            this.chkQRCode = Marca(gpApi, "chkQRCode", "QR Code PIX", 515, 47);

            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Name = "btGravar", Location = new Point(476, 440), Size = new Size(75, 25), Text = "Gravar" };
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new Point(557, 440), Size = new Size(75, 25), Text = "Cancelar" };
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);

            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 474);
            this.Controls.AddRange(new Control[] { this.gpConta, this.gpBanco, this.chkUsaBoleto, this.gpBoleto, this.gpApi, this.btGravar, this.btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Conta";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
