/*
 * Shows one bank charge in a WinForms control: the constructor stores the Cobrancas and the Inter
 * beneficiary credentials, then fills labels with the nosso número, the spaced digitable line, the
 * due date and the value. A Pix QR code is drawn when a copy-and-paste payload exists. Boleto,
 * Cobranca and Pix read through Titulo on each access, so the constructor assigns it before
 * ExibirDados runs. The print button fetches the slip PDF through ApiInter and passes it to
 * BoletoPDF.SalvarPdfTempEAbrirParaImpressao.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolsaLor.Classes.InterAPI;
using SolsaLor.PDF;


namespace GENOMA.Licenca
{
    public class ctrTitulo : UserControl
    {
        #region Variáveis do designer
        private System.ComponentModel.IContainer components = null;
        private Label lblNossoNumero;
        private Label lblVencimento;
        private Label lblValor;
        private Label label1;
        private Label label2;
        private Label label3;
        private PictureBox pcbQrCode;
        private Label label4;
        private Label lblLinhaDigitavel;
        private Button btCopiarLinhaDigitavel;
        private Button btImprimirBoleto;
        private zFerramentas.zPainel zPainel1;

        /// <summary>
        /// Kept only so the print button can build an ApiInter client.
        /// </summary>
        private CredenciaisBeneficiarioInter Credenciais { get; set; }
        private Cobrancas Titulo { get; set; }
        /// <summary>
        /// These read through Titulo on every access, so Titulo must be assigned before any of them
        /// is used.
        /// </summary>
        private Boleto Boleto => Titulo.boleto;
        private Cobranca Cobranca => Titulo.cobranca;
        private Pix Pix => Titulo.pix;
        
        private string LinhaDigitavelFormatada
        {
            get
            {
                // Matches exactly 47 digits (5+5+5+6+5+6+1+14) and splits them into 8
                // space-separated groups. Any other input is returned unchanged.
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("^(\\d{5})(\\d{5})(\\d{5})(\\d{6})(\\d{5})(\\d{6})(\\d)(\\d{14})$");
                return rgx.Replace(Boleto.linhaDigitavel, "$1 $2 $3 $4 $5 $6 $7 $8");
            }
        }
        #endregion

        #region Métodos construtores

        /// <summary>
        /// Titulo must be set before ExibirDados. Boleto, Cobranca and DataVencimento must be
        /// present, or showing the data throws.
        /// </summary>
        public ctrTitulo(Cobrancas titulo, CredenciaisBeneficiarioInter credenciais)
        {
            // This must run first, because ExibirDados writes to the labels and the picture box
            // created here, and those are null before.
            InitializeComponent();
            
            // Objetos auxiliares
            Titulo = titulo;
            Credenciais = credenciais;
            
            // Exibe dados do título
            ExibirDados();
        }

        #endregion

        #region Métodos públicos

        private void ExibirDados()
        {
            // Exibe o QrCode
            ExibirQrCode();

            // Exibe os dados principais da cobrança
            lblNossoNumero.Text = Boleto.nossoNumero;
            lblLinhaDigitavel.Text = LinhaDigitavelFormatada;
            lblVencimento.Text = Cobranca.DataVencimento.Value.ToShortDateString();
            // "C2" uses the current culture's currency symbol with two decimals, so 150.5 shows as
            // "R$ 150,50" under pt-BR.
            lblValor.Text = Cobranca.valorNominal.ToString("C2");

            // Define a cor de fundo das principais informações
            if (Cobranca.situacao == "ATRASADO")
            {
                // Overdue slips turn red. Otherwise the designer's green stays.
                lblVencimento.BackColor = Color.Red;
                lblValor.BackColor = Color.Red;
            }
        }

        public void ExibirQrCode()
        {
            // Without a Pix payload the slip is still shown, just with no QR code.
            if (string.IsNullOrWhiteSpace(Pix?.pixCopiaECola))
            {
                pcbQrCode.Image = null;
                return;
            }

            // ECC level Q lets a scanner still read the code with roughly a quarter of it damaged.
            using (var qrGenerator = new QRCoder.QRCodeGenerator())
            using (var qrCodeData = qrGenerator.CreateQrCode(Pix.pixCopiaECola, QRCoder.QRCodeGenerator.ECCLevel.Q))
            using (var qrCode = new QRCoder.QRCode(qrCodeData))
            {
                // 20 pixels per module. Zoom scales the result down to fit the 110x110 box.
                var qrCodeImage = qrCode.GetGraphic(20);
                // Frees the previous image so repeated calls do not hold onto old bitmaps.
                pcbQrCode.Image?.Dispose();
                // The picture box keeps this copy, and the next call's Dispose above releases it.
                pcbQrCode.Image = new Bitmap(qrCodeImage);
                pcbQrCode.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }        
        #endregion

        private void btCopiarLinhaDigitavel_Click(object sender, EventArgs e)
        {
            // Copies the raw digits, not the spaced text shown on screen.
            Clipboard.SetText(Boleto.linhaDigitavel);
            MessageBox.Show("Linha digitável copiada para área de transferência.", "Copiada...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private async void btImprimirBoleto_Click(object sender, EventArgs e)
        {
            // The PDF is requested from the bank API again on every click.
            ApiInter Api = new ApiInter(Credenciais);
            // Awaited without ConfigureAwait, so the PDF step after it resumes on the UI thread;
            // codigoSolicitacao is what identifies the charge to the API.
            ReturnInter retorno = await Api.BoletoObterPdfAsync(Cobranca.codigoSolicitacao);
            BoletoPDF.SalvarPdfTempEAbrirParaImpressao(retorno.RetornoDoEnvio.pdf, null);
        }

        protected override void Dispose(bool disposing)
        {
            // This follows the usual Dispose(bool) pattern: the designer container is released
            // only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the caption labels sit at x=126 and the value labels at x=239, the two
        /// buttons sit at the lower right, and zPainel1 is docked at the bottom as a 3-pixel green
        /// divider.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNossoNumero = new Label();
            this.lblVencimento = new Label();
            this.lblValor = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lblLinhaDigitavel = new Label();
            this.zPainel1 = new zFerramentas.zPainel();
            this.btImprimirBoleto = new Button();
            this.btCopiarLinhaDigitavel = new Button();
            this.pcbQrCode = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNossoNumero
            // 
            this.lblNossoNumero.BackColor = Color.WhiteSmoke;
            this.lblNossoNumero.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNossoNumero.ForeColor = Color.Black;
            this.lblNossoNumero.Location = new Point(239, 39);
            this.lblNossoNumero.Margin = new Padding(2);
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblNossoNumero.Size = new Size(109, 24);
            this.lblNossoNumero.TabIndex = 3;
            this.lblNossoNumero.Text = "...";
            this.lblNossoNumero.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVencimento
            // 
            this.lblVencimento.BackColor = Color.Green;
            this.lblVencimento.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento.ForeColor = Color.White;
            this.lblVencimento.Location = new Point(239, 95);
            this.lblVencimento.Margin = new Padding(2);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new Size(109, 24);
            this.lblVencimento.TabIndex = 3;
            this.lblVencimento.Text = "...";
            this.lblVencimento.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblValor
            // 
            this.lblValor.BackColor = Color.Green;
            this.lblValor.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = Color.White;
            this.lblValor.Location = new Point(239, 67);
            this.lblValor.Margin = new Padding(2);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new Size(109, 24);
            this.lblValor.TabIndex = 3;
            this.lblValor.Text = "...";
            this.lblValor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Gainsboro;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(126, 39);
            this.label1.Margin = new Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nosso Número:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Gainsboro;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(126, 67);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(109, 24);
            this.label2.TabIndex = 5;
            this.label2.Text = "Valor:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Gainsboro;
            this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(126, 95);
            this.label3.Margin = new Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(109, 24);
            this.label3.TabIndex = 6;
            this.label3.Text = "Vencimento:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Gainsboro;
            this.label4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(126, 11);
            this.label4.Margin = new Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(109, 24);
            this.label4.TabIndex = 9;
            this.label4.Text = "Linha Digitável:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblLinhaDigitavel
            // 
            this.lblLinhaDigitavel.BackColor = Color.WhiteSmoke;
            this.lblLinhaDigitavel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLinhaDigitavel.ForeColor = Color.Black;
            this.lblLinhaDigitavel.Location = new Point(239, 11);
            this.lblLinhaDigitavel.Margin = new Padding(2);
            this.lblLinhaDigitavel.Name = "lblLinhaDigitavel";
            this.lblLinhaDigitavel.Size = new Size(407, 24);
            this.lblLinhaDigitavel.TabIndex = 8;
            this.lblLinhaDigitavel.Text = "...";
            this.lblLinhaDigitavel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // zPainel1
            // 
            this.zPainel1.BorderColor = Color.Green;
            this.zPainel1.BorderStyle = BorderStyle.FixedSingle;
            this.zPainel1.BorderWidth = 2;
            this.zPainel1.Dock = DockStyle.Bottom;
            this.zPainel1.Location = new Point(8, 132);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Size = new Size(640, 3);
            this.zPainel1.TabIndex = 14;
            this.zPainel1.TextPanel = null;
            // 
            // btImprimirBoleto
            // 
            this.btImprimirBoleto.Image = Properties.Resources.barcode1;
            this.btImprimirBoleto.ImageAlign = ContentAlignment.TopCenter;
            this.btImprimirBoleto.Location = new Point(510, 66);
            this.btImprimirBoleto.Name = "btImprimirBoleto";
            this.btImprimirBoleto.Size = new Size(136, 52);
            this.btImprimirBoleto.TabIndex = 13;
            this.btImprimirBoleto.Text = "Imprimir boleto";
            this.btImprimirBoleto.TextAlign = ContentAlignment.BottomCenter;
            this.btImprimirBoleto.UseVisualStyleBackColor = true;
            this.btImprimirBoleto.Click += new EventHandler(this.btImprimirBoleto_Click);
            // 
            // btCopiarLinhaDigitavel
            // 
            this.btCopiarLinhaDigitavel.Image = Properties.Resources.clipboard_copy1;
            this.btCopiarLinhaDigitavel.ImageAlign = ContentAlignment.TopCenter;
            this.btCopiarLinhaDigitavel.Location = new Point(368, 66);
            this.btCopiarLinhaDigitavel.Name = "btCopiarLinhaDigitavel";
            this.btCopiarLinhaDigitavel.Size = new Size(136, 52);
            this.btCopiarLinhaDigitavel.TabIndex = 12;
            this.btCopiarLinhaDigitavel.Text = "Copiar linha digitável";
            this.btCopiarLinhaDigitavel.TextAlign = ContentAlignment.BottomCenter;
            this.btCopiarLinhaDigitavel.UseVisualStyleBackColor = true;
            this.btCopiarLinhaDigitavel.Click += new EventHandler(this.btCopiarLinhaDigitavel_Click);
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.Location = new Point(11, 11);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new Size(110, 110);
            this.pcbQrCode.TabIndex = 7;
            this.pcbQrCode.TabStop = false;
            // 
            // ctrTitulo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.zPainel1);
            this.Controls.Add(this.btImprimirBoleto);
            this.Controls.Add(this.btCopiarLinhaDigitavel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblLinhaDigitavel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pcbQrCode);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNossoNumero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVencimento);
            this.Name = "ctrTitulo";
            this.Padding = new Padding(8, 8, 8, 0);
            this.Size = new Size(656, 135);
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
