/*
 * Partial of the item-report user control that handles the grid of items and the detail panels
 * shown for the selected row. Menu handlers store SQL condition fragments in fields such as
 * sqlFiltroAtivos, sqlFiltroDestacados, sqlFiltroNCMErro, sqlFiltroQtdMinima and sqlFiltroPeriodo,
 * then call Carregar so the grid is reloaded with them. Selecting exactly one row records its SKU
 * and calls CarregarDetalhes. Each detail list (movements, open services, pending invoices,
 * inventory, similar items, stock in other stores) fills itself only while the tabMovimentacao
 * panel is visible and its own tab page is selected. Totals, bulk editing, label printing and the
 * filter builder work on the rows shown or selected in dgvRelatItens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.UserGeral;
using zFerramentas;
using System.Linq;
using static GENOMA.Modelos.Enums;
using DevExpress.XtraTab;
using System.Data;

using GENOMA.MontaFiltro;

using System.Drawing;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItens : UserControl
    {
        /// <summary>
        /// Styles each grid cell from flags in its own row. Inactive rows get gray italic text and
        /// skip every other rule. Otherwise rows marked by xcolxDestacar get a light red background
        /// and bold text, and the column at index 11 turns red when xcolNCMErro is true.
        /// </summary>
        private void dgvRelatItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception while reading the row's cells is swallowed, so the cell keeps its
            // default style and painting goes on.
            try
            {
                if (Convert.ToBoolean(dgvRelatItens.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
                else
                {
                    if (Convert.ToBoolean(dgvRelatItens.Rows[e.RowIndex].Cells["xcolxDestacar"].Value))
                    {
                        e.CellStyle.BackColor = Color.FromArgb(255, 225, 225);
                        e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                    }
                    if (e.ColumnIndex == 11 && Convert.ToBoolean(dgvRelatItens.Rows[e.RowIndex].Cells["xcolNCMErro"].Value))
                        e.CellStyle.ForeColor = Color.Red;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Double-clicking a row either adds it to whichever of the requisition, stock-adjustment
        /// or price-table pages is open, or opens the item for editing when that tab strip is
        /// hidden.
        /// </summary>
        private void dgvRelatItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRelatItens.Rows.Count <= 0) return;
            // Atalhos para inclusão de itens caso a funcionalidade requisição/ajuste de estoque/tabela de preço esteja visível
            if (tab_RC_AE_TP.Visible)
            {
                // Only the first visible page in this order gets the item, so if more than one is
                // visible the requisition wins.
                if (tpRequisicao.PageVisible)
                    AdicionarItemRequisicao();
                else
                if (tpAjustEstoq.PageVisible)
                    AdicionarItemAjustEstoq();
                else
                if (tpTabelaPreco.PageVisible)
                    AdicionarItemTabelaPreco();
            }
            else
                Alterar();
        }

        // Itens para filtro

        private void Ativos_Click(object sender, EventArgs e)
        {
            // Shared handler for the three active/inactive menu items; it clears all three checks
            // first so exactly one stays checked, then picks the branch from the sender's Name.
            mnuTipoAtivos.Checked = mnuTipoAtivosInativos.Checked = mnuTipoInativos.Checked = false;
            ToolStripMenuItem itemClicado = (ToolStripMenuItem)sender;
            if (itemClicado.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                // The condition is kept as text in a field; an empty string means no restriction
                // on the inactive flag.
                sqlFiltroAtivos = "Inativo = 0";
            }
            else
            if (itemClicado.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = string.Empty;
            }

            // The grid is reloaded at once, so each click costs one call to Carregar.
            Carregar();
        }

        private void Destacados_Click(object sender, EventArgs e)
        {
            // Same pattern as Ativos_Click for the highlighted flag: clear all three checks, set
            // the one clicked, store the condition and reload.
            mnuTipoDestacados.Checked = mnuTipoNaoDestacados.Checked = mnuTipoDestacadosNaoDestacados.Checked = false;
            ToolStripMenuItem itemClicado = (ToolStripMenuItem)sender;
            if (itemClicado.Name == "mnuTipoDestacados")
            {
                mnuTipoDestacados.Checked = true;
                sqlFiltroDestacados = "xDestacar = 1";
            }
            else
            if (itemClicado.Name == "mnuTipoNaoDestacados")
            {
                mnuTipoNaoDestacados.Checked = true;
                sqlFiltroDestacados = "xDestacar = 0";
            }
            else
            {
                mnuTipoDestacadosNaoDestacados.Checked = true;
                // The "both" item leaves the condition empty, which removes this restriction.
                sqlFiltroDestacados = string.Empty;
            }

            Carregar();
        }

        //FIM - Itens para Filtro

        #region Totais

        private void CalcularTotais()
        {
            // Switches to the items page first so the totals shown belong to the grid the user is
            // looking at.
            tabPrincipal.SelectedTabPage = tpItens;

            lvTotais.Items.Clear();
            decimal quantidade = 0;
            decimal preco = 0;
            decimal custo = 0;
            decimal custoMedio = 0;
            decimal lucroCusto = 0;
            decimal lucroCustoMedio = 0;
            decimal margemCusto = 0;
            decimal margemCustoMedio = 0;
            decimal margemPrecoCusto = 0;
            decimal margemPrecoCustoMedio = 0;

            if (dgvRelatItens.Rows.Count > 0)
            {
                // Only rows whose colFator is exactly 1 and whose colUsaKit is false are summed;
                // other rows are skipped entirely, not counted at zero.
                foreach (DataGridViewRow l in dgvRelatItens.Rows)
                    if (Convert.ToDecimal(l.Cells["colFator"].Value) == 1 && !Convert.ToBoolean(l.Cells["colUsaKit"].Value))
                    {
                        quantidade += Convert.ToDecimal(l.Cells["colQuantidade"].Value);
                        // Price is built as unit price times quantity, while the two cost figures
                        // already come as row totals, so all three sums are on the same per-row
                        // total basis.
                        preco += Convert.ToDecimal(l.Cells["ColPreco"].Value) * Convert.ToDecimal(l.Cells["colQuantidade"].Value);
                        custo += Convert.ToDecimal(l.Cells["ColCustoTotal"].Value);
                        custoMedio += Convert.ToDecimal(l.Cells["colCustoMedioTotal"].Value);
                    }
            }
            // Example: price 150 and cost 100 give profit 50, margin on cost 50/100 = 0.5 shown as
            // 50.00%, and margin on price 50/150 shown as 33.33%.
            lucroCusto = preco - custo;
            lucroCustoMedio = preco - custoMedio;
            // Each ratio falls back to 0 when its divisor is 0, which avoids a divide-by-zero when
            // no rows qualified.
            margemCusto = custo != 0 ? lucroCusto / custo : 0;
            margemCustoMedio = custoMedio != 0 ? lucroCustoMedio / custoMedio : 0;
            margemPrecoCusto = preco != 0 ? lucroCusto / preco : 0;
            margemPrecoCustoMedio = preco != 0 ? lucroCustoMedio / preco : 0;

            // Rows are added to lvTotais in a fixed order; the three money totals are bold, the
            // profits are "N2" numbers and the four margins use the "P2" percent format, which
            // multiplies by 100.
            ListViewItem item = new ListViewItem();
            item.Text = "Quantidade";
            item.SubItems.Add(quantidade.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Preço total";
            item.SubItems.Add(preco.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Custo";
            item.SubItems.Add(custo.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Custo médio";
            item.SubItems.Add(custoMedio.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Lucro (custo)";
            item.SubItems.Add(lucroCusto.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Lucro (custo médio)";
            item.SubItems.Add(lucroCustoMedio.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Margem (custo)";
            item.SubItems.Add(margemCusto.ToString("P2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Margem (custo médio)";
            item.SubItems.Add(margemCustoMedio.ToString("P2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Margem (preço/custo)";
            item.SubItems.Add(margemPrecoCusto.ToString("P2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Margem (preço/c.médio)";
            item.SubItems.Add(margemPrecoCustoMedio.ToString("P2"));
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel. The permission check and the calculation happen only when
        /// opening, so totals are recomputed on every show, and closing needs no permission.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL"))
                    return;
                CalcularTotais();
                // The splitter and the totals tab are shown and hidden together so the layout
                // stays consistent.
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// With zero or several rows selected the description and notes are cleared and the details
        /// are not reloaded.
        /// </summary>
        private void dgvRelatItens_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatItens.SelectedRows.Count != 1)
            {
                txtObservacoes.Text = lblDescCompleta.Text = string.Empty;
            }
            else
            {
                // The description is read from the column named by coluna_Indice, and the notes
                // and SKU from the colObs and colSKU columns of the single selected row.
                lblDescCompleta.Text = dgvRelatItens.SelectedRows[0].Cells[coluna_Indice].Value.ToString();
                txtObservacoes.Text = dgvRelatItens.SelectedRows[0].Cells[colObs.Name].Value.ToString();
                // sku_selecionado is set before CarregarDetalhes runs so the detail loading sees
                // the new selection.
                sku_selecionado = dgvRelatItens.SelectedRows[0].Cells[colSKU.Name].Value.ToString();
                CarregarDetalhes();
            }
        }

        #endregion Totais

        #region Movimentação

        /// <summary>
        /// Fills the movement list for the selected item over the chosen date range, but only when
        /// the detail panel is visible and the movement tab is the one selected.
        /// </summary>
        private void ListaMovimentacao()
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpMovimentacao) return;
            listaMovimentacao.Items.Clear();
            lblQtdMov.Text = string.Empty;

            // The list and count label are cleared before this check, so a multi-row selection
            // leaves them empty.
            if (dgvRelatItens.SelectedRows.Count != 1) return;
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                // A reversed range is corrected by swapping the two text boxes, e.g. 10/05 to
                // 01/05 becomes 01/05 to 10/05, before querying.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    string data = txtDataIni.Text;
                    txtDataIni.Text = txtDataFim.Text;
                    txtDataFim.Text = data;
                }
            }
            else
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            DataTable dt = Obj.RelatMovimentacao(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                item.Text = Convert.ToDateTime(dr["Data"]).ToString("G");
                item.SubItems.Add(dr["Tipo"].ToString());

                // Entry and exit columns show a value only when it is above zero, otherwise they
                // stay blank.
                if (Convert.ToDecimal(dr["Entrada"]) > 0)
                {
                    item.SubItems.Add(Convert.ToDecimal(dr["Entrada"]).ToString("N3"));
                }
                else
                    item.SubItems.Add(string.Empty);

                if (Convert.ToDecimal(dr["Saida"]) > 0)
                {
                    item.SubItems.Add(Convert.ToDecimal(dr["Saida"]).ToString("N3"));
                }
                else
                    item.SubItems.Add(string.Empty);

                item.SubItems.Add(Convert.ToDecimal(dr["Saldo"]).ToString("N3"));
                item.SubItems.Add(dr["Origem"].ToString());
                // The document number is padded to nine digits and the series to three; an empty
                // or blank series becomes an empty cell instead of failing Convert.ToInt16.
                item.SubItems.Add(Convert.ToInt64(dr["Numero"]).ToString("000000000"));
                item.SubItems.Add(dr["Modelo"].ToString());
                if (!string.IsNullOrEmpty(dr["Serie"].ToString().Trim()))
                    item.SubItems.Add(Convert.ToInt16(dr["Serie"]).ToString("000"));
                else
                    item.SubItems.Add(string.Empty);
                item.SubItems.Add(dr["Chave"].ToString());
                // Rows whose type is ESTORNO are drawn in red.
                if (dr["Tipo"].ToString() == "ESTORNO")
                    item.ForeColor = Color.Red;
                listaMovimentacao.Items.Add(item);
            }
            // The reported count is one less than the rows returned: 3 rows give "2 registros", 2
            // rows give "1 registro", and 1 or 0 rows give the no-record message.
            if (dt.Rows.Count - 1 > 1)
                lblQtdMov.Text = $"{dt.Rows.Count - 1} registros na movimentação do item selecionado no período informado.";
            else
            if (dt.Rows.Count - 1 == 1)
                lblQtdMov.Text = $"1 registro na movimentação do item selecionado no período informado.";
            else
                lblQtdMov.Text = $"Não há registro na movimentação do item selecionado no período informado.";
        }

        #endregion Movimentação

        #region Atendimentos em abertos

        /// <summary>
        /// Lists the open services that contain the selected item, only while the open-services tab
        /// is the selected detail page.
        /// </summary>
        private void ListaAtendimentosAbertos()
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpAtendimentos) return;
            listaAtendAbertos.Items.Clear();
            if (dgvRelatItens.SelectedRows.Count != 1) return;

            BLLAtendimentos bll = new BLLAtendimentos();
            // The item id is read by column index of colIDItem here, while other lists read it by
            // the column name.
            List<DadosAtendAbertosPorItem> lista = bll.ListaAtendAbertosPorItem(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells[colIDItem.Index].Value));
            if (lista != null && lista.Any())
            {
                foreach (var l in lista)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = l.idAtendimentoItem.ToString();
                    item.SubItems.Add(l.Abertura.ToString("G"));
                    item.SubItems.Add(l.Tipo);
                    // The service id is written with 14 digits; listaAtendAbertos_DoubleClick
                    // later parses this column back to a number.
                    item.SubItems.Add(l.idAtendimento.ToString("D14"));
                    // A DAV of 0 leaves column 4 blank, and that blank is what allows the row to
                    // be opened by double-click.
                    if (l.DAV == 0)
                        item.SubItems.Add(""); // atendimento fica em branco
                    else
                        item.SubItems.Add(l.DAV.ToString());
                    item.SubItems.Add(l.Quantidade.ToString("N3"));
                    item.SubItems.Add(l.Nome);
                    item.SubItems.Add(l.Atendente);
                    listaAtendAbertos.Items.Add(item);
                }
            }
        }

        #endregion Atendimentos em abertos

        #region Notas Fiscais Pendentes

        /// <summary>
        /// Lists the fiscal entry documents still pending for the selected item, only while that
        /// tab is selected.
        /// </summary>
        private void ListaNFPendentes()
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpEntradaPendente) return;
            listaNFPendente.Items.Clear();
            if (dgvRelatItens.SelectedRows.Count != 1) return;
            // The pending quantity is read from CurrentRow, and when it is zero or less the list
            // stays cleared and no query runs.
            if (Convert.ToDecimal(dgvRelatItens.CurrentRow.Cells["colQtdPendente"].Value) <= 0) return;
            BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
            DataTable dt = bll.ListaNFFPendente(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells[colIDItem.Index].Value));
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                // The document number is padded to ten digits here, unlike the nine digits used in
                // the movement list.
                item.Text = Convert.ToInt64(dr["Numero"]).ToString("0000000000");
                item.SubItems.Add(Convert.ToDateTime(dr["Cadastro"]).ToString("G"));
                item.SubItems.Add(Convert.ToDecimal(dr["QtdeComercial"]).ToString("N3"));
                item.SubItems.Add(dr["Nome"].ToString());
                listaNFPendente.Items.Add(item);
            }
        }

        #endregion Notas Fiscais Pendentes

        #region Inventario

        /// <summary>
        /// Fills the inventory list for the selected item and then feeds the same table to the
        /// chart, so both always show the same rows.
        /// </summary>
        private void ListaInventario()
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpInventario) return;
            listInventario.Items.Clear();
            if (dgvRelatItens.SelectedRows.Count != 1) return;
            DataTable dt = Obj.RelatInventario(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells["colIDItem"].Value));
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                item.Text = Convert.ToDateTime(dr["Data"]).ToString("d");
                item.SubItems.Add(dr["Referencia"].ToString());
                item.SubItems.Add(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"));
                // Cost and average cost are shown with four decimals, quantity with three.
                item.SubItems.Add(Convert.ToDecimal(dr["Custo"]).ToString("N4"));
                item.SubItems.Add(Convert.ToDecimal(dr["CustoMedio"]).ToString("N4"));
                item.SubItems.Add(dr["idMedida"].ToString());
                listInventario.Items.Add(item);
            }
            CarregarGrafico(dt);
        }

        /// <summary>
        /// Binds the given table to the chart; the wait cursor is shown only for the duration of
        /// the bind.
        /// </summary>
        private void CarregarGrafico(DataTable dt)
        {
            this.Cursor = Cursors.WaitCursor;
            grafico.DataSource = dt;
            grafico.DataBind();
            this.Cursor = Cursors.Default;
        }

        #endregion Inventario

        #region Similares

        /// <summary>
        /// Lists items registered as similar to the selected one, only while the similar-items tab
        /// is selected.
        /// </summary>
        private void ListaSimilares()
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpSimilares) return;
            listaSimilares.Items.Clear();
            if (dgvRelatItens.SelectedRows.Count != 1) return;
            // The extra arguments 0 and false are passed as they stand to ListarSimilares.
            List<ItensSimilares> lista = Obj.ListarSimilares(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells["colIDItem"].Value), 0, false);
            if (lista != null && lista.Any())
            {
                foreach (var l in lista)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = l.idItem.ToString("D13");
                    item.SubItems.Add(l.CodBarras);
                    item.SubItems.Add(l.NCM.ToString());
                    item.SubItems.Add(l.Descricao);
                    item.SubItems.Add(l.Referencia);
                    item.SubItems.Add(l.Marca);
                    item.SubItems.Add(l.LocalItem);
                    item.SubItems.Add(l.Quantidade.ToString("N3"));
                    item.SubItems.Add(l.QtdPendente.ToString("N3"));
                    item.SubItems.Add(l.QtdAtend.ToString("N3"));
                    item.SubItems.Add(l.QtdDisponivel.ToString("N3"));
                    item.SubItems.Add(l.Custo.ToString("N4"));
                    item.SubItems.Add(l.CustoMedio.ToString("N4"));
                    item.SubItems.Add(l.Preco.ToString("N2"));
                    item.SubItems.Add(l.obs);
                    listaSimilares.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Shows the selected item's stock in other stores from a list supplied by the caller,
        /// followed by a bold totals row.
        /// </summary>
        private void listaDataSharing(List<DadosItensDataSharing> dt)
        {
            if (!tabMovimentacao.Visible || tabMovimentacao.SelectedTabPage != tpEstoqueOutrasLojas) return;

            listaEstoqueOutrasLojas.Items.Clear();
            if (dgvRelatItens.SelectedRows.Count != 1) return;

            string sku_sel = dgvRelatItens.SelectedRows[0].Cells[colSKU.Name].Value.ToString();
            // A blank SKU on the selected row stops here, leaving the list empty even when data
            // was passed in.
            if (string.IsNullOrWhiteSpace(sku_sel)) return;

            if (dt != null && dt.Any())
            {
                foreach (var l in dt)
                {
                    // UseItemStyleForSubItems is turned off so the available-quantity subitem can
                    // carry its own bold font and colors.
                    ListViewItem item = new ListViewItem { UseItemStyleForSubItems = false };
                    item.Text = l.Descricao;
                    item.SubItems.Add(l.Preco.ToString("C2"));
                    item.SubItems.Add(l.QtdDisponivel.ToString("N3"), Color.Black, Color.White, new Font(listaEstoqueOutrasLojas.Font, FontStyle.Bold));
                    item.SubItems.Add(l.Apelido);
                    item.SubItems.Add(l.idItem.ToString("D13"));
                    item.SubItems.Add(l.Referencia);
                    item.SubItems.Add(l.Custo.ToString("C4"));
                    item.SubItems.Add(l.CustoMedio.ToString("C4"));
                    item.SubItems.Add(l.Quantidade.ToString("N3"));
                    item.SubItems.Add(l.QtdAtend.ToString("N3"));
                    item.SubItems.Add(l.QtdPendente.ToString("N3"));
                    item.SubItems.Add(l.CNPJ.ToString());
                    item.SubItems.Add(l.Fone.ToString());
                    item.SubItems.Add(l.Celular.ToString());
                    item.SubItems.Add(l.Endereco.ToString());
                    listaEstoqueOutrasLojas.Items.Add(item);
                }
                // Adiconar o totalizador
                var itemTot = new ListViewItem();
                itemTot.Text = "TOTALIZAÇÃO";
                itemTot.SubItems.Add("");           // Preço
                // Only available quantity, quantity, quantity in services and pending quantity are
                // summed across stores; prices and costs are left blank because a sum of them
                // would mean nothing.
                itemTot.SubItems.Add(dt.Sum(x => x.QtdDisponivel).ToString("N3")); // Qtd. Disponível
                itemTot.SubItems.Add("");           // Apelido
                itemTot.SubItems.Add("");           // SKU
                itemTot.SubItems.Add("");           // Referência
                itemTot.SubItems.Add("");           // Custo
                itemTot.SubItems.Add("");           // Custo Medio

                itemTot.SubItems.Add(dt.Sum(x => x.Quantidade).ToString("N3"));         // Quantidade
                itemTot.SubItems.Add(dt.Sum(x => x.QtdAtend).ToString("N3"));           // Qtd Atendimento
                itemTot.SubItems.Add(dt.Sum(x => x.QtdPendente).ToString("N3"));        // Qtd Pendente
                itemTot.SubItems.Add("");           // CNPJ
                itemTot.SubItems.Add("");           // Fone
                itemTot.SubItems.Add("");           // Celular
                itemTot.SubItems.Add("");           // endereço

                // configurar item
                itemTot.BackColor = Color.FromArgb(224, 224, 224);
                itemTot.ForeColor = Color.Black;
                itemTot.Font = new Font(listaEstoqueOutrasLojas.Font.FontFamily, listaEstoqueOutrasLojas.Font.Size, FontStyle.Bold);
                listaEstoqueOutrasLojas.Items.Add(itemTot);
            }
        }

        #endregion Similares

        #region Controle de Movimentações

        /// <summary>
        /// Toggles the detail panel and its splitter together, and always returns to the items page
        /// first.
        /// </summary>
        private void Movimentacao()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            tabMovimentacao.Visible = divisorMovimentacao.Visible = !tabMovimentacao.Visible;
            // On opening, three loaders are called, but each returns early unless its own tab is
            // selected, so only the current tab's list is filled.
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                ListaAtendimentosAbertos();
                ListaInventario();
                txtDataIni.Focus();
            }
        }

        private void mnuMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao();
        }

        /// <summary>
        /// Reloads only the movement list so a new date range takes effect.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            ListaMovimentacao();
        }

        #endregion Controle de Movimentações

        /// <summary>
        /// Opens the bulk-edit dialog for the ids of every selected row; the grid is reloaded only
        /// when the dialog reports through Atualizou that something changed.
        /// </summary>
        private void AlterarSelecionados()
        {
            tabPrincipal.SelectedTabPage = tpItens;

            if (dgvRelatItens.SelectedRows.Count > 0)
            {
                List<long> ids = new List<long>();
                foreach (DataGridViewRow dr in dgvRelatItens.SelectedRows)
                    ids.Add(Convert.ToInt64(dr.Cells[colIDItem.Index].Value));
                frmItensAlterar frm = new frmItensAlterar(ids);
                frm.ShowDialog();
                if (frm.Atualizou) Carregar();
            }
        }

        private void mnuAlterarSelecionados_Click(object sender, EventArgs e)
        {
            AlterarSelecionados();
        }

        private void listaAtendAbertos_DoubleClick(object sender, EventArgs e)
        {
            // Column 4 holds the DAV; rows that have one are ignored, so only services without a
            // DAV can be opened from here.
            if (listaAtendAbertos.SelectedItems.Count <= 0) return;
            if (!string.IsNullOrEmpty(listaAtendAbertos.SelectedItems[0].SubItems[4].Text)) return;
            // The ALT_ATE permission is required; afterwards the list is rebuilt so any change
            // made in the dialog shows up.
            if (Permissao.Permitir("ALT_ATE"))
            {
                // Column 3 holds the 14-digit zero-padded id, which parses back to the same
                // number.
                frmAtendimento frm = new frmAtendimento(Convert.ToInt64(listaAtendAbertos.SelectedItems[0].SubItems[3].Text));
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                ListaAtendimentosAbertos();
            }
        }

        /// <summary>
        /// Reloads the details whenever the panel is shown or hidden, in addition to the loads done
        /// in Movimentacao.
        /// </summary>
        private void tabMovimentacao_VisibleChanged(object sender, EventArgs e)
        {
            CarregarDetalhes();
        }

        #region Etiquetas

        private void mnuEtiquetas_Click(object sender, EventArgs e)
        {
            ImprimirEtiquetas();
        }

        /// <summary>
        /// Builds a comma-separated list of quoted keys, each being the item id followed directly
        /// by the barcode id. Example: rows with ids 15/2 and 20/1 give '152','201'.
        /// </summary>
        private void ImprimirEtiquetas()
        {
            string idItensCodBarras = string.Empty;
            foreach (DataGridViewRow l in dgvRelatItens.SelectedRows)
            {
                if (idItensCodBarras == string.Empty)
                    idItensCodBarras = string.Format("'{0}'", l.Cells["colIDItem"].Value.ToString() + l.Cells["xcolidCodBarras"].Value.ToString());
                else
                    idItensCodBarras = idItensCodBarras + "," + string.Format("'{0}'", l.Cells["colIDItem"].Value.ToString() + l.Cells["xcolidCodBarras"].Value.ToString());
            }
            // With no row selected the string stays empty and no label dialog opens; the current
            // idTabelaPreco is passed along with the keys.
            if (idItensCodBarras != string.Empty)
            {
                frmImprimirEtiqueta frm = new frmImprimirEtiqueta(idItensCodBarras, idTabelaPreco);
                frm.ShowDialog();
            }
        }

        #endregion Etiquetas

        #region Filtro

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter builder over the grid; when a previous filter exists it is passed in so
        /// the user edits it instead of starting over.
        /// </summary>
        private void FiltrarDados()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            frmMontaFiltro frmFiltro;

            if (filtro == null)
                frmFiltro = new frmMontaFiltro(dgvRelatItens, "RELAÇÃO DE ITENS CADASTRADOS", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                frmFiltro = new frmMontaFiltro(dgvRelatItens, "RELAÇÃO DE ITENS CADASTRADOS", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);
            frmFiltro.ShowInTaskbar = false;
            frmFiltro.ShowDialog();
            // Cancelling keeps the current filter fields untouched and skips the reload.
            if (frmFiltro.Cancelou) return;

            if (string.IsNullOrEmpty(frmFiltro.Query))
                filtro = null;

            // Both the SQL text and the filter object are taken from the dialog, then the grid is
            // reloaded with them.
            sqlMontaFiltro = frmFiltro.Query;
            filtro = frmFiltro.Filtro;
            Carregar();
        }

        #endregion Filtro

        private void btAtualizar_Click(object sender, System.EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Toggles the invalid or expired NCM/NBS view. This view and the minimum-quantity view
        /// exclude each other, so the other one is cleared first.
        /// </summary>
        private void mnuTipoNCMErro_Click(object sender, EventArgs e)
        {
            sqlFiltroQtdMinima = string.Empty;
            mnuTipoQtdMinima.Checked = false;
            if (mnuTipoNCMErro.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoNCMErro.Checked = false;
                sqlFiltroNCMErro = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens com NCM/NBS inválido ou vencido";
                mnuTipoNCMErro.Checked = true;
                // The condition also requires Fator = 1, the same restriction used when summing
                // totals.
                sqlFiltroNCMErro = "NCMErro = 1 and Fator = 1";
            }

            Carregar();
        }

        /// <summary>
        /// Toggles the minimum-quantity view and clears the NCM view, with the title changed to
        /// match.
        /// </summary>
        private void mnuTipoQtdMinima_Click(object sender, EventArgs e)
        {
            sqlFiltroNCMErro = string.Empty;
            mnuTipoNCMErro.Checked = false;
            if (mnuTipoQtdMinima.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoQtdMinima.Checked = false;
                sqlFiltroQtdMinima = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens que atingiram a Quantidade Mínima";
                mnuTipoQtdMinima.Checked = true;
                // The configuration chooses the quantity compared against qtdMinima: available
                // quantity or total quantity; items with Tipo 9 are left out in both cases.
                if (Util.Config.EstoqueMinimoComparer == EstoqueMinimoComparer.Disponivel)
                    sqlFiltroQtdMinima = "ControlaQtdMinima = 1 and QtdDisponivel <= qtdMinima and Tipo != 9";
                else
                    sqlFiltroQtdMinima = "ControlaQtdMinima = 1 and Quantidade <= qtdMinima and Tipo != 9";
            }

            Carregar();
        }

        /// <summary>
        /// Toggles the expired perishables view; every other perishable menu option is unchecked
        /// first, since they share the sqlFiltroPeriodo field.
        /// </summary>
        private void mnuTipoPereciveisVencidos_Click(object sender, EventArgs e)
        {
            mnuTipoNaoPereciveis.Checked = false;
            mnuTipoPereciveisNaoVencidos.Checked = false;
            mnuTipoPereciveisTodos.Checked = false;

            mnuTipoPereciveis.Checked = false;
            mnuTipoPereciveisPeriodo.Checked = false;

            if (mnuTipoPereciveisVencidos.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoPereciveisVencidos.Checked = false;
                sqlFiltroPeriodo = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens perecíveis vencidos";
                mnuTipoPereciveisVencidos.Checked = true;
                // The condition uses the database's current date, not the client's, and includes
                // items that expire today because of the <= comparison.
                sqlFiltroPeriodo = "(Perecivel = 1 and Validade <= CAST(GETDATE() AS DATE))";
            }

            Carregar();
        }
    }
}
