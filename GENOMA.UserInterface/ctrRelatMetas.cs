/*
 * Shows a read-only grid of financial accounts with a chart of their balances below it. Rows are
 * loaded off the UI thread, and the grid offers printing, Excel export, filtering, column
 * management, and editing or deleting a single row. Carregar builds the filter text, raises a load
 * counter and starts a worker thread that calls BLLContas.RelatContas. The result returns through
 * BeginInvoke to preencheDataGrid, which binds the grid and chart, updates the count label and
 * enables the menus. Toolbar buttons created on Load and the menu items lead to the same private
 * actions, and edits and deletes reload the whole list.
 */
namespace GENOMA.UserInterface
{
    using Auxiliar;
    using GENOMA.BLL;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;    
    using System.Drawing.Imaging;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using GENOMA.UserGeral;

    public class ctrRelatMetas : UserControl
    {
        /// <summary>
        /// The filter object from the last confirmed filter dialog. It is handed back when the
        /// dialog reopens, and null means the dialog starts empty.
        /// </summary>
        public MontaFiltro.Filtros filtro;        
        private Panel panel2;
        private string RP = string.Empty;
        /// <summary>
        /// The search column header, field and type default to the description text column. A grid
        /// cell click replaces all three, and FiltrarLocalizar reads the field and type.
        /// </summary>
        private string coluna_Busca = "Descrição";
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        private IContainer components = null;
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Counts loads. Each Carregar call raises it, and a worker's result is shown only if its
        /// number still matches, so only the newest load reaches the grid.
        /// </summary>
        private int versaoCarga;
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroDestino = string.Empty;
        /// <summary>
        /// Condition text from the filter dialog. Carregar appends it with WHERE or AND, and an
        /// empty value adds nothing.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpContas;
        private Panel pcGrid;
        private zFerramentas.zGrade dgvRelatMetas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private Label lblTitulo;
        private ToolStripMenuItem mnuConfig;
        private ToolStripSeparator toolStripSeparator3;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        /// <summary>
        /// Set after the first column setup in preencheDataGrid, so the setup runs once per control
        /// instance.
        /// </summary>
        private bool confGrid = false;
        private DevExpress.XtraEditors.SplitterControl divGrafico;
        private DevExpress.XtraTab.XtraTabControl tabGrafico;
        private DevExpress.XtraTab.XtraTabPage tpComparativoSaldo;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoSaldo;

        /// <summary>
        /// Matches preencheDataGrid's signature. The worker captures the method in it before
        /// marshalling the result.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatMetas()
        {
            this.InitializeComponent();
        }

        private void ValidarOpcoes(bool ativar)
        {
            // Filter, export and print are enabled only when the grid has rows.
            this.mnuFiltrar.Enabled = this.mnuExportaExcel.Enabled = this.mnuImprimir.Enabled = ativar;

            // Uses the same panel and menu as Load, after the Enabled flags are set.
            BotoesFormularios botoesFormularios = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoesFormularios.AlterarEnabled();
        }

