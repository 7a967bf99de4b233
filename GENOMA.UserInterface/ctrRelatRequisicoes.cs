/*
 * Shows purchase requisitions in a grid, filtered by a date period and a status, with the items of
 * the selected requisition listed below it. Carregar joins the period and status clauses into one
 * WHERE string and runs the query on a worker thread. preencheDataGrid then runs on the UI thread
 * and binds the result, refreshes the menu options and reselects a row. Every load gets a version
 * number, and a result whose version is no longer current is dropped. Menu items and the toolbar
 * buttons built from them lead to the same private actions, and the actions that change data end
 * by reloading the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Util;
using DevExpress.XtraTab;
using System.Drawing.Drawing2D;
using GENOMA.UserGeral;


namespace GENOMA.UserInterface
{
    public partial class ctrRelatRequisicoes : UserControl
    {
        /// <summary>
        /// DataPropertyName of the last clicked column, used as the field for the Localizar text
        /// filter; it starts as "nome" until a cell is clicked.
        /// </summary>
        private string campo_busca = "nome";
        /// <summary>
        /// Type name of the last clicked column's values, passed with campo_busca so the text
        /// filter can treat the field by its type.
        /// </summary>
        private string tipo_Busca = "System.String";
        private readonly BLLRequisicao ObjReq = new BLLRequisicao();
        private readonly BLLRequisicaoItens ObjReqI = new BLLRequisicaoItens();
        /// <summary>
        /// Row to reselect after the next load: -1 makes preencheDataGrid select the last row, and
        /// a value past the end leaves the selection as the grid sets it.
        /// </summary>
        private int indice = -1;
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar call; a load result is bound only if its captured number
        /// still equals this field.
        /// </summary>
        int versaoCarga;
        string sqlFiltroStatus = string.Empty;
        string sqlFiltroPeriodo = string.Empty;

        /// <summary>
        /// Stays false until the first bind has run GerenciarColunas.ConfigurarDataGrid, so column
        /// widths set during that setup are not saved as user changes.
        /// </summary>
        bool confGrid = false;

        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatRequisicoes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears lvItens and fills one row per item of the given requisition, with subitems in the
        /// same order as the lvItens columns: the two codes go through Converter.toCodigo with
        /// length 13, quantities are shown with three decimals and the update time in the "G"
        /// format.
        /// </summary>
        private void ListarItensPorRequisicao(long id)
        {
            lvItens.Items.Clear();

            DataTable dt = ObjReqI.ListaRequisicaoItens(id);

            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem();

                item.Text = Converter.toCodigo(dr["idItem"].ToString(), 13);
                item.SubItems.Add(Converter.toCodigo(dr["idPedidoCompra"].ToString(), 13));
                item.SubItems.Add(dr["idPedidoCompraItem"].ToString());
                item.SubItems.Add(dr["Descricao"].ToString());
                item.SubItems.Add(dr["Referencia"].ToString());
                item.SubItems.Add(dr["InfAdic"].ToString());
                item.SubItems.Add(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"));
                item.SubItems.Add(Convert.ToDecimal(dr["QtdPed"]).ToString("N3"));
                item.SubItems.Add(Convert.ToDateTime(dr["Atualizacao"]).ToString("G"));
                item.SubItems.Add(dr["Fornecedor"].ToString());

                lvItens.Items.Add(item);
            }
        }

        /// <summary>
        /// Turns the options that need at least one row on or off together, then asks
        /// BotoesFormularios to bring the toolbar buttons built from mnuOpcoes in line with the
        /// menu states.
        /// </summary>
        void ValidarOpcoes(bool ativar)
        {
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;
            mnuImprimir.Enabled = ativar;
            mnuExcluir.Enabled = ativar;
            mnuAlterar.Enabled = ativar;

            BotoesFormularios ObjScript = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            ObjScript.AlterarEnabled();

        }

        /// <summary>
        /// Binds the query result on the UI thread, where ThreadSecundaria sends it through
        /// BeginInvoke, and finishes the load by restoring the cursors that Carregar set to wait.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatRequisicao.DataSource = dt;

            // A count of exactly one gets the singular text; zero and any other count use the
            // plural form.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            //Validar Opções
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            // Concluir, Cancelar and Descancelar start enabled whenever rows exist; the
            // SelectionChanged handler then narrows them to the selected row's state.
            mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescancelar.Enabled = dgvRelatRequisicao.Rows.Count > 0;
            ValidarOpcoes(dgvRelatRequisicao.Rows.Count > 0);

            //Configurar colunas do GRID
            if (!confGrid)
            {
                // Runs only on the first bind, since confGrid stays true for the life of the
                // control.
                GerenciarColunas.ConfigurarDataGrid(dgvRelatRequisicao, string.Empty);
                confGrid = true;
            }

            //mudar a coluna atual para o primeiro campo visível novamente
            int Indice = -1;
            // Finds the first visible column, because CurrentCell must point at a visible cell;
            // with 15 columns and only the third one visible, Indice becomes 2.
            foreach (DataGridViewColumn p in dgvRelatRequisicao.Columns)
                if (p.Visible)
                {
                    Indice = p.Index;
                    break;
                }

            // With indice 2 and 10 rows, row 2 becomes current; with indice -1 the last row does;
            // with indice 12 and 10 rows neither case applies and the current cell is left as it
            // is.
            if (Indice >= 0)
                if (dgvRelatRequisicao.Rows.Count > 0)
                    if (indice >= 0 && indice < dgvRelatRequisicao.Rows.Count)
                        dgvRelatRequisicao.CurrentCell = dgvRelatRequisicao.Rows[indice].Cells[Indice];
                    else if (indice == -1)
                        dgvRelatRequisicao.CurrentCell = dgvRelatRequisicao.Rows[dgvRelatRequisicao.Rows.Count - 1].Cells[Indice];

            //Realizar filtro de Localizar: caso o usuário tenha digitado algo na caixa de localizar...
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            //Desativar o modo de espera do Cursor
            Cursor = Cursors.Default;
            // The grid has its own Cursor, so it is reset as well as the control's.
            dgvRelatRequisicao.Cursor = Cursors.Default;
            txtLocalizar.Focus();

        }

        /// <summary>
        /// Runs on the thread started by Carregar. The query blocks here, so it stays off the UI
        /// thread, and only the bind goes back through BeginInvoke.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                DataTable dt = ObjReq.Relatorio(filtro);

                PreencheDataGrid LimparGrid = new PreencheDataGrid(preencheDataGrid);
                // The version test runs on the UI thread when the callback executes: if load 1
                // ends after load 2 has started, versao 1 differs from versaoCarga 2 and the older
                // table is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) LimparGrid(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the requisition form with no id as a modal dialog and reloads the list after it
        /// closes, whatever the outcome of the dialog.
        /// </summary>
        private void Novo()
        {
            frmRequisicao ObjFrm = new frmRequisicao();
            ObjFrm.ShowInTaskbar = false;
            ObjFrm.ShowDialog();

            Carregar();
        }

        private void Alterar()
        {
            // Keeps the row position in indice before the dialog so the reload can use it; this
            // reads CurrentRow, so the grid needs a current row.
            indice = dgvRelatRequisicao.CurrentRow.Index;
            // The id is read from the hidden-or-visible colidRequisicao cell and passed to the
            // form, which opens that requisition for editing.
            frmRequisicao ObjFrm = new frmRequisicao(Convert.ToInt64(dgvRelatRequisicao.CurrentRow.Cells["colidRequisicao"].Value));
            ObjFrm.ShowInTaskbar = false;
            ObjFrm.ShowDialog();

            Carregar();
            // Carregar only starts the load, so indice is reset here while the query may still be
            // running on the worker thread.
            indice = -1;
        }

        private void Excluir()
        {
            // Does nothing on an empty grid or when the "EXC_REQ_COM" permission is refused; the
            // delete runs only after the user answers Yes.
            if (dgvRelatRequisicao.Rows.Count == 0) return;
            if (!Permissao.Permitir("EXC_REQ_COM", true)) return;

            if (MessageBox.Show("Confirma a exclusão da requisição selecionada?", "Excluindo...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ObjReq.Excluir(Convert.ToInt64(dgvRelatRequisicao.CurrentRow.Cells["colidRequisicao"].Value));

                    // The list is loaded again, which sets the option states and the count label.
                    Carregar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Imprimir()
        {
            // Builds the HTML report from the grid, the title, the count label and the default
            // issuer data; the totals list is included only while the totals tab is visible, and
            // null is passed otherwise.
            DadosGridToHTML objScript = new DadosGridToHTML();
            objScript.Dgv = dgvRelatRequisicao;
            objScript.Titulo1 = lblTitulo.Text;
            objScript.Subtitulo = lblQtdRegistros.Text;
            objScript.Empresa = Modelos.Util.EmitentePadrao.Dados;
            objScript.Totais = tabTotais.Visible ? lvTotais : null;
            objScript.LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo;

            Converter.GerarHTML(objScript);
        }

        private void AjustarColunas()
        {
            // Sizes each column to its content, one AutoResizeColumn call per column index, hidden
            // columns included.
            foreach (DataGridViewColumn p in dgvRelatRequisicao.Columns)
                dgvRelatRequisicao.AutoResizeColumn(p.Index);
        }

        private void GerenColunas()
        {
            // Hands the grid to GerenciarColunas with an empty second argument, the same value
            // used for ConfigurarDataGrid in preencheDataGrid.
            GerenciarColunas.ConfigurarColunas(dgvRelatRequisicao, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                // Any exception thrown while exporting is shown in a message box instead of
                // leaving this method.
                DataGridViewToExcel ObjScript = new DataGridViewToExcel();
                ObjScript.ExportToExcel(dgvRelatRequisicao);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            // Hides the control before disposing it, so it disappears from its parent at once.
            Hide();
            Dispose();
        }

        /// <summary>
        /// Shared Click handler given to the toolbar buttons built in the Load handler. Each case
        /// string is the Name of an item in mnuOpcoes, so a button's Tag must hold the name of the
        /// menu item it stands for; a Tag matching no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string aux = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (aux)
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

                case "mnuExportaExcel":
                    ExportarExcel();
                    break;

                case "mnuConcluir":
                    ConcluirReabrir();
                    break;

                case "mnuCancelar":
                    Cancelar();
                    break;

                case "mnuDescancelar":
                    Descancelar();
                    break;

                case "mnuPeriodo":
                    Periodo();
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

            }
        }

        private void Carregar()
        {
            if (string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroPeriodo);
            else
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroPeriodo, sqlFiltroStatus);

            // The filter and the version are copied into locals so that the worker keeps the
            // values of this call, even if a later call changes sqlFiltro or versaoCarga before
            // the query runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread ThreadSec = new Thread(() => ThreadSecundaria(filtro, versao));

            //Ativar o modo de espera do Cursor
            this.Cursor = Cursors.WaitCursor;
            dgvRelatRequisicao.Cursor = Cursors.WaitCursor;
            // The label says "Aguarde..." until preencheDataGrid writes the new count.
            lblQtdRegistros.Text = "Aguarde...";
            ThreadSec.Start();
        }

        /// <summary>
        /// Sets the start-up state in order: filter field Abertura, both dates set to the server's
        /// current date, toolbar buttons built from mnuOpcoes, then the period clause. The list is
        /// loaded last, because Carregar needs sqlFiltroPeriodo.
        /// </summary>
        private void ctrRelatRequisicoes_Load(object sender, EventArgs e)
        {
            cboFiltrarPor.SelectedIndex = 0;
            txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            BotoesFormularios ObjScript = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            ObjScript.CriarBotoes(new EventHandler(ClickBotoes));

            // Reads Valor from the date boxes after their Text was set and formats it as yyyyMMdd
            // for the clause; the field here is r.Abertura, matching combo index 0.
            sqlFiltroPeriodo = string.Format("cast(r.Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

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
        /// Colours every cell of a row by its dates: blue when Fechamento is set and Cancelamento
        /// is not, red for the reverse, green when both are DBNull. A row with both dates set keeps
        /// its default colour, and any exception during the lookup is swallowed with the same
        /// result.
        /// </summary>
        private void dgvRelatRequisicao_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatRequisicao.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value &&
                    dgvRelatRequisicao.Rows[e.RowIndex].Cells["colCancelamento"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                }
                else if (dgvRelatRequisicao.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value &&
                         dgvRelatRequisicao.Rows[e.RowIndex].Cells["colCancelamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
                else if (dgvRelatRequisicao.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value &&
                         dgvRelatRequisicao.Rows[e.RowIndex].Cells["colCancelamento"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Green;
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves a new column width for the current user under the grid's Name and the column's
        /// Name. Nothing is saved before the first configuration has run, or for a column whose
        /// Name starts with "x".
        /// </summary>
        private void dgvRelatRequisicao_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid)
            {

                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns ObjScript = new BLLDataGridColumns();
                    ObjScript.GravarLargura(UsuarioAtual.idPessoa, dgvRelatRequisicao.Name, e.Column.Name, e.Column.Width);
                }
            }

        }

        /// <summary>
        /// Makes the clicked column the field for the Localizar filter. Columns with no
        /// DataPropertyName, such as Centro de Custo, Fornecedor and Atendente, give an empty
        /// field, and a null ValueType keeps the previous type.
        /// </summary>
        private void dgvRelatRequisicao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatRequisicao.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatRequisicao.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatRequisicao.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void FiltrarLocalizar()
        {
            // Filters the bound rows by the typed text on the chosen field; the count label is
            // passed as well, so the filter can show its own count.
            Filtrar.DataGrid(dgvRelatRequisicao, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Maps the status letter to a SQL clause and reloads: "A" keeps rows with neither date,
        /// "F" rows with Fechamento, "C" rows with Cancelamento, and any other letter clears the
        /// clause.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "A":
                    sqlFiltroStatus = "r.Fechamento is null and r.Cancelamento is null";
                    break;

                case "F":
                    sqlFiltroStatus = "r.Fechamento is not null";
                    break;

                case "C":
                    sqlFiltroStatus = "r.Cancelamento is not null";
                    break;

                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }

            Carregar();
        }

        private void ClickStatus_Click(object sender, EventArgs e)
        {
            // Clears the item list first, since the selected requisition may not be in the
            // reloaded list.
            lvItens.Items.Clear();

            foreach (var item in mnuStatus.DropDownItems)
            {
                ToolStripMenuItem mnuStatusItemTodos = item as ToolStripMenuItem;
                if (mnuStatusItemTodos != null)
                    mnuStatusItemTodos.Checked = false;
            }

            ToolStripMenuItem st = (ToolStripMenuItem)sender;
            if (st.Text.Trim() != "(Todos)")
            {
                lblStatus.Text = st.Text.Trim();
                lblStatus.Visible = lblDivisorStatus.Visible = true;
            }
            else
            {
                lblStatus.Text = string.Empty;
                lblStatus.Visible = lblDivisorStatus.Visible = false;
            }

            st.Checked = true;

            FiltrarPorStatus(st.Text.Substring(0, 1).ToUpper());
        }

        /// <summary>
        /// Disables the three state actions first, so that an empty grid or an empty selection
        /// leaves them off.
        /// </summary>
        private void dgvRelatRequisicao_SelectionChanged(object sender, EventArgs e)
        {
            mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescancelar.Enabled = false;

            if (dgvRelatRequisicao.Rows.Count > 0)
            {
                if (dgvRelatRequisicao.SelectedRows.Count == 1)
                {
                    // For one selected row: Concluir needs no cancellation, Cancelar needs neither
                    // cancellation nor closing, and Descancelar needs a cancellation. A closed,
                    // uncancelled row therefore can still be concluded or reopened but not
                    // cancelled.
                    mnuConcluir.Enabled = dgvRelatRequisicao.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value;
                    mnuCancelar.Enabled = dgvRelatRequisicao.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value &&
                                          dgvRelatRequisicao.SelectedRows[0].Cells["colFechamento"].Value == DBNull.Value;
                    mnuDescancelar.Enabled = dgvRelatRequisicao.SelectedRows[0].Cells["colCancelamento"].Value != DBNull.Value;
                    ListarItensPorRequisicao(Convert.ToInt64(dgvRelatRequisicao.SelectedRows[0].Cells["colidRequisicao"].Value));
                }
                else if (dgvRelatRequisicao.SelectedRows.Count > 1)
                {
                    string ids = string.Empty;
                    foreach (DataGridViewRow r in dgvRelatRequisicao.SelectedRows)
                        if (string.IsNullOrEmpty(ids))
                            ids = r.Cells["colidRequisicao"].Value.ToString();
                        else
                            ids = ids + ", " + r.Cells["colidRequisicao"].Value.ToString();

                    // With more than one row selected, the item list is loaded for id 0.
                    ListarItensPorRequisicao(0);
                }
            }

            //Atualizar os botões
            BotoesFormularios ObjScript = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // Runs after the menu states are set, so the toolbar buttons follow the values just
            // computed.
            ObjScript.AlterarEnabled();
        }

        private void dgvRelatRequisicao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row count test makes sure Alterar has a current row to read.
            if (dgvRelatRequisicao.Rows.Count > 0) Alterar();
        }

        /// <summary>
        /// Applies the period panel. If both texts are valid dates and the start is after the end,
        /// the panel stays open with an error. If either text is not a valid date, both are reset
        /// to the server date, so the period becomes that single day.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            string campo;
            // Maps the combo position to the date column filtered; index 3 uses the a alias
            // instead of r, and any index outside 0–5 falls back to r.Abertura.
            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0:
                    campo = "r.Abertura";
                    break;

                case 1:
                    campo = "r.Cancelamento";
                    break;

                case 2:
                    campo = "r.Fechamento";
                    break;

                case 3:
                    campo = "a.Abertura";
                    break;

                case 4:
                    campo = "r.PrevEntrega";
                    break;

                case 5:
                    campo = "r.Atualizacao";
                    break;

                default:
                    campo = "r.Abertura";
                    break;
            }

            // The format specifiers write both dates as yyyyMMdd, and the cast to date makes the
            // range include all times on both end days.
            sqlFiltroPeriodo = string.Format("cast({0} as date) between '{1:yyyyMMdd}' and '{2:yyyyMMdd}'", campo, txtDataIni.Valor, txtDataFim.Valor);

            Carregar();

            // The panel is hidden only after a valid period; the early return above leaves it
            // open.
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Toggles the period panel. The "FIL_PER_REL" permission is checked only when the panel
        /// opens, so closing it needs none.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;

            // Centres the panel with integer division: a 1274 by 778 control and a 180 by 171
            // panel give x = 547 and y = 303.
            gpPeriodo.Location = new System.Drawing.Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Clears the item list once the grid has no rows left, so no items remain from a
        /// requisition that is gone.
        /// </summary>
        private void dgvRelatRequisicao_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvRelatRequisicao.Rows.Count == 0)
                lvItens.Items.Clear();
        }

        /// <summary>
        /// Cancels the selected requisition after the "CAN_REQ_COM" permission and a Yes. Its state
        /// is read again through ObjReq.Exibir, not from the grid cells, so a closed or already
        /// cancelled requisition is refused by its stored dates.
        /// </summary>
        private void Cancelar()
        {
            try
            {
                if (dgvRelatRequisicao.SelectedRows.Count == 0) return;
                if (!Permissao.Permitir("CAN_REQ_COM", true)) return;

                //verificar se esta requisição foi fechada, se afirmativo, exibir a mensagem e sair...
                Requisicao objReq = ObjReq.Exibir(Convert.ToInt64(dgvRelatRequisicao.SelectedRows[0].Cells["colidRequisicao"].Value));
                if (objReq.Fechamento != null)
                {
                    MessageBox.Show("A Requisição selecionada está fechada e portanto,\nnão poderá ser cancelada.", "Requisição fechada...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //verificar se esta requisição ja foi cancelada, se afirmativo, exibir a mensagem e sair...
                if (objReq.Cancelamento != null)
                {
                    MessageBox.Show("A Requisição selecionada já está cancelada.", "Requisição cancelada...",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Confirma o cancelamento da Requisição selecionada?", "Cancelando...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Keeps the row position for the reload; unlike Alterar, indice is not reset
                    // here afterwards.
                    indice = dgvRelatRequisicao.SelectedRows[0].Index;
                    ObjReq.Cancelar(objReq.idRequisicao, true);
                    // The success message appears while the reload started here may still be
                    // running.
                    Carregar();
                    MessageBox.Show("Requisição cancelada com sucesso.", "GENOMA Empresarial...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Undoes a cancellation through the same ObjReq.Cancelar call with false. It needs the
        /// "DES_CAN_REQ_COM" permission, a stored Cancelamento and a confirmation, and any
        /// exception is shown in a message box.
        /// </summary>
        private void Descancelar()
        {
            try
            {
                if (dgvRelatRequisicao.SelectedRows.Count == 0) return;
                if (!Permissao.Permitir("DES_CAN_REQ_COM", true)) return;

                Requisicao objReq = ObjReq.Exibir(Convert.ToInt64(dgvRelatRequisicao.SelectedRows[0].Cells["colidRequisicao"].Value));
                if (objReq.Cancelamento == null)
                {
                    MessageBox.Show("A Requisição selecionada não está cancelada.", "Requisição não cancelada...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Deseja realmente desfazer o cancelamento da Requisição selecionada?", "Desfazendo Cancelamento...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                indice = dgvRelatRequisicao.SelectedRows[0].Index;
                ObjReq.Cancelar(objReq.idRequisicao, false);
                Carregar();
                MessageBox.Show("Cancelamento desfeito com sucesso.", "GENOMA Empresarial...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void mnuDescancelar_Click(object sender, EventArgs e)
        {
            Descancelar();
        }

        /// <summary>
        /// Closes or reopens the selected requisition depending on its Fechamento cell: a closed
        /// row uses the "REA_REQ_COM" permission and is reopened, an open row uses "FEC_REQ_COM"
        /// and goes through the purchase order form. A cancelled row is refused after the
        /// permission check.
        /// </summary>
        private void ConcluirReabrir()
        {
            if (dgvRelatRequisicao.SelectedRows.Count == 0) return;

            string auxTipo = dgvRelatRequisicao.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value ? "REA_REQ_COM" : "FEC_REQ_COM";
            if (!Permissao.Permitir(auxTipo, true)) return;

            //verificar se esta requisição de Compra esta cancelada, se afirmatiivo, exibir a mensagem e sair...
            if (dgvRelatRequisicao.SelectedRows[0].Cells["colCancelamento"].Value != DBNull.Value)
            {
                MessageBox.Show("A Requisição de Compra selecionada está cancelada e portanto,\nnão poderá ser concluída.", "Requisição de Compra Cancelada...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            indice = dgvRelatRequisicao.SelectedRows[0].Index;

            //Obtém o fechamento da requisição
            Requisicao objReq = ObjReq.Exibir(Convert.ToInt64(dgvRelatRequisicao.SelectedRows[0].Cells["colidRequisicao"].Value));

            //Caso requisição já esteja fechada, realiza a reabertura do Fechamento da requisicao, caso NÃO, realiza o fechamento da requisição.
            if (auxTipo != "FEC_REQ_COM")
            {
                // Declining the reopen returns before Carregar, so the list is not reloaded.
                if (MessageBox.Show($"Confirma a reabertura da Requisição de Compra: {objReq.idRequisicao.ToString()}?", "GENOMA Empresarial...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                ObjReq.FecharReabrir(objReq.idRequisicao, TipoOperacaoRequisicao.Reabrir);

                MessageBox.Show("Requisição reaberta com sucesso.", "GENOMA Empresarial...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Closing opens frmRequisicaoParaPC for this requisition; when that dialog leaves
                // a pedido with a positive id, the purchase order form opens for it next.
                frmRequisicaoParaPC ObjFrm = new frmRequisicaoParaPC(objReq.idRequisicao);
                ObjFrm.ShowInTaskbar = false;
                ObjFrm.ShowDialog();

                if (ObjFrm.pedido != null && ObjFrm.pedido.idPedidoCompra > 0)
                {
                    frmPedidoCompra ObjFrm1 = new frmPedidoCompra(ObjFrm.pedido.idPedidoCompra);
                    ObjFrm1.ShowInTaskbar = false;
                    ObjFrm1.ShowDialog();
                }

            }

            // Reached on both paths, after the reopen or after the order dialogs close, so the
            // list then shows the stored state.
            Carregar();
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            ConcluirReabrir();
        }

        /// <summary>
        /// Reloads with the current period and status clauses unchanged.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }
    }
}
