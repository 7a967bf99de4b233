/*
 * Lets the user choose how an attendance is output (printing, sending by email, or exporting to
 * PDF) and which parts of it are shown, then exposes those choices through read-only properties
 * for the caller to read after the dialog closes. The constructor fills the email box from the
 * given list, and OK validates the addresses, copies every checkbox into the backing properties
 * through AlimentarVariaveis and closes. The PDF button copies the same checkboxes, renders the
 * attendance through BLLAtendimentos and converts the result, without closing the form. The
 * "Valores" checkbox and its produtos/serviços children keep each other in step through two
 * CheckedChanged handlers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmOutroDocumentoImprime : Form
    {
        #region Propriedades
        private long IdAtend { get; set; }
        private bool imprimir { get; set; }
        private string imprime { get; set; }
        private bool email { get; set; }
        private bool imprimirDuasVias { get; set; }
        private bool imprimirIdentificadores { get; set; }
        private bool imprimirCanhoto { get; set; }
        private bool imprimirDeclaracao { get; set; }
        /// <summary>
        /// These default to true, so the matching public getters report true until
        /// AlimentarVariaveis overwrites them.
        /// </summary>
        private bool imprimirValores_Produtos { get; set; } = true;
        private bool imprimirValores_Servicos { get; set; } = true;
        private bool imprimirValores_Total { get; set; } = true;
        private bool imprimirDocumentos { get; set; } = true;
        private bool imprimirEndereco { get; set; } = true;
        private bool imprimirTelefones { get; set; } = true;
        private bool imprimirFormaPagto { get; set; } = true;

        public bool Imprimir { get => imprimir; }
        /// <summary>
        /// Only btOk_Click assigns this, always as "html"; before OK it holds no value.
        /// </summary>
        public string Imprime { get => imprime; }
        public bool Email { get => email; }
        public List<string> Emails { get => emails; }
        /// <summary>
        /// Filled only in btOk_Click with the lines that pass Verificar.isEmail, whether or not
        /// email sending is checked.
        /// </summary>
        private List<string> emails { get; set; } = new List<string>();
        public bool ImprimirValores_Produtos { get => imprimirValores_Produtos; }
        public bool ImprimirValores_Servicos { get => imprimirValores_Servicos; }
        public bool ImprimirValores_Total { get => imprimirValores_Total; }
        public bool ImprimirDocumentos { get => imprimirDocumentos; }
        public bool ImprimirEndereco { get => imprimirEndereco; }
        public bool ImprimirTelefones { get => imprimirTelefones; }
        public bool ImprimirDuasVias { get => imprimirDuasVias; }
        public bool ImprimirIdentificadores { get => imprimirIdentificadores; }
        public bool ImprimirCanhoto { get => imprimirCanhoto; }
        public bool ImprimirDeclaracao { get => imprimirDeclaracao; }
        public bool ImprimirFormaPagto { get => imprimirFormaPagto; }
        #endregion

        #region Inicializacao
        /// <summary>
        /// A null emails list makes the foreach in PreencherEmail throw, so callers pass an empty
        /// list when there are none.
        /// </summary>
        public frmOutroDocumentoImprime(List<string> emails, long idAtendimento = 0)
        {
            InitializeComponent();
            this.IdAtend = idAtendimento;
            // Replaces the designer caption with the five identifier titles from the shared
            // configuration.
            chkIdentificadores.Text = string.Format("Identificadores: {0}, {1}, {2}, {3}, {4}", Modelos.Util.Config.TituloIdent1, Modelos.Util.Config.TituloIdent2, Modelos.Util.Config.TituloIdent3, Modelos.Util.Config.TituloIdent4, Modelos.Util.Config.TituloIdent5);
            PreencherEmail(emails);
        }

        private void PreencherEmail(List<string> emails)
        {
            // The PDF export needs a real attendance id, so the button stays hidden when the
            // default id of 0 is used.
            btExpPDF.Visible = this.IdAtend > 0;
            foreach (string email in emails)
            {
                if (string.IsNullOrEmpty(txtEmail.Text)) txtEmail.Text = email;
                else txtEmail.Text += Environment.NewLine + email;
            }
        }
        #endregion

        #region Eventos do Form
        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            // The address box starts disabled in the designer and is only editable while sending
            // by email is chosen.
            txtEmail.Enabled = chkEmail.Checked;
            if (chkEmail.Checked)
                txtEmail.Focus();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            imprime = "html";
            if (chkEmail.Checked)
                email = true;
            // Each line is tested on its own, so blank or invalid lines are dropped and never
            // reach Emails.
            foreach (string item in txtEmail.Lines)
                if (Verificar.isEmail(item))
                    emails.Add(item);
            // With email chosen but no valid address, the form stays open so the user can correct
            // the list or uncheck the option.
            if (chkEmail.Checked && !(emails.Count > 0))
            {
                MessageBox.Show("É necessário informar um e-mail válido.\nSe não deseja enviar por e-mail, desmarque esta opção na guia Opções.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                AlimentarVariaveis();
                Close();
            }
        }

        private void frmOutroDocumentoImprime_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btEnviarEmail_Click(object sender, EventArgs e)
        {
            // Toggling the checkbox runs chkEmail_CheckedChanged, which also enables the address
            // box and focuses it.
            chkEmail.Checked = !chkEmail.Checked;
        }

        private void frmOutroDocumentoImprime_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void chkImprimir_CheckedChanged(object sender, EventArgs e)
        {
            chkImpDuasVias.Enabled = chkImprimir.Checked;
            // Unchecking printing also clears two copies, so ImprimirDuasVias is never reported
            // true without printing.
            if (!chkImprimir.Checked)
                chkImpDuasVias.Checked = false;
        }

        private void chkImpVal_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the parent in step with both children: equal children give the parent the same
            // state, and differing ones make it Indeterminate. Example: all three are checked and
            // the user unchecks produtos; the parent turns Indeterminate, its Checked stays true,
            // so chkImprimirValores_CheckedChanged does not run and serviços keeps its check.
            if (chkImpValProdutos.Checked == chkImpValServicos.Checked)
            {
                chkImprimirValores.Checked = chkImpValProdutos.Checked;
                chkImprimirValores.CheckState = chkImpValProdutos.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            else
                chkImprimirValores.CheckState = CheckState.Indeterminate;
        }

        private void chkImprimirValores_CheckedChanged(object sender, EventArgs e)
        {
            bool check;
            // Children are usable only while the parent is checked; unchecking it disables both,
            // so a child cannot be ticked alone from the fully unchecked state.
            chkImpValProdutos.Enabled = chkImpValServicos.Enabled = check = chkImprimirValores.Checked;
            // Setting both children to the same value re-enters chkImpVal_CheckedChanged, which
            // finds them equal and leaves the parent's value unchanged.
            chkImpValProdutos.Checked = chkImpValServicos.Checked = check;
        }

        private void AlimentarVariaveis()
        {
            imprimirValores_Produtos   = chkImpValProdutos.Checked  ;
            imprimirValores_Servicos   = chkImpValServicos.Checked  ;
            imprimirValores_Total      = chkImpValTotal.Checked     ;
            imprimirDocumentos         = chkImprimirDocumentos.Checked;
            imprimirEndereco           = chkImprimirEndereco.Checked;
            imprimirTelefones          = chkImprimirTelefones.Checked;
            imprimirDuasVias           = chkImpDuasVias.Checked     ;
            imprimirIdentificadores    = chkIdentificadores.Checked ;
            imprimirCanhoto            = chkCanhoto.Checked         ;
            imprimirDeclaracao         = chkDeclaracao.Checked      ;
            imprimirFormaPagto         = chkFormaPagto.Checked      ;
            // Imprimir stays true only after OK, so closing by Cancel or Escape leaves it false.
            imprimir                   = chkImprimir.Checked        ;
        }

        private void btExpPDF_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog pasta = new FolderBrowserDialog();
            pasta.ShowNewFolderButton = true;
            pasta.Description = "Selecione o local onde o PDF será gravado.";
            pasta.ShowDialog();
            string diretorio = pasta.SelectedPath;
            pasta.Dispose();

            // Any selection that is not an existing directory stops here with a message and
            // nothing is generated.
            if (!Directory.Exists(diretorio))
                MessageBox.Show("O local selecionado não existe.\nVerifique e tente novamente.", "Caminho não encontrado...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                AlimentarVariaveis();
                // Export is separate from printing, so the print flag is cleared after the
                // checkboxes are copied.
                imprimir = false;
                try
                {
                    BLLAtendimentos banco = new BLLAtendimentos();

                    banco.ImprimeHtml(IdAtend,
                                    imprimirValores_Produtos,
                                    imprimirValores_Servicos,
                                    imprimirValores_Total,
                                    imprimirDocumentos,
                                    imprimirEndereco,
                                    imprimirTelefones,
                                    imprimirDuasVias,
                                    imprimirIdentificadores,
                                    imprimirCanhoto,
                                    imprimirDeclaracao,
                                    imprimirFormaPagto
                        );

                    // The conversion reads impressao.html in the startup folder, so it must follow
                    // ImprimeHtml.
                    string caminho = Application.StartupPath + "\\impressao.html";
                    // The PDF is named after the attendance id; id 1234 in C:\Docs gives
                    // C:\Docs\1234.pdf.
                    Auxiliar.Converter.HtmlToPDF(caminho, string.Format("{0}\\{1}.pdf", diretorio, IdAtend));
                    DialogResult result = MessageBox.Show("Arquivo PDF gerado com sucesso na pasta:\n" + diretorio + "\n\n" +
                    "Deseja abrir o local do arquivo?", "Arquivo PDF...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (result == DialogResult.Yes)
                        System.Diagnostics.Process.Start(diretorio);

                }
                catch (Exception ex)
                {
                    // Errors from rendering or conversion are shown to the user and the form stays
                    // open.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        #endregion
    }
}
