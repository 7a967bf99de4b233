/*
 * Manages the recipient's acknowledgement of electronic invoices (NF-e) that other issuers
 * addressed to the current company, using two tabs. On the first tab, a background thread asks the
 * national distribution web service for new invoice summaries, starting after the last stored NSU.
 * It saves them through ObjDDF and then rebuilds the list from that store with the filter values.
 * On the second tab, the user picks an access key by typing it, importing an XML file, or choosing
 * a row from the list. The user then sends one of four manifest events, and each accepted event is
 * stored through ObjMDe and shown grouped by protocol. The same list row can also be downloaded as
 * the full XML, deleted from the store, or printed.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Brivilia.GenomaNFe.NFeXml.Classes;
using Brivilia.GenomaNFe.NFeXml.Implementacao;

namespace GENOMA.UserInterface
{
    public partial class frmNFeMDe : Form
    {
        /// <summary>
        /// Id of the fiscal document this screen was opened for, kept in the stored manifest; it
        /// stays 0 when the screen opened without one, and btNovo_Click resets it to 0.
        /// </summary>
        private long IdDF { get; set; }
        /// <summary>
        /// Store of downloaded invoice summaries: it supplies the last NSU, the filtered list, and
        /// deletion by access key.
        /// </summary>
        private readonly BLLDownloadDF ObjDDF = new BLLDownloadDF();
        /// <summary>
        /// Store of sent manifest events, read by access key and written after each accepted event.
        /// </summary>
        private readonly BLLMDe ObjMDe = new BLLMDe();

        #region CONSTRUTOR

        public frmNFeMDe()
        {
            InitializeComponent();
            Carregar();
        }

        /// <summary>
        /// Fills the manifest tab from the given fiscal document first, then starts the same
        /// background query as the parameterless constructor.
        /// </summary>
        public frmNFeMDe(long _idDFiscal)
        {
            InitializeComponent();
            ExibirDados(_idDFiscal);
            Carregar();
        }

        #endregion CONSTRUTOR

        #region METODOS

        /// <summary>
        /// Maps one summary returned by the distribution service to a DownloadDF and inserts or
        /// updates it. The CNPJ and CPF texts are joined into a single field, and the protocol
        /// number is stored as text.
        /// </summary>
        private void gravarConsulta(DistribuicaoDFe.resNFe rNFe) 
        {
            ObjDDF.IncluirAlterar(new DownloadDF
            {
                ChaveNFe = rNFe.chNFe,
                CPFCNPJ = rNFe.CNPJ + rNFe.CPF,
                IE = rNFe.IE,
                NSU = rNFe.NSU,
                cSitNFe = (int)rNFe.cSitNFe,
                dhEmi = rNFe.dhEmi,
                dhRecbto = rNFe.dhRecbto,
                digVal = rNFe.digVal,
                nProt = rNFe.nProt.ToString(),
                tpNF = (int)rNFe.tpNF,
                vNF = rNFe.vNF,
                xNome = rNFe.xNome
            });
        }

        /// <summary>
        /// Signature used to hand the service result from the worker thread back to the UI thread
        /// through BeginInvoke.
        /// </summary>
        private delegate void PreencheLista(List<DistribuicaoDFe.resNFe> lista);

        /// <summary>
        /// Runs on the UI thread. It first persists any new summaries, then always reloads the
        /// whole list from the store, so rows from earlier queries stay visible and the filter
        /// panel applies. Passing null, as btOk_Click does, only reloads.
        /// </summary>
        private void preencheLista(List<DistribuicaoDFe.resNFe> lista)
        {
            if (lista != null && lista.Count > 0)
            {
                foreach (DistribuicaoDFe.resNFe rNFe in lista)
                {
                    gravarConsulta(rNFe);
                }
            }
            listaNotas.Items.Clear();
            var notas = ObjDDF.Lista(txtEmissaoIni.Valor, txtEmissaoFim.Valor, txtValorIni.Valor, txtValorFim.Valor, txtOutrasInfo.Text);
            if (notas != null ? notas.Any() : false)
            {
                foreach (DownloadDF item in notas)
                {
                    ChaveNFe chave = new ChaveNFe(item.ChaveNFe);
                    ListViewItem ITEM = new ListViewItem();
                    // cSitNFe 2 shows as "Denegada", 3 as "Cancelada", and any other value as
                    // "Autorizada". Other handlers accept only rows whose text is "Autorizada".
                    string status = "Autorizada";
                    switch (item.cSitNFe)
                    {
                        case 2: status = "Denegada"; break;
                        case 3: status = "Cancelada"; break;
                    }
                    ITEM.Text = status;
                    // Sub-items must follow the column order set in the designer. The access key
                    // lands at sub-item index 8, which btNovo_Click, btDownload_Click and the
                    // Delete key read back.
                    ITEM.SubItems.Add(chave.Numero);
                    ITEM.SubItems.Add(chave.Modelo);
                    ITEM.SubItems.Add(chave.Serie);
                    ITEM.SubItems.Add(item.dhEmi.ToShortDateString());
                    ITEM.SubItems.Add(item.xNome);
                    ITEM.SubItems.Add(Converter.toCPFCNPJ(item.CPFCNPJ));
                    ITEM.SubItems.Add(item.vNF.ToString("N2"));
                    ITEM.SubItems.Add(chave.chave);
                    // Cancelled rows show in red and denied rows in purple; authorized rows whose
                    // stored record is flagged mde show in blue.
                    if (status == "Cancelada") ITEM.ForeColor = System.Drawing.Color.Red;
                    else if (status == "Denegada") ITEM.ForeColor = System.Drawing.Color.Purple;
                    else if (item.mde) ITEM.ForeColor = System.Drawing.Color.Blue;
                    listaNotas.Items.Add(ITEM);
                }
            }
            QtdRegistros();
            // Re-enables what Carregar disabled; btEnviar is not part of this set and is governed
            // by the tab handler.
            btAtualizar.Enabled = btNovo.Enabled = btDownload.Enabled = btImprimir.Enabled = btSair.Enabled = true;
            listaNotas.Cursor = gpLista.Cursor = this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Count caption with singular wording for exactly one row; zero and any other count use
        /// the plural.
        /// </summary>
        private void QtdRegistros()
        {
            if (listaNotas.Items.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = listaNotas.Items.Count.ToString() + " registros encontrados.";
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls directly; both the result and the
        /// error path are posted back with BeginInvoke.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLNFe ObjBLLNFe = new BLLNFe();
                // "AN" selects the national endpoint for the distribution service in the company's
                // configured environment.
                string url = ObjBLLNFe.WebService("AN", EmitentePadrao.nfeConfig.tpAmb, "NFeDistribuicaoDFe", TipoEmissaoNFe.Normal);
                NFeXml XML = new NFeXml(EmitentePadrao);
                // Queries by the last stored NSU with no access key, so only documents newer than
                // those already saved should come back. Item3 holds the summary list passed to
                // preencheLista.
                var consulta = XML.NFeDistDFeInteresse(url, true, false, string.Empty, ObjDDF.UltimoNSU());
                PreencheLista preenche = new PreencheLista(preencheLista);
                BeginInvoke(preenche, new object[] { consulta.Item3 });
            }
            catch (Exception erro)
            {
                // A screen closed while the query ran has no window left to take the answer.
                if (!IsHandleCreated) return;
                // Restores the buttons, the cursors and the count caption that Carregar changed,
                // then reports the failure on the UI thread.
                BeginInvoke((MethodInvoker)delegate
                {
                    QtdRegistros();
                    btAtualizar.Enabled = btNovo.Enabled = btDownload.Enabled = btImprimir.Enabled = btSair.Enabled = true;
                    listaNotas.Cursor = gpLista.Cursor = this.Cursor = Cursors.Default;
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            }
        }

        /// <summary>
        /// Puts the screen in a busy state and starts the worker thread; preencheLista or the error
        /// branch of ThreadSecundaria undoes the busy state later.
        /// </summary>
        private void Carregar()
        {
            try
            {
                btAtualizar.Enabled = btNovo.Enabled = btDownload.Enabled = btImprimir.Enabled = btSair.Enabled = false;
                listaNotas.Cursor = gpLista.Cursor = this.Cursor = Cursors.WaitCursor;
                lblQtdRegistros.Text = "Aguarde...";
                Thread thread;
                thread = new Thread(ThreadSecundaria);
                // BeginInvoke needs a window handle, and this runs from the constructor before the
                // form is shown, so the handle is created here before the thread can post back.
                if (!IsHandleCreated) CreateHandle();
                thread.Start();
            }
            catch (Exception erro)
            {
                lblQtdRegistros.Text = erro.Message;
            }
        }

        /// <summary>
        /// Loads the fiscal document by id and runs the key check, which fills the key fields and
        /// the list of earlier manifests.
        /// </summary>
        private void ExibirDados(long _idDFiscal)
        {
            IdDF = _idDFiscal;
            BLLDocumentosFiscais objBLLDF = new BLLDocumentosFiscais();
            Modelos.DocumentosFiscais DF = objBLLDF.Exibir(_idDFiscal, false, false);
            txtChaveNFe.Text = DF.ChaveNFe;
            ChecarChaveNFe();
        }

        #endregion METODOS

        #region EVENTOS

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNFeMDe_Shown(object sender, EventArgs e)
        {
            // The group caption holds a {0} placeholder that is replaced with the company name
            // here. After the first replacement no placeholder is left, so a second call would
            // change nothing.
            gpLista.Text = string.Format(gpLista.Text, Converter.toPrimeiraMaiuscula(EmitentePadrao.RazaoSocial));
            // Starts on the first event in the combo, "210200 - CONFIRMAÇÃO DA OPERAÇÃO".
            cboEvento.SelectedIndex = 0;
        }

        private void cboEvento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 3 is "210240 - OPERAÇÃO NÃO REALIZADA", the only event whose justification box
            // and labels are enabled.
            txtJustificativa.Enabled = lblJustificativa.Enabled = (cboEvento.SelectedIndex == 3);
            lblCaracteres.Enabled = (cboEvento.SelectedIndex == 3);
        }

        /// <summary>
        /// Parses the key in txtChaveNFe. When it is valid, it fills state, month and year, CNPJ,
        /// series and number, and loads the stored manifests for that key. When it is not valid, it
        /// blanks those fields and the manifest list.
        /// </summary>
        private void ChecarChaveNFe()
        {
            ChaveNFe chave = new ChaveNFe(txtChaveNFe.Text);
            if (chave.Valida)
            {
                txtEstado.Text = BLLEstados.Exibir(chave.UF).Descricao;
                // Emissao is read as two year digits followed by two month digits. For example,
                // "2403" gives 1 March 2024, which the next line renders as the upper-cased month
                // name of the current culture, followed by " DE 2024".
                DateTime dtEmissao = new DateTime((2000 + Convert.ToInt32(chave.Emissao.Substring(0, 2))), Convert.ToInt32(chave.Emissao.Substring(2, 2)), 1);
                txtMesAno.Text = dtEmissao.ToString("MMMM DE yyyy").ToUpper();
                txtCNPJ.Text = Converter.toCPFCNPJ(chave.CNPJ);
                txtSerie.Text = chave.Serie;
                txtNumNota.Text = chave.Numero;
                CarregarListaMDe(txtChaveNFe.Text);
                cboEvento.Focus();
            }
            else { txtEstado.Text = txtCNPJ.Text = txtMesAno.Text = txtSerie.Text = txtNumNota.Text = string.Empty;
                // ListView.Clear removes columns as well as items; this list uses the SmallIcon
                // view, which does not show the columns.
                listaMDe.Clear();
            }

        }

        /// <summary>
        /// Shows each stored manifest for the key as its own group headed by its protocol, with the
        /// numeric event code as the item text. Errors are shown in a message box instead of being
        /// thrown.
        /// </summary>
        private void CarregarListaMDe(string ChaveNFe)
        {
            try
            {
                listaMDe.Items.Clear();
                List<MDe> MDes = ObjMDe.ExibirPorChave(ChaveNFe);
                if (MDes != null ? MDes.Any() : false)
                {
                    foreach (MDe mde in MDes)
                    {
                        ListViewGroup grupo = new ListViewGroup
                        {
                            Header = "Protocolo: " + mde.Protocolo
                        };
                        this.listaMDe.Groups.Add(grupo);
                        ListViewItem item = new ListViewItem
                        {
                            Group = grupo,
                            Text = mde.Evento.ToString()
                        };
                        this.listaMDe.Items.Add(item);
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtChaveNFe_Leave(object sender, EventArgs e)
        {
            ChecarChaveNFe();
        }

        /// <summary>
        /// Keeps the counter in line with the 255-character MaxLength of the box; for example, 20
        /// typed characters give "20 caracteres digitados. Restam 235.".
        /// </summary>
        private void txtJustificativa_TextChanged(object sender, EventArgs e)
        {
            if (txtJustificativa.Text.Length > 0)
                lblCaracteres.Text = string.Format("{0} caracteres digitados. Restam {1}.",
                    txtJustificativa.Text.Length, 255 - txtJustificativa.Text.Length);
            else lblCaracteres.Text = "...";
        }

        /// <summary>
        /// Sends the selected manifest event for the typed key. The finally block re-enables the
        /// four buttons even when a validation return leaves early.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                btNovo.Enabled = btEnviar.Enabled = btImprimir.Enabled = btSair.Enabled = false;
                ChaveNFe chave = new ChaveNFe(txtChaveNFe.Text);
                if (!chave.Valida)
                {
                    MessageBox.Show("A chave de acesso informada não é válida.\nVerifique e tente novamente.", "Erro na chave da NFe...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (cboEvento.SelectedIndex == 3 && txtJustificativa.Text.Length < 15)
                {
                    MessageBox.Show("Justificativa é obrigatória para o evento \"OPERAÇÃO NÃO REALIZADA\".\nE a mesma deve ter entre 15 e 255 caracteres.\n\nVerifique e tente novamente.", "Justificativa inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string chNFe = txtChaveNFe.Text;
                // The first six characters of the combo text are the event code, such as "210240"
                // for the fourth entry.
                string tpEvento = cboEvento.Text.Substring(0, 6);
                // A justification typed earlier is dropped once another event disables the box.
                string xJust = txtJustificativa.Enabled ? txtJustificativa.Text : string.Empty;
                string descEvento = string.Empty;
                switch (tpEvento)
                {
                    case "210200":
                        descEvento = "Confirmacao da Operacao";
                        break;

                    case "210210":
                        descEvento = "Ciencia da Operacao";
                        break;

                    case "210220":
                        descEvento = "Desconhecimento da Operacao";
                        break;

                    case "210240":
                        descEvento = "Operação não Realizada";
                        break;

                    default:
                        break;
                }
                // MANIFESTAR...
                BLLNFe ObjBLLNFe = new BLLNFe();
                // Events go to the national event-reception service, not to the issuer's state.
                string url = ObjBLLNFe.WebService("AN", EmitentePadrao.nfeConfig.tpAmb, "NFeRecepcaoEvento4", TipoEmissaoNFe.Normal);
                NFeXml XML = new NFeXml(EmitentePadrao);
                // The sequence number is sent as 1, matching the Sequencia stored below. Item1
                // tells success, Item2 carries the service message, and Item3 the protocol.
                var manifestar = XML.NFeManifesto(url, xJust, chNFe, 1, Convert.ToInt32(tpEvento), descEvento);
                if (!manifestar.Item1)
                {
                    MessageBox.Show("Ocorreu um erro ao realizar o manifesto.\nA mensagem abaixo foi retornada pela SEFAZ:\n\n" + manifestar.Item2 + "\n\nVerifique a mensagem e tente novamente.", "Manifesto do Destinatário...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The local record takes the current time as its registration time and links to
                // IdDF, which is 0 when no fiscal document was given.
                MDe ObjMDeExibir = new MDe
                {
                    ChaveNFe = txtChaveNFe.Text,
                    Sequencia = 1,
                    Protocolo = manifestar.Item3,
                    dhRegEvento = DateTime.Now.ToString("G"),
                    Evento = Convert.ToInt32(tpEvento),
                    Emissao = DateTime.Now,
                    Justificativa = xJust,
                    idDFiscal = IdDF
                };
                ObjMDe.Incluir(ObjMDeExibir);
                txtProtocolo.Text = ObjMDeExibir.Protocolo;
                CarregarListaMDe(ObjMDeExibir.ChaveNFe);
                MessageBox.Show("Manifestação do destinatário registrada com sucesso!", "Manifesto do Destinatário...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btNovo.Enabled = btEnviar.Enabled = btImprimir.Enabled = btSair.Enabled = true;
            }
        }

        private void frmNFeMDe_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Clears the manifest tab. On that tab it only moves focus to the key. From the query tab
        /// it requires a selected authorized row, copies its key, fills the fields and switches
        /// tabs, which fires the tab handler that enables btEnviar.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            Utilidades.LimparTelas(tpPrincipal, false);
            IdDF = 0;
            cboEvento.SelectedIndex = 0;
            listaMDe.Clear();
            if (tabPrincipal.SelectedTabPage == tpPrincipal)
                txtChaveNFe.Focus();
            else
            {
                ListViewItem item = listaNotas.SelectedItems.Count > 0 ? listaNotas.SelectedItems[0] : null;
                if (item == null || item.Text != "Autorizada")
                {
                    MessageBox.Show("É necessário selecionar uma nota autorizada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string chaveNFe = item.SubItems[8].Text;
                txtChaveNFe.Text = chaveNFe;
                ChecarChaveNFe();
                tabPrincipal.SelectedTabPage = tpPrincipal;
                cboEvento.Focus();
            }
        }

        private void btImpXML_Click(object sender, EventArgs e)
        {
            ImportarXML();
        }

        /// <summary>
        /// Reads an invoice XML into a DataSet whose tables are named after the XML elements. It
        /// requires the file's recipient CPF/CNPJ to match the company, rejects invoices the
        /// company issued itself, and asks before going on when the state registration differs. The
        /// key is then taken from infProt.
        /// </summary>
        private void ImportarXML()
        {
            DataSet dsNFe = new DataSet();
            try
            {
                Utilidades.LimparTelas(tpPrincipal, false);
                cboEvento.SelectedIndex = 0;
                btImpXML.Enabled = false;
                OpenFileDialog diag = new OpenFileDialog();
                diag.DefaultExt = "*.xml";
                diag.Multiselect = false;
                diag.Filter = "Nota Fiscal Eletrônica.|*.xml";
                diag.ShowDialog();
                if (File.Exists(diag.FileName))
                {
                    // DTD processing is prohibited and no resolver is set, so the reader does not
                    // load external entities from the file.
                    using (XmlReader leitor = XmlReader.Create(diag.FileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        dsNFe.ReadXml(leitor);
                    //EMITENTE...
                    string empCnpj = Converter.toCPFCNPJ(dsNFe.Tables["emit"].Rows[0]["CNPJ"].ToString());
                    string empEstado = dsNFe.Tables["enderEmit"].Rows[0]["UF"].ToString();
                    // DESTINATÁRIO...
                    string destCnpj_cpf = string.Empty;
                    // Whichever of the CNPJ or CPF columns comes later in the recipient table
                    // wins; a file with neither leaves the value blank and fails the match below.
                    foreach (DataColumn item in dsNFe.Tables["dest"].Columns)
                        if (item.Caption == "CNPJ" || item.Caption == "CPF")
                            destCnpj_cpf = dsNFe.Tables["dest"].Rows[0][item.Caption].ToString();
                    if (Converter.toCPFCNPJ(destCnpj_cpf) != Converter.toCPFCNPJ(Modelos.Util.EmitentePadrao.CNPJ))
                    {
                        MessageBox.Show(string.Format("ATENÇÃO!\n\nO CPF/CNPJ da empresa: {0} é:\n{1}.\n\nO CPF/CNPJ informado como destinatário da Nota Fiscal a ser importada é:\n{2}.\n\nIsso indica que a Nota Fiscal selecionada não foi emitida para:\n{0}.\n\nVerifique essa informação e tente novamente.", EmitentePadrao.RazaoSocial, Converter.toCPFCNPJ(Modelos.Util.EmitentePadrao.CNPJ), Converter.toCPFCNPJ(destCnpj_cpf)), "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btImpXML.Enabled = true;
                        return;
                    }
                    if (Converter.toCPFCNPJ(empCnpj) == Converter.toCPFCNPJ(Modelos.Util.EmitentePadrao.CNPJ))
                    {
                        MessageBox.Show("ATENÇÃO!\n\nA nota selecionada foi emitida por sua empresa.\n\nNão será possível realizar manifesto para nota emitida pela própria empresa.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btImpXML.Enabled = true;
                        return;
                    }
                    string destIE = string.Empty;
                    foreach (DataColumn item in dsNFe.Tables["dest"].Columns)
                        if (item.Caption == "IE")
                            destIE = dsNFe.Tables["dest"].Rows[0][item.Caption].ToString();
                    if (Converter.toIE(destIE, EmitentePadrao.idEstado) != Converter.toIE(Modelos.Util.EmitentePadrao.IE, EmitentePadrao.idEstado))
                    {
                        if (MessageBox.Show("ATENÇÃO!\n\nA Inscrição Estadual do destinatário da Nota Fiscal não confere com o cadastro de sua empresa.\n\nDeseja continuar mesmo assim?", "Dados incorretos...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                        {
                            btImpXML.Enabled = true;
                            return;
                        }
                    }
                    // CHAVE NFE...
                    foreach (DataTable item in dsNFe.Tables)
                    {
                        if (item.TableName == "infProt")
                        {
                            txtChaveNFe.Text = item.Rows[0]["chNFe"].ToString();
                            ChecarChaveNFe();
                        }
                    }
                    if (string.IsNullOrEmpty(txtChaveNFe.Text))
                    {
                        MessageBox.Show("Não foi possível localizar a chave da NFe no arquivo selecionado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btImpXML.Enabled = true;
                        return;
                    }
                }
                else
                {
                    dsNFe.Dispose();
                    MessageBox.Show("Nenhum arquivo selecionado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btImpXML.Enabled = true;
                }
            }
            catch (Exception erro)
            {
                // A missing table such as emit or dest makes the indexer return null and the row
                // access throw, which lands here with the invalid-format message.
                dsNFe.Dispose();
                MessageBox.Show(erro.Message + "\n\nFormato de arquivo inválido ou o arquivo XML selecionado não é uma Nota Fiscal eletrônica.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btImpXML.Enabled = true;
            }
            finally
            {
                btImpXML.Enabled = true;
            }
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            // tpAmb 2 selects the test environment; any other value selects production.
            ConsultarSEFAZ(txtChaveNFe.Text, EmitentePadrao.nfeConfig.tpAmb == 2 ? AmbienteNFe.Homologacao : AmbienteNFe.Producao);
        }

        private void txtProtocolo_TextChanged(object sender, EventArgs e)
        {
            // The protocol box, its label and the lookup button are enabled only while a protocol
            // is shown.
            lblProtocolo.Enabled = txtProtocolo.Enabled = btConsultar.Enabled = !string.IsNullOrEmpty(txtProtocolo.Text);
        }

        /// <summary>
        /// On the manifest tab it prints the stored events for the key to a PDF named "MDe" plus
        /// the key in the configured PDF folder. On the query tab it renders the invoice list as an
        /// HTML report.
        /// </summary>
        private void btImprimir_Click(object sender, EventArgs e)
        {
            if (tabPrincipal.SelectedTabPage == tpPrincipal)
            {
                if (string.IsNullOrEmpty(txtChaveNFe.Text) || listaMDe.Items.Count == 0)
                {
                    MessageBox.Show("Não há manifesto a ser impresso.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string pdfName = Path.Combine(Modelos.Util.Config.GetDFeFileDirectories.PDF, "MDe" + txtChaveNFe.Text + ".pdf");
                    ObjMDe.ImprimirMDe(txtChaveNFe.Text, pdfName);
                }
            }
            else
            {
                if (listaNotas.Items.Count == 0)
                {
                    MessageBox.Show("Não há registros a serem impressos.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    Converter.GerarHTML(listaNotas, gpLista.Text, this.Text, lblQtdRegistros.Text, EmitentePadrao.Dados, EmitentePadrao.LogoTipo);
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Copies the key to the clipboard and opens the public portal's summary page for it in the
        /// default browser. Clipboard.SetText throws on a null or empty string, so the key must be
        /// filled in.
        /// </summary>
        private void ConsultarSEFAZ(string chaveNFe, AmbienteNFe ambiente)
        {
            Clipboard.SetText(chaveNFe);
            string url;
            string urlh = "http://hom.nfe.fazenda.gov.br/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe=" + chaveNFe;
            string urlp = "http://www.nfe.fazenda.gov.br/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe=" + chaveNFe;
            url = ambiente == AmbienteNFe.Homologacao ? urlh : urlp;
            // UseShellExecute is needed for Process.Start to open a URL with the default browser
            // instead of treating it as an executable.
            ProcessStartInfo vaiPara = new ProcessStartInfo(url) { UseShellExecute = true };
            Process.Start(vaiPara);
        }

        /// <summary>
        /// Requests the full XML of the selected authorized invoice by its key. On success, the
        /// file is expected at DownloadNFe with the key and "_procNFe.xml" as its name. A missing
        /// file means the service did not release it, and the user is offered a portal lookup.
        /// </summary>
        private void btDownload_Click(object sender, EventArgs e)
        {
            try
            {
                ListViewItem item = listaNotas.SelectedItems.Count > 0 ? listaNotas.SelectedItems[0] : null;
                if (item == null || item.Text != "Autorizada")
                {
                    MessageBox.Show("É necessário selecionar uma nota autorizada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string chaveNFe = item.SubItems[8].Text;
                BLLNFe ObjBLLNFe = new BLLNFe();
                string url = ObjBLLNFe.WebService("AN", EmitentePadrao.nfeConfig.tpAmb, "NFeDistribuicaoDFe", TipoEmissaoNFe.Normal);
                NFeXml XML = new NFeXml(EmitentePadrao);
                var consulta = XML.NFeDistDFeInteresse(url, true, true, chaveNFe, ObjDDF.UltimoNSU());
                if (consulta.Item1)
                {
                    string caminhoXML = Path.Combine(Modelos.Util.Config.GetDFeFileDirectories.DownloadNFe, chaveNFe + "_procNFe.xml");
                    if (File.Exists(caminhoXML))
                    {
                        frmNFeMDeTratarArquivo FTR = new frmNFeMDeTratarArquivo(caminhoXML);
                        FTR.ShowDialog();
                        // Cancelling the treatment dialog skips both the entry form and the list
                        // reload.
                        if (FTR.cancelado) { return; }
                        if (FTR.registrar)
                        {
                            new frmNFEntrada(caminhoXML).ShowDialog();
                        }
                        Carregar();
                    }
                    else
                    {
                        if (MessageBox.Show("Não foi possível fazer download da NFe selecionada.\nConsulte-a no site da SEFAZ para verificar o motivo.\n\nUm dos motivos é a falta do manifesto do destinatário ou há um manifesto de desconhecimento da operação, protocolado a esta nota.\n\nDeseja consultar a NFe na SEFAZ agora?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
                        ConsultarSEFAZ(chaveNFe, EmitentePadrao.nfeConfig.tpAmb == 2 ? AmbienteNFe.Homologacao : AmbienteNFe.Producao);
                    }
                }
                else
                {
                    // A failed request is rethrown so the catch below shows the service message.
                    throw new Exception(consulta.Item2);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The refresh button, the count, Download and Manifestar follow the query tab; Enviar is
        /// enabled only on the manifest tab.
        /// </summary>
        private void tabPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            btAtualizar.Visible = lblQtdRegistros.Visible = btDownload.Enabled = tabPrincipal.SelectedTabPage == tpConsultarSEFAZ;
            btNovo.Enabled = btAtualizar.Visible;
            btEnviar.Enabled = tabPrincipal.SelectedTabPage == tpPrincipal;
        }

        /// <summary>
        /// Delete removes the selected row from the store, looked up by its key at sub-item index
        /// 8, and from the list. A later query resumes from the last stored NSU.
        /// </summary>
        private void listaNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                ListViewItem item = listaNotas.SelectedItems.Count > 0 ? listaNotas.SelectedItems[0] : null;
                if (item != null)
                {
                    if (MessageBox.Show("A nota fiscal selecionada será removida da lista.\nDeseja continuar?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ObjDDF.Excluir(item.SubItems[8].Text);
                        listaNotas.Items.Remove(item);
                        QtdRegistros();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the filter button and the panel's Fechar button, so each click toggles the
        /// panel. It is centred on the outer form size; for a 790-pixel-wide form, x = (790 - 483)
        /// / 2 = 153.
        /// </summary>
        private void Filtrar_Click(object sender, EventArgs e)
        {
            gpFiltro.Location = new System.Drawing.Point((this.Width - gpFiltro.Width) / 2, (this.Height - gpFiltro.Height) / 2);
            gpFiltro.Visible = !gpFiltro.Visible;
            if (gpFiltro.Visible) txtEmissaoIni.Focus();
        }

        /// <summary>
        /// Swaps inverted ranges before filtering; for example, 100,00 to 50,00 becomes 50,00 to
        /// 100,00. The list is then rebuilt from the store only, without calling the service.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (txtEmissaoIni.Valor > txtEmissaoFim.Valor)
            {
                var auxDt = txtEmissaoIni.Valor;
                txtEmissaoIni.Text = txtEmissaoFim.Text;
                txtEmissaoFim.Text = auxDt.ToShortDateString();
            }
            if (txtValorIni.Valor > txtValorFim.Valor)
            {
                decimal auxV = txtValorIni.Valor;
                txtValorIni.Text = txtValorFim.Text;
                txtValorFim.Text = auxV.ToString();
            }
            preencheLista(null);
            gpFiltro.Visible = false;
        }
        #endregion EVENTOS
    }
}
