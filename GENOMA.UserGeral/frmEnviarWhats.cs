/*
 * Prepares a WhatsApp message about a document and opens it in the browser through a wa.me link,
 * then opens the PDF's folder so the file can be attached. Each public constructor writes a
 * default message for its kind of record and chains to the private one, which loads the person's
 * name and mobile number when an id is given. The quotation constructor then replaces them with
 * the quotation's own data. On send, the number is reduced to digits, checked and given the 55
 * prefix before the link is built.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    /// <summary>
    /// Envia um documento pelo WhatsApp: abre a conversa com o celular da pessoa (wa.me) com a
    /// mensagem, e a pasta do PDF para anexá-lo.
    /// </summary>
    public partial class frmEnviarWhats : Form
    {
        private readonly string ArquivoPDF;

        /// <summary>Fecha a janela depois de abrir a conversa (como faz por padrão).</summary>
        public bool SairAoEnviar { get; set; } = true;

        public frmEnviarWhats(DocumentosFiscais df, string arquivoPDF)
            : this(df?.idPessoa ?? 0, (df?.EhNFSe == true ? "Segue a NFS-e nº " : df?.EhNFCe == true ? "Segue a NFC-e nº " : "Segue a NF-e nº ") + df?.Numero + ".", arquivoPDF) { }

        public frmEnviarWhats(Atendimentos atendimento, string arquivoPDF)
            : this(atendimento?.idPessoa ?? 0, "Segue o documento nº " + atendimento?.idAtendimento + ".", arquivoPDF) { }

        public frmEnviarWhats(Titulos titulo, string arquivoPDF)
            : this(titulo?.idPessoa ?? 0, "Segue o boleto do documento " + titulo?.Documento + ", vencimento " + titulo?.Vencimento.ToShortDateString() + ".", arquivoPDF) { }

        /// <summary>A cotação pode não ter cliente cadastrado: o nome e o celular vêm dela.</summary>
        public frmEnviarWhats(Cotacoes cotacao, string arquivoPDF)
            : this(cotacao?.idPessoa ?? 0, "Segue a cotação nº " + cotacao?.idCotacao + ".", arquivoPDF)
        {
            // This body runs after the chained constructor, so the name is always replaced, but
            // the mobile number only when the quotation has one.
            lblPessoa.Text = cotacao?.Nome;
            if (!string.IsNullOrWhiteSpace(cotacao?.Celular)) txtCelular.Text = cotacao.Celular;
        }

        private frmEnviarWhats(long idPessoa, string mensagem, string arquivoPDF)
        {
            InitializeComponent();
            ArquivoPDF = arquivoPDF;
            lblArquivo.Text = arquivoPDF;
            txtMensagem.Text = mensagem;
            if (idPessoa > 0)
            {
                Pessoas pessoa = new BLLPessoas().Exibir(idPessoa);
                lblPessoa.Text = pessoa?.Nome;
                txtCelular.Text = pessoa?.Celular;
            }
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            // Only digits are kept, so "(11) 98765-4321" becomes "11987654321".
            string celular = new string(txtCelular.Text.Where(char.IsDigit).ToArray());
            if (celular.Length < 10)
            {
                MessageBox.Show(this, "É necessário informar o celular com DDD.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCelular.Focus();
                return;
            }
            // A number of 11 digits or fewer counts as area code plus number and gets the prefix:
            // "11987654321" becomes "5511987654321", while a 13-digit "55…" number stays as it is.
            if (!celular.StartsWith("55") || celular.Length <= 11) celular = "55" + celular;

            try
            {
                // EscapeDataString encodes spaces, line breaks and symbols so the whole message
                // fits in the query string.
                Process.Start(new ProcessStartInfo("https://wa.me/" + celular + "?text=" + Uri.EscapeDataString(txtMensagem.Text)) { UseShellExecute = true });
                // When the PDF is missing, the message is still opened but no folder is.
                if (File.Exists(ArquivoPDF))
                    Process.Start(new ProcessStartInfo(Path.GetDirectoryName(ArquivoPDF)) { UseShellExecute = true });
                // When either Process.Start fails, the catch shows the error and the window stays
                // open for another try.
                if (SairAoEnviar) Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Enviando pelo WhatsApp...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