        private void preencheDataGrid(DataTable dt)
        {
            // The grid and the chart share one DataTable; both chart series read the columns
            // idConta, Saldo and Compensado, so those names must stay in the query result.
            this.dgvRelatMetas.DataSource = this.graficoSaldo.DataSource = dt;
            // The chart is bound explicitly after DataSource is set, so each reload redraws it
            // with the new rows.
            this.graficoSaldo.DataBind();

            // Informa quantidade de registros encontrados.
            if (dt.Rows.Count == 1)
                this.lblQtdRegistros.Text = "1 registro encontrado.";
            else
                this.lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            // Runs on the UI thread through BeginInvoke, so controls may be touched here.
            this.mnuGerenciarColunas.Enabled = true;
            // AllowUserToAddRows is off, so Rows.Count equals the DataTable's row count. For
            // example, 0 rows disables filter, export and print.
            this.ValidarOpcoes(this.dgvRelatMetas.Rows.Count > 0);

            // Column configuration is applied only on the first load of this control; later
            // reloads keep the user's column layout.
            if (!confGrid)
            {
                // Runs after DataSource is set, so the columns generated from the DataTable exist
                // to be configured.
                GerenciarColunas.ConfigurarDataGrid(this.dgvRelatMetas, string.Empty);
                confGrid = true;
            }

            // Text still in the search box is applied again to the reloaded rows.
            if (!string.IsNullOrEmpty(this.txtLocalizar.Text))
                this.FiltrarLocalizar();

            // Ends the wait cursor that Carregar set before starting the worker.
            this.Cursor = Cursors.Default;
            this.dgvRelatMetas.Cursor = Cursors.Default;

            this.txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on a worker thread and must not touch controls directly; the result goes back to
        /// the UI thread through BeginInvoke.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLContas bll = new BLLContas();
                PreencheDataGrid dlg = this.preencheDataGrid;

                // Preenche DataGridView na thread principal da aplicação
                var dt = bll.RelatContas(filtro);
                // BeginInvoke queues the call on the UI thread without waiting. The version check
                // runs there too, so it compares against the counter's current value. For example,
                // if load 1 returns after load 2 started, versao 1 differs from versaoCarga 2 and
                // its rows are dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) dlg(dt); }));
            }
            catch (Exception ex)
            {
                // On this path preencheDataGrid is not called, so the wait cursor and "Aguarde..."
                // from Carregar remain until a later load completes.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            string[] strPathImagens = null;
            // The chart image goes into the report only while the chart panel is shown; otherwise
            // PathImagens stays null. The file in the startup folder is overwritten on each print.
            if (this.tabGrafico.Visible)
            {
                this.graficoSaldo.SaveImage(Path.Combine(Application.StartupPath, "graf1.png"), ImageFormat.Png);
                strPathImagens = new string[] { "graf1.png" };
            }                        
            // The report takes the grid as currently shown. After a search filter, the subtitle is
            // the count text that Filtrar.DataGrid wrote into the label.
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatMetas,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                PathImagens = strPathImagens,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // AutoResizeColumn with only an index sizes each column to fit its header and all cell
            // contents. This can take time on large lists.
            foreach (DataGridViewColumn c in this.dgvRelatMetas.Columns)
                this.dgvRelatMetas.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(this.dgvRelatMetas, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel d = new DataGridViewToExcel();
                d.ExportToExcel(this.dgvRelatMetas);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            // After Dispose the control cannot be shown again, and the host must create a new
            // instance.
            this.Hide();
            this.Dispose();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Toolbar buttons carry the name of their menu item in Tag; tags not listed below are
            // ignored.
            string strNomeBotao = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (strNomeBotao)
            {
                case "mnuConfig":
                    ConfigMetas();
                    break;
                case "mnuImprimir":
                    this.Imprimir();
                    break;
                case "mnuFiltrar":
                    this.FiltrarDados();
                    break;
                case "mnuAjustarColunas":
                    this.AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    this.GerenColunas();
                    break;
                case "mnuFechar":
                    this.Fechar();
                    break;
                case "mnuExportaExcel":
                    this.ExportarExcel();
                    break;
                default:
                    return;
            }
        }

        private void Carregar()
        {
            // The worker thread gets sqlFiltro, so it is set before the thread starts.
            this.sqlFiltro = this.sqlFiltroTipo + this.sqlFiltroDestino;
            // Worked example: if sqlFiltroTipo and sqlFiltroDestino are empty and sqlMontaFiltro
            // is "x = 1", sqlFiltro becomes " WHERE x = 1 ". If the first two already hold a WHERE
            // clause, " AND x = 1 " is appended instead.
            if (!string.IsNullOrEmpty(this.sqlMontaFiltro))
                this.sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(this.sqlFiltro) ? "WHERE" : "AND", this.sqlMontaFiltro);

            // Copies into locals so the thread keeps this load's filter and number even if the
            // fields change before it runs.
            string filtro = sqlFiltro;
            // The counter is raised before the thread exists, so the first load is 1. A reload
            // started while 1 is still running becomes 2.
            int versao = ++versaoCarga;
            Thread thread = new Thread(() => ThreadSecundaria(filtro, versao));

            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them on the UI
            // thread.
            this.Cursor = Cursors.WaitCursor;
            this.dgvRelatMetas.Cursor = Cursors.WaitCursor;
            this.lblQtdRegistros.Text = "Aguarde...";
            thread.Start();
        }

