/*
 * Shows a report of returns in a grid whose SQL condition is assembled from four separate parts:
 * status, period, a custom filter from the filter dialog, and attendant. Changing any part calls
 * Carregar. Carregar joins the non-empty parts, numbers the request and queries on a new thread.
 * The result is marshalled back, and only the newest request fills the grid. Filling the grid
 * reapplies the local text search and the totals, and restores the selection stored in indice. Row
 * selection drives the item list below and the Cancelar/Concluir actions. Menu items and the
 * generated toolbar buttons call the same private methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GENOMA.Modelos;
using System.Drawing;
using Auxiliar;
using System.Threading;
using GENOMA.BLL;
using GENOMA.UserGeral;


namespace GENOMA.UserInterface
{
    /// <summary>
    /// Lists returns filtered by status, period, custom filter and attendant. The query runs on a
    /// worker thread and the grid is filled on the UI thread.
    /// </summary>
    public class ctrRelatDevolucoes : UserControl
    {
        /// <summary>
        /// Signature used to marshal the worker thread's DataTable back to the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Last filter definition returned by the filter dialog; FiltrarDados passes it back in
        /// when it is not null.
        /// </summary>
        private GENOMA.MontaFiltro.Filtros filtro;

        //PERIODO
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private Panel panel3;
        /// <summary>
        /// The two date boxes are checked through Text by Verificar.isDate but read through Valor
        /// when the period condition is built.
        /// </summary>
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;

        //LISTA ATENDIMENTOS
        private Panel pnListaAtendimentos;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpListaItens;
        private ListView lvItens;
        private ImageList imagens;
        private Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripSeparator mnuOpcoesDivisor1;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuCancelar;
        private ToolStripMenuItem mnuPeriodo;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private Label lblTitulo;
        private ColumnHeader lvcIDItem;
        private ColumnHeader lvcDescricao;
        private ColumnHeader lvcQuantidade;
        private ColumnHeader lvcValorUnitario;
        private ColumnHeader lvcDesconto;
        private ColumnHeader lvcAcrescimo;
        private ColumnHeader lvcTotal;
        private ColumnHeader lvcAtendente;
        private ToolStripMenuItem mnuStatus;
        private ToolStripMenuItem mnuStatusTodos;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuStatusAbertos;
        private ToolStripMenuItem mnuStatusCancelados;
        private ToolStripMenuItem mnuStatusFechados;
        private Panel pnTitulo;
        private Label lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
        private ColumnHeader lvcTecnico;
        private Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private Label label1;
        private Panel panel2;
        private ColumnHeader lvcNCM;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private Panel pcGrid;
        private zFerramentas.zGrade dgvRelatDevolucoes;
        private DataGridViewTextBoxColumn colIDAtendimento;
        private DataGridViewTextBoxColumn colAbertura;
        private DataGridViewTextBoxColumn colFechamento;
        private DataGridViewTextBoxColumn colDataCancelamento;
        private DataGridViewTextBoxColumn xcolIDPessoa;
        private DataGridViewTextBoxColumn xcolIDEndereco;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colEndereco;
        private DataGridViewTextBoxColumn colTelefoneRes;
        private DataGridViewTextBoxColumn colTelefoneCom;
        private DataGridViewTextBoxColumn colCelular;
        private DataGridViewTextBoxColumn colObservacoes;
        private DataGridViewTextBoxColumn colTotalProdutos;
        private DataGridViewTextBoxColumn colTotalServicos;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colDinheiro;
        private DataGridViewTextBoxColumn colCarteira;
        private DataGridViewTextBoxColumn colAtualizacao;
        private DataGridViewTextBoxColumn colidAtendimentoOrigem;
        private DataGridViewTextBoxColumn colAberturaOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private ToolStripMenuItem mnuConcluir;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private ListView lvTotais;
        private ColumnHeader lvcTotaisDescricao;
        private ColumnHeader lvcTotaisValor;
        private ToolStripMenuItem mnuTotais;
        private ToolStripMenuItem mnuAtendentes;
        private ToolStripMenuItem mnuAtendentesTodos;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuAbrirAtendOrigem;





        /// <summary>
        /// Column and type for the local text search; a click on a grid column replaces them.
        /// </summary>
        private string campo_busca = "nome";
        /// <summary>
        /// Type name handed to Filtrar.DataGrid together with campo_busca; it changes only when a
        /// clicked column has a non-null ValueType.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// -1 means select the last row after a load.
        /// </summary>
        private int indice = -1;
        /// <summary>
        /// Complete condition string, empty or starting with WHERE, rebuilt by Carregar on every
        /// load from the four part conditions below. Because each part is kept on its own, changing
        /// one filter keeps the others.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar. A worker's table is shown only if its number still equals
        /// this field when the queued call runs on the UI thread. If loads 1 and 2 start in quick
        /// succession and 1 finishes last, its table is dropped.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Status part, set by FiltrarPorStatus; empty means any status.
        /// </summary>
        private string sqlFiltroStatus = string.Empty;
        /// <summary>
        /// Period part, set in the Load handler and by btOkPeriodo_Click; no code path here sets it
        /// back to empty, so every load after Load has a date range.
        /// </summary>
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlFiltroAtendente = string.Empty;
        /// <summary>
        /// Custom part, taken from the filter dialog's Query.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// One instance serves both the UI-thread calls and the query in ThreadSecundaria.
        /// </summary>
        BLLAtendimentos objAtend = new BLLAtendimentos();
        BLLPessoas objP = new BLLPessoas();

        /// <summary>
        /// Set once after the first grid fill and never cleared, so column configuration happens
        /// once per control instance.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// -1 means no attendant filter.
        /// </summary>
        long idAtendenteSelecionado = -1;

        /// <summary>
        /// Designer container; it owns the image list and the tooltip controller and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

      
        /// <summary>
        /// The attendant menu is filled here, before the Load handler runs, so it is complete
        /// before the first query starts.
        /// </summary>
        public ctrRelatDevolucoes()
        {
            InitializeComponent();

            CarregarAtendentes();
        }

        private void CarregarAtendentes()
        {
            var atends = objP.ListarAtendente(true);

            foreach (var a in atends)
            {
                // Only attendants with an Id get a menu item. The Tag still holds IdPessoa.
                if (a.Id.HasValue)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = a.Nome;
                    mnu.Tag = a.Id;
                    mnu.Click += new EventHandler(ClickAtendentes_Click);

                    this.mnuAtendentes.DropDownItems.Add(mnu);
                }
            }
        }

        private void ClickAtendentes_Click(object sender, EventArgs e)
        {
            foreach (var m in mnuAtendentes.DropDownItems)
                if (m is ToolStripMenuItem) ((ToolStripMenuItem)m).Checked = false;

            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            if (mnu.Tag != null)
            {
                mnu.Checked = true;

                // Kept in a field as well, because Imprimir reads it to put the attendant's name
                // on the report.
                this.idAtendenteSelecionado = Convert.ToInt64(mnu.Tag);

                if (idAtendenteSelecionado > 0)
                    sqlFiltroAtendente = string.Format("idAtendimento in (select distinct idAtendimento from AtendimentosItens where idAtendente = {0})", idAtendenteSelecionado);
                else
                    sqlFiltroAtendente = string.Empty;


                Carregar();
            }
        }

        /// <summary>
        /// Rebuilds the lower item list for the given return ids. It is called from
        /// SelectionChanged with the ids of every selected row.
        /// </summary>
        private void ListarItensPorAtendimento(List<long> ids)
        {

            lvItens.Items.Clear();


            // A null or empty id list leaves the item list empty.
            if (ids?.Any() != true)
                return;

            // Replaced by one of the two queries below, so the empty list only stands for the
            // declared type.
            List<AtendimentosItens> itens = new List<AtendimentosItens>();

            // Several selected returns use the combined query. A single return uses the per-return
            // list.
            if(ids.Count > 1)
                itens = objAtend.RelacaoItensAtendimento(ids);
            else
                itens = objAtend.ListaAtendItens(ids.First());

            foreach (AtendimentosItens i in itens)
            {
                ListViewItem lst = new ListViewItem();
                // The item id is passed to Converter.toCodigo with 13. The sub-items that follow
                // are added in the same order as the lvItens columns, so adding or moving a column
                // here needs the same change in the designer.
                lst.Text = Converter.toCodigo(i.idItem.ToString(), 13);

                lst.SubItems.Add(i.NCM.ToString());

                lst.SubItems.Add(i.Descricao);
                // Quantity shows three decimal places and the money values two, formatted with the
                // current culture.
                lst.SubItems.Add(i.Quantidade.ToString("N3"));
                lst.SubItems.Add(i.ValorUnitario.ToString("N2"));
                lst.SubItems.Add(i.DescontoTotal.ToString("N2"));
                lst.SubItems.Add(i.AcrescimoTotal.ToString("N2"));
                lst.SubItems.Add(i.Total.ToString("N2"));
                // An item without Atendente gets an empty cell instead of throwing.
                lst.SubItems.Add(i.Atendente?.Nome ?? string.Empty);
                lst.SubItems.Add(i.NomesTecnicosVirgula);

                // Items with Tipo 9 are drawn blue; all other items keep the list's default color
                // unless cancelled.
                if (i.Tipo == 9) lst.ForeColor = Color.Blue;
                // Cancelled comes after the Tipo check, so a cancelled item shows red even when
                // Tipo is 9.
                if (i.Cancelado) lst.ForeColor = Color.Red;

                lvItens.Items.Add(lst);
            }
        }

        /// <summary>
        /// Switches the four actions that need rows in the grid. preencheDataGrid passes true only
        /// when the grid has at least one row.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuAbrirAtendOrigem.Enabled =
                mnuConcluir.Enabled =
                mnuExportaExcel.Enabled =
                mnuImprimir.Enabled = ativar;
            
            // The toolbar buttons are built from mnuOpcoes in the Load handler. This call is made
            // after menu Enabled states change so the buttons follow them.
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
            
        }

        /// <summary>
        /// Runs on the UI thread, queued by ThreadSecundaria and skipped unless it belongs to the
        /// newest load. It binds the table, then updates the count label, the menu states, the
        /// one-time column setup and the selection. It also reapplies the local search and the
        /// totals, and finally restores the cursors that Carregar set to waiting.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatDevolucoes.DataSource = dt;

            // Exactly one row uses the singular text; zero and any larger count use the plural,
            // e.g. "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            // Column management needs columns bound to data, so it is enabled after the first
            // fill.
            mnuGerenciarColunas.Enabled = true;
            // Enabled whenever rows exist; SelectionChanged sets it again from the selected row's
            // dates.
            mnuCancelar.Enabled = dgvRelatDevolucoes.Rows.Count > 0;

            ValidarOpcoes(dgvRelatDevolucoes.Rows.Count > 0);

            // Column configuration runs only on the first load. confGrid also gates width saving
            // in ColumnWidthChanged, so widths applied while configuring are not written back.
            if (!confGrid)
            {
                GENOMA.UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatDevolucoes, string.Empty);
                confGrid = true;
            }

            //Seleciona sempre a ultima linha caso existam registros no grid
            int iColuna = -1;
            // The selection is placed on the first visible column, because a DataGridView cannot
            // make a hidden cell current. With no visible column, iColuna stays -1 and nothing is
            // selected.
            foreach (DataGridViewColumn c in dgvRelatDevolucoes.Columns)
                if (c.Visible)
                {
                    iColuna = c.Index;
                    break;
                }

            // indice -1 selects the last row. Cancelar and Concluir store the acted-on row index
            // so the same position is reselected after the reload. An index past the new row count
            // leaves the selection unchanged. Once set, indice is not put back to -1 here.
            if (iColuna >= 0 && dgvRelatDevolucoes.Rows.Count > 0)
                if (indice >= 0 && indice < dgvRelatDevolucoes.Rows.Count)
                    dgvRelatDevolucoes.CurrentCell = dgvRelatDevolucoes.Rows[indice].Cells[iColuna];
                else if (indice == -1)
                    dgvRelatDevolucoes.CurrentCell = dgvRelatDevolucoes.Rows[dgvRelatDevolucoes.Rows.Count - 1].Cells[iColuna];


            // Replacing the DataSource drops the local text filter, so it is applied again to the
            // new rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            //Totais
            if (tabTotais.Visible)
                CalcularTotais();

            //Voltar o cursor do mouse ao normal
            this.Cursor = Cursors.Default;
            dgvRelatDevolucoes.Cursor = Cursors.Default;

            //Retorna o foco para a barra de consulta
            txtLocalizar.Focus();
        }

        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // Carregar hands each thread a copy of sqlFiltro, so every load uses the filters
                // set at the moment it was requested; only the latest load fills the grid.
                DataTable dt = objAtend.RelatDevolucoes(filtro);
                // Wraps preencheDataGrid so the lambda below can call it with the table once the
                // version check passes.
                PreencheDataGrid d = new PreencheDataGrid(preencheDataGrid);
                // The query runs on a worker thread, but grid and labels may only be touched on
                // the UI thread. BeginInvoke queues preencheDataGrid there and returns without
                // waiting.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) d(dt); }));
            }
            catch (Exception erro)
            {
                // On error this message box is shown from the worker thread and nothing is queued
                // to the UI thread. The wait cursor and "Aguarde..." set by Carregar then remain
                // until a later load fills the grid.
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds an HTML report from the grid as shown, with the title, count label, company data
        /// and logo. The second title names the attendant only when one is selected. With
        /// idAtendenteSelecionado at -1 it stays empty. The totals list is passed only while the
        /// totals panel is visible, so a hidden panel prints no totals.
        /// </summary>
        private void Imprimir()
        {
            string atendenteSel = string.Empty;
            if(idAtendenteSelecionado > 0)
            {
                // The attendant is read again from the people table by id, and its name gets a
                // leading capital for the header.
                var atendente = objP.Exibir(idAtendenteSelecionado);
                atendenteSel = "Atendente: " + Converter.toPrimeiraMaiuscula(atendente.Nome);
            }


            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatDevolucoes,
                Titulo1 = lblTitulo.Text,
                Titulo2 = atendenteSel,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Sizes every column to its content in one pass. Each resulting width change goes through
        /// ColumnWidthChanged and, once the grid is configured, is saved for the current user.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatDevolucoes.Columns)
                dgvRelatDevolucoes.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GENOMA.UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatDevolucoes, string.Empty);
        }

        /// <summary>
        /// Exports the grid as displayed; any exception is shown in a message box and the control
        /// is left as it was.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel exp = new DataGridViewToExcel();
                exp.ExportToExcel(dgvRelatDevolucoes);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the control and then disposes it, releasing the designer components. The control
        /// is not used again after this.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// The tags compared below are the Name values of the mnuOpcoes items in the designer, so
        /// renaming a menu item also needs the matching case changed.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // Each toolbar button's Tag holds the name of the menu item it mirrors. A Tag not
            // listed below does nothing.
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (tag)
            {
                case "mnuCancelar": Cancelar(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuAbrirAtendOrigem": AbrirOrigem(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuTotais": Totais(); break;
                case "mnuConcluir": Concluir(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        /// <summary>
        /// Opens the origin record of the single selected return in a modal frmAtendimento2, after
        /// the ALT_ATE permission check. The grid is not reloaded when the form closes.
        /// </summary>
        private void AbrirOrigem()
        {
            if (dgvRelatDevolucoes.SelectedRows.Count != 1) return;

            if (!Permissao.Permitir("ALT_ATE", true)) return;

            // The origin id is read from the only selected row; the checks above ensure there is
            // exactly one.
            long idAt = Convert.ToInt64(dgvRelatDevolucoes.SelectedRows[0].Cells[colidAtendimentoOrigem.Name].Value);

            //Tratamento para consulta placa
            if (Modelos.Util.Config.UsaConsultaPlaca)
            {
                // Same form and origin id in both branches; the second one also keeps the dialog
                // out of the taskbar.
                frmAtendimento2 frm = new frmAtendimento2(idAt);
                frm.ShowDialog();
            }
            else
            {
                frmAtendimento2 frm = new frmAtendimento2(idAt);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }


        }

        /// <summary>
        /// Joins the four parts in a fixed order: status, period, custom, attendant. The first
        /// non-empty part gets WHERE and the rest get AND. A closed-status filter plus a period
        /// gives " WHERE Fechamento is not null  AND cast(Abertura as date) between ... ". With all
        /// four empty, RelatDevolucoes gets an empty condition.
        /// </summary>
        private void Carregar()
        {
            //Condições obrigatorias
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            if (!string.IsNullOrEmpty(sqlFiltroAtendente))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtendente);

            // The wait cursor and "Aguarde..." are set before the thread starts. preencheDataGrid
            // puts them back when the result arrives.
            string filtro = sqlFiltro;
            // Incremented before the thread is created, so the lambda captures this load's number
            // and every earlier load becomes stale.
            int versao = ++versaoCarga;
            // A new thread per load. Nothing here waits for or stops earlier threads; they run to
            // the end and their tables are discarded by the version check.
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));

            this.Cursor = Cursors.WaitCursor;
            dgvRelatDevolucoes.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            t.Start();
        }

        /// <summary>
        /// Selects "Abertura" in the combo, fills the period boxes from the server date and creates
        /// the toolbar buttons from mnuOpcoes. It then starts the first load, so the buttons exist
        /// before the first results call AlterarEnabled.
        /// </summary>
        private void ctrRelatDevolucoes_Load(object sender, EventArgs e)
        {
            cboFiltrarPor.SelectedIndex = 0;

            // The default period uses the server's date and time, not the workstation clock. With
            // RelatDiasAtendimentos = 30 it runs from 30 days before the server date up to the
            // server date.
            DateTime dt = BLLGeral.DataHoraServidor;

            this.txtDataIni.Text = dt.AddDays(Modelos.Util.Config.RelatDiasAtendimentos*-1).ToShortDateString();
            this.txtDataFim.Text = dt.ToShortDateString();



            // Each generated button is wired to ClickBotoes, and its Enabled state copies the
            // matching menu item.
            GENOMA.UserGeral.BotoesFormularios b = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(this.ClickBotoes);
            b.AlterarEnabled();

            // The first load always filters on Abertura, which matches combo index 0. Dates are
            // sent as yyyyMMdd literals, and the cast to date drops the time, so the whole end day
            // is included.
            sqlFiltroPeriodo = string.Format("cast(Abertura as date) between '{0}' and '{1}'", this.txtDataIni.Valor.ToString("yyyyMMdd"), this.txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        /// <summary>
        /// The menu handlers below only forward to the same methods that ClickBotoes calls for the
        /// toolbar, so menu, shortcut keys and buttons behave alike.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAbrirAtendOrigem_Click(object sender, EventArgs e)
        {
            AbrirOrigem();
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
        /// Called for each cell as it is painted. The color depends only on the row's two date
        /// cells, so every cell of a row gets the same color. Rows are matched by the column Name,
        /// not DataPropertyName.
        /// </summary>
        private void dgvRelatDevolucoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                // Closed and not cancelled is blue, cancelled and not closed is red, neither date
                // is green. A row with both dates keeps the default color. Any failure reading the
                // row also leaves the default color.
                if (dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value &&
                    dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colDataCancelamento"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                }
                else if (dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value &&
                    dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colDataCancelamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
                else if (dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value &&
                    dgvRelatDevolucoes.Rows[e.RowIndex].Cells["colDataCancelamento"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Green;
                }
            }
            catch { }
        }

        private void dgvRelatDevolucoes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width changes are stored per user, grid and column only after the grid is
            // configured. Columns whose name starts with "x" are never stored; here those are the
            // hidden id columns.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                // A new BLL object is created for each width change, so nothing is kept between
                // saves.
                GENOMA.BLL.BLLDataGridColumns objBLL = new GENOMA.BLL.BLLDataGridColumns();
                objBLL.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, this.dgvRelatDevolucoes.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// A click on any cell points the local search at that column's data property. Clicking a
        /// Total cell makes later searches compare against "Total" with that column's ValueType.
        /// The search text is not reapplied here, so the new column takes effect on the next text
        /// change or reload.
        /// </summary>
        private void dgvRelatDevolucoes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.campo_busca = dgvRelatDevolucoes.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column without ValueType keeps the type of the previously clicked column.
            if (dgvRelatDevolucoes.Columns[e.ColumnIndex].ValueType != null)
                this.tipo_Busca = dgvRelatDevolucoes.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Filters the rows already in the grid without a new query, using campo_busca and
        /// tipo_Busca, and passes lblQtdRegistros to Filtrar.DataGrid.
        /// </summary>
        private void FiltrarLocalizar()
        {
            // CalcularTotais is passed only while the totals panel is shown, so visible totals
            // follow the local filter.
            Filtrar.DataGrid(dgvRelatDevolucoes, this.txtLocalizar.Text, this.campo_busca, this.tipo_Busca, lblQtdRegistros, tabTotais.Visible
                ? new Action(CalcularTotais) : null, false);
        }

        /// <summary>
        /// Every keystroke filters again, including deleting the text.
        /// </summary>
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Maps the one-letter code to the status part and reloads; any other code, such as "(",
        /// clears the part.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "A":
                    // Open means neither a closing nor a cancellation date. "F" and "C" each test
                    // one column only, so a row with both dates matches both.
                    sqlFiltroStatus = "Fechamento is null and DataCancelamento is null";
                    break;
                case "F":
                    sqlFiltroStatus = "Fechamento is not null";
                    break;
                case "C":
                    sqlFiltroStatus = "DataCancelamento is not null";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }

            Carregar();

        }

        /// <summary>
        /// The item list is cleared at once, because the reload will replace the rows it describes.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            this.lvItens.Items.Clear();

            // Separators in the dropdown are skipped by the type test, so only real items are
            // unchecked.
            foreach (var m in mnuStatus.DropDownItems)
                if (m is ToolStripMenuItem) ((ToolStripMenuItem)m).Checked = false;

            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;

            // "(Todas)" is recognised by its menu text. For it the status label and its divider
            // are hidden.
            if (mnu.Text.Trim() != "(Todas)")
            {
                lblStatus.Text = mnu.Text.Trim();
                lblStatus.Visible = lblDivisorStatus.Visible = true;

            }
            else
            {
                lblStatus.Text = string.Empty;
                lblStatus.Visible = lblDivisorStatus.Visible = false;
            }

            // Checked after all items were unchecked, so only the clicked status shows a check
            // mark.
            mnu.Checked = true;

            // The filter code is the first letter of the menu text: "Abertas" gives A,
            // "Canceladas" gives C, "Fechadas" gives F, and "(Todas)" gives "(", which clears the
            // status filter. Renaming a menu item changes which filter it applies.
            FiltrarPorStatus(mnu.Text.Substring(0,1).ToUpper());
        }

        private void dgvRelatDevolucoes_SelectionChanged(object sender, EventArgs e)
        {
            // Concluir and Cancelar need exactly one selected row that has neither a cancellation
            // nor a closing date.
            mnuConcluir.Enabled =
                mnuCancelar.Enabled = dgvRelatDevolucoes.SelectedRows.Count == 1 &&
                                      dgvRelatDevolucoes.SelectedRows[0].Cells["colDataCancelamento"].Value == DBNull.Value &&
                                      dgvRelatDevolucoes.SelectedRows[0].Cells["colFechamento"].Value == DBNull.Value;


            // Every selected row contributes its id, so multi-selection shows the items of all
            // selected returns.
            List<long> ids = new List<long>();

            // With no selected row the id list is empty and ListarItensPorAtendimento just clears
            // lvItens. Ids follow the order of SelectedRows, not the grid order.
            foreach (DataGridViewRow drv in dgvRelatDevolucoes.SelectedRows)
                ids.Add(Convert.ToInt64(drv.Cells["colIDAtendimento"].Value));

            ListarItensPorAtendimento(ids);

            // Runs after the Enabled changes above, so the toolbar copies of Concluir and Cancelar
            // follow the new selection.
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();


        }

        /// <summary>
        /// Validates the dates and picks the date column from the combo. It then rebuilds the
        /// period part, reloads and closes the popup.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // If either date is invalid, both are reset to the server date and the search
            // continues for that single day.
            if (Verificar.isDate(this.txtDataIni.Text) && Verificar.isDate(this.txtDataFim.Text))
            {
                // A start after the end keeps the popup open and does not reload.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

            }
            else
            {
                // The server time is read once for each box; both get its short date text, giving
                // a single-day range.
                this.txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                this.txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            // A combo index outside 0 to 2 also falls back to Abertura.
            string campo = string.Empty;
            // These indexes must follow the combo item order: Abertura, Cancelamento, Fechamento.
            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0: campo = "Abertura"; break;
                case 1: campo = "DataCancelamento"; break;
                case 2: campo = "Fechamento"; break;
                default:
                    campo = "Abertura";
                    break;
            }

            // Same shape as the condition built in the Load handler, with only the column name
            // varying, e.g. "cast(Fechamento as date) between ..." when the combo shows
            // Fechamento.
            sqlFiltroPeriodo = string.Format("cast({0} as date) between '{1}' and '{2}'", campo, this.txtDataIni.Valor.ToString("yyyyMMdd"), this.txtDataFim.Valor.ToString("yyyyMMdd"));
            Carregar();
            // The popup is hidden after the query has started on its thread, so it closes while
            // the load still runs.
            gpPeriodo.Visible = false;

        }

        private void Periodo()
        {
            // Permission is checked only when opening the period popup; closing it is always
            // allowed.
            if (!gpPeriodo.Visible && !GENOMA.UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;

            // The popup is re-centred on every toggle so it follows the control's current size.
            gpPeriodo.Location = new System.Drawing.Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            // With the designer sizes, 1264 by 722 for the control and 180 by 171 for the popup,
            // the centring above gives (542, 275), since integer division drops the half pixel.
            gpPeriodo.Visible = !gpPeriodo.Visible;
            // Focus goes to the combo only when opening, so Enter moves through combo, dates and
            // Ok in tab order.
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();

        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void dgvRelatDevolucoes_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // When the grid empties, the item list would otherwise keep showing the last return's
            // items.
            if (dgvRelatDevolucoes.Rows.Count <= 0)
                this.lvItens.Items.Clear();
        }

        private void Cancelar()
        {
            try
            {
                // Only the first selected row is used; the menu item itself is enabled only for a
                // single open row by SelectionChanged.
                if (dgvRelatDevolucoes.SelectedRows.Count <= 0) return;

                // The return is loaded from the database, so the cancelled check below does not
                // rely on grid values that may be stale.
                Modelos.Atendimentos a = objAtend.Exibir(Convert.ToInt64(dgvRelatDevolucoes.SelectedRows[0].Cells["colIDAtendimento"].Value));


                //Permissão
                if (!Permissao.Permitir("CAN_DEV_ATE_FAT", true)) return;


                // Checked after the permission prompt, so a user without CAN_DEV_ATE_FAT never
                // reaches this message.
                if (a.DataCancelamento != null)
                {
                    MessageBox.Show("A devolução selecionada já está cancelada.", "Devolução cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Deseja realmente cancelar a Devolução selecionada?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row index is stored before the reload so the same position is
                    // reselected.
                    this.indice = dgvRelatDevolucoes.SelectedRows[0].Index;
                    // Cancelamento receives the return's id and true. The reload that follows
                    // brings back the cancellation date, which turns the row red and disables
                    // Cancelar and Concluir for it.
                    objAtend.Cancelamento(a.idAtendimento, true);


                    Carregar();
                    // Carregar returns before the new rows arrive, so this message can appear
                    // while the grid still shows the old data.
                    MessageBox.Show("Devolução cancelada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception erro)
            {
                // Errors from the lookup, the permission check or the cancellation all end here,
                // and no reload is started.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            Concluir();
        }

        /// <summary>
        /// Concluir needs exactly one selected row whose cells show neither a cancellation nor a
        /// closing date.
        /// </summary>
        private void Concluir()
        {
            // These checks read the grid values, not a fresh record from the database.
            if (dgvRelatDevolucoes.SelectedRows.Count != 1) return;

            if (dgvRelatDevolucoes.SelectedRows[0].Cells["colDataCancelamento"].Value != DBNull.Value)
            {
                MessageBox.Show("O Documento selecionado está cancelado e portanto,\nnão poderá ser concluído.", "Documento Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Verificar se a nota já não está fechada
            if (dgvRelatDevolucoes.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value)
            {
                // FormattedValue applies the column's "G" format, so the message shows the closing
                // date with its time.
                MessageBox.Show(string.Format("O Documento selecionado já foi concluído.\n\nData do Fechamento: {0}",
                    dgvRelatDevolucoes.SelectedRows[0].Cells["colFechamento"].FormattedValue.ToString()), "Documento Fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.indice = dgvRelatDevolucoes.SelectedRows[0].Index;
            DevolucaoConcluir(Convert.ToInt64(dgvRelatDevolucoes.SelectedRows[0].Cells["colIDAtendimento"].Value));
            // The reload runs even when the permission check in DevolucaoConcluir stops early.
            Carregar();
        }

        /// <summary>
        /// Reads the return from the database and opens the conclusion dialog modally with its id.
        /// Nothing here looks at how the dialog closed; Concluir reloads in any case.
        /// </summary>
        private void DevolucaoConcluir(long idDevolucao)
        {
            if (!GENOMA.UserGeral.Permissao.Permitir("CON_DEV_ATE_FAT", true)) return;

            Atendimentos a = objAtend.Exibir(idDevolucao);

            frmAtendimentoDevolucaoConcluir frmAtendDVConcluir = new frmAtendimentoDevolucaoConcluir(a.idAtendimento);
            frmAtendDVConcluir.ShowInTaskbar = false;
            frmAtendDVConcluir.ShowDialog();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog over the grid's columns for the current user. Unless it is
        /// cancelled, the dialog's Query becomes the custom part and its Filtro is kept for the
        /// next opening.
        /// </summary>
        private void FiltrarDados()
        {
            GENOMA.MontaFiltro.frmMontaFiltro frm;
            // A previous filter is passed back so the dialog reopens with the conditions already
            // set.
            if (filtro == null)
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatDevolucoes, "RELAÇÃO DE DEVOLUÇÕES", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatDevolucoes, "RELAÇÃO DE DEVOLUÇÕES", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // Cancelling the dialog keeps the current custom filter and does not reload.
            if (frm.Cancelou) return;
            if (string.IsNullOrEmpty(frm.Query)) filtro = null;

            // An empty Query clears the custom part, so the reload runs without a custom
            // condition.
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;

            Carregar();
        }

        /// <summary>
        /// Reruns the query with the conditions already set; the filters and the period stay as
        /// they are.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Rebuilds the totals list from the rows currently in the grid, so it follows the last
        /// load and, through FiltrarLocalizar, the local search.
        /// </summary>
        private void CalcularTotais()
        {
            this.lvTotais.Items.Clear();

            decimal aberto, cancelado, total, dinheiro, carteira;
            aberto = cancelado = total = dinheiro = carteira = default(decimal);

            // Closing takes precedence: a row with a Fechamento date counts as closed even if it
            // also has a cancellation date. Dinheiro and Carteira are summed over closed rows
            // only.
            foreach (DataGridViewRow d in dgvRelatDevolucoes.Rows)
                if (d.Cells["colFechamento"].Value != DBNull.Value)
                {
                    dinheiro += Convert.ToDecimal(d.Cells["colDinheiro"].Value);
                    carteira += Convert.ToDecimal(d.Cells["colCarteira"].Value);
                    total += Convert.ToDecimal(d.Cells["colTotal"].Value);
                }
                else if (d.Cells["colDataCancelamento"].Value != DBNull.Value)
                    cancelado += Convert.ToDecimal(d.Cells["colTotal"].Value);
                else
                    aberto += Convert.ToDecimal(d.Cells["colTotal"].Value);

            // Closed A with Total 100 (Dinheiro 60, Carteira 40), cancelled B with 30 and open C
            // with 50 give these lines: Aberto 50, Fechado 100, Dinheiro 60, Carteira 40,
            // Cancelado 30.
            ListViewItem item;

            item = new ListViewItem();
            item.Text = "Aberto:";
            item.SubItems.Add(aberto.ToString("N2"));
            item.ForeColor = Color.Green;
            // A new bold Font is created from the list's font for each headline line; the two
            // Fechado breakdown lines keep the regular font.
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            this.lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado:";
            item.SubItems.Add(total.ToString("N2"));
            item.ForeColor = Color.Blue;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            this.lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado - Dinheiro:";
            item.SubItems.Add(dinheiro.ToString("N2"));
            item.ForeColor = Color.Blue;
            this.lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado - Carteira:";
            item.SubItems.Add(carteira.ToString("N2"));
            item.ForeColor = Color.Blue;
            this.lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Cancelado:";
            item.SubItems.Add(cancelado.ToString("N2"));
            item.ForeColor = Color.Red;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            this.lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total:";
            // The last line is closed minus cancelled. With 100.00 closed and 30.00 cancelled it
            // shows 70.00. Open returns are not included.
            item.SubItems.Add((total - cancelado).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            this.lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel and its splitter together, so both are always shown or hidden
        /// as a pair.
        /// </summary>
        private void Totais()
        {
            // Totals are calculated before the panel is shown. Permission is checked only when
            // showing; hiding is always allowed.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;

                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
            else
                tabTotais.Visible = divisorTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Reached through Fechar. It releases the designer container, which owns the image list
        /// and the tooltip controller, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatDevolucoes));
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
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatDevolucoes = new zFerramentas.zGrade();
            this.colIDAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefoneRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefoneCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalProdutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalServicos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinheiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarteira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAtendimentoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAberturaOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcNCM = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendente = new System.Windows.Forms.ColumnHeader();
            this.lvcTecnico = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbrirAtendOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.mnuAtendentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentesTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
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
            this.tpAtendimentos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDevolucoes)).BeginInit();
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
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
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
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            "Fechamento"});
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
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1257, 636);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpAtendimentos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(990, 476);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentos});
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.pcGrid);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Padding = new System.Windows.Forms.Padding(2);
            this.tpAtendimentos.Size = new System.Drawing.Size(984, 470);
            this.tpAtendimentos.Text = "Atendimentos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatDevolucoes);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(980, 466);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatDevolucoes
            // 
            this.dgvRelatDevolucoes.AllowUserToAddRows = false;
            this.dgvRelatDevolucoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatDevolucoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatDevolucoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatDevolucoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatDevolucoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatDevolucoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatDevolucoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDAtendimento,
            this.colAbertura,
            this.colFechamento,
            this.colDataCancelamento,
            this.xcolIDPessoa,
            this.xcolIDEndereco,
            this.colNome,
            this.colEndereco,
            this.colTelefoneRes,
            this.colTelefoneCom,
            this.colCelular,
            this.colObservacoes,
            this.colTotalProdutos,
            this.colTotalServicos,
            this.colTotal,
            this.colDinheiro,
            this.colCarteira,
            this.colAtualizacao,
            this.colidAtendimentoOrigem,
            this.colAberturaOrigem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatDevolucoes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatDevolucoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatDevolucoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatDevolucoes.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatDevolucoes.Name = "dgvRelatDevolucoes";
            this.dgvRelatDevolucoes.ReadOnly = true;
            this.dgvRelatDevolucoes.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatDevolucoes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatDevolucoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatDevolucoes.Size = new System.Drawing.Size(980, 447);
            this.dgvRelatDevolucoes.TabIndex = 4;
            this.dgvRelatDevolucoes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatDevolucoes_CellClick);
            this.dgvRelatDevolucoes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatDevolucoes_CellFormatting);
            this.dgvRelatDevolucoes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatDevolucoes_ColumnWidthChanged);
            this.dgvRelatDevolucoes.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatDevolucoes_RowsRemoved);
            this.dgvRelatDevolucoes.SelectionChanged += new System.EventHandler(this.dgvRelatDevolucoes_SelectionChanged);
            // 
            // colIDAtendimento
            // 
            this.colIDAtendimento.DataPropertyName = "idAtendimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "D15";
            this.colIDAtendimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDAtendimento.HeaderText = "Nº da Devolução";
            this.colIDAtendimento.Name = "colIDAtendimento";
            this.colIDAtendimento.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAbertura.HeaderText = "Data de abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFechamento.HeaderText = "Data de fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colDataCancelamento
            // 
            this.colDataCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDataCancelamento.HeaderText = "Data de cancelamento";
            this.colDataCancelamento.Name = "colDataCancelamento";
            this.colDataCancelamento.ReadOnly = true;
            // 
            // xcolIDPessoa
            // 
            this.xcolIDPessoa.DataPropertyName = "idPessoa";
            this.xcolIDPessoa.HeaderText = "idPessoa";
            this.xcolIDPessoa.Name = "xcolIDPessoa";
            this.xcolIDPessoa.ReadOnly = true;
            this.xcolIDPessoa.Visible = false;
            // 
            // xcolIDEndereco
            // 
            this.xcolIDEndereco.DataPropertyName = "idEndereco";
            this.xcolIDEndereco.HeaderText = "idEndereco";
            this.xcolIDEndereco.Name = "xcolIDEndereco";
            this.xcolIDEndereco.ReadOnly = true;
            this.xcolIDEndereco.Visible = false;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colEndereco
            // 
            this.colEndereco.DataPropertyName = "Endereco";
            this.colEndereco.HeaderText = "Endereço";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.ReadOnly = true;
            // 
            // colTelefoneRes
            // 
            this.colTelefoneRes.DataPropertyName = "TelefoneRes";
            this.colTelefoneRes.HeaderText = "Telefone residencial";
            this.colTelefoneRes.Name = "colTelefoneRes";
            this.colTelefoneRes.ReadOnly = true;
            // 
            // colTelefoneCom
            // 
            this.colTelefoneCom.DataPropertyName = "TelefoneCom";
            this.colTelefoneCom.HeaderText = "Telefone comercial";
            this.colTelefoneCom.Name = "colTelefoneCom";
            this.colTelefoneCom.ReadOnly = true;
            // 
            // colCelular
            // 
            this.colCelular.DataPropertyName = "Celular";
            this.colCelular.HeaderText = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.ReadOnly = true;
            // 
            // colObservacoes
            // 
            this.colObservacoes.DataPropertyName = "Observacoes";
            this.colObservacoes.HeaderText = "Observações";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.ReadOnly = true;
            // 
            // colTotalProdutos
            // 
            this.colTotalProdutos.DataPropertyName = "TotalProdutos";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colTotalProdutos.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTotalProdutos.HeaderText = "Total de produtos";
            this.colTotalProdutos.Name = "colTotalProdutos";
            this.colTotalProdutos.ReadOnly = true;
            // 
            // colTotalServicos
            // 
            this.colTotalServicos.DataPropertyName = "TotalServicos";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colTotalServicos.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotalServicos.HeaderText = "Total de serviços";
            this.colTotalServicos.Name = "colTotalServicos";
            this.colTotalServicos.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colDinheiro
            // 
            this.colDinheiro.DataPropertyName = "Dinheiro";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colDinheiro.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDinheiro.HeaderText = "Dinheiro";
            this.colDinheiro.Name = "colDinheiro";
            this.colDinheiro.ReadOnly = true;
            // 
            // colCarteira
            // 
            this.colCarteira.DataPropertyName = "Carteira";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colCarteira.DefaultCellStyle = dataGridViewCellStyle13;
            this.colCarteira.HeaderText = "Carteira";
            this.colCarteira.Name = "colCarteira";
            this.colCarteira.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle14;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // colidAtendimentoOrigem
            // 
            this.colidAtendimentoOrigem.DataPropertyName = "idAtendimentoOrigem";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "D15";
            this.colidAtendimentoOrigem.DefaultCellStyle = dataGridViewCellStyle15;
            this.colidAtendimentoOrigem.HeaderText = "Nº de Origem";
            this.colidAtendimentoOrigem.Name = "colidAtendimentoOrigem";
            this.colidAtendimentoOrigem.ReadOnly = true;
            // 
            // colAberturaOrigem
            // 
            this.colAberturaOrigem.DataPropertyName = "AberturaOrigem";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "G";
            this.colAberturaOrigem.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAberturaOrigem.HeaderText = "Abertura de origem";
            this.colAberturaOrigem.Name = "colAberturaOrigem";
            this.colAberturaOrigem.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 447);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(980, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 452);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(980, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(990, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 476);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(995, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(262, 476);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(256, 450);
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
            this.lvTotais.Size = new System.Drawing.Size(256, 450);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 133;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 476);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1257, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 481);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1257, 155);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1257, 155);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1251, 129);
            this.tpListaItens.Text = "Relação de Itens inseridos na Devolução selecionada:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDItem,
            this.lvcNCM,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotal,
            this.lvcAtendente,
            this.lvcTecnico});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1251, 129);
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 100;
            // 
            // lvcNCM
            // 
            this.lvcNCM.Text = "NCM";
            this.lvcNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNCM.Width = 70;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 250;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 75;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 75;
            // 
            // lvcAtendente
            // 
            this.lvcAtendente.Text = "Atendente";
            this.lvcAtendente.Width = 250;
            // 
            // lvcTecnico
            // 
            this.lvcTecnico.Text = "Técnico";
            this.lvcTecnico.Width = 250;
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
            this.pnDivisor2.Location = new System.Drawing.Point(5, 696);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1257, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1254, 24);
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
            this.pnFerramentas.Size = new System.Drawing.Size(1257, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuStatus,
            this.mnuAtendentes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(300, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCancelar,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuAbrirAtendOrigem,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.toolStripSeparator5,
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
            // mnuCancelar
            // 
            this.mnuCancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.mnuCancelar.Name = "mnuCancelar";
            this.mnuCancelar.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuCancelar.Size = new System.Drawing.Size(260, 22);
            this.mnuCancelar.Text = "Cancelar...";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(257, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(260, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAbrirAtendOrigem
            // 
            this.mnuAbrirAtendOrigem.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAbrirAtendOrigem.Name = "mnuAbrirAtendOrigem";
            this.mnuAbrirAtendOrigem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAbrirAtendOrigem.Size = new System.Drawing.Size(260, 22);
            this.mnuAbrirAtendOrigem.Text = "Abrir Atendimento de Origem...";
            this.mnuAbrirAtendOrigem.Click += new System.EventHandler(this.mnuAbrirAtendOrigem_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(260, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(260, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(260, 22);
            this.mnuConcluir.Text = "Concluir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(257, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(260, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(260, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(260, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(260, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(257, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(260, 22);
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
            this.mnuStatusTodos.Size = new System.Drawing.Size(134, 22);
            this.mnuStatusTodos.Text = "(Todas)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(131, 6);
            // 
            // mnuStatusAbertos
            // 
            this.mnuStatusAbertos.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuStatusAbertos.Name = "mnuStatusAbertos";
            this.mnuStatusAbertos.Size = new System.Drawing.Size(134, 22);
            this.mnuStatusAbertos.Text = "Abertas";
            this.mnuStatusAbertos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(134, 22);
            this.mnuStatusCancelados.Text = "Canceladas";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusFechados
            // 
            this.mnuStatusFechados.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuStatusFechados.Name = "mnuStatusFechados";
            this.mnuStatusFechados.Size = new System.Drawing.Size(134, 22);
            this.mnuStatusFechados.Text = "Fechadas";
            this.mnuStatusFechados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuAtendentes
            // 
            this.mnuAtendentes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendentesTodos,
            this.toolStripSeparator6});
            this.mnuAtendentes.Name = "mnuAtendentes";
            this.mnuAtendentes.Size = new System.Drawing.Size(79, 22);
            this.mnuAtendentes.Text = "&Atendentes";
            // 
            // mnuAtendentesTodos
            // 
            this.mnuAtendentesTodos.Checked = true;
            this.mnuAtendentesTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAtendentesTodos.Name = "mnuAtendentesTodos";
            this.mnuAtendentesTodos.Size = new System.Drawing.Size(114, 22);
            this.mnuAtendentesTodos.Tag = "-1";
            this.mnuAtendentesTodos.Text = "(Todos)";
            this.mnuAtendentesTodos.Click += new System.EventHandler(this.ClickAtendentes_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(111, 6);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 3, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(213, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Devoluções";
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
            this.pnTitulo.Size = new System.Drawing.Size(1257, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatus.Location = new System.Drawing.Point(221, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblStatus.Size = new System.Drawing.Size(60, 28);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "Todas";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblDivisorStatus
            // 
            this.lblDivisorStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorStatus.LineVisible = true;
            this.lblDivisorStatus.Location = new System.Drawing.Point(213, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 40;
            this.lblDivisorStatus.Visible = false;
            // 
            // ctrRelatDevolucoes
            // 
            this.AccessibleName = "Relação de Devoluções";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatDevolucoes";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1264, 722);
            this.Load += new System.EventHandler(this.ctrRelatDevolucoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDevolucoes)).EndInit();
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

    }
}
