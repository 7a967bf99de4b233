/*
 * Lists contracts in a grid and shows, for the selected row, the person's titles, the contract's
 * objects and its value adjustments in the lower tabs. Carregar joins four filter fragments
 * (status, dynamic filter, period, reajuste) into one clause and fetches rows on a worker thread
 * through BLLContratos.Relatorio. The result is handed back to the UI thread, where
 * preencheDataGrid binds it, restores the remembered row, reapplies the local search and
 * recomputes totals. Actions come from the menu items or from toolbar buttons that
 * BotoesFormularios builds on Load, which ClickBotoes routes by their Tag. Most actions open a
 * modal form and then call Carregar again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using GENOMA.UserGeral;
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;
using GENOMA.MontaFiltro;
using System.Drawing;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatContratos : UserControl
    {
        /// <summary>
        /// Serves the list query, the objects and adjustments of a contract, and deletion; several
        /// methods declare a local also named obj, which hides this field inside them.
        /// </summary>
        BLLContratos obj = new BLLContratos();
        /// <summary>
        /// Row to reselect after the next load; Alterar and FixarTitulos set it, and
        /// preencheDataGrid uses it only when it is below the new row count.
        /// </summary>
        int indice = 0;

        /// <summary>
        /// Search state for the text box: the clicked column's header, its data property and its
        /// value type name; the search starts on Nome as a string until a cell is clicked.
        /// </summary>
        string coluna_Busca = "Nome";
        string campo_busca = "nome";
        string tipo_Busca = "System.String";

        /// <summary>
        /// Clause built by the last Carregar, either empty or starting with WHERE.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Number of the most recent load; only the load whose number still matches may fill the
        /// grid.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// The fragments below hold bare conditions with no WHERE or AND; Carregar adds the joining
        /// words.
        /// </summary>
        string sqlFiltroStatus = string.Empty;
        string sqlFiltroReajustes = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Filter state returned by frmMontaFiltro, handed back to it so the previous filter can be
        /// edited.
        /// </summary>
        public Filtros filtro = null;
        string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Set once GerenciarColunas has configured the grid; until then column width changes are
        /// not saved.
        /// </summary>
        bool confGrid = false;

        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatContratos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Print, export and alter follow whether the grid has rows; the toolbar helper is then
        /// rebuilt over the same panel and menu and asked to AlterarEnabled after the menu items
        /// have their new state.
        /// </summary>
        void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled =
                mnuAlterar.Enabled = ativar;

            var bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread with the table from ThreadSecundaria and finishes what Carregar
        /// began: binding, count text, options, selection, cursor, search and totals.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatContratos.DataSource = dt;
            // One row gives the singular text; any other count, zero included, gives the plural,
            // for example "0 registros encontrados.".
            if (dt.Rows.Count == 1) lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatContratos.Rows.Count > 0);

            // Column layout is applied only on the first fill, so later reloads keep what the user
            // arranged.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatContratos, string.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column by index is used;
            // with no visible column the selection is not moved.
            int visIndex = -1;
            foreach (DataGridViewColumn item in dgvRelatContratos.Columns)
                if (item.Visible) { visIndex = item.Index; break; }

            if (visIndex >= 0 && indice < dgvRelatContratos.Rows.Count)
                dgvRelatContratos.CurrentCell = dgvRelatContratos.Rows[indice].Cells[visIndex];

            this.Cursor = Cursors.Default;
            dgvRelatContratos.Cursor = Cursors.Default;

            // A new DataSource shows every row, so a search typed before the reload is applied
            // again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();
            CalcularTotais();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the worker thread that Carregar starts; if Relatorio throws, the message box is
        /// shown from this thread and preencheDataGrid is not reached, so the wait cursor and the
        /// "Aguarde..." text stay until a later load succeeds.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid m = new PreencheDataGrid(preencheDataGrid);
                var dt = obj.Relatorio(filtro);
                // The version check runs inside the UI-thread callback, so it compares against the
                // newest versaoCarga at that moment. Example: load 1 starts, a filter click starts
                // load 2, and load 1 finishes last: 1 is not 2, so its table is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) m(dt); }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The list is reloaded after the form closes, whether or not a contract was saved.
        /// </summary>
        void Novo()
        {
            frmContratos objc = new frmContratos();
            objc.ShowInTaskbar = false;
            objc.ShowDialog();
            Carregar();
        }

        /// <summary>
        /// Acts only when exactly one row is selected, opening the form for that contract's id and
        /// remembering the row so it is reselected after the reload.
        /// </summary>
        void Alterar()
        {
            if (dgvRelatContratos.SelectedRows.Count == 1)
            {
                indice = dgvRelatContratos.CurrentRow.Index;
                frmContratos objc = new frmContratos(Convert.ToInt64(dgvRelatContratos.SelectedRows[0].Cells["colidContrato"].Value));
                objc.ShowInTaskbar = false;
                objc.ShowDialog();
                Carregar();
            }
        }

        /// <summary>
        /// Works on CurrentRow and asks for confirmation showing the contract's number and holder
        /// name before deleting by id.
        /// </summary>
        void Excluir()
        {
            if (dgvRelatContratos.CurrentRow == null) return;

            if (MessageBox.Show("Confirma a exclusão do contrato de matrícula: " + dgvRelatContratos.CurrentRow.Cells["colNumero"].Value.ToString() +
                "\nEm nome de " + dgvRelatContratos.CurrentRow.Cells["colNome"].Value.ToString() + ".",
                "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    obj.Excluir(Convert.ToInt64(dgvRelatContratos.CurrentRow.Cells["colidContrato"].Value));
                    // The list is loaded again with the current filters; preencheDataGrid sets the
                    // count, the options and the totals from the new rows.
                    Carregar();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o contrato selecionado." +
                        "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + e.Message +
                        "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                        "Erro ao excluir contrato...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The totals list goes into the HTML only while the totals panel is shown.
        /// </summary>
        void Imprimir()
        {
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatContratos,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }
        /// <summary>
        /// Each column is sized to its content one at a time, by index.
        /// </summary>
        void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatContratos.Columns) dgvRelatContratos.AutoResizeColumn(c.Index);
        }
        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatContratos, string.Empty);
        }
        void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel exp = new DataGridViewToExcel();
                exp.ExportToExcel(dgvRelatContratos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The control hides and then disposes itself; it is not usable after this.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Handler for the toolbar buttons created on Load; each button's Tag carries the name of
        /// the menu item it stands for, and a Tag with no case here does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            var nome = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (nome)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustar":
                    Ajustar();
                    break;
                case "mnuFixarTitulos":
                    FixarTitulos();
                    break;
                case "mnuRegistrarRecorrencia":
                    RegistrarRecorrencia();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
            }
        }

        /// <summary>
        /// Fragments are added in a fixed order: status, dynamic filter, period, reajuste. The
        /// first one present gets WHERE and each later one AND. Example: status "DataFinal is null"
        /// plus a period condition gives " WHERE DataFinal is null  AND cast(...) between ... ".
        /// With every fragment empty, an empty clause is passed.
        /// </summary>
        void Carregar()
        {
            //Filtro de Status
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroStatus)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);
            //filtro dinamico
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);
            //filtro de período...
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);
            //filtro de reajustes
            if (!string.IsNullOrEmpty(sqlFiltroReajustes)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroReajustes);

            //uso thread para realizar a(s) operação(ões)
            string filtro = sqlFiltro;
            // Taking a new number here makes any load still running out of date.
            int versao = ++versaoCarga;
            Thread m = new Thread(() => ThreadSecundaria(filtro, versao));
            // The cursor and status text are set before the thread starts; preencheDataGrid puts
            // them back.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatContratos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            m.Start();
        }

        /// <summary>
        /// Toolbar buttons must exist and be wired to ClickBotoes before the first load enables or
        /// disables the options.
        /// </summary>
        private void ctrRelatContratos_Load(object sender, EventArgs e)
        {
            BotoesFormularios bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.CriarBotoes(ClickBotoes);
            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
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

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        /// <summary>
        /// A value in DataFinal marks a closed contract, and the whole row is drawn grey and
        /// italic. Any exception while reading the cell is ignored, and the default style is kept.
        /// </summary>
        private void dgvRelatContratos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatContratos.Rows[e.RowIndex].Cells["colDataFinal"].Value != DBNull.Value)
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
            catch { }
        }

        /// <summary>
        /// Widths are stored per user, grid and column name; columns whose names start with a
        /// lowercase x, the hidden helper columns, are skipped.
        /// </summary>
        private void dgvRelatContratos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns obj = new BLLDataGridColumns();
                obj.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatContratos.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// A click on the row header column has a negative index and is ignored. When a column has
        /// no ValueType, tipo_Busca keeps the type of the previously clicked column.
        /// </summary>
        private void dgvRelatContratos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            coluna_Busca = dgvRelatContratos.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatContratos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatContratos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatContratos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// The totals callback is passed only while the totals panel is visible, so hidden totals
        /// are not recomputed on each keystroke.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatContratos, txtLocalizar.Text, campo_busca, tipo_Busca,
                lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "ATIVOS":
                    sqlFiltroStatus = "DataFinal is null";
                    break;
                case "ENCERRADOS":
                    sqlFiltroStatus = "DataFinal is not null";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// Makes the three status items act as one choice: all are cleared, then the clicked one is
        /// checked, overriding whatever CheckOnClick set.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            mnuStatusTodos.Checked = mnuAtivo.Checked = mnuEncerrado.Checked = false;
            var m = ((ToolStripMenuItem)sender);
            m.Checked = true;
            FiltrarPorStatus(m.Text.ToUpper());
        }

        /// <summary>
        /// Titles are listed by the person in the hidden xcolidPessoa column, while objects and
        /// adjustments are listed by the contract id. Without a single selected row, objects and
        /// titles are cleared and lvAjustes is left as it was.
        /// </summary>
        private void dgvRelatContratos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatContratos.SelectedRows.Count == 1)
            {
                //titulos
                ListarTitulosPorPessoa(Convert.ToInt64(dgvRelatContratos.CurrentRow.Cells["xcolidPessoa"].Value));
                //objetos
                ListarObjetosPorContrato(Convert.ToInt64(dgvRelatContratos.CurrentRow.Cells["colidContrato"].Value));
                //ajustes
                ListarAjustesPorContrato(Convert.ToInt64(dgvRelatContratos.CurrentRow.Cells["colidContrato"].Value));
            }
            else
            {
                lvObjetos.Items.Clear();
                lvTitulosPorContrato.Items.Clear();
            }
        }
        /// <summary>
        /// Lists the person's titles for the current default emitter. The first column carries only
        /// an image chosen from Tipo: CT, CH, P and R map to images 3, 2, 1 and 0 (keyed
        /// creditcards, assinatura, setaPagar and setaReceber), and other types get none. Rows due
        /// after today are blue, before today red, and due today green. An exception stops the
        /// loop, and rows added before it stay in the list.
        /// </summary>
        void ListarTitulosPorPessoa(long idPessoa)
        {
            try
            {
                lvTitulosPorContrato.Items.Clear();
                BLLTitulos obj = new BLLTitulos();
                DataTable dt = obj.ListarTitulosPessoa(idPessoa, Modelos.Util.EmitentePadrao.idEmitente);

                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    string tipo = r["Tipo"].ToString();
                    if (tipo == "CT") item.ImageIndex = 3;
                    else if (tipo == "CH") item.ImageIndex = 2;
                    else if (tipo == "P") item.ImageIndex = 1;
                    else if (tipo == "R") item.ImageIndex = 0;

                    item.SubItems.Add(r["idTitulo"].ToString());
                    item.SubItems.Add(r["Documento"].ToString());
                    item.SubItems.Add(Convert.ToDateTime(r["Emissao"]).ToString("G"));
                    item.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString());
                    item.SubItems.Add(r["Historico"].ToString());
                    item.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Juros"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Multa"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Total"]).ToString("N2"));

                    if (Convert.ToDateTime(r["Vencimento"]) > DateTime.Today) item.ForeColor = Color.Blue;
                    else if (Convert.ToDateTime(r["Vencimento"]) < DateTime.Today) item.ForeColor = Color.Red;
                    else item.ForeColor = Color.Green;

                    lvTitulosPorContrato.Items.Add(item);
                }
            }
            catch { }
        }
        /// <summary>
        /// Each object shows its grouping text, principal value and first due date. The
        /// installments text reads Recorrente, "N vezes" when QtdParcelas is above 1 (3 gives "3
        /// vezes"), or Única. The current due date is shown only for recurring objects. Errors are
        /// swallowed as in the titles list.
        /// </summary>
        void ListarObjetosPorContrato(long idContrato)
        {
            try
            {
                lvObjetos.Items.Clear();
                DataTable dt = obj.RelacaoContratosValores(idContrato);
                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = r["Descricao"].ToString();
                    item.SubItems.Add(r["DescFull"].ToString());
                    item.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDateTime(r["VenctoInicial"]).ToShortDateString());
                    if (Convert.ToBoolean(r["Recorrente"])) item.SubItems.Add("Recorrente");
                    else if (Convert.ToInt32(r["QtdParcelas"]) > 1) item.SubItems.Add(r["QtdParcelas"].ToString() + " vezes");
                    else item.SubItems.Add("Única");
                    item.SubItems.Add(Convert.ToDecimal(r["ValParcela"]).ToString("N2"));
                    item.SubItems.Add(Frequencia.descricao(Convert.ToInt32(r["Periodicidade"])));
                    if (Convert.ToBoolean(r["Recorrente"])) item.SubItems.Add(Convert.ToDateTime(r["VenctoAtual"]).ToShortDateString());
                    else item.SubItems.Add("não se aplica");
                    item.SubItems.Add(Convert.ToBoolean(r["DeducaoISS"]) ? "Sim" : "Não");
                    item.SubItems.Add(Convert.ToBoolean(r["ProtestoAutomatico"]) ? "Sim" : "Não");

                    lvObjetos.Items.Add(item);
                }
            }
            catch { }
        }
        /// <summary>
        /// Percentual is formatted with P2, which multiplies by 100, so 0.05 is shown as 5.00 %.
        /// Rows whose Operacao is not "A" are drawn red.
        /// </summary>
        void ListarAjustesPorContrato(long idContrato)
        {
            try
            {
                lvAjustes.Items.Clear();
                DataTable dt = obj.RelatAjustes(idContrato);
                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = r["Objeto"].ToString();
                    item.SubItems.Add(r["Descricao"].ToString());
                    item.SubItems.Add(Convert.ToDateTime(r["DataAjuste"]).ToString("G"));
                    item.SubItems.Add(Convert.ToDecimal(r["ValorInicial"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Percentual"]).ToString("P2"));
                    item.SubItems.Add(Convert.ToDecimal(r["ValorAtualizado"]).ToString("N2"));
                    if (r["Operacao"].ToString() != "A") item.ForeColor = Color.Red;
                    lvAjustes.Items.Add(item);
                }
            }
            catch { }
        }

        private void dgvRelatContratos_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Toggles the period panel and centres it on the control each time. The permission is
        /// checked only when opening; a refusal leaves the panel hidden.
        /// </summary>
        void Periodo()
        {
            if (!gpPeriodo.Visible) if (!Permissao.Permitir("FIL_PER_REL", true)) return;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }
        /// <summary>
        /// When both dates are valid, the start date must not be after the end date. The combo
        /// index then picks the column, and both days are written as eight digits, year then month
        /// then day. Casting to date makes both ends count as whole days. If either date is invalid
        /// or empty, the period filter is cleared. If no combo item is chosen, the previous period
        /// condition is kept.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                if (cboFiltrarPor.SelectedIndex == 0) sqlFiltroPeriodo = String.Format("cast(Cadastro as date) between '{0}' and '{1}'",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1) sqlFiltroPeriodo = String.Format("cast(Atualizacao as date) between '{0}' and '{1}'",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2) sqlFiltroPeriodo = String.Format("cast(DataInicial as date) between '{0}' and '{1}'",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 3) sqlFiltroPeriodo = String.Format("cast(DataFinal as date) between '{0}' and '{1}'",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else sqlFiltroPeriodo = string.Empty;

            // The list is reloaded before the panel closes, whether or not the filter changed.
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter builder on this grid, passing the earlier filter state when one exists.
        /// Cancelling leaves the query and state untouched; otherwise both are taken from the
        /// dialog and the list is reloaded.
        /// </summary>
        void FiltrarDados()
        {
            frmMontaFiltro mf;
            if (filtro == null) mf = new frmMontaFiltro(dgvRelatContratos, "RELAÇÃO DE CONTRATOS CADASTRADOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else mf = new frmMontaFiltro(dgvRelatContratos, "RELAÇÃO DE CONTRATOS CADASTRADOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            mf.ShowInTaskbar = false;
            mf.ShowDialog();
            if (mf.Cancelou) return;
            if (string.IsNullOrEmpty(mf.Query)) filtro = null;
            sqlMontaFiltro = mf.Query;
            filtro = mf.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void mnuAjustar_Click(object sender, EventArgs e)
        {
            Ajustar();
        }

        /// <summary>
        /// Sends the ids of every grid row and of the selected rows to the adjustment form, and
        /// reloads only when it reports an adjustment.
        /// </summary>
        void Ajustar()
        {
            long[] TodosContratos = new long[dgvRelatContratos.Rows.Count];
            long[] ContratosSelecionados = new long[dgvRelatContratos.SelectedRows.Count];
            for (int x = 0; x < dgvRelatContratos.Rows.Count; x++) TodosContratos[x] = Convert.ToInt64(dgvRelatContratos.Rows[x].Cells["colidContrato"].Value);
            for (int y = 0; y < dgvRelatContratos.SelectedRows.Count; y++) ContratosSelecionados[y] = Convert.ToInt64(dgvRelatContratos.SelectedRows[y].Cells["colidContrato"].Value);
            frmContratosValoresAjuste objc = new frmContratosValoresAjuste(TodosContratos, ContratosSelecionados);
            objc.ShowInTaskbar = false; objc.ShowDialog();
            if (objc.ajustado) Carregar();
        }

        /// <summary>
        /// Compares the stored month and year of the next adjustment with the server's clock. For
        /// VENCIDOS with the current month 6 of year Y, month 4 of Y matches the first part and
        /// month 8 of Y-1 the second. For A VENCER, month 3 of Y+1 matches the second part. A row
        /// due in the current month and year matches both VENCIDOS and A VENCER.
        /// </summary>
        void FiltrarParaReajuste(string s)
        {
            switch (s)
            {
                case "VENCIDOS":
                    sqlFiltroReajustes = "((MesProximoReajuste <= datepart(month, getdate()) and AnoProximoReajuste <= datepart(year, getdate())) or AnoProximoReajuste < datepart(year, getdate()))";
                    break;
                case "VENCENDO ESTE MÊS":
                    sqlFiltroReajustes = "MesProximoReajuste = DATEPART(month, getdate()) and AnoProximoReajuste = DATEPART(year, getdate())";
                    break;
                case "VENCENDO NO PRÓXIMO MÊS":
                    sqlFiltroReajustes = "MesProximoReajuste = DATEPART(month, dateadd(month, 1, getdate())) and AnoProximoReajuste = DATEPART(year, dateadd(month, 1, getdate()))";
                    break;
                case "A VENCER":
                    sqlFiltroReajustes = "((MesProximoReajuste >= datepart(month, getdate()) and AnoProximoReajuste >= datepart(year, getdate())) or AnoProximoReajuste > datepart(year, getdate()))";
                    break;
                default:
                    sqlFiltroReajustes = string.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// These items are not CheckOnClick, so the checks are set here: all cleared, then the
        /// clicked one checked before its text picks the condition.
        /// </summary>
        private void ClickFiltrarReajustes_Click(object sender, EventArgs e)
        {
            mnuFiltrarVencidos.Checked = mnuFiltrarVencendoMes.Checked = mnuFiltrarVencendoProxMes.Checked = mnuFiltrarAVencer.Checked = mnuFiltrarSemFiltro.Checked = false;
            var m = ((ToolStripMenuItem)sender);
            m.Checked = true;
            FiltrarParaReajuste(m.Text.ToUpper());
        }

        private void mnuFixarTitulos_Click(object sender, EventArgs e)
        {
            FixarTitulos();
        }

        /// <summary>
        /// Needs at least one selected row. It remembers the current row, collects every selected
        /// contract id, and reloads after the dialog closes whatever it did.
        /// </summary>
        void FixarTitulos()
        {
            if (dgvRelatContratos.SelectedRows.Count < 1) return;

            indice = dgvRelatContratos.CurrentRow.Index;

            var lista = new System.Collections.Generic.List<long>();

            foreach (DataGridViewRow r in dgvRelatContratos.SelectedRows)
            {
                lista.Add(Convert.ToInt64(r.Cells["colidContrato"].Value));
            }

            if (!lista.Any())
            {
                MessageBox.Show("É necessário selecionar um ou mais contratos para fixar títulos.\n\nVerifique e tente novamente.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            new frmContratosFixarTitulos(lista).ShowDialog();

            Carregar();
        }

        private void mnuRegistrarRecorrencia_Click(object sender, EventArgs e)
        {
            RegistrarRecorrencia();
        }

        /// <summary>
        /// Does not depend on the selection; the list is reloaded only when the form reports that
        /// something was registered.
        /// </summary>
        void RegistrarRecorrencia()
        {
            frmContratosRegistrarRecorrencia obj = new frmContratosRegistrarRecorrencia();
            obj.ShowInTaskbar = false;
            obj.ShowDialog();

            if (obj.registrado) Carregar();
        }

        /// <summary>
        /// Adds colValor over the grid rows into a single bold line; values of 100.50 and 200 give
        /// "300.50" under N2.
        /// </summary>
        void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal valor = 0;

            foreach (DataGridViewRow dr in dgvRelatContratos.Rows)
            {
                valor += Convert.ToDecimal(dr.Cells["colValor"].Value);
            }

            ListViewItem item = new ListViewItem();
            item.Text = "Valor:";
            item.SubItems.Add(valor.ToString("N2"));

            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);

            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel and its splitter together; opening needs the permission and
        /// recomputes the totals before showing them.
        /// </summary>
        void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
                divisorTotais.Visible =
                tabTotais.Visible = true;
            }
            else
            {
                divisorTotais.Visible =
                tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
    }
}
