/*
 * Lists past operations in a chosen date range and reprints one of them: register openings and
 * closings, sangrias and suprimentos, consumption per client, and returns. The search button
 * queries each category for the same period and fills the list on each tab, storing each record's
 * id in the item Tag. The client consumption query runs on a worker thread, and its result is
 * handed back to the UI thread through BeginInvoke. OK or F11 checks the active tab, requires
 * exactly one selected row there, and prints that record. Records go to the mini printer when
 * Config.MiniImpressora is set, and are printed as HTML otherwise.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace GENOMA.UserVendaRapida
{
    public partial class frmReimpressoes : Form
    {
        BLLCaixas objC = new BLLCaixas();
        BLLLancamentos objL = new BLLLancamentos();
        BLLAtendimentos objA = new BLLAtendimentos();

        #region Propriedades
        /// <summary>
        /// Used only to filter the sangria and suprimento query.
        /// </summary>
        private long idConta { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor que receber o id da conta para buscar sangrias e suprimentos
        /// </summary>
        /// <param name="_idConta">Id da conta</param>
        public frmReimpressoes(long _idConta)
        {
            InitializeComponent();
            idConta = _idConta;
            // Both date boxes start on the server's current date, so the first search covers only
            // today.
            txtDataInicial.Text = txtDataFinal.Text = BLLGeral.DataHoraServidor.ToShortDateString();
        }
        #endregion

        #region Métodos e Eventos do Form
        private void frmReimprimirAFCaixa_Shown(object sender, EventArgs e)
        {
            txtDataInicial.Focus();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each branch reads the id that btLocalizarCaixa_Click stored in the selected item's Tag.
        /// Any exception is shown in a message box, and the cursor is always restored in finally.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (tabPrincipal.SelectedTabPage == tpCaixa)
                {
                    if (listCaixa.SelectedItems.Count != 1)
                    {
                        MessageBox.Show("É necessário selecionar um caixa para realizar a impressão.",
                                        "Faltam dados...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        txtDataInicial.Focus();
                        return;
                    }
                

                    // Tag holds the idCaixa taken from RelatCaixa.
                    var _x = listCaixa.Items[listCaixa.SelectedItems[0].Index];

                    var Obj = objC.Exibir(Convert.ToInt64(_x.Tag));

                    if (Config.MiniImpressora)
                    {
                        objC.ImprimirMiniImpressora_Abertura(Obj.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
                        // The closing slip is printed only for a register that has been closed. An
                        // open register gets only its opening slip.
                        if (Obj.Fechamento != null)
                            objC.ImprimirMiniImpressora_Fechamento(Obj.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
                    }
                    else
                    {
                        objC.ImprimirFechamentoHTML(Obj.idCaixa);
                    }
                }
                else if (tabPrincipal.SelectedTabPage == tpSangSupr)
                {
                    if (listSangSupr.SelectedItems.Count != 1)
                    {
                        MessageBox.Show("É necessário selecionar uma sangria ou suprimento para realizar a impressão.",
                                        "Faltam dados...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        txtDataInicial.Focus();
                        return;
                    }

                    var _x = listSangSupr.Items[listSangSupr.SelectedItems[0].Index];

                    var obj = objL.Exibir(Convert.ToInt64(_x.Tag), false);

                    if (Config.MiniImpressora)
                    {
                        objL.ImprimirMiniImpressora_SangriaSuprimento(obj, Config.ModeloMiniImpressora);
                    }
                    else
                    {
                        BLLCaixas blC = new BLLCaixas();
                        // The Documento text picks the lancamento type. Any value other than
                        // "SANGRIA" is printed as a suprimento.
                        blC.Imprimir(obj.idLancamento, obj.Documento == "SANGRIA" ? TipoLancamento.Sangria : TipoLancamento.Suprimento);
                    }
                }
                else if (tabPrincipal.SelectedTabPage == tpConsumoCliente)
                {
                    #region Imprimir Consumo do Cliente
                    // Unlike the other tabs, this one returns without moving focus to the date
                    // box.
                    if (dgvListaCliente.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("É necessário selecionar um cliente.",
                                        "Faltam dados...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }

                    // The client's items are listed using the current text of the date boxes. If
                    // the dates were edited after the last search, these can differ from the
                    // period the grid was loaded with.
                    objA.ListaItensPorCliente(Convert.ToInt64(dgvListaCliente.SelectedRows[0].Cells["colidPessoa"].Value),
                                                              txtDataInicial.Valor,
                                                              txtDataFinal.Valor,
                                                              Config.ModeloMiniImpressora);
                    #endregion
                }
                else if (tabPrincipal.SelectedTabPage == tpDevolucao)
                {
                    if (listDevolucoes.SelectedItems.Count != 1)
                    {
                        MessageBox.Show("É necessário selecionar uma devolução para realizar a impressão.",
                                        "Faltam dados...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        txtDataInicial.Focus();
                        return;
                    }

                    // Tag holds the item's IdAtendimento, shown under the "Cód. Devol." column.
                    var _x = listDevolucoes.Items[listDevolucoes.SelectedItems[0].Index];

                    if (Config.MiniImpressora)
                    {
                        objA.AtendimentoNaoFiscal(Convert.ToInt64(_x.Tag), Config.ModeloMiniImpressora);
                    }
                    else
                    {
                        var Obj = objA.Exibir(Convert.ToInt64(_x.Tag));

                        frmOutroDocumentoImprime f = new frmOutroDocumentoImprime(Obj.Pessoa.Emails, 0);
                        f.ShowDialog();

                        // Nothing is produced if the dialog is closed with neither option chosen.
                        if (f.Imprimir || f.Email)
                        {
                            //Gera Impressão HTML e Salva em Arquivo.
                            objA.ImprimeHtml(Obj.idAtendimento,
                                f.ImprimirValores_Produtos,
                                f.ImprimirValores_Servicos,
                                f.ImprimirValores_Total,
                                f.ImprimirDocumentos,
                                f.ImprimirEndereco,
                                f.ImprimirTelefones,
                                f.ImprimirDuasVias,
                                f.ImprimirIdentificadores,
                                f.ImprimirCanhoto,
                                f.ImprimirDeclaracao,
                                f.ImprimirFormaPagto);

                            // Print takes precedence. When both Imprimir and Email are set, no
                            // email is sent.
                            if (f.Imprimir)
                            {
                                Auxiliar.Abrir.HTML(Application.StartupPath + "\\impressao.html");
                            }
                            else if (f.Email)
                            {
                                // The PDF is generated once before the loop, and every recipient
                                // is then sent to in turn.
                                objA.GeraPDF();
                                foreach (string x in f.Emails)
                                {
                                    lblInfo.Text = "Enviando email para: " + x + ". Aguarde!";
                                    // Lets the label repaint between sends, since the loop runs on
                                    // the UI thread.
                                    Application.DoEvents();
                                    // A failure for one address is reported and the loop moves on
                                    // to the next address.
                                    try
                                    {
                                        objA.EnviarEmailAtendimento(Obj, x);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message,
                                                        "Erro...",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                    }

                                    Application.DoEvents();
                                }
                                lblInfo.Text = String.Empty;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                "Erro...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these keys are caught whichever control has focus.
        /// </summary>
        private void frmReimprimirAFCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                e.Handled = true;
                // Runs the same path as clicking OK, including the selection checks.
                btOk_Click(btOk, new EventArgs());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }
        private void frmReimprimirAFCaixa_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        /// <summary>
        /// Refreshes every tab for the chosen period. The consumption grid is refreshed
        /// asynchronously through Carregar, and the other lists synchronously.
        /// </summary>
        private void btLocalizarCaixa_Click(object sender, EventArgs e)
        {
            if (!Auxiliar.Verificar.isDate(txtDataInicial.Text) ||
                !Auxiliar.Verificar.isDate(txtDataFinal.Text))
            {
                MessageBox.Show("É necessário informar data inicial e final.",
                                "Faltam dados...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtDataInicial.Focus();
            }
            else
            {
                // A reversed range is put in order by swapping the texts. For example, 10/05 and
                // 01/05 become 01/05 to 10/05 before the queries below read Valor.
                if (txtDataInicial.Valor > txtDataFinal.Valor)
                {
                    string _X = txtDataFinal.Text;
                    txtDataFinal.Text = txtDataInicial.Text;
                    txtDataInicial.Text = _X;
                }

                #region Carregar Lista de AF - Caixa
                var LstAFCaixa = objC.RelatCaixa(txtDataInicial.Valor, txtDataFinal.Valor);

                // Each list is cleared even when the query returns null or nothing, so results
                // from an earlier search never remain.
                listCaixa.Items.Clear();

                if (LstAFCaixa != null && LstAFCaixa.Any())
                {
                    foreach (var item in LstAFCaixa)
                    {
                        ListViewItem x = new ListViewItem();
                        // D10 zero-pads the id, so 42 is shown as 0000000042.
                        x.Text = item.idCaixa.ToString("D10");
                        x.SubItems.Add(item.Abertura.ToString("G"));
                        // An open register gets no closing sub-item, so its row has only two
                        // columns.
                        if (item.Fechamento != null)
                            x.SubItems.Add(item.Fechamento.Value.ToString("G"));
                        x.Tag = item.idCaixa;
                        listCaixa.Items.Add(x);
                    }
                }
                #endregion

                #region Carregar Lista de Sang/Supr
                var LstSangSupr = objL.RelatSangriasSuprimentos(idConta, txtDataInicial.Valor, txtDataFinal.Valor);

                listSangSupr.Items.Clear();

                if (LstSangSupr != null && LstSangSupr.Any())
                {
                    foreach (var item in LstSangSupr)
                    {
                        ListViewItem x = new ListViewItem();

                        x.Text = item.DataLancamento.ToString("g");
                        x.SubItems.Add(item.DescFull);
                        x.SubItems.Add(item.Historico);
                        x.SubItems.Add(item.Valor.ToString("N2"));
                        x.Tag = item.idLancamento;
                        // Red marks a sangria. Blue is used for everything else, including when
                        // Sangria is null.
                        x.ForeColor = item.Sangria == true ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                        listSangSupr.Items.Add(x);
                    }
                }

                #endregion Carregar Lista de Sang/Supr

                //Consumo por Cliente
                Carregar();


                var LstDevolucao = objA.RelatDevolucoes(txtDataInicial.Valor, txtDataFinal.Valor);

                listDevolucoes.Items.Clear();

                if (LstDevolucao != null && LstDevolucao.Any())
                {
                    foreach (var item in LstDevolucao)
                    {
                        ListViewItem x = new ListViewItem();
                        x.Text = item.Abertura.ToString("G");
                        x.SubItems.Add(item.Fechamento.Value.ToString("G"));
                        x.SubItems.Add(item.Nome);
                        x.SubItems.Add(item.Total.ToString("N2"));
                        // The first id column gets the returned atendimento and the second gets
                        // its origin. Both are padded to 13 digits.
                        x.SubItems.Add(item.IdAtendimento.ToString("D13"));
                        x.SubItems.Add(item.IdAtendimentoOrigem.ToString("D13"));
                        x.Tag = item.IdAtendimento;
                        listDevolucoes.Items.Add(x);
                    }
                }

                #region Preencher Datagrid da pagina selecionada
                    // The first row is preselected only on these two tabs, so OK can be pressed
                    // straight away. The returns list and the client grid are left unselected.
                    if (tabPrincipal.SelectedTabPage == tpCaixa)
                    {
                        if (listCaixa.Items.Count > 0)
                            listCaixa.Items[0].Selected = true;
                    }
                    else if (tabPrincipal.SelectedTabPage == tpSangSupr)
                    {
                        if (listSangSupr.Items.Count > 0)
                            listSangSupr.Items[0].Selected = true;
                    }

                    #endregion
                }
            }

        private void tabPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Pages are compared by Name. Opening the consumption tab puts the cursor in the
            // search box.
            if (e.Page.Name == tpConsumoCliente.Name)
            {
                txtBusca.Focus();
            }
        }
        #endregion

        #region Consumo do cliente
        /// <summary>
        /// Call this only on the UI thread. It reads controls and then starts the worker that runs
        /// ThreadSecundaria.
        /// </summary>
        public void Carregar()
        {
            Thread TD = new Thread(new ThreadStart(ThreadSecundaria));

            // The dates are read here, on the UI thread, so the worker uses the same period as
            // the other lists.
            var dataInicial = txtDataInicial.Valor;
            var dataFinal = txtDataFinal.Valor;
            // ConsultaConsumo is shared with the worker and replaced on every call, so the thread
            // runs the query built here.
            ConsultaConsumo = () => objA.ListarConsumoCliente(dataInicial, dataFinal);

            // Both wait cursors are reset only in preencheDataGrid, once the result arrives.
            Cursor = Cursors.WaitCursor;

            dgvListaCliente.Cursor = Cursors.WaitCursor;

            TD.Start();
        }
        /// <summary>
        /// The argument ConsultaConsumo() is evaluated before BeginInvoke, so the database query
        /// runs on this worker thread. Only the grid update is queued to the UI thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid cb = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(cb, new object[] {
                        ConsultaConsumo()
                });
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message,
                                "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Holds the full unfiltered result, so filtering never needs another query.
        /// </summary>
        private List<PessoasConsumo> ListaPessoasConsumo { get; set; }

        private Func<List<PessoasConsumo>> ConsultaConsumo { get; set; }

        /// <summary>
        /// A null list or empty search binds the whole list. Otherwise a new filtered list is
        /// bound. Contains is case-sensitive, and txtBusca upper-cases input, so typing silva
        /// searches for "SILVA" within Busca.
        /// </summary>
        private void CarregarPessoasConsumo(string busca)
        {
            dgvListaCliente.DataSource = ListaPessoasConsumo == null || String.IsNullOrEmpty(busca)
                ? ListaPessoasConsumo
                : ListaPessoasConsumo.Where(x => x.Busca.Contains(busca)).ToList();
        }

        private delegate void PreencheDataGrid(List<PessoasConsumo> dt);

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It reapplies the current search text, so a
        /// filter typed while loading still takes effect.
        /// </summary>
        private void preencheDataGrid(List<PessoasConsumo> dt)
        {
            ListaPessoasConsumo = dt;

            CarregarPessoasConsumo(txtBusca.Text);

            Cursor = Cursors.Default;
            dgvListaCliente.Cursor = Cursors.Default;
        }

        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            // Filtering happens only on Enter, not on each keystroke. Handled stops the key from
            // being processed further.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                CarregarPessoasConsumo(txtBusca.Text);
            }
        }
        #endregion
    }
}