        private void ctrRelatMetas_Load(object sender, EventArgs e)
        {
            // Buttons are created before the first load so that ValidarOpcoes has them to update.
            BotoesFormularios botoesFormularios = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoesFormularios.CriarBotoes(new System.EventHandler(ClickBotoes));

            // The first data load happens here, after the toolbar exists.
            this.Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Fechar();
        }

        private void FiltrarLocalizar()
        {
            // Receives the count label so the filter can rewrite the count for the rows left
            // visible.
            Filtrar.DataGrid(this.dgvRelatMetas, this.txtLocalizar.Text, this.campo_busca, this.tipo_Busca, this.lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters again on every text change, using the column chosen by the last cell click.
            this.FiltrarLocalizar();
        }

        private void dgvRelatMetas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked column becomes the field, header and type used by the search box until
            // another cell is clicked.
            this.coluna_Busca = this.dgvRelatMetas.Columns[e.ColumnIndex].HeaderText.ToString();
            this.campo_busca = this.dgvRelatMetas.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (this.dgvRelatMetas.Columns[e.ColumnIndex].ValueType != null)
                this.tipo_Busca = this.dgvRelatMetas.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            this.ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            this.AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            this.GerenColunas();
        }

        private void dgvRelatMetas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Both values are read for every formatted cell. A value Convert.ToDecimal cannot
                // handle ends in the empty catch and leaves the default color.
                decimal saldo = Convert.ToDecimal(this.dgvRelatMetas.Rows[e.RowIndex].Cells["colSaldo"].Value);
                decimal compensado = Convert.ToDecimal(this.dgvRelatMetas.Rows[e.RowIndex].Cells["colCompensado"].Value);

                // Fixed indexes: 11 is the balance column and 12 the cleared column. Moving
                // columns changes which cells turn red.
                if (e.ColumnIndex == 11)
                    if (saldo < 0) e.CellStyle.ForeColor = Color.Red;

