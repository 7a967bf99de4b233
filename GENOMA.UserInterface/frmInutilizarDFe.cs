/*
 * Lets the user build a list of numbering ranges to invalidate, then sends each range with one
 * shared justification and writes each outcome into the list. Ranges come from the DFes property,
 * which callers can fill before the form is shown, from a pipe-separated text file, or one at a
 * time from a separate dialog. Every change rebuilds the ListView from DFes through CarregarLista,
 * and each row keeps its DFeInutilizacao in Tag. Executing walks the rows and skips those already
 * showing a protocol. InutilizouAlgum turns true once any call returns code 102, so a caller can
 * read it after the dialog closes.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmInutilizarDFe : Form
    {
        #region "Constructor"

        public frmInutilizarDFe()
        {
            InitializeComponent();
        }

        #endregion "Constructor"

        #region "Propriedades"

        /// <summary>
        /// Set by Inutilizar when a call returns code 102 and never reset in this form; exposed
        /// read-only through InutilizouAlgum.
        /// </summary>
        private bool InutiAlgum { get; set; }
        public bool InutilizouAlgum { get { return InutiAlgum; } }
        /// <summary>
        /// The rows are built from this list. CarregarLista only appends, so code that reloads must
        /// clear listaDFe first or rows repeat.
        /// </summary>
        public System.Collections.Generic.List<DFeInutilizacao> DFes { get; set; } = new System.Collections.Generic.List<DFeInutilizacao>();

        #endregion "Propriedades"

        #region "Events"

        /// <summary>
        /// Checks for a trimmed justification of at least 15 characters (the box caps input at
        /// 200), then a non-empty list, then the permission. Only after all three does it send.
        /// Controls stay disabled during the loop, and Application.DoEvents repaints each row's
        /// status as it arrives.
        /// </summary>
        private void btExecutar_Click(object sender, EventArgs e)
        {
            if (txtMotivo.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa informada possui menos de 15 caracteres.\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMotivo.Focus();
            }
            else if (listaDFe.Items.Count <= 0)
            {
                MessageBox.Show("Nenhum DF-e selecionado para inutilização.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (!Permissao.Permitir("INU_NUM_DOC_FIS", true)) return;
                btExecutar.Enabled = btSair.Enabled = txtMotivo.Enabled = listaDFe.Enabled = false;
                foreach (ListViewItem item in listaDFe.Items)
                {
                    DFeInutilizacao dfe = (DFeInutilizacao)item.Tag;
                    // Sub-item 6 is the Status column: the main text plus the five sub-items added
                    // by CarregarLista come before it. A row already showing "Protocolo: " from an
                    // earlier run is skipped, so pressing Executar again retries only the rest.
                    if (item.SubItems.Count > 6 && item.SubItems[6].Text.StartsWith("Protocolo: ")) continue;
                    dfe.Justificativa = txtMotivo.Text.Trim();
                    string status = Inutilizar(dfe);
                    // On the first run the status sub-item is appended; on later runs it is
                    // overwritten.
                    if (item.SubItems.Count > 6) item.SubItems[6].Text = status;
                    else item.SubItems.Add(status);
                    Application.DoEvents();
                }
                btExecutar.Enabled = btSair.Enabled = txtMotivo.Enabled = listaDFe.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the text for the status column: the protocol on code 102, otherwise the result's
        /// ToString or the exception message. An exception is turned into text, so one failing
        /// range never stops the loop.
        /// </summary>
        private string Inutilizar(DFeInutilizacao item)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;
                WelvaRa.BriviliaNFeNFCe zInutilizar = new WelvaRa.BriviliaNFeNFCe(null);
                var retorno = zInutilizar.InutilizarNumeracao(item);
                if (retorno.Codigo == 102)
                {
                    InutiAlgum = true;
                    return "Protocolo: " + retorno.Protocolo;
                }
                else return retorno.ToString();
            }
            catch (Exception erro)
            {
                return erro.Message;
            }
            finally
            {
                // Restores the cursor on every path, including the exception path.
                this.Cursor = Cursors.Default;
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmInutilizarDFe_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmInutilizarDFe_Shown(object sender, EventArgs e)
        {
            // The list is loaded here rather than in the constructor, so DFes set by the caller
            // after construction is shown.
            CarregarLista();
            txtMotivo.Focus();
        }

        /// <summary>
        /// Appends without clearing. Cells follow the header order: Modelo, Série, Ano, Nº Inicial,
        /// Nº Final, Ambiente. Status stays empty until execution.
        /// </summary>
        private void CarregarLista()
        {
            foreach (var itemDFe in DFes)
            {
                var item = new ListViewItem(itemDFe.ModeloDescricao);
                item.Tag = itemDFe;
                item.SubItems.Add(itemDFe.SerieFormatada);
                item.SubItems.Add(itemDFe.AnoString);
                item.SubItems.Add(itemDFe.NumeroInicialFormatado);
                item.SubItems.Add(itemDFe.NumeroFinalFormatado);
                item.SubItems.Add(zFerramentas.EnumExtension.GetDisplayDescription(itemDFe.Ambiente));
                listaDFe.Items.Add(item);
            }
        }

        private void txtMotivo_TextChanged(object sender, EventArgs e)
        {
            int n = txtMotivo.Text.Trim().Length;
            // Example: " abc " trims to 3 and appends "3 digitados."; a length of 1 gives "1
            // digitado."; empty text leaves only the base caption.
            gpJustificativa.Text = "Justificativa (de 15 a 200 caracteres): " + (n <= 0 ? "" : n + " digitado" + (n != 1 ? "s" : "") + ".");
        }

        #endregion "Events"

        #region "Teclas"

        private void frmInutilizarDFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                {
                e.Handled = true;
                Close();
            }
        }

        #endregion

        private void btImportarArquivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.DefaultExt = "*.txt";
            open.Multiselect = false;
            open.Filter = "Arquivo texto|*.txt|Todos os arquivos|*.*";
            open.Title = "Localizar Arquivo com relação de números a inutilizar.";
            if (open.ShowDialog() != DialogResult.OK) return; //cancelou
            if (File.Exists(open.FileName) == false)
            {
                MessageBox.Show("Arquivo não localizado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Importing replaces the whole list, not adds to it.
            DFes.Clear();
            listaDFe.Items.Clear();
            int i = 0;
            StreamReader sr = new StreamReader(open.FileName);
            while (!sr.EndOfStream)
            {
                var linha = sr.ReadLine();
                i++;
                // A line needs six pipe-separated fields, modelo|serie|ano|inicial|final|H or P,
                // and the first five must be numeric. Uppercasing lets "h" or "p" pass. Example:
                // "1|2|24|10|20|h" becomes a homologation range from 10 to 20.
                var str = linha.ToUpper().Split('|');
                if (str.Length != 6 ||
                    Auxiliar.Verificar.isNumero(str[0].Trim()) == false ||
                    Auxiliar.Verificar.isNumero(str[1].Trim()) == false ||
                    Auxiliar.Verificar.isNumero(str[2].Trim()) == false ||
                    Auxiliar.Verificar.isNumero(str[3].Trim()) == false ||
                    Auxiliar.Verificar.isNumero(str[4].Trim()) == false ||
                    (str[5].Trim() != "H" && str[5].Trim() != "P"))
                {
                    // An invalid line is reported by its 1-based number. OK skips it and keeps
                    // reading. Cancel stops reading, but lines already accepted are still loaded
                    // below.
                    if (MessageBox.Show(string.Format("A linha {0} não será importada:\n\n{1}", i, linha), "Atenção...", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    {
                        break;
                    }
                }
                else
                {
                    DFes.Add(new DFeInutilizacao()
                    {
                        Modelo = Convert.ToInt32(str[0].Trim()),
                        Serie = Convert.ToInt32(str[1].Trim()),
                        Ano = Convert.ToInt32(str[2].Trim()),
                        NumeroInicial = Convert.ToInt32(str[3].Trim()),
                        NumeroFinal = Convert.ToInt32(str[4].Trim()),
                        Ambiente = str[5].Trim() == "H" ? AmbienteNFe.Homologacao : AmbienteNFe.Producao
                    });
                }
            }
            sr.Close();
            sr.Dispose();
            CarregarLista();
        }

        /// <summary>
        /// Delete removes each selected row's entry from DFes and rebuilds the list. Status text
        /// already shown on the remaining rows is lost by the rebuild.
        /// </summary>
        private void listaDFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                foreach (ListViewItem i in listaDFe.SelectedItems)
                    DFes.Remove((DFeInutilizacao)i.Tag);
                listaDFe.Items.Clear();
                CarregarLista();
            }
        }

        private void btAvulso_Click(object sender, EventArgs e)
        {
            // The range is added only if the dialog reports Ok; the list is then rebuilt.
            frmNFeInutilizarNumeros f = new frmNFeInutilizarNumeros(false);
            f.ShowDialog();
            if (!f.Ok) return;
            DFes.Add(f.DFeInutil);
            listaDFe.Items.Clear();
            CarregarLista();
        }

    }
}
