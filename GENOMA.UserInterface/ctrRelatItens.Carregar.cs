/*
 * Lists the item register in a grid filtered by genre, group tree, item type and several optional
 * conditions, and drives the toolbar and menu actions over that list and the ABC curve tab.
 * Carregar joins the active filter fragments into one WHERE clause and runs the query on a new
 * thread; preencheDataGrid binds the result on the UI thread and sets the count label, menu state,
 * saved column layout, totals and the remembered row. Tree selections, type menu items and edit or
 * delete actions set filter fields or the row index and then call Carregar again. The shared
 * versaoCarga counter ties each worker result to the Carregar call that started it.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using Auxiliar;
using System.Linq;
using System.Threading;
using System.Drawing;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItens : UserControl
    {
        /// <summary>
        /// Raised by each Carregar call and compared when a worker result comes back. For example,
        /// two quick selections start loads 1 and 2; if load 1 finishes last, its table is thrown
        /// away because versaoCarga is already 2.
        /// </summary>
        private int versaoCarga;

        #region MÉTODOS DA CLASSE (MONTAR ÁRVORE E PREENCHER GRID)
        /// <summary>
        /// Builds the group tree depth first, one level per call. The default idPai of -1 (or any
        /// value not above zero) selects the root groups, those whose idSuperior is 0; each added
        /// node then recurses with its own idGrupo to add its children.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            // The group list is read only once and reused by every recursive call and by later
            // calls.
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            List<Grupos> Lista = idPai > 0 ? 
                ListaGrupos.Where(x => x.idSuperior == idPai).ToList() :
                ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos item in Lista)
            {
                // Root nodes always use font f1. Below the root, f2 marks groups with no
                // subordinates and f1 marks groups that have them.
                if (pNode == null)
                {
                    TreeNode Nodes = tvGrupos.Nodes.Add(item.Descricao);
                    Nodes.NodeFont = f1;
                    // The Grupos object is kept in Tag so that SelecionaGrupo and
                    // tvGrupos_AfterSelect can read idGrupo and Codigo back from the node.
                    Nodes.Tag = item;
                    MontaArvore(item.idGrupo, Nodes);
                }
                else
                {
                    TreeNode Nodes = pNode.Nodes.Add(item.Descricao);
                    if (item.Subordinados == 0)
                        Nodes.NodeFont = f2;
                    else
                        Nodes.NodeFont = f1;
                    Nodes.Tag = item;
                    MontaArvore(item.idGrupo, Nodes);
                }
            }
        }

        /// <summary>
        /// Searches the group tree depth first for the node whose idGrupo equals id and selects it.
        /// A null pNode starts at the root nodes. The break ends only the loop at the level where
        /// the match is found, and the callers' loops go on through their remaining nodes. Every
        /// visited node must carry a Grupos in Tag, or the cast fails.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode item in tvGrupos.Nodes)
                {
                    if (((Grupos)item.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        this.tvGrupos.SelectedNode = item;
                        this.tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, item);
                }
            }
            else
            {
                foreach (TreeNode item in pNode.Nodes)
                {
                    if (((Grupos)item.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        this.tvGrupos.SelectedNode = item;
                        this.tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, item);
                }
            }
        }

        /// <summary>
        /// Sets the menu items that need at least one row, and then calls AlterarEnabled on a
        /// BotoesFormularios built over the toolbar panel and the options menu, so that call runs
        /// against the new menu state.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuEtiquetas.Enabled = mnuExportaExcel.Enabled =
            mnuImprimir.Enabled = mnuExcluir.Enabled = mnuAlterar.Enabled = ativar;
            var b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread, reached through BeginInvoke in ThreadSecundaria, and finishes
        /// each Carregar: it binds the table, updates the count label and menu state, and undoes
        /// the wait cursor.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            this.dgvRelatItens.DataSource = dt;
            // Singular text for exactly one row; zero and every other count use the plural form,
            // for example "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            this.ValidarOpcoes(this.dgvRelatItens.Rows.Count > 0);
            // Column layout is applied only on the first fill. confGrid also gates
            // dgvRelatItens_ColumnWidthChanged, so width changes made while the layout is applied
            // are not saved as user widths.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItens, string.Empty);
                confGrid = true;
            }
            // Totals are recalculated only while the totals tab is visible.
            if (tabTotais.Visible)
                CalcularTotais();
            Cursor = Cursors.Default;
            this.dgvRelatItens.Cursor = Cursors.Default;
            // Finds the first visible column, because CurrentCell has to be set on a visible cell.
            int c = -1;
            foreach (DataGridViewColumn item in dgvRelatItens.Columns)
                if (item.Visible)
                {
                    c = item.Index;
                    break;
                }
            // Puts the cursor back on the row that Alterar remembered in indice. If the new list
            // is shorter, for example indice 7 with 5 rows, the position is left as the binding
            // set it.
            if (c >= 0 && indice < dgvRelatItens.Rows.Count)
                dgvRelatItens.CurrentCell = dgvRelatItens.Rows[indice].Cells[c];
            // The search box text is applied again to the freshly bound rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker thread body. filtro, idTabela and versao are the values that Carregar captured
        /// when it started this thread.
        /// </summary>
        private void ThreadSecundaria(string filtro, int idTabela, int versao)
        {
            try
            {
                var dt = Obj.Relatorio(filtro, idTabela);
                // Relatorio runs on the worker thread. Only the grid fill is marshalled to the UI
                // thread through BeginInvoke, because controls must not be touched from the
                // worker. A result older than the latest Carregar is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) preencheDataGrid(dt); }));
            }
            catch (Exception e)
            {
                // A failed query is reported from this worker thread, and no grid fill is queued.
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the data-sharing items for sku_selecionado on the calling thread. It then posts
        /// the listaDataSharing delegate to the UI thread through BeginInvoke, passing that result
        /// as its argument.
        /// </summary>
        private void ThreadDataSharing()
        {
            try
            {
                ListaDataSharing DadosOutrasLojas = listaDataSharing;
                this.BeginInvoke(DadosOutrasLojas, Obj.ItensDataSharing(CampoBuscaDataSharing.SKU, sku_selecionado));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds sqlFiltro from the filter fields and starts a background load. Callers set the
        /// filter field they own, such as sqlFiltroGrupo, sqlFiltroTipo or sqlFiltroGenero, and
        /// then call this method.
        /// </summary>
        private void Carregar()
        {
            #region Montar Filtro
            // Three-character key with one flag each for genre, group and type, where '1' means
            // the fragment is set. For example, genre and type set with no group gives "101",
            // which produces "WHERE {genero} AND {tipo}".
            string f = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1") + (sqlFiltroTipo == string.Empty ? "0" : "1");
            if (f == "000")
                this.sqlFiltro = string.Empty;
            else if (f == "001")
                this.sqlFiltro = $"WHERE {sqlFiltroTipo}";
            else if (f == "010")
                this.sqlFiltro = $"WHERE {sqlFiltroGrupo}";
            else if (f == "011")
                this.sqlFiltro = $"WHERE {sqlFiltroGrupo} AND {sqlFiltroTipo}";
            else if (f == "100")
                this.sqlFiltro = $"WHERE {sqlFiltroGenero}";
            else if (f == "101")
                this.sqlFiltro = $"WHERE {sqlFiltroGenero} AND {sqlFiltroTipo}";
            else if (f == "110")
                this.sqlFiltro = $"WHERE {sqlFiltroGenero} AND {sqlFiltroGrupo}";
            else if (f == "111")
                this.sqlFiltro = $"WHERE {sqlFiltroGenero} AND {sqlFiltroGrupo} AND {sqlFiltroTipo}";
            #endregion

            // Reset on each call so that a price-table condition from an earlier load does not
            // stay in the filter.
            sqlFiltroTabelaPreco = string.Empty;
            if (idTabelaPreco > 0 && mnuTPExibirApenas.Checked)
                sqlFiltroTabelaPreco = $"idItem in (select idItem from TabelaPrecoItens where idTabelaPreco = {idTabelaPreco})";
            // Each optional fragment after this point starts the clause with WHERE if nothing came
            // before it, and otherwise adds it with AND. With only sqlFiltroAtivos set, the filter
            // becomes " WHERE {ativos} ".
            if (!string.IsNullOrEmpty(sqlFiltroTabelaPreco))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroTabelaPreco} ";

            if (!string.IsNullOrEmpty(sqlFiltroAtivos))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroAtivos} ";

            if (!string.IsNullOrEmpty(sqlFiltroQtdMinima))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroQtdMinima} ";

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlMontaFiltro} ";

            if (!string.IsNullOrEmpty(sqlFiltroNCMErro))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroNCMErro} ";

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroPeriodo} ";

            if (!string.IsNullOrEmpty(sqlFiltroDestacados))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroDestacados} ";

            // The filter and table id are copied into locals so the thread lambda captures these
            // values and not the fields, which later events may change before the thread runs.
            string filtro = sqlFiltro;
            var idTabela = idTabelaPreco;
            // The version for this load. ThreadSecundaria fills the grid only if no later Carregar
            // has raised versaoCarga in the meantime.
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, idTabela, versao));
            // The wait cursor and "Aguarde..." label stay until preencheDataGrid sets them back.
            Cursor = Cursors.WaitCursor;
            this.dgvRelatItens.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }
        #endregion

        #region FUNÇÕES DE MOVIMENTAÇÃO DOS BOTÕES (INCLUIR, EXCLUIR, CONSULTAR, FILTRAR, ETC)
        /// <summary>
        /// Opens the item form as a modal dialog and reloads the list only if the form reports a
        /// change.
        /// </summary>
        private void Novo()
        {
            frmItens f = new frmItens();
            f.ShowDialog();
            if (f.Alterou) Carregar();
        }

        /// <summary>
        /// Edits the current row of the grid on the active tab. The items tab needs a permission
        /// that depends on the row's type, and the ABC tab always needs the product permission.
        /// </summary>
        private void Alterar()
        {
            if (tabPrincipal.SelectedTabPage == tpItens)
            {
                if (this.dgvRelatItens.SelectedRows.Count > 0)
                {
                    int tipo = Convert.ToInt32(this.dgvRelatItens.CurrentRow.Cells["xColTipo"].Value);
                    // Type 9 needs the service permission; every other type needs the product
                    // permission.
                    string s = tipo == 9 ? "ALT_CAD_SER" : "ALT_CAD_PRO";
                    if (!Permissao.Permitir(s, true)) return;
                    // Remembered so that preencheDataGrid can put the cursor back on this row
                    // after the reload.
                    indice = this.dgvRelatItens.CurrentRow.Index;

                    // The grid and row index are passed to the form together with the item id.
                    frmItens f = new frmItens(Convert.ToInt64(this.dgvRelatItens.CurrentRow.Cells["colIdItem"].Value), this.dgvRelatItens, this.dgvRelatItens.CurrentRow.Index);
                    f.ShowDialog();
                    if (f.Alterou) Carregar();
                }
            }
            else
            {
                if (dgvRelatItensCurvaABC.SelectedRows.Count > 0)
                {
                    if (!Permissao.Permitir("ALT_CAD_PRO", true)) return;
                    indice = dgvRelatItensCurvaABC.CurrentRow.Index;
                    var f = new frmItens(Convert.ToInt64(dgvRelatItensCurvaABC.CurrentRow.Cells["colCodigoABC"].Value));
                    f.ShowDialog();
                    // After a change on the ABC tab, both the item list and the ABC data are
                    // loaded again.
                    if (f.Alterou)
                    {
                        Carregar();
                        CarregarABC();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current item after confirmation. The permission is checked once, before the
        /// active tab is looked at, and then the delete uses the item id from that tab's grid.
        /// </summary>
        private void Excluir()
        {
            if (!Permissao.Permitir("EXC_PRO_EST", true)) return;
            if (tabPrincipal.SelectedTabPage == tpItens)
            {
                if (MessageBox.Show("Confirma a exclusão do seguinte item:\n\n" + this.dgvRelatItens.CurrentRow.Cells["colidItem"].Value.ToString() + " - " + this.dgvRelatItens.CurrentRow.Cells["colDescricao"].Value.ToString() + ".", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Obj.Excluir(Convert.ToInt64(this.dgvRelatItens.CurrentRow.Cells["colIDItem"].Value));
                        // On success the list is loaded again with the active filters.
                        Carregar();
                    }
                    catch (Exception e)
                    {
                        // A failed delete leaves the list untouched and shows the server message
                        // inside a note that the item may be linked to other records.
                        MessageBox.Show("Provavelmente o item selecionado está vinculado a outro(s) cadastro(s), como por exemplo: Nota Fiscal de Entrada, Saída, Atendimentos, etc.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Confirma a exclusão do seguinte item:\n\n" + dgvRelatItensCurvaABC.CurrentRow.Cells["colCodigoABC"].Value.ToString() + " - " + dgvRelatItensCurvaABC.CurrentRow.Cells["colDescricaoABC"].Value.ToString() + ".", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Obj.Excluir(Convert.ToInt64(dgvRelatItensCurvaABC.CurrentRow.Cells["colCodigoABC"].Value));
                        // The ranking is worked out from the listing's rows, so its row is taken
                        // out of the bound table instead of loading it again.
                        DataRow linha = ((DataRowView)dgvRelatItensCurvaABC.CurrentRow.DataBoundItem).Row;
                        linha.Table.Rows.Remove(linha);
                        ValidarOpcoes(dgvRelatItensCurvaABC.Rows.Count > 0);
                        lblQtdRegistros.Text = dgvRelatItensCurvaABC.Rows.Count.ToString() + " registro(s) encontrado(s).";
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Provavelmente o item selecionado está vinculado a outro(s) cadastro(s), como por exemplo: Nota Fiscal de Entrada, Saída, Atendimentos, etc.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Prints the grid of the active tab through DadosGridToHTML. On the items tab it first
        /// recalculates the totals. On the ABC tab with the chart visible, it first saves an image
        /// of the chart.
        /// </summary>
        private void Imprimir()
        {
            string[] pathImagens = null;
            if (tabPrincipal.SelectedTabPage == tpItens)
            {
                // Totals are recalculated before printing so that lvTotais matches the current
                // rows. It is passed to the report only while the totals tab is visible.
                CalcularTotais();
            }
            else if (GraficoCurvaABC.Visible)
            {
                // An off-screen chart is built over the same data source as the visible ABC chart:
                // X comes from the "Numero" column and Y from "Acumulado".
                System.Windows.Forms.DataVisualization.Charting.Chart p = new System.Windows.Forms.DataVisualization.Charting.Chart();
                System.Windows.Forms.DataVisualization.Charting.ChartArea c = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
                System.Windows.Forms.DataVisualization.Charting.StripLine h = new System.Windows.Forms.DataVisualization.Charting.StripLine();
                System.Windows.Forms.DataVisualization.Charting.Series s = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Title pT = new System.Windows.Forms.DataVisualization.Charting.Title();
                System.Windows.Forms.DataVisualization.Charting.Title yT = new System.Windows.Forms.DataVisualization.Charting.Title();
                System.Windows.Forms.DataVisualization.Charting.Title xT = new System.Windows.Forms.DataVisualization.Charting.Title();
                p.DataSource = GraficoCurvaABC.DataSource;
                p.BackColor = Color.Empty;
                p.BackgroundImageLayout = ImageLayout.Stretch;
                c.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
                c.AxisX.StripLines.Add(h);
                c.Name = "chartArea";
                p.ChartAreas.Add(c);
                p.Dock = DockStyle.Right;
                p.Location = new Point(457, 33);
                p.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
                s.BorderWidth = 2;
                s.ChartArea = "chartArea";
                s.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                s.Color = Color.Navy;
                s.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
                s.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                s.IsVisibleInLegend = false;
                s.LegendText = "Curva";
                s.XValueMember = "Numero";
                s.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
                s.YValueMembers = "Acumulado";
                s.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
                p.Series.Add(s);
                p.Size = new Size(498, 381);
                p.TabIndex = 53;
                p.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
                pT.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                pT.Text = "Curva ABC";
                yT.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
                yT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                yT.Text = "Total acumulado";
                xT.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
                xT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                xT.Text = "Nº do item";
                p.Titles.Add(pT);
                p.Titles.Add(yT);
                p.Titles.Add(xT);
                p.Visible = false;
                p.Dock = DockStyle.None;
                // Resized to 800x200 just before saving, so the image has these dimensions.
                p.Size = new Size(800, 200);
                // The image is written as graf1.png in the application startup folder and handed
                // to the report by file name only.
                p.SaveImage(System.IO.Path.Combine(Application.StartupPath, "graf1.png"), System.Drawing.Imaging.ImageFormat.Png);
                pathImagens = new string[] { "graf1.png" };
            }
            Auxiliar.DadosGridToHTML gridPrint = new Auxiliar.DadosGridToHTML();
            gridPrint.Dgv = tabPrincipal.SelectedTabPage == tpItens ? this.dgvRelatItens : this.dgvRelatItensCurvaABC;
            gridPrint.Titulo1 = tabPrincipal.SelectedTabPage == tpItens ? lblTitulo.Text : "Curva ABC";
            // The ABC report shows the period typed in the ABC date boxes as its second title.
            gridPrint.Titulo2 = tabPrincipal.SelectedTabPage == tpItens ? string.Empty : $"Período entre {txtDataIniABC.Text} e {txtDataFimABC.Text}.";
            gridPrint.Subtitulo = tabPrincipal.SelectedTabPage == tpItens ? lblQtdRegistros.Text : $"{dgvRelatItensCurvaABC.Rows.Count} iten(s)";
            gridPrint.Empresa = EmitentePadrao.Dados;
            gridPrint.Totais = tabTotais.Visible ? lvTotais : null;
            gridPrint.PathImagens = pathImagens;
            gridPrint.LogoTipo = EmitentePadrao.LogoTipo;
            Converter.GerarHTML(gridPrint);
        }

        /// <summary>
        /// Auto-sizes each column of the grid on the active tab.
        /// </summary>
        private void AjustarColunas()
        {
            if (tabPrincipal.SelectedTabPage == tpItens)
            {
                foreach (DataGridViewColumn item in this.dgvRelatItens.Columns)
                    dgvRelatItens.AutoResizeColumn(item.Index);
            }
            else
            {
                foreach (DataGridViewColumn item in dgvRelatItensCurvaABC.Columns)
                    dgvRelatItensCurvaABC.AutoResizeColumn(item.Index);
            }
        }

        private void GerenColunas()
        {
            if (tabPrincipal.SelectedTabPage == tpItens)
                GerenciarColunas.ConfigurarColunas(dgvRelatItens, string.Empty);
            else
                GerenciarColunas.ConfigurarColunas(dgvRelatItensCurvaABC, string.Empty);
        }

        /// <summary>
        /// Always switches to the items tab and toggles the group tree panel and its splitter
        /// together.
        /// </summary>
        private void ExibirGGS()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// Hides the control and then disposes it.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// Sets the ABC period from the server's date and creates the toolbar buttons, all routed
        /// to ClickBotoes. It then applies the default genre and group selection (-1), shows the
        /// data-sharing tab only when Config.ExisteDataSharing is set, and starts the first load.
        /// </summary>
        private void ctrRelatItens_Load(object sender, EventArgs e)
        {
            var dataAtual = BLLGeral.DataHoraServidor;
            txtDataIniABC.Text = DetalharData.PrimeiroDia(dataAtual).ToShortDateString();
            txtDataFimABC.Text = DetalharData.UltimoDia(dataAtual).ToShortDateString();
            var b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(new System.EventHandler(ClickBotoes));
            selecionaGenero(-1);
            SelecionaGrupo(-1, null);
            tpEstoqueOutrasLojas.PageVisible = Config.ExisteDataSharing;
            Carregar();
        }

        /// <summary>
        /// Filters by group code prefix. For example, code "01.02" gives "Codigo like '01.02%'",
        /// which also matches the codes of its subgroups. A null Tag or the code "-1" clears the
        /// group filter.
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string g   = ((Grupos)e.Node.Tag)?.Codigo ?? string.Empty;
            GrupoSelect = g != "-1" ? g : string.Empty;
            // Single quotes in the code are doubled so the LIKE literal stays closed, for example
            // O'X becomes 'O''X%'.
            sqlFiltroGrupo = !string.IsNullOrEmpty(GrupoSelect) ? "Codigo like '" + GrupoSelect.Replace("'", "''") + "%'" : string.Empty;
            Carregar();
        }

        #region FUNÇÕES DE MOVIMENTAÇÃO DE INCLUIR, EXCLUIR, CONSULTAR, FILTRAR ETC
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

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }
        #endregion

        private void FiltrarPorTipo(string t)
        {
            tabPrincipal.SelectedTabPage = tpItens;
            sqlFiltroTipo = t != "(T" ? $"Tipo = {t}" : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Switches to the items tab and filters by the genre id held in the selected node's Tag.
        /// The tag "-1" clears the genre filter.
        /// </summary>
        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tabPrincipal.SelectedTabPage = tpItens;
            string t = this.tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = t != "-1" ? $"idGenero = {t}" : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Exports the grid of the active tab. Any exception is shown in a message box.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel pd = new DataGridViewToExcel();
                pd.ExportToExcel(tabPrincipal.SelectedTabPage == tpItens ? dgvRelatItens : dgvRelatItensCurvaABC);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// The button's Tag holds the menu item name that the button stands for. A tag with no
        /// matching case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string botao = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (botao)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuAlterarSelecionados":
                    AlterarSelecionados();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuEtiquetas":
                    ImprimirEtiquetas();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuMovimentacao":
                    Movimentacao();
                    break;
                case "mnuNovaMovimentacao":
                    NovaMovimentacao();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExibirGGS":
                    ExibirGGS();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuRequisicao":
                    RequisicaoCompra();
                    break;
                case "mnuAjusteEstoque":
                    AjusteEstoque();
                    break;
                case "mnuPeriodo":
                    Periodo(false);
                    break;
            }
        }

        /// <summary>
        /// Saves a new column width for the current user and this grid. Nothing is saved before the
        /// first layout is applied, and columns whose names start with "x", such as xColTipo, are
        /// never saved.
        /// </summary>
        private void dgvRelatItens_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns gc = new BLLDataGridColumns();
                gc.GravarLargura(UsuarioAtual.idPessoa, dgvRelatItens.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the bound rows by the search text, using the column and value type from the last
        /// clicked cell. CalcularTotais is passed as a callback only while the totals tab is
        /// visible.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(this.dgvRelatItens, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// A click on a cell chooses the column that the search box searches. Row header clicks
        /// (index below 0) are ignored.
        /// </summary>
        private void dgvRelatItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatItens.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column with no ValueType keeps the type from the previous click.
            if (dgvRelatItens.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItens.Columns[e.ColumnIndex].ValueType.ToString();
            coluna_Indice = e.ColumnIndex;
        }

        /// <summary>
        /// Keeps exactly one type menu item checked and puts the chosen type in the title. The
        /// title keeps its minimum-quantity wording if it already contains "atingi".
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            this.mnuTipoTodos.Checked = this.mnuTipo00.Checked = this.mnuTipo01.Checked = this.mnuTipo02.Checked = this.mnuTipo03.Checked = this.mnuTipo04.Checked = this.mnuTipo05.Checked = this.mnuTipo06.Checked = this.mnuTipo07.Checked = this.mnuTipo08.Checked = this.mnuTipo09.Checked = this.mnuTipo10.Checked = this.mnuTipo99.Checked = false;
            ToolStripMenuItem selected = (ToolStripMenuItem)sender;
            if (selected.Text == "(Todos)")
                lblTitulo.Text = lblTitulo.Text.IndexOf("atingi") < 0 ? "Relação de Itens Cadastrados" : "Itens que atingiram a Quantidade Mínima";
            else
                lblTitulo.Text = string.Format(lblTitulo.Text.IndexOf("atingi") < 0 ? "Relação de Itens Cadastrados - [{0}]" : "Itens que atingiram a Quantidade Mínima" + " - [{0}]", selected.Text.Trim());
            selected.Checked = true;
            // The first two characters of the item text become the type value, or "(T" for all
            // types.
            FiltrarPorTipo(selected.Text.Substring(0, 2));
        }
    }
}