                if (e.ColumnIndex == 12)
                    if (compensado < 0) e.CellStyle.ForeColor = Color.Red;

            }
            catch
            {
            }
        }

        private void ConfigMetas()
        {
            // Opens modally. The list is not reloaded afterwards.
            frmMetasConfig frmMetasConfig = new frmMetasConfig();
            frmMetasConfig.ShowInTaskbar = false;
            frmMetasConfig.ShowDialog();
        }

        private void mnuNova_Click(object sender, EventArgs e)
        {
            this.ConfigMetas();
        }

        private void Alterar()
        {
            // Acts only when exactly one row is selected. The list reloads after the dialog
            // closes, whatever its result.
            if (this.dgvRelatMetas.SelectedRows.Count != 1) return;
            // The id is read from the colidConta cell and converted to Int64 before the edit
            // dialog opens.
            frmContas frmContas = new frmContas(Convert.ToInt64(dgvRelatMetas.SelectedRows[0].Cells["colidConta"].Value));
            frmContas.ShowInTaskbar = false;
            frmContas.ShowDialog();
            this.Carregar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            this.Alterar();
        }

        private void Excluir()
        {
            try
            {
                // Nothing is asked or deleted unless exactly one row is selected and the user has
                // the delete permission.
                if (this.dgvRelatMetas.SelectedRows.Count != 1) return;

                // Verifica se pode EXCLUIR
                if (!Permissao.Permitir("EXC_CAD_CON_BAN", true)) return;

                // A YesNo box returns only Yes or No, so any answer other than No goes on to the
                // delete.
                if (MessageBox.Show("Deseja realmente excluir a conta financeira\n" +
                    this.dgvRelatMetas.SelectedRows[0].Cells["colDescricao"].Value.ToString() + "?",
                    "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                BLLContas bll = new BLLContas();
                // The list is loaded again only after the delete call returns, so a failed delete
                // leaves the list as it was.
                bll.Excluir(Convert.ToInt64(this.dgvRelatMetas.SelectedRows[0].Cells["colidConta"].Value));
                this.Carregar();
                MessageBox.Show("Conta excluída com sucesso!", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro frmMontaFiltro;
            // When a filter already exists, the dialog opens with it so the user edits the
            // previous conditions.
            if (this.filtro == null)
                frmMontaFiltro = new MontaFiltro.frmMontaFiltro(this.dgvRelatMetas, this.lblTitulo.Text.ToUpper(), Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                frmMontaFiltro = new MontaFiltro.frmMontaFiltro(this.dgvRelatMetas, this.lblTitulo.Text.ToUpper(), Modelos.Util.UsuarioAtual.idPessoa, this.filtro, Modelos.Util.conexao.StringDeConexao);
            
            frmMontaFiltro.ShowInTaskbar = false;
            frmMontaFiltro.ShowDialog();
            // Cancelling keeps the current filter and does not reload.
            if (frmMontaFiltro.Cancelou)
                return;
            if (string.IsNullOrEmpty(frmMontaFiltro.Query))
                this.filtro = null;
            // An empty Query clears sqlMontaFiltro, so the next Carregar adds no extra condition.
            this.sqlMontaFiltro = frmMontaFiltro.Query;
            this.filtro = frmMontaFiltro.Filtro;
            this.Carregar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads with the stored filter and search text.
            this.Carregar();
        }
        private void Grafico()
        {          
            // The splitter and the chart panel are shown and hidden together. Both start hidden.
            this.divGrafico.Visible = this.tabGrafico.Visible = !this.tabGrafico.Visible;           
        }

        private void mnuGrafico_Click(object sender, EventArgs e)
        {
            Grafico();
        }

        private void dgvRelatMetas_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the same single-row edit as the menu, and it needs exactly one
            // selected row.
            Alterar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only the tooltip controller created with it in InitializeComponent.
            // The other controls are released through the Controls tree by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Controls are added to the form last-to-first in docking order, so the
        /// fill panel takes the space left by the title, toolbar and status bar. The chart series
        /// read idConta for X and Saldo and Compensado for Y from the bound DataTable. The chart
        /// panel and its splitter start hidden. The Configurar Metas menu item uses Ctrl+N and is
        /// wired to mnuNova_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panel2 = new Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpContas = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new Panel();
            this.dgvRelatMetas = new zFerramentas.zGrade();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.divGrafico = new DevExpress.XtraEditors.SplitterControl();
            this.tabGrafico = new DevExpress.XtraTab.XtraTabControl();
            this.tpComparativoSaldo = new DevExpress.XtraTab.XtraTabPage();
            this.graficoSaldo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnDivisor2 = new Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new Panel();
            this.panel1 = new Panel();
            this.msMenu = new MenuStrip();
            this.mnuOpcoes = new ToolStripMenuItem();
            this.mnuConfig = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuImprimir = new ToolStripMenuItem();
            this.mnuExportaExcel = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuFiltrar = new ToolStripMenuItem();
            this.mnuAjustarColunas = new ToolStripMenuItem();
            this.mnuGerenciarColunas = new ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new ToolStripSeparator();
            this.mnuFechar = new ToolStripMenuItem();
            this.lblTitulo = new Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpContas.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((ISupportInitialize)(this.dgvRelatMetas)).BeginInit();
            ((ISupportInitialize)(this.tabGrafico)).BeginInit();
            this.tabGrafico.SuspendLayout();
            this.tpComparativoSaldo.SuspendLayout();
            ((ISupportInitialize)(this.graficoSaldo)).BeginInit();
            this.pnDivisor2.SuspendLayout();
            ((ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Controls.Add(this.divGrafico);
            this.panel2.Controls.Add(this.tabGrafico);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(5, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(871, 421);
            this.panel2.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = DockStyle.Fill;
            this.tabPrincipal.Location = new Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpContas;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new Size(871, 229);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpContas});
            // 
            // tpContas
            // 
            this.tpContas.Controls.Add(this.pcGrid);
            this.tpContas.Name = "tpContas";
            this.tpContas.Padding = new Padding(2);
            this.tpContas.Size = new Size(865, 223);
            this.tpContas.Text = "Lista de Contas";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatMetas);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = DockStyle.Fill;
            this.pcGrid.Location = new Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new Size(861, 219);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatMetas
            // 
            this.dgvRelatMetas.AllowUserToAddRows = false;
            this.dgvRelatMetas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 236, 239);
            this.dgvRelatMetas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatMetas.BackgroundColor = Color.White;
            this.dgvRelatMetas.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvRelatMetas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatMetas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvRelatMetas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatMetas.Dock = DockStyle.Fill;
            this.dgvRelatMetas.GridColor = Color.Gainsboro;
            this.dgvRelatMetas.Location = new Point(0, 0);
            this.dgvRelatMetas.Name = "dgvRelatMetas";
            this.dgvRelatMetas.ReadOnly = true;
            this.dgvRelatMetas.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            this.dgvRelatMetas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatMetas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatMetas.Size = new Size(861, 200);
            this.dgvRelatMetas.TabIndex = 1;
            this.dgvRelatMetas.CellClick += new DataGridViewCellEventHandler(this.dgvRelatMetas_CellClick);
            this.dgvRelatMetas.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRelatMetas_CellFormatting);
            this.dgvRelatMetas.DoubleClick += new System.EventHandler(this.dgvRelatMetas_DoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(0, 200);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(861, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtLocalizar.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtLocalizar.BackColorAoSair = Color.Empty;
            this.txtLocalizar.BorderStyle = BorderStyle.None;
            this.txtLocalizar.Dock = DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new Point(0, 205);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new Size(861, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divGrafico
            // 
            this.divGrafico.Dock = DockStyle.Bottom;
            this.divGrafico.Location = new Point(0, 229);
            this.divGrafico.Name = "divGrafico";
            this.divGrafico.Size = new Size(871, 5);
            this.divGrafico.TabIndex = 52;
            this.divGrafico.TabStop = false;
            this.divGrafico.Visible = false;
            // 
            // tabGrafico
            // 
            this.tabGrafico.Dock = DockStyle.Bottom;
            this.tabGrafico.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabGrafico.Location = new Point(0, 234);
            this.tabGrafico.Name = "tabGrafico";
            this.tabGrafico.SelectedTabPage = this.tpComparativoSaldo;
            this.tabGrafico.Size = new Size(871, 187);
            this.tabGrafico.TabIndex = 51;
            this.tabGrafico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpComparativoSaldo});
            this.tabGrafico.Visible = false;
            // 
            // tpComparativoSaldo
            // 
            this.tpComparativoSaldo.Controls.Add(this.graficoSaldo);
            this.tpComparativoSaldo.Name = "tpComparativoSaldo";
            this.tpComparativoSaldo.Size = new Size(865, 161);
            this.tpComparativoSaldo.Text = "Comparativo";
            // 
            // graficoSaldo
            // 
            this.graficoSaldo.BackColor = Color.Empty;
            this.graficoSaldo.BackgroundImageLayout = ImageLayout.Stretch;
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.All;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.WallWidth = 0;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.TruncatedLabels = true;
            chartArea1.AxisX.MaximumAutoSize = 8F;
            chartArea1.AxisX.StripLines.Add(stripLine1);
            chartArea1.AxisX.Title = "Código da Conta";
            chartArea1.AxisX.TitleFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.CursorY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.Name = "ChartArea1";
            this.graficoSaldo.ChartAreas.Add(chartArea1);
            this.graficoSaldo.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            legend1.Title = "Referência dos valores";
            legend1.TitleSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            this.graficoSaldo.Legends.Add(legend1);
            this.graficoSaldo.Location = new Point(0, 0);
            this.graficoSaldo.Name = "graficoSaldo";
            this.graficoSaldo.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Color = Color.FromArgb(255, 128, 0);
            series1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.Legend = "Legend1";
            series1.LegendText = "Saldo";
            series1.Name = "Series1";
            series1.XValueMember = "idConta";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int64;
            series1.YValueMembers = "Saldo";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "ChartArea1";
            series2.Color = Color.Green;
            series2.Legend = "Legend1";
            series2.LegendText = "Compensado";
            series2.Name = "Series2";
            series2.XValueMember = "idConta";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int64;
            series2.YValueMembers = "Compensado";
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.graficoSaldo.Series.Add(series1);
            this.graficoSaldo.Series.Add(series2);
            this.graficoSaldo.Size = new Size(865, 161);
            this.graficoSaldo.TabIndex = 2;
            this.graficoSaldo.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
            title1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "Contas Financeiras";
            this.graficoSaldo.Titles.Add(title1);
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = DockStyle.Bottom;
            this.pnDivisor2.Location = new Point(5, 481);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new Size(871, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = DockStyle.Fill;
            this.pcStatus.Location = new Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new Size(868, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = DockStyle.Left;
            this.lblQtdRegistros.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btAtualizar.Cursor = Cursors.Hand;
            this.btAtualizar.Dock = DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = FlatStyle.Flat;
            this.btAtualizar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = Color.Navy;
            this.btAtualizar.Image = Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(20, 20);
            toolTipTitleItem1.Appearance.Image = Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Properties.Resources.arrow_refresh;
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
            this.pnFerramentas.BackColor = Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = DockStyle.Top;
            this.pnFerramentas.Location = new Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new Size(871, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(257, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = Color.Transparent;
            this.msMenu.Dock = DockStyle.Fill;
            this.msMenu.Items.AddRange(new ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new Size(257, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuConfig,
            this.toolStripSeparator3,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuConfig
            // 
            this.mnuConfig.Image = Properties.Resources.Processes;
            this.mnuConfig.Name = "mnuConfig";
            this.mnuConfig.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.mnuConfig.Size = new Size(218, 22);
            this.mnuConfig.Text = "Configurar Metas...";
            this.mnuConfig.Click += new System.EventHandler(this.mnuNova_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(215, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            this.mnuImprimir.Size = new Size(218, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new Size(218, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(215, 6);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((Keys)((Keys.Control | Keys.F)));
            this.mnuFiltrar.Size = new Size(218, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = Keys.F5;
            this.mnuAjustarColunas.Size = new Size(218, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = Keys.F6;
            this.mnuGerenciarColunas.Size = new Size(218, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new Size(215, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((Keys)((Keys.Control | Keys.F4)));
            this.mnuFechar.Size = new Size(218, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new Size(871, 30);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Metas";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctrRelatMetas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatMetas";
            this.Padding = new Padding(5, 0, 2, 0);
            this.Size = new Size(878, 507);
            this.Load += new System.EventHandler(this.ctrRelatMetas_Load);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpContas.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((ISupportInitialize)(this.dgvRelatMetas)).EndInit();
            ((ISupportInitialize)(this.tabGrafico)).EndInit();
            this.tabGrafico.ResumeLayout(false);
            this.tpComparativoSaldo.ResumeLayout(false);
            ((ISupportInitialize)(this.graficoSaldo)).EndInit();
            this.pnDivisor2.ResumeLayout(false);
            ((ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
