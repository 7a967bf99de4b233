/*
 * The control's state lives in a few fields: sqlFiltroPeriodo and sqlFiltroStatus build the WHERE
 * clause, indice names the row to reselect, and versaoCarga tags each load. Load has to run first.
 * It sets the period condition, creates the toolbar buttons from mnuOpcoes and starts the first
 * load. Changing the period or status reloads through Carregar. So does a new, edit, delete,
 * close, reopen, cancel or undo-cancel action once it is carried out. Carregar's worker thread
 * queries Relatorio and hands the table to preencheDataGrid on the UI thread. Selecting a row
 * raises SelectionChanged, which fills the item list and enables the status actions, and toolbar
 * buttons and menu items call the same methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Lists purchase orders for a chosen period and status. Each selected order's items show below
    /// the grid, and a cost total shows on the side. Loading runs on a worker thread, and the grid
    /// is filled back on the UI thread.
    /// </summary>
    public class ctrRelatPedidosCompras : System.Windows.Forms.UserControl
    {
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel pnListaAtendimentos;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPedidos;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatPedidosCompras;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpListaItens;
        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ColumnHeader lvcIDItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcCustoUnitario;
        private System.Windows.Forms.ColumnHeader lvcCustoTotal;
        private System.Windows.Forms.ToolStripMenuItem mnuDescancelar;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAbertos;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusCancelados;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusFechados;
        private System.Windows.Forms.Panel pnTitulo;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mnuConcluir;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPedidoCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormaPagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripMenuItem mnuSugestaoCompra;

        #region Atributos

        /// <summary>
        /// Search column and its type name for txtLocalizar. These defaults apply until a grid cell
        /// is clicked, which replaces both with that column's DataPropertyName and ValueType.
        /// </summary>
        private string campo_busca = "nome";
        /// <summary>
        /// Passed together with campo_busca to Filtrar.DataGrid on each search.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// One instance serves both the worker thread's Relatorio query and the UI-thread calls
        /// such as ListaPedidosComprasItens, Exibir, Cancelamento and FecharReabrir.
        /// </summary>
        private readonly BLLPedidosCompras ObjPedido = new BLLPedidosCompras();
        /// <summary>
        /// Row to reselect after the next load. -1 selects the last row. Any other value inside the
        /// row range selects that row.
        /// </summary>
        private int indice = -1;
        /// <summary>
        /// Holds the WHERE clause last built by Carregar. The query uses a local copy taken before
        /// the thread starts, so a later rebuild does not change a load that is already running.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar, and a load's result is used only if no newer load started
        /// in the meantime. For example, with loads 1 and 2 in flight, if load 1 finishes last its
        /// callback sees versaoCarga = 2 and drops its table. Both the increment and the check run
        /// on the UI thread.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Status condition set by FiltrarPorStatus. When empty, every status is listed.
        /// </summary>
        private string sqlFiltroStatus = string.Empty;
        /// <summary>
        /// Date-range condition, empty until Load sets it. Carregar puts it in every WHERE clause,
        /// so it must be set before the first load.
        /// </summary>
        private string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Set once the column layout has been applied. Until then ColumnWidthChanged does not
        /// store widths, so resizes made while configuring are not saved.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Owns the ImageList and ToolTipController created with it in InitializeComponent, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Lets the worker thread hand the loaded table to preencheDataGrid through BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        #region Construtor

        /// <summary>
        /// Only builds the controls. No query runs until the Load event.
        /// </summary>
        public ctrRelatPedidosCompras() => InitializeComponent();

        #endregion

        #region Métodos

        /// <summary>
        /// Quantities show three decimals, unit costs four and totals two, using the current
        /// culture. For example 2.5 shows as 2.500 and 1.23456 as 1.2346.
        /// </summary>
        private void ListarItensPorPedido(long id, string ids)
        {
            // Cleared first so rows from the previously selected order never mix with the new
            // ones.
            this.lvItens.Items.Clear();
            DataTable dt = ObjPedido.ListaPedidosComprasItens(id);
            foreach (DataRow r in dt.Rows) {
                ListViewItem item = new ListViewItem();
                // The first column, headed Nº, holds the item row's own id, not the product code.
                item.Text = r["idPedidoCompraItem"].ToString();
                if (r["idItem"] != null)
                    item.SubItems.Add(Auxiliar.Converter.toCodigo(r["idItem"].ToString(), 13));
                else
                    item.SubItems.Add(string.Empty);
                item.SubItems.Add(r["Descricao"].ToString());
                item.SubItems.Add(Convert.ToDecimal(r["Quantidade"]).ToString("N3"));
                item.SubItems.Add(Convert.ToDecimal(r["CustoUnitario"]).ToString("N4"));
                item.SubItems.Add(Convert.ToDecimal(r["CustoTotal"]).ToString("N2"));
                this.lvItens.Items.Add(item);
            }
        }

        /// <summary>
        /// AlterarEnabled runs after the menu items change, so the buttons built from mnuOpcoes
        /// follow their new Enabled state.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            // mnuNovo, mnuConcluir, mnuCancelar and mnuDescancelar are not switched here.
            // preencheDataGrid and SelectionChanged set their state.
            mnuAlterar.Enabled = mnuExcluir.Enabled = mnuImprimir.Enabled = mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;
            var botoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread with the result of Relatorio. It binds the table, sets the row
        /// count text and enables actions. It also restores the selected row, reapplies the text
        /// search and refreshes totals.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            // Grid columns take their values from the table by the DataPropertyName set in
            // InitializeComponent, so colidPedidoCompra reads idPedidoCompra and colCustoTotal
            // reads CustoTotal.
            this.dgvRelatPedidosCompras.DataSource = dt;
            // The single-row case has its own singular message.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());
            // Creating an order and managing columns stay available even when the result is empty.
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            // These only need at least one row here. SelectionChanged then narrows them by the
            // selected order's status.
            mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescancelar.Enabled = dgvRelatPedidosCompras.Rows.Count > 0;
            ValidarOpcoes(dgvRelatPedidosCompras.Rows.Count > 0);
            // The saved column layout is applied only on the first load, and reloads keep whatever
            // the user changed since.
            if (!confGrid) {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatPedidosCompras, string.Empty);
                confGrid = true;
            }
            // CurrentCell must be a visible cell, so the first visible column is used to position
            // the selection.
            int indiceColuna = -1;
            // Example: if the saved layout hides colidPedidoCompra, the loop stops at colAbertura
            // and indiceColuna becomes 1. With every column hidden it stays -1 and no row is
            // positioned.
            foreach (DataGridViewColumn c in dgvRelatPedidosCompras.Columns)
                if (c.Visible) {
                    indiceColuna = c.Index;
                    break;
                }
            // Traced with 3 rows: indice 1 selects row 1 and indice -1 selects row 2. Indice 5
            // matches neither branch, so the grid keeps the selection the binding gave it.
            if ((indiceColuna >= 0) && (this.dgvRelatPedidosCompras.Rows.Count > 0))
                if ((indice >= 0) && ((indice < this.dgvRelatPedidosCompras.Rows.Count)))
                    this.dgvRelatPedidosCompras.CurrentCell = this.dgvRelatPedidosCompras.Rows[indice].Cells[indiceColuna];
                else if (indice == -1)
                    this.dgvRelatPedidosCompras.CurrentCell = this.dgvRelatPedidosCompras.Rows[this.dgvRelatPedidosCompras.Rows.Count - 1].Cells[indiceColuna];
            // Rebinding shows every loaded row, so any text still in txtLocalizar is applied again
            // to the new rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();
            // Restores the cursors that Carregar switched to WaitCursor.
            this.Cursor = Cursors.Default;
            this.dgvRelatPedidosCompras.Cursor = Cursors.Default;
            if (this.pnTitulo.Visible) CalcularTotais();
            // Puts the keyboard back in the search box, ready for typing.
            this.txtLocalizar.Focus();
        }

        /// <summary>
        /// Relatorio runs off the UI thread so the screen stays responsive while querying. Controls
        /// must only be touched on the thread that created them, so the result goes back through
        /// BeginInvoke.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try {
                // Built before the query. The lambda below calls it only if the version still
                // matches.
                var pfvg = new PreencheDataGrid(preencheDataGrid);
                // The query blocks this worker thread, not the UI.
                var dt = ObjPedido.Relatorio(filtro);
                // BeginInvoke queues the callback and returns at once. The version check runs
                // later on the UI thread, against whatever versaoCarga holds at that time.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pfvg(dt); }));
            } catch (Exception ex) {
                // On failure preencheDataGrid is not queued, so the grid keeps the rows it already
                // had.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Novo()
        {
            // The dialog is modal, so the reload below waits until it closes, whatever the
            // dialog's result.
            new frmPedidoCompra().ShowDialog();
            // indice is left as it is, so preencheDataGrid reselects the row it names. At -1 that
            // is the last row.
            Carregar();
        }

        /// <summary>
        /// With id 0 the order comes from the current row. SugerirCompra passes the id of an order
        /// it just created.
        /// </summary>
        private void Alterar(long id = 0)
        {
            // Saves the current row so the reload can return to it. With no current row it falls
            // back to row 0.
            indice = this.dgvRelatPedidosCompras.CurrentRow?.Index ?? 0;
            if (id == 0)
                id = Convert.ToInt64(this.dgvRelatPedidosCompras.CurrentRow.Cells["colidPedidoCompra"].Value);
            // Modal, so Carregar runs only after the edit dialog closes.
            new frmPedidoCompra(id).ShowDialog();
            Carregar();
            indice = -1;
        }

        /// <summary>
        /// The permission is checked before the confirmation. After deleting, the list is loaded
        /// again with the current filters. RowsRemoved clears the item list when no rows remain.
        /// </summary>
        private void Excluir()
        {
            // On an empty grid it returns before any permission prompt.
            if (this.dgvRelatPedidosCompras.Rows.Count <= 0) return;
            if (!Permissao.Permitir("EXC_PED_COM", true)) return;
            // The prompt shows the id and supplier of the current row, which is the row that gets
            // deleted.
            if (MessageBox.Show($"Confirma a exclusão do seguinte pedido de compra:\n\n{this.dgvRelatPedidosCompras.CurrentRow.Cells["colidPedidoCompra"].Value.ToString()} - {this.dgvRelatPedidosCompras.CurrentRow.Cells["colFornecedor"].Value.ToString()}.", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    // An exception from Excluir skips the reload and is shown in a message box
                    // instead.
                    ObjPedido.Excluir(Convert.ToInt64(this.dgvRelatPedidosCompras.CurrentRow.Cells["colidPedidoCompra"].Value));
                    Carregar();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void Imprimir()
        {
            // Title and subtitle are copied from lblTitulo and lblQtdRegistros as they read at
            // that moment. The totals list goes in only while tabTotais is visible.
            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML() {
                Dgv = dgvRelatPedidosCompras,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // Each resize that changes a width raises ColumnWidthChanged, which stores the new
            // width once confGrid is true.
            foreach (DataGridViewColumn c in dgvRelatPedidosCompras.Columns)
                dgvRelatPedidosCompras.AutoResizeColumn(c.Index);
        }

        /// <summary>
        /// Hands the grid to ConfigurarColunas with the same empty argument that preencheDataGrid
        /// passes to ConfigurarDataGrid.
        /// </summary>
        private void GerenColunas() => GerenciarColunas.ConfigurarColunas(dgvRelatPedidosCompras, string.Empty);

        private void ExportarExcel()
        {
            try {
                // Any exception during export is reported in a message box, and the control stays
                // open.
                var exp = new DataGridViewToExcel();
                exp.ExportToExcel(dgvRelatPedidosCompras);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Fechar()
        {
            // Hides the control first, then disposes it, which also disposes its child controls
            // and components. It cannot be reused afterwards.
            this.Hide();
            this.Dispose();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Each generated button's Tag holds the Name of the menu item it mirrors, so these cases
        /// must match mnuOpcoes item names. A Tag with no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // The button's Tag names the menu item it mirrors. For example, a button tagged
            // mnuTotais runs Totais, the same method the menu click runs.
            string menu = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (menu) {
                case "mnuNovo":
                    Novo(); break;
                case "mnuSugestaoCompra":
                    SugerirCompra(); break;
                case "mnuAlterar":
                    Alterar(); break;
                case "mnuExcluir":
                    Excluir(); break;
                case "mnuImprimir":
                    Imprimir(); break;
                case "mnuExportaExcel":
                    ExportarExcel(); break;
                case "mnuTotais":
                    Totais(); break;
                case "mnuConcluir":
                    ConcluirReabrir(); break;
                case "mnuCancelar":
                    Cancelar(); break;
                case "mnuDescancelar":
                    Descancelar(); break;
                case "mnuPeriodo":
                    Periodo(); break;
                case "mnuAjustarColunas":
                    AjustarColunas(); break;
                case "mnuGerenciarColunas":
                    GerenColunas(); break;
                case "mnuFechar":
                    Fechar(); break;
            }
        }

        /// <summary>
        /// The WHERE clause always has the period condition and adds the status condition only when
        /// one is chosen. This returns before the data arrives, and preencheDataGrid later finishes
        /// the load, reading indice at that moment.
        /// </summary>
        private void Carregar()
        {
            // The wait cursor and "Aguarde..." stay until preencheDataGrid replaces them.
            this.Cursor = Cursors.WaitCursor;
            this.dgvRelatPedidosCompras.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            // Example: with only a period this gives WHERE <period>. With status "A" it gives
            // WHERE <period> AND DataFechamento is null and DataCancelamento is null.
            if (string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro = $"WHERE {sqlFiltroPeriodo}";
            else
                sqlFiltro = $"WHERE {sqlFiltroPeriodo} AND {sqlFiltroStatus}";
            // Copied to locals so the thread keeps this load's filter and version even if the
            // fields change before it runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            // Each call starts its own thread, so several loads may run at once. versaoCarga
            // decides which result is shown.
            var trd = new System.Threading.Thread(() => ThreadSecundaria(filtro, versao));
            trd.Start();
        }

        /// <summary>
        /// The period starts as the server's current date at both ends, filtered on DataAbertura.
        /// That matches index 0 of cboFiltrarPor.
        /// </summary>
        private void ctrRelatPedidosCompras_Load(object sender, EventArgs e)
        {
            // Index 0 is Abertura, matching the DataAbertura condition built below, so the period
            // box starts consistent with the first load.
            cboFiltrarPor.SelectedIndex = 0;
            // Uses the server's date, in the current culture's short date format, rather than the
            // workstation clock.
            txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            BotoesFormularios b = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            // ClickBotoes is passed in as the handler the generated buttons call.
            b.CriarBotoes(ClickBotoes);
            // Casting to date drops the time, so an order opened late on the final day still falls
            // inside the range. Dates are written as yyyyMMdd.
            sqlFiltroPeriodo = $"cast(DataAbertura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
            // First load of the control, with the period set above and no status condition.
            Carregar();
        }

        /// <summary>
        /// Menu clicks and toolbar buttons reach the same methods, so a change to one of these
        /// methods covers both.
        /// </summary>
        private void mnuNovo_Click(object sender, EventArgs e) => Novo();

        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar();

        private void mnuExcluir_Click(object sender, EventArgs e) => Excluir();

        private void mnuImprimir_Click(object sender, EventArgs e) => Imprimir();

        private void mnuExportaExcel_Click(object sender, EventArgs e) => ExportarExcel();

        private void mnuAjustarColunas_Click(object sender, EventArgs e) => AjustarColunas();

        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenColunas();

        private void mnuFechar_Click(object sender, EventArgs e) => Fechar();

        /// <summary>
        /// Row colour follows status. Blue means closed and not cancelled, red means cancelled and
        /// not closed, and green means neither. An order with both dates keeps the default colour.
        /// </summary>
        private void dgvRelatPedidosCompras_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try {
                // Example: Fechamento filled and Cancelamento null gives blue. Both null gives
                // green. The row's two cells are read again for every formatted cell.
                if ((this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value) && (this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colCancelamento"].Value == DBNull.Value)) {
                    e.CellStyle.ForeColor = Color.Blue;
                } else if ((this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value) && (this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colCancelamento"].Value != DBNull.Value)) {
                    e.CellStyle.ForeColor = Color.Red;
                } else if ((this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value) && (this.dgvRelatPedidosCompras.Rows[e.RowIndex].Cells["colCancelamento"].Value == DBNull.Value)) {
                    e.CellStyle.ForeColor = Color.Green;
                }
            } catch {
            }
        }

        /// <summary>
        /// Column widths are stored per user, grid and column. Columns whose Name starts with a
        /// lowercase "x" are left out.
        /// </summary>
        private void dgvRelatPedidosCompras_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Example: a column named colObs has its width stored, and one named xObs does not.
            if ((confGrid) && (e.Column.Name.IndexOf("x") != 0)) {
                BLLDataGridColumns b = new BLLDataGridColumns();
                b.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, this.dgvRelatPedidosCompras.Name, e.Column.Name, e.Column.Width);
            }
        }

        private void dgvRelatPedidosCompras_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Example: clicking any cell of the supplier column makes the next search run on
            // Fornecedor.
            campo_busca = dgvRelatPedidosCompras.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column with no ValueType keeps the previous tipo_Busca.
            if (dgvRelatPedidosCompras.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatPedidosCompras.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Runs on every text change, and from preencheDataGrid while search text remains.
        /// CalcularTotais is handed over only while tabTotais is visible, and null otherwise.
        /// </summary>
        private void FiltrarLocalizar() => Auxiliar.Filtrar.DataGrid(dgvRelatPedidosCompras, this.txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros,
            this.tabTotais.Visible ? new Action(CalcularTotais) : null, false);

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        /// <summary>
        /// "A" keeps orders with neither date. "F" and "C" test only their own date. Any other
        /// letter removes the status condition, and each choice reloads the list.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            // "F" also matches an order that is cancelled as well as closed, so the F and C
            // results can overlap.
            switch (s) {
                case "A":
                    this.sqlFiltroStatus = "DataFechamento is null and DataCancelamento is null";
                    break;
                case "F":
                    this.sqlFiltroStatus = "DataFechamento is not null";
                    break;
                case "C":
                    this.sqlFiltroStatus = "DataCancelamento is not null";
                    break;
                default:
                    this.sqlFiltroStatus = string.Empty;
                    break;
            }
            // Reloads even when the same status is chosen again.
            Carregar();
        }

        private void ClickStatus_Click(object sender, EventArgs e)
        {
            // The item list is cleared now, because the reload sets a new selection that refills
            // it.
            lvItens.Items.Clear();
            foreach (var o in this.mnuStatus.DropDownItems)
                if (o is ToolStripMenuItem)
                    ((ToolStripMenuItem)o).Checked = false;
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            if (m.Text.Trim() != "(Todos)") {
                this.lblStatus.Text = m.Text.Trim();
                this.lblStatus.Visible = this.lblDivisorStatus.Visible = true;
            } else {
                this.lblStatus.Text = string.Empty;
                this.lblStatus.Visible = this.lblDivisorStatus.Visible = false;
            }
            m.Checked = true;
            FiltrarPorStatus(m.Text.Substring(0, 1).ToUpper());
        }

        /// <summary>
        /// Concluir stays enabled for any order that is not cancelled, since it both closes and
        /// reopens. Cancelar needs an order that is neither closed nor cancelled. Descancelar needs
        /// a cancelled one.
        /// </summary>
        private void dgvRelatPedidosCompras_SelectionChanged(object sender, EventArgs e)
        {
            // All three start disabled, so an empty grid or a selection of several rows leaves
            // them off.
            mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescancelar.Enabled = false;
            if (dgvRelatPedidosCompras.Rows.Count > 0) {
                if (dgvRelatPedidosCompras.SelectedRows.Count == 1) {
                    // Example: a row that is closed but not cancelled enables only Concluir. A row
                    // that is cancelled but not closed enables only Descancelar.
                    mnuConcluir.Enabled = dgvRelatPedidosCompras.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value;
                    mnuCancelar.Enabled = (dgvRelatPedidosCompras.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value) && (dgvRelatPedidosCompras.SelectedRows[0].Cells["colFechamento"].Value == DBNull.Value);
                    mnuDescancelar.Enabled = !(dgvRelatPedidosCompras.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value);
                    // Each change of selection queries the selected order's items again.
                    ListarItensPorPedido(Convert.ToInt64(dgvRelatPedidosCompras.SelectedRows[0].Cells["colidPedidoCompra"].Value), null);
                } else if (dgvRelatPedidosCompras.SelectedRows.Count > 1) {
                    // Joins the selected ids in SelectedRows order, for example "12, 15, 20".
                    string s = string.Empty;
                    foreach (DataGridViewRow r in dgvRelatPedidosCompras.SelectedRows)
                        if (string.IsNullOrEmpty(s))
                            s = r.Cells["colidPedidoCompra"].Value.ToString();
                        else
                            s += $", {r.Cells["colidPedidoCompra"].Value.ToString()}";
                    ListarItensPorPedido(0, s);
                }
            }
            // Refreshes the toolbar buttons so they match the Enabled states just set.
            var botoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void dgvRelatPedidosCompras_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits the current row and reloads afterwards. On an empty grid nothing
            // happens.
            if (dgvRelatPedidosCompras.Rows.Count > 0)
                Alterar();
        }

        /// <summary>
        /// Invalid dates are replaced by the server date instead of being rejected. A start after
        /// the end is rejected and leaves the period box open.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // The order check runs only when both texts are valid dates. Otherwise both are reset
            // to the server date and the period becomes that single day.
            if (Verificar.isDate(this.txtDataIni.Text) && Verificar.isDate(this.txtDataFim.Text)) {
                // Equal dates pass, giving a one-day period.
                if (this.txtDataIni.Valor > this.txtDataFim.Valor) {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.txtDataIni.Focus();
                    return;
                }
            } else {
                this.txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                this.txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }
            string campo;
            // Cases 0 to 4 follow the order of the cboFiltrarPor items, so reordering those items
            // requires changing these cases.
            switch (this.cboFiltrarPor.SelectedIndex) {
                case 0:  campo = "DataAbertura";      break;
                case 1:  campo = "DataCancelamento";  break;
                case 2:  campo = "DataFechamento";    break;
                case 3:  campo = "DataEntrega";       break;
                case 4:  campo = "Atualizacao";       break;
                default: campo = "Abertura";          break;
            }
            // Example: index 3 builds cast(DataEntrega as date) between the two dates in yyyyMMdd
            // form, so the time part of DataEntrega is ignored.
            sqlFiltroPeriodo = $"cast({campo} as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
            // The current status condition is kept and combined with the new period.
            Carregar();
            // The box closes only after the reload has started.
            this.gpPeriodo.Visible = false;
        }

        /// <summary>
        /// The permission is asked only when opening the period box, and closing it needs none. The
        /// box is centred on the control each time it is toggled.
        /// </summary>
        private void Periodo()
        {
            if (!this.gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;
            // Example: with the designer size of 1136 × 766 and a box of 180 × 171, the box goes
            // to (478, 297). Integer division drops the half pixel.
            this.gpPeriodo.Location = new Point((this.Width - this.gpPeriodo.Width) / 2, (this.Height - this.gpPeriodo.Height) / 2);
            this.gpPeriodo.Visible = !this.gpPeriodo.Visible;
            if (this.gpPeriodo.Visible)
                this.cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e) => Periodo();

        private void dgvRelatPedidosCompras_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Only the empty case clears the items. Removing some rows leaves the list showing the
            // last selected order.
            if (this.dgvRelatPedidosCompras.Rows.Count <= 0)
                lvItens.Items.Clear();
        }

        /// <summary>
        /// The order is read again through Exibir instead of trusting the grid. A closed order
        /// cannot be cancelled, and an already cancelled one is reported and left unchanged.
        /// </summary>
        private void Cancelar()
        {
            try {
                // Works on the first selected row. With none selected it returns before any
                // prompt.
                if (this.dgvRelatPedidosCompras.SelectedRows.Count <= 0) return;
                if (!Permissao.Permitir("CAN_PED_COM", true)) return;
                PedidosCompras p = ObjPedido.Exibir(Convert.ToInt64(dgvRelatPedidosCompras.SelectedRows[0].Cells["colidPedidoCompra"].Value));
                // The closed check comes first, so a row with both dates gets the closed message.
                if (p.DataFechamento.HasValue) {
                    MessageBox.Show("O Pedido de Compra selecionado está fechado e portanto,\nnão poderá ser cancelado.", "Pedido de Compra fechado...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (p.DataCancelamento.HasValue) {
                    MessageBox.Show("O Pedido de Compra selecionado já está cancelado.", "Pedido de Compra fechado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Confirma o cancelamento do Pedido de Compra selecionado?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Remembered so the reload returns to the same row.
                indice = dgvRelatPedidosCompras.SelectedRows[0].Index;
                // True cancels. Descancelar passes false to undo.
                ObjPedido.Cancelamento(p.idPedidoCompra, true);
                // The success message appears right after the reload starts, not after it
                // finishes.
                Carregar();
                MessageBox.Show("Pedido de Compra cancelado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                // An exception from Exibir or Cancelamento skips the reload.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Works like Cancelar but needs the order read through Exibir to be cancelled at that
        /// moment.
        /// </summary>
        private void Descancelar()
        {
            try {
                // Asks for its own permission code, separate from the one Cancelar asks for.
                if (this.dgvRelatPedidosCompras.SelectedRows.Count <= 0) return;
                if (!Permissao.Permitir("DES_CAN_PED_COM", true)) return;
                PedidosCompras p = ObjPedido.Exibir(Convert.ToInt64(dgvRelatPedidosCompras.SelectedRows[0].Cells["colidPedidoCompra"].Value));
                if (!p.DataCancelamento.HasValue) {
                    MessageBox.Show("O Pedido de Compra selecionado não está cancelado.", "Pedido de Compra não cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Deseja realmente desfazer o cancelamento do Pedido de Compra selecionado?", "Desfazendo Cancelamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // indice is stored only after confirmation, so a declined prompt leaves it
                // unchanged.
                indice = dgvRelatPedidosCompras.SelectedRows[0].Index;
                ObjPedido.Cancelamento(p.idPedidoCompra, false);
                Carregar();
                MessageBox.Show("Cancelamento desfeito com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void mnuDescancelar_Click(object sender, EventArgs e)
        {
            Descancelar();
        }

        /// <summary>
        /// Sums colCustoTotal over the grid rows and skips empty values. For example 100.50, empty
        /// and 49.50 give 150.00.
        /// </summary>
        private void CalcularTotais()
        {
            // Cleared so the panel always shows a single line.
            this.lvTotais.Items.Clear();
            decimal totalItens = 0;
            // Reads the grid's Rows, so the sum covers whatever rows the grid holds at that
            // moment.
            foreach (DataGridViewRow r in dgvRelatPedidosCompras.Rows) {
                if (r.Cells["colCustoTotal"].Value != DBNull.Value) 
                    totalItens += Convert.ToDecimal(r.Cells["colCustoTotal"].Value);
            }
            var item = new ListViewItem();
            item.Text = "Custo total:";
            // Two decimals, the same format as the colCustoTotal column.
            item.SubItems.Add(totalItens.ToString("N2"));
            // A bold copy of the list's own font, set to Segoe UI 8.25 in InitializeComponent.
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            this.lvTotais.Items.Add(item);
        }

        /// <summary>
        /// The permission is needed only to show the totals, and totals are recalculated every time
        /// they are shown. Hiding needs no permission.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible) {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
                // The splitter and the tab are shown and hidden together.
                this.divisorTotais.Visible = this.tabTotais.Visible = true;
            } else {
                this.divisorTotais.Visible = this.tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// The permission code depends on whether the selected row already has a closing date.
        /// Closed rows ask for the reopen code and the rest ask for the close code. Cancelled
        /// orders are refused after that check.
        /// </summary>
        private void ConcluirReabrir()
        {
            if (this.dgvRelatPedidosCompras.SelectedRows.Count <= 0) return;
            string opcao = dgvRelatPedidosCompras.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value ? "REA_PED_COM" : "FEC_PED_COM";
            if (!Permissao.Permitir(opcao, true)) return;
            // This check reads the grid, not Exibir, so it relies on the status as last loaded.
            if (dgvRelatPedidosCompras.SelectedRows[0].Cells["colCancelamento"].Value != DBNull.Value) {
                MessageBox.Show($"O Pedido de Compra selecionado está cancelado e portanto,\nnão poderá ser concluído.", "Pedido de Compra Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Set before any dialog, so even a declined reopen leaves indice pointing at this row.
            indice = dgvRelatPedidosCompras.SelectedRows[0].Index;
            // Exibir supplies the id for the write and the idPessoa for the closing dialog.
            PedidosCompras p = ObjPedido.Exibir(Convert.ToInt64(dgvRelatPedidosCompras.SelectedRows[0].Cells["colidPedidoCompra"].Value));
            // Reopening passes 0 as the second value. Declining the confirmation returns without a
            // reload.
            if (opcao != "FEC_PED_COM") {
                if (MessageBox.Show($"Confirma a reabertura do Pedido de Compra:\n{p.idPedidoCompra.ToString()} - {dgvRelatPedidosCompras.SelectedRows[0].Cells["colFornecedor"].Value.ToString()}.", $"GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                ObjPedido.FecharReabrir(p.idPedidoCompra, 0, TipoOperacaoPedidoCompra.Reabrir);
                MessageBox.Show($"Pedido de Compra reaberto com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                // The order's idPessoa is passed to the dialog, which is kept off the taskbar.
                frmPedidoCompraFechar f = new frmPedidoCompraFechar(p.idPessoa) {ShowInTaskbar = false};
                f.ShowDialog();
                // Closing goes ahead only when the dialog returns an idDFiscal above 0. Otherwise
                // nothing is saved, but the list still reloads.
                if (f.idDFiscal > 0) {
                    ObjPedido.FecharReabrir(p.idPedidoCompra, f.idDFiscal, TipoOperacaoPedidoCompra.Fechar);
                    MessageBox.Show($"Pedido de Compra concluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reached after a reopen and after the closing dialog, whether or not the dialog
            // saved.
            Carregar();
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            ConcluirReabrir();
        }

        /// <summary>
        /// Reloads with the current period and status conditions. indice is not changed here.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        /// <summary>
        /// The order opens for editing only when the dialog returns an order with an id above 0. A
        /// null PedidoCompra counts as 0.
        /// </summary>
        private void SugerirCompra()
        {
            var form = new frmSugestaoCompra();
            form.ShowDialog();
            if ((form.PedidoCompra?.idPedidoCompra ?? 0) > 0)
            {
                // Alterar receives the new id, so it skips reading the id from the current row. It
                // still saves the current row index into indice and reloads after the edit.
                Alterar(form.PedidoCompra.idPedidoCompra);
            }
        }

        private void mnuSugestaoCompra_Click(object sender, EventArgs e) => SugerirCompra();

        #endregion

        #region Designer

        /// <summary>
        /// components holds the ImageList and the tooltip controller. base.Dispose then releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Grid columns map to query fields through
        /// DataPropertyName. cboFiltrarPor lists the five date fields in the order that
        /// btOkPeriodo_Click's switch expects, and all four Status items share ClickStatus_Click.
        /// gpPeriodo, tabTotais, divisorTotais, lblStatus and lblDivisorStatus start hidden.
        /// colidPedidoCompra pads ids to thirteen digits through its format, so 42 shows as
        /// 0000000000042.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatPedidosCompras));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.pnListaAtendimentos = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpPedidos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatPedidosCompras = new zFerramentas.zGrade();
            this.colidPedidoCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormaPagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoTotal = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSugestaoCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusAbertos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusCancelados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusFechados = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPedidos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatPedidosCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 145);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 34;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 35;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 36;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 35;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0L);
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 35;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 37;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 34;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Abertura",
            "Cancelamento",
            "Fechamento",
            "Entrega",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Filtrar por:";
            // 
            // pnListaAtendimentos
            // 
            this.pnListaAtendimentos.Controls.Add(this.tabPrincipal);
            this.pnListaAtendimentos.Controls.Add(this.divisorTotais);
            this.pnListaAtendimentos.Controls.Add(this.tabTotais);
            this.pnListaAtendimentos.Controls.Add(this.splitterControl1);
            this.pnListaAtendimentos.Controls.Add(this.panel2);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1129, 680);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPedidos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(897, 520);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPedidos});
            // 
            // tpPedidos
            // 
            this.tpPedidos.Controls.Add(this.pcGrid);
            this.tpPedidos.Name = "tpPedidos";
            this.tpPedidos.Padding = new System.Windows.Forms.Padding(2);
            this.tpPedidos.Size = new System.Drawing.Size(891, 514);
            this.tpPedidos.Text = "Lista de Pedidos de Compras";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatPedidosCompras);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(887, 510);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatPedidosCompras
            // 
            this.dgvRelatPedidosCompras.AllowUserToAddRows = false;
            this.dgvRelatPedidosCompras.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatPedidosCompras.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatPedidosCompras.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatPedidosCompras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatPedidosCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatPedidosCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatPedidosCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidPedidoCompra,
            this.colAbertura,
            this.colFechamento,
            this.colCancelamento,
            this.colEntrega,
            this.colCustoTotal,
            this.colFornecedor,
            this.colCNPJ,
            this.colAtendente,
            this.colContato,
            this.colAtualizacao,
            this.colFormaPagto,
            this.colObs});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatPedidosCompras.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatPedidosCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatPedidosCompras.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatPedidosCompras.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatPedidosCompras.Name = "dgvRelatPedidosCompras";
            this.dgvRelatPedidosCompras.ReadOnly = true;
            this.dgvRelatPedidosCompras.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatPedidosCompras.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatPedidosCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatPedidosCompras.Size = new System.Drawing.Size(887, 491);
            this.dgvRelatPedidosCompras.TabIndex = 1;
            this.dgvRelatPedidosCompras.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatPedidosCompras_CellClick);
            this.dgvRelatPedidosCompras.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatPedidosCompras_CellDoubleClick);
            this.dgvRelatPedidosCompras.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatPedidosCompras_CellFormatting);
            this.dgvRelatPedidosCompras.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatPedidosCompras_ColumnWidthChanged);
            this.dgvRelatPedidosCompras.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatPedidosCompras_RowsRemoved);
            this.dgvRelatPedidosCompras.SelectionChanged += new System.EventHandler(this.dgvRelatPedidosCompras_SelectionChanged);
            // 
            // colidPedidoCompra
            // 
            this.colidPedidoCompra.DataPropertyName = "idPedidoCompra";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidPedidoCompra.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidPedidoCompra.HeaderText = "Código";
            this.colidPedidoCompra.Name = "colidPedidoCompra";
            this.colidPedidoCompra.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "DataAbertura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAbertura.HeaderText = "Abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "DataFechamento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFechamento.HeaderText = "Fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colCancelamento
            // 
            this.colCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colCancelamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCancelamento.HeaderText = "Cancelamento";
            this.colCancelamento.Name = "colCancelamento";
            this.colCancelamento.ReadOnly = true;
            // 
            // colEntrega
            // 
            this.colEntrega.DataPropertyName = "DataEntrega";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.colEntrega.DefaultCellStyle = dataGridViewCellStyle9;
            this.colEntrega.HeaderText = "Data de entrega";
            this.colEntrega.Name = "colEntrega";
            this.colEntrega.ReadOnly = true;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colCustoTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            // 
            // colFornecedor
            // 
            this.colFornecedor.DataPropertyName = "Fornecedor";
            this.colFornecedor.HeaderText = "Nome do fornecedor";
            this.colFornecedor.Name = "colFornecedor";
            this.colFornecedor.ReadOnly = true;
            // 
            // colCNPJ
            // 
            this.colCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCNPJ.HeaderText = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.ReadOnly = true;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "Atendente";
            this.colAtendente.HeaderText = "Atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // colContato
            // 
            this.colContato.DataPropertyName = "Contato";
            this.colContato.HeaderText = "Contato";
            this.colContato.Name = "colContato";
            this.colContato.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAtualizacao.HeaderText = "Data da atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // colFormaPagto
            // 
            this.colFormaPagto.DataPropertyName = "FormaPagto";
            this.colFormaPagto.HeaderText = "Forma de pagamento";
            this.colFormaPagto.Name = "colFormaPagto";
            this.colFormaPagto.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Observacoes";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 491);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(887, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 496);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(887, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(897, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 520);
            this.divisorTotais.TabIndex = 41;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(902, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(227, 520);
            this.tabTotais.TabIndex = 42;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(221, 494);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(221, 494);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 100;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 120;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 520);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1129, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 525);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1129, 155);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1129, 155);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1123, 129);
            this.tpListaItens.Text = "Relação de Itens inseridos no pedido de compra selecionado:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumero,
            this.lvcIDItem,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcCustoUnitario,
            this.lvcCustoTotal});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1123, 129);
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Nº";
            this.lvcNumero.Width = 30;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDItem.Width = 100;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 80;
            // 
            // lvcCustoUnitario
            // 
            this.lvcCustoUnitario.Text = "Custo unitário";
            this.lvcCustoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoUnitario.Width = 120;
            // 
            // lvcCustoTotal
            // 
            this.lvcCustoTotal.Text = "Custo Total";
            this.lvcCustoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoTotal.Width = 120;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "Folder_16x16.png");
            this.imagens.Images.SetKeyName(1, "btCinza.png");
            this.imagens.Images.SetKeyName(2, "btVerde.png");
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 740);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1129, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1126, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1129, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuStatus});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(257, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuSugestaoCompra,
            this.mnuAlterar,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.mnuCancelar,
            this.mnuDescancelar,
            this.toolStripSeparator3,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "&Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(230, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuSugestaoCompra
            // 
            this.mnuSugestaoCompra.Image = global::GENOMA.UserInterface.Properties.Resources.light_bulb;
            this.mnuSugestaoCompra.Name = "mnuSugestaoCompra";
            this.mnuSugestaoCompra.Size = new System.Drawing.Size(230, 22);
            this.mnuSugestaoCompra.Text = "Sugestão de Compra...";
            this.mnuSugestaoCompra.Click += new System.EventHandler(this.mnuSugestaoCompra_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(230, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.mnuExcluir.Size = new System.Drawing.Size(230, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(230, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(230, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(230, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(230, 22);
            this.mnuConcluir.Text = "Concluir/Reabrir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.mnuCancelar.Name = "mnuCancelar";
            this.mnuCancelar.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuCancelar.Size = new System.Drawing.Size(230, 22);
            this.mnuCancelar.Text = "Cancelar...";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // mnuDescancelar
            // 
            this.mnuDescancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.mnuDescancelar.Name = "mnuDescancelar";
            this.mnuDescancelar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuDescancelar.Size = new System.Drawing.Size(230, 22);
            this.mnuDescancelar.Text = "Desfazer cancelamento...";
            this.mnuDescancelar.Click += new System.EventHandler(this.mnuDescancelar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(230, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(230, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(230, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator4,
            this.mnuStatusAbertos,
            this.mnuStatusCancelados,
            this.mnuStatusFechados});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(132, 6);
            // 
            // mnuStatusAbertos
            // 
            this.mnuStatusAbertos.Name = "mnuStatusAbertos";
            this.mnuStatusAbertos.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusAbertos.Text = "Abertos";
            this.mnuStatusAbertos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusCancelados.Text = "Cancelados";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusFechados
            // 
            this.mnuStatusFechados.Name = "mnuStatusFechados";
            this.mnuStatusFechados.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusFechados.Text = "Fechados";
            this.mnuStatusFechados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 3, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(397, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Pedidos de Compras Cadastrados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.lblStatus);
            this.pnTitulo.Controls.Add(this.lblDivisorStatus);
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1129, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblStatus.Location = new System.Drawing.Point(405, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblStatus.Size = new System.Drawing.Size(61, 28);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "Todos";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblDivisorStatus
            // 
            this.lblDivisorStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorStatus.LineVisible = true;
            this.lblDivisorStatus.Location = new System.Drawing.Point(397, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 38;
            this.lblDivisorStatus.Visible = false;
            // 
            // ctrRelatPedidosCompras
            // 
            this.AccessibleName = "Pedidos de Compras";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatPedidosCompras";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1136, 766);
            this.Load += new System.EventHandler(this.ctrRelatPedidosCompras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPedidos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatPedidosCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTitulo.ResumeLayout(false);
            this.pnTitulo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
