/*
 * Implements the interactive side of the retired-items report control. Toolbar buttons, menu
 * items, tree selections and the period box each set one of the sqlFiltro* fragment fields and
 * then call Carregar, which rebuilds the query and reloads the grid. Selecting a single grid row
 * fills three detail panes: the financial entries, the other items of the same document or service
 * order, and that document's header labels. The totals list is recalculated from the grid rows
 * whenever it is visible, both here and after each reload. The campo_busca, tipo_Busca and
 * confGrid fields are shared with the other part of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using GENOMA.Modelos.Dados;
using System.Drawing;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetirados : UserControl
    {
        /// <summary>
        /// Clears the list before any check, so that no selection or a multi-row selection leaves
        /// it empty. With exactly one row selected, the document id comes from the hidden
        /// xcolIdDFiscal cell and the document kind from colTipoDocumento, and objDF receives both.
        /// </summary>
        private void ListaFinanceiro()
        {
            listFinanceiro.Items.Clear();
            if (dgvRelatItensRetirados.SelectedRows.Count != 1) return;
            List<RelatFinanceiro> relat = objDF.RelatFinanceiroPorDocFiscal(Convert.ToInt64(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolIdDFiscal"].Value), dgvRelatItensRetirados.SelectedRows[0].Cells["colTipoDocumento"].Value.ToString());
            // A null or empty result keeps the list empty; nothing else is reset here.
            if (relat != null && relat.Any())
            {
                foreach (var x in relat)
                {
                    // The Tag keeps the entry id. One subitem is added per column, in the order
                    // below, so adding or dropping one shifts every later column.
                    ListViewItem lvi = new ListViewItem() { Tag = x.id, Text = x.Tipo };
                    lvi.SubItems.Add(x.DescConta);
                    lvi.SubItems.Add(x.Emissao.ToString("d"));
                    lvi.SubItems.Add(x.Documento);
                    lvi.SubItems.Add(x.Historico);
                    lvi.SubItems.Add(x.Vencimento.ToString("d"));
                    lvi.SubItems.Add(x.Valor.ToString("N2"));
                    lvi.SubItems.Add(x.Juros.ToString("N2"));
                    lvi.SubItems.Add(x.Multa.ToString("N2"));
                    lvi.SubItems.Add(x.TxCartorio.ToString("N2"));
                    lvi.SubItems.Add(x.TxOutras.ToString("N2"));
                    lvi.SubItems.Add(x.Desconto.ToString("N2"));
                    lvi.SubItems.Add(x.Total.ToString("N2"));
                    lvi.SubItems.Add(x.TotalPago.ToString("N2"));
                    // Paid entries keep the default colour. An open entry still adds an empty
                    // subitem so the column count stays the same, and it is coloured by due date
                    // against today: past is red, today is green, later is blue.
                    if (x.DataBaixa.HasValue) lvi.SubItems.Add(x.DataBaixa.Value.ToString("d"));
                    else
                    {
                        lvi.SubItems.Add(string.Empty);
                        if (x.Vencimento < DateTime.Today) lvi.ForeColor = Color.Red;
                        else if (x.Vencimento == DateTime.Today) lvi.ForeColor = Color.Green;
                        else lvi.ForeColor = Color.Blue;
                    }
                    listFinanceiro.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// Collects the grid, title, record-count label and issuer data into one object for HTML
        /// output. The totals list is passed only while its tab is visible, so the printout holds
        /// totals only when the user is seeing them.
        /// </summary>
        private void Imprimir()
        {
            Auxiliar.DadosGridToHTML dadosGrid = new Auxiliar.DadosGridToHTML()
            {
                Dgv = dgvRelatItensRetirados,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = (tabTotais.Visible ? lvTotais : null),
                LogoTipo = EmitentePadrao.LogoTipo
            };
            Auxiliar.Converter.GerarHTML(dadosGrid);
        }

        /// <summary>
        /// Auto-sizes every column to its content. Each width change can raise ColumnWidthChanged,
        /// which stores the new width once confGrid is set.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatItensRetirados.Columns) dgvRelatItensRetirados.AutoResizeColumn(col.Index);
        }
        private void GerenColunas()
        {
            // An empty string is passed as the second argument, the same value preencheDataGrid
            // passes to ConfigurarDataGrid.
            GerenciarColunas.ConfigurarColunas(dgvRelatItensRetirados, string.Empty);
        }
        private void ExibirGGS()
        {
            // Both controls take the negated visibility of pnTreeView, so the tree panel and its
            // splitter always toggle together.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }
        private void Fechar()
        {
            // Hides the control first, then releases it and its child controls.
            Hide();
            Dispose();
        }

        /// <summary>
        /// Builds the toolbar buttons from the mnuOpcoes items and routes their clicks to
        /// ClickBotoes.
        /// </summary>
        private void ctrRelatItensRetirados_Load(object sender, EventArgs e)
        {
            BotoesFormularios btns = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            btns.CriarBotoes(ClickBotoes);
            // The default period ends on the server date and starts Config.RelatDiasDocFiscais
            // days earlier; with a setting of 30, the start is 30 days before the server date.
            DateTime dt = BLLGeral.DataHoraServidor;
            txtDataIni.Text = dt.AddDays(Config.RelatDiasDocFiscais * -1).ToShortDateString();
            txtDataFim.Text = dt.ToShortDateString();
            // Dates are written as yyyyMMdd so the SQL literal does not depend on the locale. This
            // first filter always uses the registration date; the cboFiltrarPor choice only
            // applies once the period box is confirmed.
            sqlFiltroPeriodo = string.Format("cast(ir.Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            Carregar();
        }
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each group node's Tag is a Grupos object, so a node with any other Tag would fail
            // this cast. A code of "-1" clears the group filter. Any other code becomes a prefix
            // LIKE that matches the group and every code that starts with it, e.g. "01" matches
            // "01" and "0102". Single quotes are doubled so they stay inside the literal.
            string codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = codigo != "-1" ? string.Format("ir.Codigo like '{0}%'", codigo == null ? codigo : codigo.Replace("'", "''")) : string.Empty;
            Carregar();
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
        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t != "(T" ? string.Format("tipoItem = {0}", t) : string.Empty;
            Carregar();
        }
        /// <summary>
        /// Maps the clicked status caption to a condition; any caption not listed, including the
        /// one for all statuses, clears the status filter.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "Autorizados":
                    // Authorised also requires the cancelled flag to be off, while Cancelados
                    // accepts either CA or the flag. A row with status AU and the flag set
                    // therefore counts only as cancelled.
                    sqlFiltroStatus = "(Status = 'AU' AND Cancelado = 0)";
                    break;
                case "Cancelados":
                    sqlFiltroStatus = "(Status = 'CA' OR Cancelado = 1)";
                    break;
                case "Em Processamento":
                    sqlFiltroStatus = "Status = 'PR'";
                    break;
                case "Outros":
                    // DN is not excluded here, so denied rows appear under both Outros and
                    // Denegados.
                    sqlFiltroStatus = "Status not in ('AU', 'CA', 'PR')";
                    break;
                case "Denegados":
                    sqlFiltroStatus = "Status = 'DN'";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }
        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string v = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = v != "-1" ? string.Format("idGenero = {0}", v) : string.Empty;
            Carregar();
        }
        private void ExportarExcel()
        {
            // Export errors are shown in a message box instead of propagating to the caller.
            try
            {
                Auxiliar.DataGridViewToExcel dgvToExcel = new Auxiliar.DataGridViewToExcel();
                dgvToExcel.ExportToExcel(dgvRelatItensRetirados);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }
        /// <summary>
        /// Each toolbar button's Tag holds the name of the menu item it mirrors, and dispatch is
        /// done on that name. Names not listed do nothing. The export case must match the field
        /// name mnuExportaExcel, not the handler name.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string nomeBtn = ((zBotao)sender).Tag.ToString();
            switch (nomeBtn)
            {
                case "mnuImprimir":
                    Imprimir(); break;
                case "mnuImprimirGrupo":
                    ImprimirPorGrupo(); break;
                case "mnuAjustarColunas":
                    AjustarColunas(); break;
                case "mnuGerenciarColunas":
                    GerenColunas(); break;
                case "mnuRequisicao":
                    Requisicao(); break;
                case "mnuTotais":
                    Totais(); break;
                case "mnuPeriodo":
                    Periodo(); break;
                case "mnuExibirGGS":
                    ExibirGGS(); break;
                case "mnuFiltrar":
                    FiltrarDados(); break;
                case "mnuExportaExcel":
                    ExportarExcel(); break;
                case "mnuFechar":
                    Fechar(); break;
            }
        }
        private void dgvRelatItensRetirados_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user, grid and column only after the first load has set
            // confGrid, so layout during setup is not stored. Columns whose names begin with a
            // lowercase "x", such as xcolIdDFiscal, are skipped.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns blldg = new BLLDataGridColumns();
                blldg.GravarLargura(UsuarioAtual.idPessoa, dgvRelatItensRetirados.Name, e.Column.Name, e.Column.Width);
            }
        }
        private void FiltrarLocalizar()
        {
            // Filters by the typed text in the column chosen by the last cell click.
            // CalcularTotais is passed only while the totals tab is visible, so the totals follow
            // the filtered rows; otherwise null is passed.
            Auxiliar.Filtrar.DataGrid(dgvRelatItensRetirados, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }
        private void dgvRelatItensRetirados_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks have column index -1 and do not change the search column.
            // Column-header clicks do change it, because only the column index is checked.
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatItensRetirados.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column with no ValueType keeps the previous search type, paired with the new
            // column name.
            if (dgvRelatItensRetirados.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensRetirados.Columns[e.ColumnIndex].ValueType.ToString();
        }
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // Unchecks every item before checking the clicked one, so only one type stays checked;
            // separators are skipped by the type test.
            foreach (object item in mnuTipos.DropDownItems)
            {
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            }

            var mni = (ToolStripMenuItem)sender;
            if (mni.Text == "(Todos)") lblTitulo.Text = string.Format("Relação de Itens Retirados");
            else lblTitulo.Text = string.Format("Relação de Itens Retirados - [{0}]", mni.Text.Trim());

            mni.Checked = true;
            FiltrarPorTipo(mni.Text.Substring(0, 2));
        }

        private void ClickStatus_Click(object sender, EventArgs e)
        {
            // Same single-check handling as the type menu; the caption itself selects the status
            // condition.
            foreach (object item in mnuStatus.DropDownItems)
            {
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            }

            var mni = (ToolStripMenuItem)sender;

            mni.Checked = true;
            FiltrarPorStatus(mni.Text);
        }
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            // Puts focus on the date-field chooser whenever the period box becomes visible by any
            // path.
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }
        private void Periodo()
        {
            // Permission is checked only when opening the box; closing it is always allowed.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true)) return;
            // Centres the box inside the control; with a control 800 wide and a box 300 wide, X
            // becomes 250.
            gpPeriodo.Location = new Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            //verifica se as datas sao validas e filtra
            if (!Auxiliar.Verificar.isDate(txtDataIni.Text) || !Auxiliar.Verificar.isDate(txtDataFim.Text)) txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // A start date after the end date shows a message and keeps the box open without
            // reloading.
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                txtDataIni.Focus();
                return;
            }
            // Index 0 filters on Cadastro, 1 on DataSaida and 2 on Emissao. Any other index keeps
            // the previous period condition.
            if (cboFiltrarPor.SelectedIndex == 0)
                sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else if (cboFiltrarPor.SelectedIndex == 1)
                sqlFiltroPeriodo = string.Format(" cast(DataSaida as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else if (cboFiltrarPor.SelectedIndex == 2)
                sqlFiltroPeriodo = string.Format(" cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
            // The box is hidden only after the reload has been started.
            gpPeriodo.Visible = false;
        }
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }
        private void CalcularTotais()
        {
            // Clears the list, then sums the listed cells over every row in
            // dgvRelatItensRetirados.Rows, so all totals start from zero on each call.
            lvTotais.Items.Clear();
            decimal QTDE = 0, VALOR = 0, DESC = 0, TOTAL = 0, ACRESC = 0, FRETE = 0, SEGURO = 0, OUTRAS = 0, CUSTOTOTAL = 0, CUSTOMEDIOTOTAL = 0, TOTL = 0, TOTM = 0, TOTALPRODUTO = 0, TOTALSERVICO = 0;
            if (dgvRelatItensRetirados.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvRelatItensRetirados.Rows)
                {
                    QTDE += Convert.ToDecimal(dgvr.Cells["colQuantidade"].Value);
                    VALOR += Convert.ToDecimal(dgvr.Cells["colValTotal"].Value);
                    DESC += Convert.ToDecimal(dgvr.Cells["colDesconto"].Value);
                    TOTAL += Convert.ToDecimal(dgvr.Cells["colValTotalFinal"].Value);
                    CUSTOTOTAL += Convert.ToDecimal(dgvr.Cells["colCustoTotal"].Value);
                    CUSTOMEDIOTOTAL += Convert.ToDecimal(dgvr.Cells["colCustoMedioTotal"].Value);
                    ACRESC += Convert.ToDecimal(dgvr.Cells["colAcrescimo"].Value);
                    FRETE += Convert.ToDecimal(dgvr.Cells["colFrete"].Value);
                    SEGURO += Convert.ToDecimal(dgvr.Cells["colSeguro"].Value);
                    OUTRAS += Convert.ToDecimal(dgvr.Cells["colOutras"].Value);
                    TOTALPRODUTO += Convert.ToDecimal(dgvr.Cells["colTotalProduto"].Value);
                    TOTALSERVICO += Convert.ToDecimal(dgvr.Cells["colTotalServico"].Value);
                }
            }
            // Profit is the final total minus cost, computed once with the purchase cost and once
            // with the average cost.
            TOTL = TOTAL - CUSTOTOTAL;
            TOTM = TOTAL - CUSTOMEDIOTOTAL;

            // Each ratio returns 0 when its divisor is 0. For example, TOTAL 150 and CUSTOTOTAL
            // 100 give TOTL 50, MU1 = 50/100 = 0.5 shown as 50%, and MC1 = 50/150 ≈ 0.3333 shown
            // as 33.33%.
            decimal MU1 = CUSTOTOTAL != 0 ? TOTL / CUSTOTOTAL : 0;//(total - custo)/custo
            decimal MU2 = CUSTOMEDIOTOTAL != 0 ? TOTM / CUSTOMEDIOTOTAL : 0;//(total - custoMedio)/custoMedio
            decimal MC1 = TOTAL != 0 ? TOTL / TOTAL : 0;//(total - custo)/total
            decimal MC2 = TOTAL != 0 ? TOTM / TOTAL : 0;//(total - custoMedio)/total

            ListViewItem lvi = new ListViewItem();
            lvi.Text = "Quantidade";
            lvi.SubItems.Add(QTDE.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Valor total";
            lvi.SubItems.Add(VALOR.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Desconto";
            lvi.SubItems.Add(DESC.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Percentual de desconto";
            // The discount share is DESC over VALOR, e.g. 10 of 200 gives 5%. When VALOR is zero,
            // a fixed "0,00%" text is shown instead of formatting a value.
            if (VALOR != 0) lvi.SubItems.Add((DESC / VALOR).ToString("P2"));
            else lvi.SubItems.Add("0,00%");
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Acréscimo";
            lvi.SubItems.Add(ACRESC.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Percentual de acréscimo";
            // Uses the same rule as the discount share, with the surcharge total over the gross
            // value.
            if (VALOR != 0) lvi.SubItems.Add((ACRESC / VALOR).ToString("P2"));
            else lvi.SubItems.Add("0,00%");
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Frete";
            lvi.SubItems.Add(FRETE.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Seguro";
            lvi.SubItems.Add(SEGURO.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Outras despesas";
            lvi.SubItems.Add(OUTRAS.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Total produtos";
            lvi.SubItems.Add(TOTALPRODUTO.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Total serviços";
            lvi.SubItems.Add(TOTALSERVICO.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Total final";
            lvi.SubItems.Add(TOTAL.ToString("N2"));
            // Only the final total row is bold, using the list's own font family and size.
            lvi.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo";
            lvi.SubItems.Add(CUSTOTOTAL.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo médio";
            lvi.SubItems.Add(CUSTOMEDIOTOTAL.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Lucro (custo)";
            lvi.SubItems.Add(TOTL.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Lucro (custo médio)";
            lvi.SubItems.Add(TOTM.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Margem (custo)";
            lvi.SubItems.Add(MU1.ToString("P2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Margem (custo médio)";
            lvi.SubItems.Add(MU2.ToString("P2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Margem (venda/custo)";
            lvi.SubItems.Add(MC1.ToString("P2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Margem (venda/c.médio)";
            lvi.SubItems.Add(MC2.ToString("P2"));
            lvTotais.Items.Add(lvi);
        }
        private void Totais()
        {
            // Permission is checked only when opening the tab. Totals are calculated before the
            // tab is shown, so it never appears with stale figures; closing needs no permission.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
            else tabTotais.Visible = divisorTotais.Visible = false;
        }
        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
        private void dgvRelatItensRetirados_SelectionChanged(object sender, EventArgs e)
        {
            // The financial pane and the linked-items list are refreshed first. Both are then
            // empty unless exactly one row is selected, in which case the header labels are filled
            // below.
            ListaFinanceiro();
            lvVinculados.Items.Clear();
            if (dgvRelatItensRetirados.SelectedRows.Count != 1) return;
            var itemSelecionado = dgvRelatItensRetirados.SelectedRows[0];
            // Rows whose document kind is not "FATURADO" are read as fiscal documents. In
            // "FATURADO" rows, the same xcolIdDFiscal cell is used as a service order id.
            if (dgvRelatItensRetirados.SelectedRows[0].Cells["colTipoDocumento"].Value.ToString() != "FATURADO")
            {
                var blldfiscal = new BLLDocumentosFiscais();
                var itensMesmoDocFiscal = blldfiscal.RelatItensMesmoDFiscal(Convert.ToInt64(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
                // The hidden item-id cell identifies the selected item so its line can be shown in
                // bold below.
                int idDFiscalItemSelecionado = Convert.ToInt32(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolidDFiscalItem"].Value);
                foreach (var vinc in itensMesmoDocFiscal)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = vinc.idDFiscalItem.ToString();
                    // D13 pads the id to 13 digits, e.g. 42 becomes 0000000000042.
                    lvi.SubItems.Add(vinc.idItem.ToString("D13"));
                    lvi.SubItems.Add(vinc.Descricao.ToString());
                    lvi.SubItems.Add(vinc.QtdeComercial.ToString("N3"));
                    lvi.SubItems.Add(vinc.VUnitComercial.ToString("N2"));
                    lvi.SubItems.Add(vinc.ValorTotal.ToString("N2"));
                    lvi.SubItems.Add(vinc.TotalDosAcrescimos.ToString("N2"));
                    lvi.SubItems.Add(vinc.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(vinc.UnitarioFinal.ToString("N2"));
                    lvi.SubItems.Add(vinc.TotalFinal.ToString("N2"));
                    lvi.SubItems.Add(vinc.CFOP.ToString());

                    if (idDFiscalItemSelecionado == vinc.idDFiscalItem)
                        lvi.Font = new Font(lvVinculados.Font.FontFamily, lvVinculados.Font.Size, System.Drawing.FontStyle.Bold);

                    // Type 9 lines are blue. The cancelled check runs after it, so a cancelled
                    // line is red even when it is type 9.
                    if (vinc.Tipo == 9) lvi.ForeColor = Color.Blue;
                    if (vinc.Cancelado) lvi.ForeColor = Color.Red;

                    lvVinculados.Items.Add(lvi);

                }
                // Loads the document header a second time by id; both false arguments are passed
                // as shown.
                DocumentosFiscais docfiscal = blldfiscal.Exibir(Convert.ToInt64(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolIdDFiscal"].Value), false, false);
                // The number is zero-padded to nine digits, e.g. 1234 becomes 000001234.
                lblNumero.Text = docfiscal.Numero.ToString("000000000");
                lblModelo.Text = docfiscal.Modelo;
                lblSerie.Text = docfiscal.Serie;
                lblDestinatario.Text = docfiscal.Nome;
                lblEndereco.Text = docfiscal.Logradouro + ", " + docfiscal.NumEndereco + " - " + docfiscal.Bairro + " - " + docfiscal.Cidade + "/" + docfiscal.UF;
                lblTelefone.Text = docfiscal.Telefone;
                lblDataEmissao.Text = docfiscal.Emissao.ToString("G");
                lblDataCadastro.Text = docfiscal.Cadastro.ToString("G");
                lblTotalProd.Text = docfiscal.TotalProdutos.ToString("N2");
                lblTotalServ.Text = docfiscal.TotalServicos.ToString("N2");
                lblTotalItens.Text = (docfiscal.TotalProdutos + docfiscal.TotalServicos).ToString("N2");
                lblDescontos.Text = docfiscal.TotalDesconto.ToString("N2");
                // Surcharges shown are freight, insurance, other expenses and the surcharge added
                // together; for example 10 + 5 + 0 + 2 shows 17.00.
                lblAcrescimos.Text = (docfiscal.TotalFrete + docfiscal.TotalSeguro + docfiscal.OutrasDespesas + docfiscal.Acrescimo).ToString("N2");
                lblTotalDoc.Text = docfiscal.TotalNota.ToString("N2");
                if (docfiscal.DataCancelamento.HasValue) lblDataCancelamento.Text = Convert.ToDateTime(docfiscal.DataCancelamento).ToString("G");
                else lblDataCancelamento.Text = string.Empty;
                lblChave.Text = docfiscal.ChaveNFe;
                // The Tag keeps the document's homologation flag, which the double-click handler
                // uses to choose the query page.
                lblChave.Tag = docfiscal.Homolog;
                lblResponsavel.Text = docfiscal.idResponsavel.ToString() + " - " + docfiscal.Responsavel;
            }
            else
            {
                var bllatend = new BLLAtendimentos();
                var itensMesmoAtend = bllatend.RelatItensMesmoAtendimento(Convert.ToInt64(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
                int idDFiscalItemSelecionado = Convert.ToInt32(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolidDFiscalItem"].Value);
                // A null or empty result leaves the linked list empty, but the header labels below
                // are still filled.
                if (itensMesmoAtend != null && itensMesmoAtend.Any())
                {
                    foreach (var vinc in itensMesmoAtend)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = vinc.idAtendimentoItem.ToString();
                        lvi.SubItems.Add(Auxiliar.Converter.toCodigo(vinc.idItem.ToString(), 13));
                        lvi.SubItems.Add(vinc.DescricaoFinal);
                        lvi.SubItems.Add(vinc.Quantidade.ToString("N3"));
                        // Service-order lines show unit price and totals with four decimals, while
                        // fiscal-document lines use two.
                        lvi.SubItems.Add(vinc.ValorUnitario.ToString("N4"));
                        lvi.SubItems.Add(vinc.ValorTotal.ToString("N4"));
                        lvi.SubItems.Add(vinc.AcrescimoTotal.ToString("N2"));

                        lvi.SubItems.Add(vinc.DescontoTotal.ToString("N2"));
                        lvi.SubItems.Add(vinc.UnitarioFinal.ToString("N4"));
                        lvi.SubItems.Add(vinc.TotalFinal.ToString("N4"));
                        lvi.SubItems.Add(vinc.CFOP.ToString());

                        // For these rows, the hidden item-id cell is compared with the service
                        // order item id.
                        if (idDFiscalItemSelecionado == vinc.idAtendimentoItem)
                            lvi.Font = new Font(lvVinculados.Font.FontFamily, lvVinculados.Font.Size, System.Drawing.FontStyle.Bold);

                        if (vinc.Tipo == 9) lvi.ForeColor = Color.Blue;
                        if (vinc.Cancelado) lvi.ForeColor = Color.Red;

                        lvVinculados.Items.Add(lvi);
                    }
                }

                var bllpessoas = new BLLPessoas();
                var aten = bllatend.Exibir(Convert.ToInt64(dgvRelatItensRetirados.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
                // The customer and the address are loaded separately, using the person id and the
                // address id held by the service order.
                var pessoa = bllpessoas.Exibir(aten.idPessoa);
                var endereco = bllpessoas.ExibirEndereco(aten.idPessoa, aten.idEndereco);
                lblNumero.Text = aten.idAtendimento.ToString("000000000");
                // Service orders have no fiscal model or series, so fixed zero texts are shown.
                // Both the emission and the registration labels show the opening time.
                lblModelo.Text = "00";
                lblSerie.Text = "000";
                lblDestinatario.Text = pessoa.Nome;
                lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " + endereco.Cidade + "/" + endereco.idUF;
                lblTelefone.Text = pessoa.TelefoneRes + "  " + pessoa.TelefoneCom + "  " + pessoa.Celular;
                lblDataEmissao.Text = aten.Abertura.ToString("G");
                lblDataCadastro.Text = aten.Abertura.ToString("G");
                lblTotalProd.Text = aten.TotalP.ToString("N2");
                lblTotalServ.Text = aten.TotalS.ToString("N2");
                lblTotalItens.Text = (aten.TotalP + aten.TotalS).ToString("N2");
                lblDescontos.Text = aten.Descontos.ToString("N2");
                lblAcrescimos.Text = aten.Acrescimos.ToString("N2");
                lblTotalDoc.Text = aten.Total.ToString("N2");
                if (aten.DataCancelamento.HasValue) lblDataCancelamento.Text = Convert.ToDateTime(aten.DataCancelamento).ToString("G");
                else lblDataCancelamento.Text = string.Empty;
                // The key label gets a fixed word whose length is not 44, so double-clicking it
                // opens nothing. The Tag is cleared so no homologation flag remains from an
                // earlier fiscal row.
                lblChave.Text = "FATURADO";
                lblChave.Tag = null;
                lblResponsavel.Text = aten.idResponsavel.ToString() + " - " + aten.NomeResponsavel;
            }
        }
        private void dgvRelatItensRetirados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Colours every cell by its row's status. CA or the cancelled flag gives red, AU
                // green, PR blue and DN purple; other statuses keep the default colour.
                string status = dgvRelatItensRetirados.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();
                bool cancelado = Convert.ToBoolean(dgvRelatItensRetirados.Rows[e.RowIndex].Cells["xcolCancelado"].Value);
                if (status == "CA" | cancelado == true) e.CellStyle.ForeColor = Color.Red;
                else if (status == "AU") e.CellStyle.ForeColor = Color.Green;
                else if (status == "PR") e.CellStyle.ForeColor = Color.Blue;
                else if (status == "DN") e.CellStyle.ForeColor = Color.Purple;
            }
            catch
            {
            }
        }

        private void lblChave_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on a 44-character key, the length of an NF-e access key. The key is copied
            // to the clipboard, then the public NF-e query page is opened with it.
            if (lblChave.Text.Length == 44)
            {
                Clipboard.SetText(lblChave.Text);

                string urlnfe_h = "http://hom.nfe.fazenda.gov.br/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe="; //homologacao
                string urlnfe_p = "http://www.nfe.fazenda.gov.br/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe="; //producao

                // Uses the homologation page only when the Tag holds true; a null or false Tag
                // uses the production page.
                string url = ((lblChave.Tag != null) && (Convert.ToBoolean(lblChave.Tag))) ? urlnfe_h : urlnfe_p;
                System.Diagnostics.Process processo = new System.Diagnostics.Process();
                processo.StartInfo = new System.Diagnostics.ProcessStartInfo(url + lblChave.Text);
                // Shell execution lets the system's default handler open the address.
                processo.StartInfo.UseShellExecute = true;
                processo.Start();
            }
        }
    }
}
