/*
 * Lists card-receipt titles in a grid and lets the user narrow them by card, status type, date
 * period, active state, financial group and a saved query filter, then alter, delete, settle or
 * undo settlement of the selected titles. Each filter choice stores its own SQL fragment in a
 * field, and Carregar joins the non-empty fragments into one WHERE clause and runs the query on a
 * new thread. The resulting table comes back to preencheDataGrid on the UI thread through
 * BeginInvoke, and only if no newer load has started since (versaoCarga). preencheDataGrid binds
 * the rows, restores the remembered row, reapplies the text search and refreshes the totals panel.
 * Selecting a single row fills the lower tabs with the person's other titles, the title's change
 * history and the details of the fiscal document or service record it came from. The constructor
 * builds the card menu and the default period, but the first load waits for Load, because a window
 * handle must exist before BeginInvoke can deliver results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.Modelos;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatCartoes : UserControl
    {
        #region Inicialização

        /// <summary>
        /// Filter definition returned by frmMontaFiltro. FiltrarDados passes it back when the
        /// dialog is reopened, so the dialog can start from the previous choices.
        /// </summary>
        public Filtros filtro;
        /// <summary>
        /// DataPropertyName of the column searched by the text box under the grid. CellClick
        /// replaces it with the column of the clicked cell.
        /// </summary>
        string campo_busca = "historico";
        /// <summary>
        /// Type name of that column, passed with the search text so Auxiliar.Filtrar can compare
        /// values of the right kind. It keeps its old value if the clicked column has no ValueType.
        /// </summary>
        string tipo_Busca = "System.String";
        /// <summary>
        /// WHERE clause that Carregar rebuilds from the fragments below on every load. It starts
        /// empty, or with " WHERE ", each time.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Status condition set by FiltrarPorTipo. btOkPeriodo clears it when it and the period
        /// condition both refer to the due date.
        /// </summary>
        string sqlFiltroTipo = string.Empty;
        /// <summary>
        /// Financial-group prefix condition, set when a node is chosen in the group tree shown by
        /// ExibirGF.
        /// </summary>
        string sqlFiltroGFinanceiro = string.Empty;
        /// <summary>
        /// Date-range condition. The constructor sets it to the current month on Emissao, and
        /// btOkPeriodo replaces or clears it.
        /// </summary>
        string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Starts as "Inativo = 0", matching mnuTipoAtivos, which is checked in the designer.
        /// Ativos_Click changes it, and an empty value drops the condition.
        /// </summary>
        string sqlFiltroAtivos = "Inativo = 0";
        /// <summary>
        /// Like the fragments above, each of these is appended to the WHERE clause by Carregar only
        /// when it is not empty.
        /// </summary>
        string sqlFiltroCCC = string.Empty;
        string sqlFiltroProtesto = string.Empty;
        /// <summary>
        /// Query text produced by frmMontaFiltro. Carregar appends it with AND after the fixed
        /// fragments.
        /// </summary>
        string sqlMontaFiltro = string.Empty;
        string sqlBoletoRemessa = string.Empty;
        /// <summary>
        /// Data access for titles. The worker thread uses it for RelatCartoes, and the UI thread
        /// uses it for the per-row lists, deletion and settlement.
        /// </summary>
        BLLTitulos obj = new BLLTitulos();
        /// <summary>
        /// Business objects used only by DetalhesOrigem to read the source fiscal document, service
        /// record, person and address.
        /// </summary>
        BLLDocumentosFiscais objD = new BLLDocumentosFiscais();
        BLLAtendimentos objA = new BLLAtendimentos();
        BLLPessoas objP = new BLLPessoas();
        /// <summary>
        /// Period bounds. The constructor sets them from the server clock and Load copies them into
        /// the date boxes. FiltrarPorTipo and btOkPeriodo reset them, and keep values only for a
        /// due-date period or the "due today" type.
        /// </summary>
        DateTime? DataInicial, DataFinal;
        int idCartaoSelecionado = 0;
        /// <summary>
        /// Load counter. Carregar increments it, and a worker's result is shown only if its
        /// captured number still equals it. For example, if loads 3 and 4 start quickly one after
        /// the other and load 3 finishes last, its table is dropped.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Set before Alterar and DesfazerBaixa reload the grid. preencheDataGrid moves the current
        /// cell back to this row only if the new table still has that many rows.
        /// </summary>
        int indice = 0; //Variável criada para que o programa se lembre da última linha selecionada no dgvRelatCartoes
        /// <summary>
        /// Makes GerenciarColunas.ConfigurarDataGrid run only on the first fill, so later reloads
        /// keep the column setup.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Builds the controls and the card menu, then sets the default period to run from the
        /// first day of the server's current month up to the server's current date and time.
        /// </summary>
        public ctrRelatCartoes()
        {
            InitializeComponent();
            CarregarCartoes();

            // Uses the server clock, not the local machine clock, so the default month agrees with
            // the database.
            DataFinal = BLLGeral.DataHoraServidor;
            DataInicial = Auxiliar.DetalharData.PrimeiroDia(DataFinal.Value);
            // Dates are written as yyyyMMdd inside the SQL text. Emissao is the field that Load
            // later selects in cboFiltrarPor (index 1).
            sqlFiltroPeriodo = string.Format("(cast(Emissao as date) between '{0}' and '{1}')",
                DataInicial.Value.ToString("yyyyMMdd"), DataFinal.Value.ToString("yyyyMMdd"));
        }


        private void CarregarCartoes()
        {
            ToolStripMenuItem menuTodos = new ToolStripMenuItem();
            menuTodos.Name = "mnuCartoesTodos";
            menuTodos.Text = "(Todos)";
            menuTodos.Checked = true;
            menuTodos.Click += new EventHandler(ClickCartoes_Click);

            mnuCartoes.DropDownItems.Add(menuTodos);

            ToolStripSeparator divisor = new ToolStripSeparator();
            mnuCartoes.DropDownItems.Add(divisor);

            ClickCartoes_Click(menuTodos, new EventArgs());


            BLLCartoes bll = new BLLCartoes();
            List<GENOMA.Modelos.Cartoes> lCartoes = bll.ListaParaCombos(false);

            if (lCartoes != null && lCartoes.Any())
            {
                foreach (GENOMA.Modelos.Cartoes item in lCartoes)
                {
                    ToolStripMenuItem menu = new ToolStripMenuItem();
                    menu.Text = item.Descricao;
                    menu.Tag = item.idCartao;
                    menu.Click += new EventHandler(ClickCartoes_Click);

                    mnuCartoes.DropDownItems.Add(menu);
                }
            }

            if (idCartaoSelecionado <= 0)
            {
                idCartaoSelecionado = 0;

                foreach (object item in mnuCartoes.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsi = (ToolStripMenuItem)item;

                        if (tsi.Tag != null && Convert.ToInt64(tsi.Tag) == idCartaoSelecionado)
                        {
                            lblTitulo.Text = string.Format("Relação de Recebimentos em Cartão - [{0}]", tsi.Text);

                            tsi.Checked = true;
                            break;
                        }
                    }
                }
            }

            if (lCartoes != null && lCartoes.Any())
            {
                ToolStripSeparator divisor2 = new ToolStripSeparator();
                mnuCartoes.DropDownItems.Add(divisor2);
            }

            // Added last on every rebuild, so it always sits after the card list.
            ToolStripMenuItem menuNovoCartao = new ToolStripMenuItem();
            menuNovoCartao.Image = Properties.Resources.table_add;
            menuNovoCartao.Name = "mnuNovoCartao";
            menuNovoCartao.Text = "Novo Cartão...";
            menuNovoCartao.Click += new EventHandler(mnuNovoCartao_Click);

            mnuCartoes.DropDownItems.Add(menuNovoCartao);

        }

        private void mnuNovoCartao_Click(object sender, EventArgs e)
        {
            if (!UserGeral.Permissao.Permitir("INC_CAR", true)) return;

            frmCartoes fc = new frmCartoes();
            fc.ShowInTaskbar = false;
            fc.ShowDialog();

            while (mnuCartoes.DropDownItems.Count > 0) mnuCartoes.DropDownItems.Remove(mnuCartoes.DropDownItems[0]);
            CarregarCartoes();
        }

        private void ClickCartoes_Click(object sender, EventArgs e)
        {
            foreach (object item in mnuCartoes.DropDownItems)
            {
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            }

            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;

            if (tsi.Tag != null)
            {
                lblTitulo.Text = string.Format("Relação de Recebimentos em Cartão - [{0}]", tsi.Text.Trim());

                idCartaoSelecionado = Convert.ToInt32(tsi.Tag);
            }
            else
            {
                lblTitulo.Text = "Relação de Recebimentos em Cartão";

                idCartaoSelecionado = 0;
            }

            // Checked after the loop that cleared all items, so exactly one card entry is marked.
            tsi.Checked = true;

            // From the constructor the control has no handle yet to hand the rows back to; Load
            // loads them.
            if (IsHandleCreated) Carregar();
        }

        void ValidarOpcoes(bool ativar)
        {
            // Chained assignment: printing and exporting follow ativar, and opcoes receives the
            // same value. The editing actions on the next line therefore follow ativar too.
            bool opcoes = mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            mnuAlterar.Enabled = mnuDesfazerBaixa.Enabled = mnuBaixar.Enabled= mnuExcluir.Enabled = opcoes;

            // The toolbar built in Load is refreshed from the menu items' new Enabled states.
            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, this.mnuOpcoes);
            Botoes.AlterarEnabled();
        }

        #endregion Inicialização

        #region Rotinas de leitura da base de dados

        /// <summary>
        /// Runs on the UI thread, posted by ThreadSecundaria. The grid columns bind to the table by
        /// DataPropertyName. A table with 0 rows shows "0 registros encontrados." and disables the
        /// row actions through ValidarOpcoes.
        /// </summary>
        void preencheDataGrid(DataTable dt)
        {
            dgvRelatCartoes.DataSource = dt;

            if (dt.Rows.Count == 1) lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            
           

            // Column management stays on even for an empty result, since the columns exist without
            // rows.
            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatCartoes.Rows.Count > 0);

            // The current cell must be in a visible column, because WinForms rejects an invisible
            // cell as CurrentCell. The search therefore skips hidden columns such as
            // xcolIDGFinanceiro.
            int indiceDeColunaVisivel = -1;
            foreach (DataGridViewColumn col in dgvRelatCartoes.Columns)
                if (col.Visible == true)
                {
                    indiceDeColunaVisivel = col.Index; //Obtem o indice da primeira coluna visivel
                    break;
                }

            // Restores the row remembered in indice. If the reload returned fewer rows, for
            // example after a deletion, the selection is left where binding put it.
            if (indiceDeColunaVisivel >= 0 && indice < dgvRelatCartoes.Rows.Count) dgvRelatCartoes.CurrentCell = dgvRelatCartoes.Rows[indice].Cells[indiceDeColunaVisivel];

            // Binding a new table shows every row, so any text still in the search box is applied
            // again.
            if (!string.IsNullOrEmpty(this.txtLocalizar.Text)) this.FiltrarLocalizar();

            // Undoes the wait cursor set by Carregar.
            this.Cursor = Cursors.Default;
            dgvRelatCartoes.Cursor = Cursors.Default;

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatCartoes, null);

                confGrid = true;
            }

            // Totals are recomputed only while their panel is visible. Totais computes them when
            // the panel is opened.
            if (tabTotais.Visible) CalcularTotais();

            txtLocalizar.Focus();


        }

        /// <summary>
        /// Signature matching preencheDataGrid, used by ThreadSecundaria to hold the method it
        /// posts back to the UI thread.
        /// </summary>
        delegate void PreencheDataGrid(DataTable dt);

        #endregion

        #region Operações de visualização

        /// <summary>
        /// Body of the thread started by Carregar. Its arguments are local copies made there, so
        /// later filter changes do not affect a query already running. Any exception from the query
        /// is caught here and shown as a message.
        /// </summary>
        private void ThreadSecundaria(string filtro, int idCartao, int versao)
        {
            try
            {
                PreencheDataGrid pdg = preencheDataGrid;
                // The arguments are evaluated here on the worker thread, so the database call does
                // not block the UI. Only the resulting DataTable is marshalled to preencheDataGrid
                // on the UI thread. The filter and card come from Carregar, and only the result of
                // the latest Carregar fills the grid.
                var dt = obj.RelatCartoes(filtro, idCartao);
                // BeginInvoke only queues the lambda and returns. The version test runs later on
                // the UI thread, where versaoCarga is changed, so it sees the latest load number.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Imprimir()
        {
            // Builds an HTML report from the grid rows with the current title and record count.
            // The totals list is included only when its panel is visible.
            Auxiliar.Converter.GerarHTML(
                new Auxiliar.DadosGridToHTML()
                {
                    Dgv = dgvRelatCartoes, //ref ao DataGrid que vai ser impresso
                    Titulo1 = lblTitulo.Text, //Titulo do alinhado à esquerda
                    Subtitulo = this.lblQtdRegistros.Text, //SubTitulo do lado direito
                    Empresa = Modelos.Util.EmitentePadrao.Dados, //Dados do emitente
                    Totais = tabTotais.Visible ? lvTotais : null, //Dados da lista de totais
                    LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
                });
        }

        /// <summary>
        /// Opens the collection-list options dialog and, unless it was closed without choosing to
        /// print, passes the grid and each chosen option to ListaCobranca.
        /// </summary>
        void ImprimirCobranca()
        {
            frmTitulosImprimirListaCobranca f = new frmTitulosImprimirListaCobranca();
            f.ShowDialog();
            if (!f.Imprimir) return;

            obj.ListaCobranca(dgvRelatCartoes, f.ImprimirObservacoes, f.ImprimirClienteSeparado, f.ImprimirCabecalho, f.ImprimirAssinatura, f.ImprimirBoletoNossoNumero, false, f.ImprimirTaxas, f.ImprimirBaixa);



        }

        /// <summary>
        /// Needs a selected row and the REC_CON permission. The title is read again from the
        /// database by id, so the settlement state checked is the current one, not the grid's copy.
        /// Titles with negative ids are refused as recurring titles.
        /// </summary>
        void Baixar()
        {
            if (dgvRelatCartoes.SelectedRows.Count > 0)
            {
                if (!UserGeral.Permissao.Permitir("REC_CON", true)) return;

                if (dgvRelatCartoes.Rows.Count > 0)
                {
                    long id = Convert.ToInt64(dgvRelatCartoes.SelectedRows[0].Cells["colIDTitulo"].Value);

                    if (id < 0)
                    {
                        MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser baixado neste momento.",
                            "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Exibir is called with false. Later checks use this fresh object's DataBaixa,
                    // TotalPago and Cartao fields.
                    Titulos tr = obj.Exibir(id, false);

                    // Already settled: shows the settlement date and time ("F" format) and the
                    // amount in figures and in words, then offers a receipt. No new settlement
                    // form opens.
                    if (tr.DataBaixa != null)
                    {
                        string data = Convert.ToDateTime(tr.DataBaixa).ToString("F");
                        decimal valor = tr.TotalPago;
                        // Writes the amount in words with real/reais and centavo/centavos units.
                        // For example, 1,50 becomes one real and fifty centavos, lowercased for
                        // the message.
                        string extenso = Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower();

                        DialogResult r = MessageBox.Show(string.Format("Título já baixado.\n\nData e hora da baixa:\n{0}.\n\nValor total pago:\n{1} ({2}).\n\nDeseja imprimir um recibo agora?",
                            data, valor.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (r == DialogResult.Yes) obj.Recibo(tr.idTitulo);
                        return;
                    }

                    if (id < 0)
                    {
                        MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser baixado.",
                            "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The Cartao flag chooses the settlement form: the regular form or the card
                    // form. In both cases the grid reloads only if the form reports Concluido.
                    if (!tr.Cartao)
                    {
                        frmTitulosBaixa fTB = new frmTitulosBaixa(tr.idTitulo);
                        fTB.ShowInTaskbar = false;
                        fTB.ShowDialog();
                        if (fTB.Concluido) Carregar();
                    }
                    else
                    {
                        frmTitulosBaixaCartao fTB = new frmTitulosBaixaCartao(tr.idTitulo);
                        fTB.ShowInTaskbar = false;
                        fTB.ShowDialog();
                        if (fTB.Concluido) Carregar();
                    }
                }
            }
        }

        /// <summary>
        /// Needs the DES_REC_CON permission, which is checked before anything else. It works on
        /// CurrentRow, not SelectedRows, and reads the settlement date and paid total from the grid
        /// cells to build the confirmation message.
        /// </summary>
        void DesfazerBaixa()
        {
            if (!UserGeral.Permissao.Permitir("DES_REC_CON", true)) return;

            if (dgvRelatCartoes.Rows.Count > 0)
            {
                // An empty settlement date comes back from the database as DBNull, so this is the
                // "not settled yet" case.
                if (dgvRelatCartoes.CurrentRow.Cells["colDataBaixa"].Value == DBNull.Value)
                {
                    MessageBox.Show("O título selecionado ainda não foi baixado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string data = Convert.ToDateTime(dgvRelatCartoes.CurrentRow.Cells["colDataBaixa"].Value).ToString("F");
                decimal valor = Convert.ToDecimal(dgvRelatCartoes.CurrentRow.Cells["colTotalPago"].Value);
                string extenso = Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower();

                if (MessageBox.Show(string.Format("Desfazendo baixa de título:\n\nData e hora da baixa:\n{0}.\n\nValor total pago:\n{1} ({2}).\n\nDeseja realemente desfazer a baixa do título selecionado?",
                    data, valor.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                try
                {
                    // Remembered so the reload after undoing returns to this row.
                    indice = dgvRelatCartoes.CurrentRow.Index;
                    // Cheques registered as payment for this title. Each row carries its own
                    // idTitulo and a Compensar flag.
                    DataTable dt = obj.RelatChequesPorTitulo(Convert.ToInt64(dgvRelatCartoes.CurrentRow.Cells["colIDTitulo"].Value));

                    if (dt.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Este título foi baixado utilizando cheques como pagamento.\nAo desfazer a baixa deste título os cheques serão excluídos." +
                            "\n\nDeseja realmente desfazer a baixa do título e excluír os cheques?", "Baixa com cheques...", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No) return;

                        bool compensado = false;
                        // If any cheque is compensated, the undo stops before anything is deleted.
                        // Cheques are removed only when none of them has cleared.
                        foreach (DataRow r in dt.Rows) if (Convert.ToBoolean(r["Compensar"])) { compensado = true; break; }
                        if (compensado)
                        {
                            MessageBox.Show("Um ou mais cheques vinculados a este título já foram compensados.\n" +
                                "É necessário desfazer a compensação dos cheques para desfazer a baixa do título.",
                                "Cheque compensado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Each cheque is deleted through its own title id with the second Excluir
                        // argument true. The settlement is undone only after all cheques are gone.
                        foreach (DataRow r in dt.Rows)
                            obj.Excluir(Convert.ToInt64(r["idTitulo"]), true);
                    }

                    // Uses the same CurrentRow id read earlier. Carregar then refreshes the grid,
                    // and indice brings back the row.
                    obj.DesfazerBaixa(Convert.ToInt64(dgvRelatCartoes.CurrentRow.Cells["colIDTitulo"].Value));
                    Carregar();

                    MessageBox.Show("Baixa desfeita com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void AjustarColunas()
        {
            // Resizes every column to fit its contents, hidden columns included.
            foreach (DataGridViewColumn c in dgvRelatCartoes.Columns)
            {
                dgvRelatCartoes.AutoResizeColumn(c.Index);
            }
        }

        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatCartoes, null);
        }

        void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel deExcel = new Auxiliar.DataGridViewToExcel();
                deExcel.ExportToExcel(dgvRelatCartoes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dispose releases the control and detaches it from its parent, so the hosting window
        /// shows it no more.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        #endregion Operações de visualização

        #region Formulario + Eventos 

        /// <summary>
        /// Click handler for the toolbar buttons that BotoesFormularios creates in Load. Each
        /// button's Tag holds the name of a menu item, so button and menu run the same routine. A
        /// Tag not listed here does nothing.
        /// </summary>
        void ClickBotoes(object sender, EventArgs e)
        {
            string nome = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (nome)
            {
                case "mnuAlterar": Alterar(); break;
                case "mnuExcluir": Excluir(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuBaixar": Baixar(); break;
                case "mnuDesfazerBaixa": DesfazerBaixa(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuTotais": Totais(); break;
                case "mnuExibirGF": ExibirGF(); break;
            }
        }

        /// <summary>
        /// Joins the filter fragments into one WHERE clause and starts a background load. When only
        /// one of type and group is set, simple concatenation works, because the other one is
        /// empty. Every later fragment is added with WHERE if the clause is still empty, or with
        /// AND otherwise. Default example: period plus "Inativo = 0" gives " WHERE (cast(Emissao as
        /// date) between ...)  AND Inativo = 0 ".
        /// </summary>
        void Carregar()
        {
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroTipo) && !string.IsNullOrEmpty(sqlFiltroGFinanceiro))
                sqlFiltro = string.Format(" WHERE {0} AND {1} ", sqlFiltroTipo, sqlFiltroGFinanceiro);
            else
            if (!string.IsNullOrEmpty(sqlFiltroGFinanceiro + sqlFiltroTipo))
                sqlFiltro = string.Format(" WHERE {0} ", sqlFiltroGFinanceiro + sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroAtivos))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtivos);

            if (!string.IsNullOrEmpty(sqlFiltroCCC))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCCC);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            if (!string.IsNullOrEmpty(sqlFiltroProtesto))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroProtesto);

            if (!string.IsNullOrEmpty(sqlBoletoRemessa))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlBoletoRemessa);

            // The thread lambda captures these locals, not the fields, so a filter or card change
            // made during the query cannot change what it runs.
            string filtro = sqlFiltro;
            // Pre-increment gives this load a new number, and any earlier worker still running
            // becomes stale.
            int idCartao = idCartaoSelecionado, versao = ++versaoCarga;
            // A new foreground Thread is created on each call, so the process stays alive until
            // the query returns.
            Thread th = new Thread(() => ThreadSecundaria(filtro, idCartao, versao));
            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatCartoes.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            th.Start();
        }

        private void ctrRelatCartoes_Load(object sender, EventArgs e)
        {
            //Criar os botões padrões
            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, this.mnuOpcoes);
            // Creates a toolbar button for each mnuOpcoes item, routed to ClickBotoes.
            Botoes.CriarBotoes(ClickBotoes);

            // Shows in the date boxes the period set in the constructor, which is already stored
            // in sqlFiltroPeriodo.
            txtDataIni.Text = DataInicial.Value.ToString("d");
            txtDataFim.Text = DataFinal.Value.ToString("d");
            // Index 1 is "Emissão", matching the field of the constructor's default period.
            cboFiltrarPor.SelectedIndex = 1; //Emissão


            // First load. Here the handle exists, so the worker's BeginInvoke has a target.
            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e) { Fechar(); }

        void FiltrarPorTipo(string t)
        {
            // Cleared for every type, so only "VENCENDO HOJE" leaves the bounds set, and it sets
            // both to the server's current time.
            DataInicial = DataFinal = null;

            switch (t)
            {
                case "A BAIXAR": sqlFiltroTipo = "DataBaixa is null"; break;
                case "BAIXADOS": sqlFiltroTipo = "DataBaixa is not null"; break;
                case "A VENCER": sqlFiltroTipo = "cast(Vencimento as date) > cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCIDOS": sqlFiltroTipo = "cast(Vencimento as date) < cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCENDO HOJE":
                    sqlFiltroTipo = "cast(Vencimento as date) = cast(getdate() as date) and DataBaixa is null";
                    DataInicial = DataFinal = BLLGeral.DataHoraServidor;
                    break;
                case "VENCENDO HOJE E A VENCER": sqlFiltroTipo = "cast(Vencimento as date) >= cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCENDO HOJE E VENCIDOS": sqlFiltroTipo = "cast(Vencimento as date) <= cast(getdate() as date) and DataBaixa is null"; break;
                default: sqlFiltroTipo = string.Empty; break;
            }

            Carregar();
        }

        void FiltrarLocalizar()
        {
            // Searches the grid on campo_busca with tipo_Busca and updates the count label. Totals
            // are recalculated through the callback only while their panel is shown.
            Auxiliar.Filtrar.DataGrid(dgvRelatCartoes, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible? new Action(this.CalcularTotais): (Action)null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) { FiltrarLocalizar(); }

        private void dgvRelatCartoes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index is the row header, which has no search field.
            if (e.ColumnIndex < 0) return;
            // The clicked column becomes the search target, for example colNome gives "nome".
            this.campo_busca = dgvRelatCartoes.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatCartoes.Columns[e.ColumnIndex].ValueType != null)
                this.tipo_Busca = dgvRelatCartoes.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// The id comes from the first selected row, and the form receives CurrentRow's index. The
        /// recurring-title check comes before the ALT_CON_REC permission prompt, and the grid
        /// reloads only if the form reports a change.
        /// </summary>
        void Alterar()
        {
            if (dgvRelatCartoes.Rows.Count > 0)
            {
                long id = Convert.ToInt64(dgvRelatCartoes.SelectedRows[0].Cells["colIDTitulo"].Value);

                if (id < 0)
                {
                    MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser alterado neste momento.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!UserGeral.Permissao.Permitir("ALT_CON_REC", true)) return;

                // Remembered so the reload returns to the edited row.
                indice = dgvRelatCartoes.CurrentRow.Index;
                frmTitulosAlterar frmT = new frmTitulosAlterar(dgvRelatCartoes, dgvRelatCartoes.CurrentRow.Index);
                frmT.ShowDialog();
                if (frmT.HouveAlteracao)
                {
                    Carregar();
                }
            }
        }

        /// <summary>
        /// Checks the first selected row for a recurring title and asks for the EXC_CON_REC
        /// permission. It then splits into the single-title path, which reads from the database,
        /// and the multi-title path, which checks grid values.
        /// </summary>
        void Excluir()
        {
            if (dgvRelatCartoes.SelectedRows.Count > 0)
            {
                long id = Convert.ToInt64(dgvRelatCartoes.SelectedRows[0].Cells["colIDTitulo"].Value);

                if (id < 0)
                {
                    MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser excluído neste momento.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                if (!UserGeral.Permissao.Permitir("EXC_CON_REC", true)) return;
              
                if (dgvRelatCartoes.SelectedRows.Count == 1) ExcluirUmTitulo(); else ExcluirVariosTitulos();
            }
        }

        void ExcluirUmTitulo()
        {
            // Reads the title from the database, so the settlement state and links checked below
            // are current.
            Titulos v = obj.Exibir(Convert.ToInt64(dgvRelatCartoes.SelectedRows[0].Cells["colIDTitulo"].Value), false);
            if (v.idTitulo < 0)
            {
                MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser excluído deste local.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Passed to Excluir as its second argument: true by default. It becomes false only
            // when the title is tied to both a contract and a fiscal document and the
            // EXC_TIT_VIN_CON_NOT_FIS permission is granted; without that permission the method
            // returns.
            bool AutorizadoExcluirTituloVinculado = true;

            if (v.idContrato > 0 && v.idDFiscal > 0)
            {
                if (!UserGeral.Permissao.Permitir("EXC_TIT_VIN_CON_NOT_FIS", true)) return; else AutorizadoExcluirTituloVinculado = false;
            }

            // Settled titles cannot be deleted. The message shows when and how much was paid, in
            // figures and words.
            if (v.DataBaixa != null)
            {
                string data = Convert.ToDateTime(v.DataBaixa).ToString("F");
                decimal valor = v.TotalPago;
                string extenso = Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower();

                MessageBox.Show(string.Format("Título já baixado não pode ser excluído.\n\nData e hora da baixa:\n{0}.\n\nValor total pago:\n{1} ({2}).",
                    data, valor.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string Documento, Valor, Vencimento;
            Documento = v.Documento;
            Valor = v.Valor.ToString("N2");
            Vencimento = v.Vencimento.ToShortDateString();

            if (MessageBox.Show(string.Format("Confirma a exclusão do título: {0}\nno valor de {1} com vencimento para {2}?",
                Documento, v.Valor.ToString("C2"), Vencimento), "Excluindo título...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;


            // The deleted id is read from CurrentRow. The grid reloads before the success message
            // appears.
            obj.Excluir(Convert.ToInt64(dgvRelatCartoes.CurrentRow.Cells["colIDTitulo"].Value), AutorizadoExcluirTituloVinculado);

            Carregar();
            MessageBox.Show("Título excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks every selected row before deleting any. One settled row stops at once. Recurring
        /// titles (negative ids) are counted and also stop the deletion. For example, with three
        /// rows selected and one settled, nothing is deleted. Otherwise, after one confirmation,
        /// each title is deleted with true and the grid reloads once.
        /// </summary>
        void ExcluirVariosTitulos()
        {
            int recorrente = 0;
            foreach (DataGridViewRow dgvRow in dgvRelatCartoes.SelectedRows)
            {
                if (Convert.ToInt64(dgvRow.Cells["colIDTitulo"].Value) < 0) recorrente++;
                if (dgvRow.Cells["colDataBaixa"].Value != DBNull.Value)
                {
                    MessageBox.Show("Há título selecionado que consta como baixado." +
                        "\nSomente títulos em aberto poderão ser excluídos." +
                        "\n\nVerifique e tente novamente.", "Excluíndo títulos...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (recorrente > 0)
            {
                MessageBox.Show("Um ou mais títulos selecionados se referem a \"Títulos Recorrentes\" e portanto, não poderão ser excluídos deste local.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(string.Format("Foram selecionados {0} títulos para exclusão." +
                "\nDeseja realmente excluir todos?", dgvRelatCartoes.SelectedRows.Count), "Excluíndo títulos...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            foreach (DataGridViewRow dgvRow in dgvRelatCartoes.SelectedRows) obj.Excluir(Convert.ToInt64(dgvRow.Cells["colIDTitulo"].Value), true);

            Carregar();
            MessageBox.Show("Títulos excluídos com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        /// <summary>
        /// Handler hooked by ExibirGF on the group tree. The selected node's Tag holds a group
        /// code. An empty code removes the group condition, and any other code matches by prefix,
        /// so a code "1.02" also keeps its subgroups such as "1.02.03".
        /// </summary>
        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView t = (TreeView)sender;
            string codigo = t.SelectedNode.Tag.ToString();

            sqlFiltroGFinanceiro = string.IsNullOrEmpty(codigo) ? string.Empty : string.Format("Codigo like '{0}%'", codigo);

            Carregar();
        }

        /// <summary>
        /// Toggles the financial-group panel. Showing it creates a new ControleGFinanceiro each
        /// time and hooks its tree selection to this control. Hiding it removes the tree from
        /// gcGrupos; the group filter already set is kept.
        /// </summary>
        void ExibirGF()
        {
            if (!pnTreeView.Visible)
            {
                this.Cursor = Cursors.WaitCursor;
                string ultimoTextoLinhaStatus = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Plano de Contas... Aguarde...";
                // Lets the status text repaint before the tree is built, since the build runs on
                // the UI thread.
                Application.DoEvents();

                ControleGFinanceiro ctrl = new ControleGFinanceiro(TagGFinanceiro.Codigo, false, "R", true, true, 8);
                ctrl.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiro_AfterSelect);
                ctrl.Dock = DockStyle.Fill;

                gcGrupos.Controls.Add(ctrl);
                ctrl.Show();

                scDivisor.Visible = pnTreeView.Visible = true;
                lblQtdRegistros.Text = ultimoTextoLinhaStatus;
                this.Cursor = Cursors.Default;
            }
            else
            {
                scDivisor.Visible = pnTreeView.Visible = false;

                while (gcGrupos.Controls.Count > 0) gcGrupos.Controls.Remove(gcGrupos.Controls[0]);
            }
        }

        /// <summary>
        /// Colours each cell from its row's values. An open, active row is green when due today,
        /// red when overdue and blue when due later, judged by the local DateTime.Today. Any
        /// inactive row turns grey italic. Settled active rows keep the default style. Any
        /// exception in reading or converting the cells is swallowed, leaving that cell's default
        /// style.
        /// </summary>
        private void dgvRelatCartoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatCartoes.Rows[e.RowIndex].Cells["colDataBaixa"].Value == DBNull.Value && !Convert.ToBoolean(dgvRelatCartoes.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    DateTime venc = Convert.ToDateTime(dgvRelatCartoes.Rows[e.RowIndex].Cells["colVencimento"].Value);

                    if (venc == DateTime.Today) e.CellStyle.ForeColor = Color.Green;
                    else if (venc < DateTime.Today) e.CellStyle.ForeColor = Color.Red;
                    else if (venc > DateTime.Today) e.CellStyle.ForeColor = Color.Blue;
                }
                else
                if (Convert.ToBoolean(dgvRelatCartoes.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
            catch { }
        }

        private void mnuExibirGF_Click(object sender, EventArgs e)
        {
            ExibirGF();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        /// <summary>
        /// Focuses the field selector whenever the period panel appears.
        /// </summary>
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        /// <summary>
        /// The FIL_PER_REL permission is asked only when opening the panel, so it can always be
        /// closed. The panel is centred on the control each time it is toggled.
        /// </summary>
        void Periodo()
        {
            if (!gpPeriodo.Visible && !UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;

            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // Both dates must be valid, or the period condition is dropped altogether.
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // Cleared for every field except Vencimento, which stores the chosen bounds.
                DataInicial = DataFinal = null;

                // Combo index to field: 0 DataBaixa, 1 Emissao, 2 Vencimento, 3 Cadastro, 4
                // Atualizacao. Each is compared as a date between the two yyyyMMdd values,
                // inclusive.
                if (cboFiltrarPor.SelectedIndex == 0) sqlFiltroPeriodo = string.Format("cast(DataBaixa as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1) sqlFiltroPeriodo = string.Format("cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                {
                    sqlFiltroPeriodo = string.Format("cast(Vencimento as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                    DataInicial = txtDataIni.Valor;
                    DataFinal = txtDataFim.Valor;
                }
                else if (cboFiltrarPor.SelectedIndex == 3) sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 4) sqlFiltroPeriodo = string.Format("cast(Atualizacao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
            {
                sqlFiltroPeriodo = string.Empty;
            }

            if (sqlFiltroPeriodo.ToUpper().IndexOf("VENC") >= 0 && sqlFiltroTipo.ToUpper().IndexOf("VENC") >= 0)
            {
                mnuTipoTodos.Checked = mnuTipoABaixar.Checked = mnuTipoBaixados.Checked = mnuTipoAVencer.Checked = mnuTipoVencidos.Checked = 
                mnuTipoVencendoHoje.Checked = mnuTipoVencendoHojeAVencer.Checked = mnuTipoVencendoHojeVencidos.Checked = false;
                mnuTipoTodos.Checked = true;

                sqlFiltroTipo = string.Empty;
            }

            // Reloads before hiding the panel, so the wait cursor shows while it closes.
            Carregar();

            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void mnuBaixar_Click(object sender, EventArgs e)
        {
            Baixar();
        }

        private void mnuDesfazerBaixa_Click(object sender, EventArgs e)
        {
            DesfazerBaixa();
        }

        private void mnuImprimeCobranca_Click(object sender, EventArgs e)
        {
            ImprimirCobranca();
        }

        /// <summary>
        /// Shared by the eight status items. It unchecks them all, checks the clicked one and
        /// filters by its uppercased menu text, so renaming an item breaks its match in
        /// FiltrarPorTipo. The Ativos items are separate and not touched here.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            mnuTipoTodos.Checked = mnuTipoABaixar.Checked = mnuTipoBaixados.Checked = 
            mnuTipoAVencer.Checked = mnuTipoVencidos.Checked = mnuTipoVencendoHoje.Checked = 
            mnuTipoVencendoHojeAVencer.Checked = mnuTipoVencendoHojeVencidos.Checked = false;

            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            tsi.Checked = true;

            // "a Vencer" becomes "A VENCER", one of the keys in FiltrarPorTipo's switch.
            FiltrarPorTipo(tsi.Text.ToUpper());
        }

        /// <summary>
        /// Refreshes the toolbar, then clears the person list and resets the source details. The
        /// lower tabs are filled only when exactly one row is selected.
        /// </summary>
        private void dgvRelatCartoes_SelectionChanged(object sender, EventArgs e)
        {
            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, this.mnuOpcoes);
            Botoes.AlterarEnabled();

            lvTitulosPorPessoa.Items.Clear();
            DetalhesOrigem(0, string.Empty); // Limpar os detalhes

            if (dgvRelatCartoes.SelectedRows.Count != 1) return;

            DataGridViewRow r = dgvRelatCartoes.SelectedRows[0];

            // The person id comes from the same single selected row as r.
            ListarTitulosPorPessoa(Convert.ToInt64(dgvRelatCartoes.SelectedRows[0].Cells["colIDPessoa"].Value));
            ListarHistoricoAlteracoes(Convert.ToInt64(r.Cells["colIDTitulo"].Value));

            //Contas a receber de documentos fiscais
            if (r.Cells["xcolidDFiscal"].Value != DBNull.Value)
            {
                DetalhesOrigem(Convert.ToInt64(r.Cells["xcolidDFiscal"].Value), "DF");
            }
            else
            //Contas a receber de atendimentos que não foram gerados documentos fiscais
            if (r.Cells["xcolidAtendimento"].Value != DBNull.Value)
            {
                DetalhesOrigem(Convert.ToInt64(r.Cells["xcolidAtendimento"].Value), "AT");
            }
            //Contas a receber manuais
            else
            {
                DetalhesOrigem(0, string.Empty);
            }
        }

        /// <summary>
        /// Lists the titles that the database returns for this person and the default issuer. The
        /// first column holds only an icon: CT uses image 3, CH 2, P 1, R 0; other types get none.
        /// Subitems are added in header order, and rows are coloured by due date against today. Any
        /// error stops filling and leaves the rows added so far.
        /// </summary>
        void ListarTitulosPorPessoa(long idPessoa)
        {
            try
            {
                lvTitulosPorPessoa.Items.Clear();
                DataTable dt = obj.ListarTitulosPessoa(idPessoa, Modelos.Util.EmitentePadrao.idEmitente);

                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem lvi = new ListViewItem();

                    string tipo = r["Tipo"].ToString();
                    if (tipo == "CT") lvi.ImageIndex = 3; else if (tipo == "CH") lvi.ImageIndex = 2; else if (tipo == "P") lvi.ImageIndex = 1; else if (tipo == "R") lvi.ImageIndex = 0;

                    lvi.SubItems.Add(r["idTitulo"].ToString());                            // Código
                    lvi.SubItems.Add(r["Documento"].ToString());                           // Documento
                    lvi.SubItems.Add(Convert.ToDateTime(r["Emissao"]).ToString("G"));      // Emissão
                    lvi.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString());     // Vencimento
                    lvi.SubItems.Add(r["Historico"].ToString());                           // Histórico
                    lvi.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));        // Valor
                    lvi.SubItems.Add(Convert.ToDecimal(r["Juros"]).ToString("N2"));        // Juros
                    lvi.SubItems.Add(Convert.ToDecimal(r["Multa"]).ToString("N2"));        // Multa
                    

                    lvi.SubItems.Add(Convert.ToDecimal(r["TxCartorio"]).ToString("N2"));        // Tx Cartório
                    lvi.SubItems.Add(Convert.ToDecimal(r["TxOutras"]).ToString("N2"));          // Outras Despesas

                    lvi.SubItems.Add(Convert.ToDecimal(r["Total"]).ToString("N2"));        // Total

                    if (Convert.ToDateTime(r["Vencimento"]) > DateTime.Today) lvi.ForeColor = Color.Blue;
                    else if (Convert.ToDateTime(r["Vencimento"]) < DateTime.Today) lvi.ForeColor = Color.Red;
                    else lvi.ForeColor = Color.Green;

                    lvTitulosPorPessoa.Items.Add(lvi);
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the history tab from RelatHistoricoAlteracoes. The entry number is padded to
        /// three digits (7 becomes "007"), and person and user ids to thirteen digits. Any error
        /// stops filling silently.
        /// </summary>
        void ListarHistoricoAlteracoes(long idTitulo)
        {
            try
            {
                lvHistorico.Items.Clear();
                DataTable dt = obj.RelatHistoricoAlteracoes(idTitulo);

                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem lvi = new ListViewItem();

                    lvi.Text = Convert.ToInt32(r["idHistorico"]).ToString("000");              // Código
                    lvi.SubItems.Add(r["Tipo"].ToString());                                    // Ação
                    lvi.SubItems.Add(Convert.ToDateTime(r["DataHora"]).ToString("G"));         // Ocorrência
                    lvi.SubItems.Add(Convert.ToInt64(r["idPessoa"]).ToString("0000000000000"));// Identificação
                    lvi.SubItems.Add(r["NomeP"].ToString());                                   // Nome atual do titular
                    lvi.SubItems.Add(Convert.ToInt64(r["idUsuario"]).ToString("0000000000000"));//Identificação do Usr

                    lvi.SubItems.Add(r["NomeU"].ToString());                                   // Nome Usuario
                    lvi.SubItems.Add(r["Documento"].ToString());                               // Documento
                    lvi.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString()); // Vencimento

                    // An open title still gets an empty subitem, so the later values stay under
                    // their own headers.
                    if (r["DataBaixa"] != DBNull.Value) lvi.SubItems.Add(Convert.ToDateTime(r["DataBaixa"]).ToString("G"));   // Data da Baixa
                    else lvi.SubItems.Add(string.Empty);                                       // Se a conta estiver em aberto

                    lvi.SubItems.Add(r["Historico"].ToString());                               // Histórico
                    lvi.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));            // Valor
                    lvi.SubItems.Add(Convert.ToDecimal(r["Juros"]).ToString("N2"));            // Juros
                    lvi.SubItems.Add(Convert.ToDecimal(r["Multa"]).ToString("N2"));            // Multa
                    lvi.SubItems.Add(Convert.ToDecimal(r["Desconto"]).ToString("N2"));         // Desconto

                    lvi.SubItems.Add(Convert.ToDecimal(r["TxCartorio"]).ToString("N2"));   // Tx Cartório
                    lvi.SubItems.Add(Convert.ToDecimal(r["TxOutras"]).ToString("N2"));        // Outras Despesas

                    lvi.SubItems.Add(Convert.ToDecimal(r["Total"]).ToString("N2"));            // Total
                    lvi.SubItems.Add(Convert.ToDecimal(r["TotalPago"]).ToString("N2"));        // TotalPago

                    lvHistorico.Items.Add(lvi);
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the items list of the source. "AT" reads service-record items and "DF" reads
        /// fiscal-document items into the same seven columns. Any other type leaves the list empty.
        /// </summary>
        void ListarItens(long id, string tipo)
        {
            lvItens.Items.Clear();

            #region Atendimentos

            if (tipo == "AT")
            {
                GENOMA.BLL.BLLAtendimentos bll = new GENOMA.BLL.BLLAtendimentos();
                List<Modelos.AtendimentosItens> aAtendItem = bll.ListaAtendItens(id);

                foreach (Modelos.AtendimentosItens d in aAtendItem)
                {
                    ListViewItem lvi = new ListViewItem();

                    lvi.Text = Auxiliar.Converter.toCodigo(d.idItem.ToString(), 13);
                    lvi.SubItems.Add(d.Descricao);
                    lvi.SubItems.Add(d.Quantidade.ToString("N3"));
                    lvi.SubItems.Add(d.ValorUnitario.ToString("N2"));

                    lvi.SubItems.Add(d.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(d.AcrescimoTotal.ToString("N2"));

                    lvi.SubItems.Add(d.Total.ToString("N2"));

                    // Type 9 items show blue, and cancelled items red. The cancelled test runs
                    // second, so it wins when both apply.
                    if (d.Tipo == 9) lvi.ForeColor = Color.Blue;
                    if (d.Cancelado) lvi.ForeColor = Color.Red;

                    lvItens.Items.Add(lvi);
                }
            }
            #endregion Atendimentos

            #region Documentos Fiscais

            else
            //Documento Fiscal
            if (tipo == "DF")
            {
                GENOMA.BLL.BLLDocumentosFiscais bll = new GENOMA.BLL.BLLDocumentosFiscais();
                List<Modelos.Dados.DadosItensMesmoDocFiscal> aDocFiscalItem = bll.RelatItensMesmoDFiscal(id);

                foreach (Modelos.Dados.DadosItensMesmoDocFiscal d in aDocFiscalItem)
                {
                    ListViewItem lvi = new ListViewItem();

                    lvi.Text = Auxiliar.Converter.toCodigo(d.idItem.ToString(), 13);
                    lvi.SubItems.Add(d.Descricao);
                    lvi.SubItems.Add(d.QtdeComercial.ToString("N3"));
                    lvi.SubItems.Add(d.VUnitComercial.ToString("N2"));

                    lvi.SubItems.Add(d.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(d.TotalDosAcrescimos.ToString("N2"));

                    lvi.SubItems.Add(d.TotalFinal.ToString("N2"));

                    if (d.Tipo == 9) lvi.ForeColor = Color.Blue;
                    if (d.Cancelado) lvi.ForeColor = Color.Red;

                    lvItens.Items.Add(lvi);
                }
            }

            #endregion Documentos Fiscais
        }

        /// <summary>
        /// Shows the source of the selected title. With a positive id, "DF" or "AT" fills the
        /// labels and the items list. An id of 0 or less resets every label to "..." and drops the
        /// object stored in lblNumero.Tag.
        /// </summary>
        void DetalhesOrigem(long id, string tipo)
        {
            if (id > 0)
            {
                #region Documentos Fiscais

                if (tipo == "DF")
                {
                    lvItens.Visible = true;

                    // Exibir is called with both flags false. The fiscal document object is then
                    // kept in lblNumero.Tag.
                    Modelos.DocumentosFiscais df = objD.Exibir(id, false, false);

                    lblNumero.Tag = df;
                    lblNumero.Text = df.Numero.ToString("000000000");
                    lblModelo.Text = df.Modelo;
                    lblSerie.Text = df.Serie;
                    lblDestinatario.Text = df.Nome;
                    lblEndereco.Text = df.Logradouro + ", " + df.NumEndereco + " - " + df.Bairro +
                        " - " + df.Cidade + "/" + df.UF;
                    lblTelefone.Text = df.Telefone;
                    lblDataEmissao.Text = df.Emissao.ToString("G");
                    lblDataCadastro.Text = df.Cadastro.ToString("G");
                    lblTotalProd.Text = df.TotalProdutos.ToString("N2");
                    lblTotalServ.Text = df.TotalServicos.ToString("N2");
                    lblTotalItens.Text = (df.TotalProdutos + df.TotalServicos).ToString("N2");
                    lblDescontos.Text = df.TotalDesconto.ToString("N2");
                    // Additions are freight, insurance, other expenses and the extra charge added
                    // together. For example, 10,00 + 5,00 + 0,00 + 2,50 shows 17,50.
                    lblAcrescimos.Text = (df.TotalFrete + df.TotalSeguro + df.OutrasDespesas + df.Acrescimo).ToString("N2");
                    lblTotalDoc.Text = df.TotalNota.ToString("N2");
                    if (df.DataCancelamento != null)
                        lblDataCancelamento.Text = Convert.ToDateTime(df.DataCancelamento).ToString("G");
                    else
                        lblDataCancelamento.Text = string.Empty;
                    lblChave.Text = df.ChaveNFe;
                    lblResponsavel.Text = df.idResponsavel + " - " + df.Responsavel;

                    ListarItens(id, tipo);
                }
                #endregion Documentos Fiscais

                else

                #region Atendimentos

                if (tipo == "AT")
                {
                    lvItens.Visible = true;

                    // The customer and the address are read separately by the service record's
                    // person and address ids.
                    Modelos.Atendimentos oAtend = objA.Exibir(id);
                    Modelos.Pessoas oPessoa = objP.Exibir(oAtend.idPessoa);
                    Modelos.Enderecos oEnder = objP.ExibirEndereco(oAtend.idPessoa, oAtend.idEndereco);

                    lblNumero.Tag = oAtend;
                    lblNumero.Text = oAtend.idAtendimento.ToString("0000000000000");
                    // Service records have no model or series, so fixed placeholder values are
                    // shown.
                    lblModelo.Text = "00";
                    lblSerie.Text = "000";
                    lblDestinatario.Text = oPessoa.Nome;

                    // If no address is found, the label keeps the "..." left by the reset in
                    // SelectionChanged.
                    if (oEnder != null)
                        lblEndereco.Text = oEnder.Logradouro + ", " + oEnder.Numero + " - " + oEnder.Bairro +
                            " - " + oEnder.Cidade + "/" + oEnder.idUF;

                    // The three phone numbers are joined with two spaces, and empty ones leave
                    // gaps.
                    lblTelefone.Text = oPessoa.TelefoneRes + "  " + oPessoa.TelefoneCom + "  " + oPessoa.Celular;
                    // Both the issue date and the registration date show the record's opening
                    // time.
                    lblDataEmissao.Text = oAtend.Abertura.ToString("G");
                    lblDataCadastro.Text = oAtend.Abertura.ToString("G");
                    lblTotalProd.Text = oAtend.TotalP.ToString("N2");
                    lblTotalServ.Text = oAtend.TotalS.ToString("N2");
                    lblTotalItens.Text = (oAtend.TotalP + oAtend.TotalS).ToString("N2");
                    lblDescontos.Text = oAtend.Descontos.ToString("N2");
                    lblAcrescimos.Text = oAtend.Acrescimos.ToString("N2");
                    lblTotalDoc.Text = oAtend.Total.ToString("N2");
                    if (oAtend.DataCancelamento != null)
                        lblDataCancelamento.Text = Convert.ToDateTime(oAtend.DataCancelamento).ToString("G");
                    else
                        lblDataCancelamento.Text = string.Empty;
                    lblChave.Text = "FATURADO";
                    lblResponsavel.Text = oAtend.idResponsavel + " - " + oAtend.NomeResponsavel;

                    ListarItens(id, tipo);
                }
                #endregion Atendimentos
            }
            else
            {
                lblNumero.Tag = null;
                lblNumero.Text = lblModelo.Text = lblSerie.Text = lblDestinatario.Text = lblEndereco.Text = lblTelefone.Text =
                lblDataEmissao.Text = lblDataCadastro.Text = lblTotalProd.Text = lblTotalServ.Text = 
                lblTotalItens.Text = lblDescontos.Text = lblAcrescimos.Text = lblTotalDoc.Text = lblDataCancelamento.Text =
                lblChave.Text = lblResponsavel.Text = "...";
            }
        }

        #region Totais

        /// <summary>
        /// Sums value, card fee, total and paid amount over every row in the grid and writes five
        /// lines; "A baixar" is total minus paid. For example, a total of 300,00 with 120,00 paid
        /// shows 180,00 to settle.
        /// </summary>
        void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal valor, tarifa, totalValor, totalBaixado;
            valor = tarifa = totalValor = totalBaixado = 0;

            foreach(DataGridViewRow r in dgvRelatCartoes.Rows)
            {
                valor += Convert.ToDecimal(r.Cells["colValor"].Value);
                tarifa += Convert.ToDecimal(r.Cells["colTarifaCartao"].Value);
                totalValor += Convert.ToDecimal(r.Cells["colTotal"].Value);
                totalBaixado += Convert.ToDecimal(r.Cells["colTotalPago"].Value);
            }

            ListViewItem it = new ListViewItem();
            it.Text = "Valor:";
            it.SubItems.Add(valor.ToString("N2"));
            it.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(it);

            it = new ListViewItem();
            it.Text = "Tarifa Cartão:";
            it.SubItems.Add(tarifa.ToString("N2"));
            lvTotais.Items.Add(it);

            it = new ListViewItem();
            it.Text = "Total:";
            it.SubItems.Add(totalValor.ToString("N2"));
            it.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(it);

            it = new ListViewItem();
            it.Text = "Baixado:";
            it.SubItems.Add(totalBaixado.ToString("N2"));
            it.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            it.ForeColor = Color.Green;
            lvTotais.Items.Add(it);

            it = new ListViewItem();
            it.Text = "A baixar:";
            it.SubItems.Add((totalValor-totalBaixado).ToString("N2"));
            it.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            it.ForeColor = Color.Blue;
            lvTotais.Items.Add(it);
        }

        /// <summary>
        /// Opening the totals panel needs VIS_TOT_REL and computes the totals before showing them.
        /// Closing it needs no permission.
        /// </summary>
        void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                this.CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
            else
                tabTotais.Visible = divisorTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        #endregion

        private void dgvRelatCartoes_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a single selected row starts settlement. With several rows selected,
            // nothing happens.
            if (dgvRelatCartoes.SelectedRows.Count == 1) Baixar();
        }

        /// <summary>
        /// Tells the three items apart by Name. "Ativos" keeps Inativo = 0, "Inativos" gives
        /// Inativo = 1, and the combined item clears the condition so both kinds load.
        /// </summary>
        private void Ativos_Click(object sender, EventArgs e)
        {
            mnuTipoAtivos.Checked = mnuTipoInativos.Checked = mnuTipoAtivosInativos.Checked =  false;

            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            if (tsi.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                sqlFiltroAtivos = "Inativo = 0";
            }
            else
            if (tsi.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = string.Empty;
            }

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        void FiltrarDados()
        {
            frmMontaFiltro f;

            // The first time, the dialog starts without a filter definition; afterwards, it
            // receives the previous one.
            if (filtro == null) f = new frmMontaFiltro(dgvRelatCartoes, "RECEBIMENTOS EM CARTÃO", Modelos.Util.UsuarioAtual.idPessoa, GENOMA.Modelos.Util.conexao.StringDeConexao);
            else f = new frmMontaFiltro(dgvRelatCartoes, "RECEBIMENTOS EM CARTÃO", Modelos.Util.UsuarioAtual.idPessoa, filtro, GENOMA.Modelos.Util.conexao.StringDeConexao);

            f.ShowInTaskbar = false;
            f.ShowDialog();

            // Cancelling keeps the previous query and definition.
            if (f.Cancelou) return;

            if (string.IsNullOrEmpty(f.Query)) filtro = null;

            // The returned query replaces the previous one and is appended by Carregar. An empty
            // query removes the condition.
            sqlMontaFiltro = f.Query;
            filtro = f.Filtro;

            Carregar();
        }


        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads with every current filter, card and period unchanged.
            this.Carregar();
        }

        #endregion Formulario + Eventos
    }
}
