/*
 * Builds a report of items sold per attendant over a date range, with commission figures, on a
 * user control. The constructor fills the attendant menu, sets both dates to the server's current
 * date, and builds the genre list and the group tree. Load then starts the first reload through
 * Carregar. Carregar joins the genre, group and filter-builder conditions into sqlFiltro and
 * starts a worker thread. That thread queries through BLLPessoas and posts the DataTable to
 * preencheDataGrid on the UI thread, which binds the grid and refreshes the count, totals and
 * charts. The filter strings, idAtendSelecionado and versaoCarga are the state shared by these
 * paths.
 */
using System;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Auxiliar;
using static GENOMA.Modelos.Util;
using GENOMA.MontaFiltro;
using GENOMA.BLL;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatComisAtendente : UserControl
    {
        /// <summary>
        /// Has the same signature as preencheDataGrid, so ThreadSecundaria can hold that method in
        /// a typed variable and call it from the posted action.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Filter object returned by frmMontaFiltro; when it is not null, FiltrarDados hands it to
        /// the next dialog through the overload that takes it.
        /// </summary>
        public Filtros filtro;
        /// <summary>
        /// Final condition text built by Carregar from the three strings below; it is empty when no
        /// restriction applies.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Genre condition, such as "idGenero = 7"; empty means every genre.
        /// </summary>
        string sqlFiltroGenero = string.Empty;
        /// <summary>
        /// Group condition, a prefix match on Codigo; empty means every group.
        /// </summary>
        string sqlFiltroGrupo = string.Empty;
        /// <summary>
        /// Condition text produced by the filter-builder dialog, appended last by Carregar.
        /// </summary>
        string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Data property name of the column searched by the quick-find box; CellClick replaces it
        /// with the clicked column's name.
        /// </summary>
        string campo_busca = "descricao";
        /// <summary>
        /// Type name paired with campo_busca; it keeps its previous value when the clicked column
        /// has no ValueType.
        /// </summary>
        string tipo_Busca = "System.String";
        /// <summary>
        /// Row that preencheDataGrid makes current after a reload; -1 selects the last row.
        /// </summary>
        int indice = -1;
        /// <summary>
        /// Starts as the logged-in user; CarregarAtendentes sets it to 0, meaning all attendants,
        /// when that user is not in the attendant list.
        /// </summary>
        long idAtendSelecionado = UsuarioAtual.idPessoa;
        /// <summary>
        /// Set after the first result so GerenciarColunas.ConfigurarDataGrid runs only once, once
        /// the grid has data.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// Incremented by every Carregar call; a worker result is shown only if its version still
        /// equals this value.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Bold font for root groups and for groups that have subordinates in the group tree.
        /// </summary>
        Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        /// <summary>
        /// Group list loaded on the first MontaArvore call and reused by every recursive call, so
        /// the database is read once.
        /// </summary>
        BLLGrupos objGrupo = new BLLGrupos();
        List<Grupos> ListaGrupos = null;

        public ctrRelatComisAtendente()
        {
            InitializeComponent();

            // Attendants are loaded before anything else so idAtendSelecionado is settled before
            // the first reload in Load.
            CarregarAtendentes();
            txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            // Both trees are filled here; their selection handlers only start reloading once Load
            // has run.
            MontaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }

        #region Ferramentas
        private void ValidarOpcoes(bool ativar)
        {
            // Print and export are enabled only when the grid has rows; BotoesFormularios then
            // refreshes the toolbar built from mnuOpcoes.
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.AlterarEnabled();
        }
        #endregion

        #region Threads
        /// <summary>
        /// Runs on the UI thread with the latest reload's result. It also restores the cursors that
        /// Carregar switched to WaitCursor.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensVendAtend.DataSource = dt;

            // Uses singular wording for exactly one row; zero rows reads "0 registros
            // encontrados."
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            ValidarOpcoes(dgvRelatItensVendAtend.Rows.Count > 0);

            // Totals are recomputed only while the totals panel is shown; Totais computes them
            // again when the panel is opened.
            if (tabTotais.Visible)
                CalcularTotais();

            // The chart for the selected detail tab is queried again here on the UI thread, so it
            // matches the new filters.
            CarregarGrafico();
            
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensVendAtend, string.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column is found before any
            // row is selected.
            int ColVisivel = -1;
            foreach (DataGridViewColumn c in dgvRelatItensVendAtend.Columns)
                if (c.Visible)
                {
                    ColVisivel = c.Index;
                    break;
                }

            // With 10 rows and indice -1, row 9 becomes current; with indice 12, no row is changed
            // because it is out of range.
            if ((ColVisivel >= 0) && (dgvRelatItensVendAtend.Rows.Count > 0))
                if (indice == -1)
                    dgvRelatItensVendAtend.CurrentCell = dgvRelatItensVendAtend.Rows[dgvRelatItensVendAtend.Rows.Count - 1].Cells[ColVisivel];
                else
                    if (indice < dgvRelatItensVendAtend.Rows.Count)
                        dgvRelatItensVendAtend.CurrentCell = dgvRelatItensVendAtend.Rows[indice].Cells[ColVisivel];

            // Restores the cursors that Carregar set to WaitCursor.
            this.Cursor = Cursors.Default;
            dgvRelatItensVendAtend.Cursor = Cursors.Default;

            // A new DataSource brings back every row, so the quick-find text is applied again to
            // the fresh data.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Receives values that Carregar copied earlier, so this thread never reads controls that
        /// belong to the UI thread.
        /// </summary>
        private void ThreadSecundaria(long idAtend, DateTime dataIni, DateTime dataFim, string filtro, int versao)
        {
            try
            {
                BLLPessoas objrelatorio = new BLLPessoas();
                PreencheDataGrid objpreenche = preencheDataGrid;
                // The query runs on this worker thread. BeginInvoke hands the DataTable to
                // preencheDataGrid on the UI thread, which owns the grid, only when this is
                // still the most recent reload.
                DataTable dt = objrelatorio.RelatComissaoAtendente(idAtend, dataIni, dataFim, filtro);
                // For example, a genre click starts version 4 while version 3 is still running;
                // when version 3 ends, versaoCarga is 4 and its table is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) objpreenche(dt); }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Menu Opções
        private void Imprimir()
        {
            string NomeAtendente = string.Empty;
            foreach (object o in mnuAtendente.DropDownItems)
                if (o is ToolStripMenuItem)
                    if ((((ToolStripMenuItem)o).Checked) && (!mnuAtendTodos.Checked))
                    {
                        NomeAtendente = ((ToolStripMenuItem)o).Text;
                    }

            // The totals list is passed to the printed output only when the totals panel is
            // visible.
            Auxiliar.Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatItensVendAtend,
                Titulo1 = lblTitulo.Text,
                Titulo2 = NomeAtendente,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // Resizes each column, hidden ones included, to fit its content.
            foreach (DataGridViewColumn c in dgvRelatItensVendAtend.Columns)
                dgvRelatItensVendAtend.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensVendAtend, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                // Any error during export is shown as a message instead of propagating out of the
                // menu handler.
                DataGridViewToExcel dgvToExcel = new DataGridViewToExcel();
                dgvToExcel.ExportToExcel(dgvRelatItensVendAtend);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            // The control hides and then disposes itself, which removes it from its parent.
            this.Hide();
            this.Dispose();
        }

        private void CarregarAtendentes()
        {
            BLLPessoas objAtend = new BLLPessoas();
            List<PessoasIdNome> listAtend = objAtend.ListarAtendente(true);
            bool splAtendente = false;
            foreach (PessoasIdNome a in listAtend)
            {
                // Entries without an Id get no menu item.
                if (a.Id != null)
                {
                    ToolStripMenuItem i = new ToolStripMenuItem();
                    i.Text = a.Nome;
                    i.Tag = a.Id;
                    i.Click += ClickAtendente_Click;
                    // The logged-in user's entry is checked when it is found in the list.
                    if (idAtendSelecionado == a.Id)
                    {
                        splAtendente = true;
                        i.Checked = true;
                    }
                    mnuAtendente.DropDownItems.Add(i);
                }
            }
            // If that user is not an attendant, the report starts with all attendants.
            if (!splAtendente)
            {
                mnuAtendTodos.Checked = true;
                idAtendSelecionado = 0;
            }
        }

        private void ClickAtendente_Click(object sender, EventArgs e)
        {
            // All items are unchecked first, so the menu behaves like a single choice.
            foreach (object i in mnuAtendente.DropDownItems)
                if (i is ToolStripMenuItem)
                    ((ToolStripMenuItem)i).Checked = false;

            ToolStripMenuItem templ = (ToolStripMenuItem)sender;
            if (templ.Tag != null)
            {
                templ.Checked = true;
                idAtendSelecionado = Convert.ToInt64(templ.Tag);
                Carregar();
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Toolbar buttons created in Load carry the name of their menu item in Tag; a tag not
        /// listed here does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string Tag = ((zBotao)sender).Tag.ToString();
            switch (Tag)
            {
                case "mnuImprimir":         Imprimir();        break;
                case "mnuAjustarColunas":   AjustarColunas();  break;
                case "mnuGerenciarColunas": GerenColunas();    break;
                case "mnuTotais":           Totais();          break;
                case "mnuPeriodo":          Periodo();         break;
                case "mnuFiltrar":          FiltrarDados();    break;
                case "mnuExibirGGS":        ExibirGGS();       break;
                case "mnuFechar":           Fechar();          break;
                case "mnuExportaExcel":     ExportarExcel();   break;
            }
        }

        private void Carregar()
        {
            // Two-character key for which filters are set. For example, genre 5 with no group
            // gives "10" and "WHERE idGenero = 5".
            string t = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1");

            if (t == "00")
                sqlFiltro = string.Empty;
            else if (t == "01")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (t == "10")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (t == "11")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);

            // The filter-builder condition is added with WHERE when nothing came before it,
            // otherwise with AND.
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);
            
            // Dates, attendant and filter are copied into locals so the thread lambda captures
            // these values and not fields that may change later.
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            long idAtend = idAtendSelecionado;
            string filtro = sqlFiltro;
            // The version is incremented before the thread starts, so any reload still running
            // becomes stale at once.
            int versao = ++versaoCarga;
            Thread thread = new Thread(() => ThreadSecundaria(idAtend, dataIni, dataFim, filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensVendAtend.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            thread.Start();
        }

        /// <summary>
        /// Builds the toolbar buttons from the mnuOpcoes items and routes every click to
        /// ClickBotoes.
        /// </summary>
        private void ctrRelatComisAtendente_Load(object sender, EventArgs e)
        {
            BotoesFormularios bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.CriarBotoes(ClickBotoes);

            selecionaGenero(-1);
            SelecionaGrupo(-1, null);
            
            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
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

        private void FiltrarLocalizar()
        {
            // Passes the text, the column chosen by CellClick and its type, the count label, and
            // CalcularTotais only while the totals panel is visible.
            Filtrar.DataGrid(dgvRelatItensVendAtend, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? CalcularTotais : (Action)null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatItensVendAtend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row header have a negative column index and leave the search column
            // unchanged.
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatItensVendAtend.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensVendAtend.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensVendAtend.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void Periodo()
        {
            // Permission is checked only when opening the period box; closing it is always
            // allowed.
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;
            
            // Centers the box on the control. For example, 1175x766 with a 180x123 box gives (497,
            // 321).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // When both dates are valid and the start is after the end, the reload is cancelled.
            // When either date is invalid, both are reset to the server date and the reload goes
            // ahead.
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
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }
            
            // The reload starts first, and then the period box is hidden.
            Carregar();
            
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void dgvRelatItensVendAtend_SelectionChanged(object sender, EventArgs e)
        {
            // The list is cleared first so it stays empty unless exactly one row is selected.
            listaAtendAbertos.Items.Clear();
            if (dgvRelatItensVendAtend.SelectedRows.Count != 1) return;

            BLLDocumentosFiscais objAtendi = new BLLDocumentosFiscais();
            // Queries the documents for the selected item on the UI thread, using the same
            // attendant and dates as the grid.
            List<AtendItensVendas> LstAtendi = objAtendi.RelatDFiscalVendAtend(Convert.ToInt64(dgvRelatItensVendAtend.SelectedRows[0].Cells["colIDItem"].Value), idAtendSelecionado, txtDataIni.Valor, txtDataFim.Valor);

            // A null or empty result leaves the list empty.
            if (LstAtendi?.Any() == true)
            {
                foreach (AtendItensVendas atend in LstAtendi)
                {
                    ListViewItem i = new ListViewItem();
                    // Shows the attendance number as 13 digits; null or non-positive values give
                    // an empty cell.
                    if (atend.idAtendimento > 0)
                        i.Text = atend.idAtendimento?.ToString("D13");
                    else
                        i.Text = string.Empty;

                    if (atend.Abertura != null)
                        i.SubItems.Add(atend.Abertura.Value.ToString("G"));
                    else
                        i.SubItems.Add(string.Empty);

                    if (atend.Fechamento != null)
                        i.SubItems.Add(atend.Fechamento.Value.ToString("G"));
                    else
                        i.SubItems.Add(string.Empty);

                    i.SubItems.Add(atend.Tipo);
                    i.SubItems.Add(atend.Numero.ToString("D9"));
                    i.SubItems.Add(atend.Cadastro.ToString("G"));
                    i.SubItems.Add(atend.Quantidade.ToString("N3"));
                    i.SubItems.Add(atend.Nome);
                    listaAtendAbertos.Items.Add(i);
                }
            }
        }
        #endregion

        #region Totais
        /// <summary>
        /// Sums the grid rows, not the DataTable, and rebuilds the totals list from scratch.
        /// </summary>
        void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal totSaidaQtd = 0;
            decimal totDevolQtd = 0;

            decimal totSaidaProdutos = 0;
            decimal totDevolProdutos = 0;
            decimal totSaidaServicos = 0;
            decimal totDevolServicos = 0;

            decimal totSaidaCom = 0;
            decimal totSaidaComPr = 0;
            decimal totSaidaComSv = 0;
            decimal totDevolCom = 0;

            // With no rows, every total stays 0 and the list still shows each line with 0,00.
            if (dgvRelatItensVendAtend.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in dgvRelatItensVendAtend.Rows)
                {
                    totSaidaQtd += Convert.ToDecimal(r.Cells["colQuantidadeV"].Value);
                    totDevolQtd += Convert.ToDecimal(r.Cells["colQuantidadeD"].Value);

                    totDevolCom += Convert.ToDecimal(r.Cells["colComissaoD"].Value);

                    totDevolProdutos += Convert.ToDecimal(r.Cells["colTotalD"].Value);

                    // Rows whose tipo is 9 are counted as services, and every other tipo as
                    // products; returns are not split by tipo.
                    if (Convert.ToDecimal(r.Cells["xcolTipo"].Value) != 9)
                    {
                        totSaidaProdutos += Convert.ToDecimal(r.Cells["colTotalV"].Value);
                        totSaidaComPr += Convert.ToDecimal(r.Cells["colComissaoV"].Value);
                    }
                    else
                    {
                        totSaidaServicos += Convert.ToDecimal(r.Cells["colTotalV"].Value);
                        totSaidaComSv += Convert.ToDecimal(r.Cells["colComissaoV"].Value);
                    }
                }
            }

            ListViewItem li = new ListViewItem();
            li.Text = "Quantidade vendida";
            li.SubItems.Add(totSaidaQtd.ToString("N2"));
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Total vendido em Produtos";
            li.SubItems.Add(totSaidaProdutos.ToString("N2"));
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Total vendido em Serviços";
            li.SubItems.Add(totSaidaServicos.ToString("N2"));
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Total vendido Geral";
            li.SubItems.Add((totSaidaProdutos + totSaidaServicos).ToString("N2"));
            li.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Comissão sobre venda de Produtos";
            li.SubItems.Add(totSaidaComPr.ToString("N2"));
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Comissão sobre venda de Serviços";
            li.SubItems.Add(totSaidaComSv.ToString("N2"));
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Comissão sobre venda Geral";
            li.SubItems.Add((totSaidaComPr + totSaidaComSv).ToString("N2"));
            li.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Quantidade devolvida";
            li.SubItems.Add(totDevolQtd.ToString("N2"));
            li.ForeColor = Color.Red;
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Total devolvido";
            li.SubItems.Add(totDevolProdutos.ToString("N2"));
            li.ForeColor = Color.Red;
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Comissão sobre devolução";
            li.SubItems.Add(totDevolCom.ToString("N2"));
            li.ForeColor = Color.Red;
            lvTotais.Items.Add(li);

            li = new ListViewItem();
            li.Text = "Comissão Final";
            // Sale commission minus return commission. For example, products 100 plus services 50
            // minus returns 30 gives 120.
            li.SubItems.Add((totSaidaComPr + totSaidaComSv - totDevolCom).ToString("N2"));
            li.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(li);
        }

        private void Totais()
        {
            // Permission VIS_TOT_REL is checked only when opening; totals are computed before the
            // panel appears, so it never shows old figures.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;

                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
            else
            {
                tabTotais.Visible = divisorTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
        #endregion

        #region Gêneros e Grupos
        private void ExibirGGS()
        {
            // The tree panel and its splitter are toggled together so they always have the same
            // visibility.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void MontaGenero()
        {
            BLLGeneros objGenero = new BLLGeneros();
            DataTable dtGenero = objGenero.Relatorio(true);
            Font fontN = new Font("Calibri", 8, FontStyle.Bold);
            TreeNode node0 = tvGeneros.Nodes.Add("(Todos)");
            node0.NodeFont = fontN;
            node0.Tag = "-1";

            foreach (DataRow r in dtGenero.Rows)
            {
                TreeNode node = tvGeneros.Nodes.Add(r["descricao"].ToString());
                node.NodeFont = fontN;
                node.Tag = r["idgenero"].ToString();
            }
        }

        private void selecionaGenero(long id)
        {
            // Converts each tag to a number and selects the first node whose value equals id.
            foreach (TreeNode n in tvGeneros.Nodes)
                if (Convert.ToInt64(n.Tag) == id)
                {
                    tvGeneros.SelectedNode = n;
                    tvGeneros.Select();
                    break;
                }
        }

        /// <summary>
        /// Recursive: a call with no parent adds root groups, and each added group adds its own
        /// children.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            // For idPai 0 or below, the groups with idSuperior 0 are roots; otherwise, the direct
            // children of idPai are taken.
            List<Grupos> ListaGrsGrupos = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos gg in ListaGrsGrupos)
            {
                if (pNode == null)
                {
                    TreeNode node = tvGrupos.Nodes.Add(gg.Descricao);
                    node.NodeFont = f1;
                    node.Tag = gg;
                    MontaArvore(gg.idGrupo, node);
                }
                else
                {
                    TreeNode node = pNode.Nodes.Add(gg.Descricao);
                    // Roots are always bold; children are bold only when Subordinados is not 0.
                    if (gg.Subordinados == 0)
                        node.NodeFont = f2;
                    else
                        node.NodeFont = f1;
                    
                    node.Tag = gg;
                    MontaArvore(gg.idGrupo, node);
                }
            }
        }

        /// <summary>
        /// Depth-first search over the whole tree. The break stops only the current level, so the
        /// remaining branches are still searched; with unique ids this changes nothing.
        /// </summary>
        private void SelecionaGrupo(long id, TreeNode pNode)
        {
            if (pNode == null)
                foreach (TreeNode n in tvGrupos.Nodes)
                {
                    if (((Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }

                    SelecionaGrupo(id, n);
                }
            else
                foreach (TreeNode n in pNode.Nodes)
                {
                    if (((Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }

                    SelecionaGrupo(id, n);
                }
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string Tag = tvGeneros.SelectedNode.Tag.ToString();
            // Tag "-1" removes the genre condition; tag "7" gives "idGenero = 7".
            sqlFiltroGenero = Tag != "-1" ? string.Format("idGenero = {0}", Tag) : string.Empty;

            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string Tag = ((Modelos.Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            // Prefix match: code "01.02" gives "Codigo like '01.02%'", which matches every code
            // that starts with it. Quotes are doubled, and a null code gives "Codigo like '%'".
            sqlFiltroGrupo = Tag != "-1" ? "Codigo like '" + (Tag ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;

            Carregar();
        }
        #endregion

        #region
        void CarregarGrafico()
        {
            this.Cursor = Cursors.WaitCursor;
            string NomeAtendente = string.Empty;
            foreach (object o in mnuAtendente.DropDownItems)
                if (o is ToolStripMenuItem)
                    if ((((ToolStripMenuItem)o).Checked) && (!mnuAtendTodos.Checked))
                    {
                        NomeAtendente = ((ToolStripMenuItem)o).Text;
                    }

            // Same key as in Carregar, but with the aliases i. and g. and a leading AND. For
            // example, "11" gives "AND i.idGenero = 5 AND g.Codigo like '01%'". The filter-builder
            // condition is not included.
            String t = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1");

            String w = string.Empty;
            if (t == "00")
                w = string.Empty;
            else if (t == "01")
                w = string.Format("AND g.{0}", sqlFiltroGrupo);
            else if (t == "10")
                w = string.Format("AND i.{0}", sqlFiltroGenero);
            else if (t == "11")
                w = string.Format("AND i.{0} AND g.{1}", sqlFiltroGenero, sqlFiltroGrupo);

            BLLPessoas objAtend = new BLLPessoas();
            // Only the chart on the selected tab is queried; with the document list tab selected,
            // nothing is loaded. The comparison chart ignores the chosen attendant.
            if (tabDetalhes.SelectedTabPage == tpComparativo)
            {
                grafico.DataSource = objAtend.ComparaGraficoAtend(txtDataIni.Valor, txtDataFim.Valor, w);
                grafico.DataBind();
            }
            else if (tabDetalhes.SelectedTabPage == tpComparativoDiario)
            {
                graficoD.Titles.Clear();
                // The daily chart gets a title only when a single attendant is chosen.
                if (!string.IsNullOrEmpty(NomeAtendente))
                    graficoD.Titles.Add("Comissão por data: " + Converter.toPrimeiraMaiuscula(NomeAtendente));
                graficoD.DataSource = objAtend.ComparaDiarioGraficoAtend(idAtendSelecionado, txtDataIni.Valor, txtDataFim.Valor, w);
                graficoD.DataBind();
            }
            this.Cursor = Cursors.Default;
        }

        private void tabDetalhes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs loads the chart that has just become visible.
            CarregarGrafico();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // The grid reloads in the background, while a visible chart is queried here at once.
            Carregar();
            if ((tabDetalhes.SelectedTabPage == tpComparativo) || (tabDetalhes.SelectedTabPage == tpComparativoDiario))
                CarregarGrafico();
        }


        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void FiltrarDados()
        {
            frmMontaFiltro objMonta;
            // The first call opens the dialog empty; later calls pass the previous filter object.
            if (filtro == null)
                objMonta = new frmMontaFiltro(dgvRelatItensVendAtend, lblTitulo.Text, UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                objMonta = new frmMontaFiltro(dgvRelatItensVendAtend, lblTitulo.Text, UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);

            objMonta.ShowInTaskbar = false;
            objMonta.ShowDialog();

            // Cancelling keeps the current filter and does not reload.
            if (objMonta.Cancelou)
                return;

            if (string.IsNullOrEmpty(objMonta.Query))
                filtro = null;
            // Stored for Carregar, which appends this condition after the genre and group
            // conditions.
            sqlMontaFiltro = objMonta.Query;
            filtro = objMonta.Filtro;
            Carregar();
        }
        #endregion
    }
}
