/*
 * Drives the fiscal-documents report from its menus, grid and side panels. Menu clicks and the
 * period panel write SQL condition strings into the shared fields sqlFiltroReferencia,
 * sqlFiltroTipo and sqlFiltroPeriodo, then call Carregar so the grid reloads with them; each
 * filter must therefore be set before that call. Selecting one grid row fills the detail lists for
 * that document, and selecting none or several clears them. The totals tab sums fixed columns over
 * every grid row into a labelled list with margins. The totals and period panels open only after a
 * permission check, and close without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using System.Drawing;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        #region Eventos

        #region Menu

        /// <summary>
        /// Shared click handler for the report's menu items, told apart only by the sender's Name.
        /// Three names form the reference group and change only sqlFiltroReferencia, leaving the
        /// type filter as it was. Every other name goes through the type group, which sets the
        /// title text and sqlFiltroTipo. Both groups end by reloading.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // The cast assumes every subscribed sender is a ToolStripMenuItem; any other sender
            // type throws InvalidCastException here.
            ToolStripMenuItem MI = ((ToolStripMenuItem)sender);
            MI.Checked = true;

            if ((MI.Name == "mnuTipoRef") || (MI.Name == "mnuTipoNaoRef") || (MI.Name == "mnuTipoRefNaoRef")) {
                mnuTipoRef.Checked = mnuTipoNaoRef.Checked = mnuTipoRefNaoRef.Checked = false;

                MI.Checked = true;

                // Ref = 1 keeps referenced documents, Ref = 0 keeps the others, and the combined
                // option empties the condition.
                if (MI.Name == "mnuTipoRef")
                    sqlFiltroReferencia = "Ref = 1";
                else if (MI.Name == "mnuTipoNaoRef")
                    sqlFiltroReferencia = "Ref = 0";
                else if (MI.Name == "mnuTipoRefNaoRef")
                    sqlFiltroReferencia = string.Empty;
            } else {
                // Clears every type item, including the sender and the parent items
                // mnuTipoEmitidos and mnuTipoRecebidos. Each branch below re-checks the parent and
                // the leaf it stands for, so the menu shows the chosen path. A name that matches
                // no branch leaves sqlFiltroTipo and the title unchanged, with all of these items
                // unchecked.
                mnuRecebidosTodos.Checked = mnuRecebidosDisponiveis.Checked =
                mnuRecebidosNaoDisponiveis.Checked = mnuTipoEmitidos.Checked =
                mnuTipoEntrada.Checked = mnuTipoSaida.Checked = mnuTipoCupom.Checked =
                mnuTipoNota.Checked = mnuTipoCupomNota.Checked = mnuTipoEntradaSaida.Checked =
                mnuTipoRecebidos.Checked = mnuTipoEmitidosRecebidos.Checked = mnuTipoVendas.Checked =
                mnuRecebidosTransporte.Checked = mnuRecebidosNaoTransporte.Checked =
                mnuRecebidosEnergia.Checked = mnuRecebidosNaoEnergia.Checked = mnuRecebidosTelecom.Checked =
                mnuRecebidosNaoTelecom.Checked = mnuRecebidosTransporteEnergia.Checked =
                mnuRecebidosNaoTransporteNaoEnergia.Checked = false;

                if (MI.Name == "mnuTipoEmitidosRecebidos") {
                    // string.Format with no arguments returns the text unchanged. An empty
                    // sqlFiltroTipo puts no restriction on Tipo.
                    lblTitulo.Text = string.Format("Relação de Documentos Fiscais");             
                    sqlFiltroTipo = string.Empty;
                } else if (MI.Name == "mnuTipoEntrada") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Emitidos/Entrada]";
                    mnuTipoEmitidos.Checked = true;
                    mnuTipoEntrada.Checked = true;
                    sqlFiltroTipo = "Tipo = 'EMITIDO' AND TipoOperacao = 'ENTRADA'";
                } else if (MI.Name == "mnuTipoEntradaSaida") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Emitidos]";
                    mnuTipoEmitidos.Checked = true;
                    mnuTipoEntradaSaida.Checked = true;
                    sqlFiltroTipo = "Tipo = 'EMITIDO'";
                } else if (MI.Name == "mnuTipoCupom") {
                    // This branch matches on two Tipo values, while the Nota branch below matches
                    // Tipo 'EMITIDO' together with TipoOperacao 'SAÍDA'.
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Emitidos/Saída/Cupom Fiscal/NFC-e]";
                    mnuTipoEmitidos.Checked = true;
                    mnuTipoSaida.Checked = true;
                    mnuTipoCupom.Checked = true;
                    sqlFiltroTipo = "Tipo IN ('CUPOM FISCAL', 'NFC-e')";
                } else if (MI.Name == "mnuTipoNota") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Emitidos/Saída/Nota Fiscal]";
                    mnuTipoEmitidos.Checked = true;
                    mnuTipoSaida.Checked = true;
                    mnuTipoNota.Checked = true;
                    sqlFiltroTipo = "Tipo = 'EMITIDO' AND TipoOperacao = 'SAÍDA'";
                } else if (MI.Name == "mnuTipoCupomNota") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Emitidos/Saída]";
                    mnuTipoEmitidos.Checked = true;
                    mnuTipoSaida.Checked = true;
                    mnuTipoCupomNota.Checked = true;
                    // Only TipoOperacao is tested here, so any Tipo whose operation is 'SAÍDA' is
                    // kept.
                    sqlFiltroTipo = "TipoOperacao = 'SAÍDA'";
                } else if (MI.Name == "mnuRecebidosTodos") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosTodos.Checked = true;
                    // These four Tipo values form the full received set. The branches below keep
                    // subsets of it: for example, "não de Transporte" is this set without 'FRETE'.
                    sqlFiltroTipo = "Tipo in ('RECEBIDO', 'FRETE', 'ENERGIA', 'TELECOM')";
                } else if (MI.Name == "mnuRecebidosDisponiveis") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos e disponibilizados]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosDisponiveis.Checked = true;
                    // Keeps received documents with at least one item whose DataDisponivel is set.
                    // The subquery joins each item to its document and requires df.Tipo = 'F'
                    // there, separately from the outer Tipo = 'RECEBIDO'.
                    sqlFiltroTipo = "Tipo = 'RECEBIDO' AND idDFiscal in (select distinct df.idDFiscal from DocumentosFiscaisItens dfi join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal where dfi.DataDisponivel is not null and df.Tipo = 'F')";
                } else if (MI.Name == "mnuRecebidosNaoDisponiveis") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos e não disponibilizados]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosNaoDisponiveis.Checked = true;
                    // The same subquery with DataDisponivel null. A document with one dated item
                    // and one undated item matches both this filter and the one above.
                    sqlFiltroTipo = "Tipo = 'RECEBIDO' AND idDFiscal in (select distinct df.idDFiscal from DocumentosFiscaisItens dfi join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal where dfi.DataDisponivel is null and df.Tipo = 'F')";
                } else if (MI.Name == "mnuRecebidosTransporte") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos de Transporte]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosTransporte.Checked = true;
                    sqlFiltroTipo = "Tipo = 'FRETE'";
                } else if (MI.Name == "mnuRecebidosNaoTransporte") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos não de Transporte]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosNaoTransporte.Checked = true;
                    sqlFiltroTipo = "Tipo in ('RECEBIDO', 'ENERGIA', 'TELECOM')";
                } else if (MI.Name == "mnuRecebidosEnergia") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos de Energia]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosEnergia.Checked = true;
                    sqlFiltroTipo = "Tipo = 'ENERGIA'";
                } else if (MI.Name == "mnuRecebidosNaoEnergia") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos não de Energia]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosNaoEnergia.Checked = true;
                    sqlFiltroTipo = "Tipo in ('RECEBIDO', 'FRETE', 'TELECOM')";
                } else if (MI.Name == "mnuRecebidosTelecom") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos de Telecom]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosTelecom.Checked = true;
                    sqlFiltroTipo = "Tipo = 'TELECOM'";
                } else if (MI.Name == "mnuRecebidosNaoTelecom") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos não de Telecom]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosNaoTelecom.Checked = true;
                    sqlFiltroTipo = "Tipo in ('RECEBIDO', 'FRETE', 'ENERGIA')";
                } else if (MI.Name == "mnuRecebidosTransporteEnergia") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos de Transporte, Energia e Telecom]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosTransporteEnergia.Checked = true;
                    sqlFiltroTipo = "Tipo in ('FRETE', 'ENERGIA', 'TELECOM')";
                } else if (MI.Name == "mnuRecebidosNaoTransporteNaoEnergia") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Recebidos não de Transporte, Energia e Telecom]";
                    mnuTipoRecebidos.Checked = true;
                    mnuRecebidosNaoTransporteNaoEnergia.Checked = true;
                    // Only plain 'RECEBIDO' is kept, so 'FRETE', 'ENERGIA' and 'TELECOM' are all
                    // excluded.
                    sqlFiltroTipo = "Tipo = 'RECEBIDO'";
                } else if (MI.Name == "mnuTipoVendas") {
                    lblTitulo.Text = "Relação de Documentos Fiscais - [Vendas]";
                    mnuTipoVendas.Checked = true;
                    // Natureza must contain VENDA but not DEVOLU, so a nature such as "DEVOLUCAO
                    // DE VENDA" is dropped. Ref = 0 is written into this filter regardless of the
                    // reference menu's choice.
                    sqlFiltroTipo = "Natureza like '%VENDA%' and Natureza not like '%DEVOLU%' and Tipo != 'RECEBIDO' and Ref = 0";
                }
            }

            // Both reloads run after the filter fields are updated, whichever group was clicked,
            // so they see the new values.
            CarregarNOsUtilizadas();

            Carregar();
        }

        /// <summary>
        /// The detail lists describe a single document. Zero or several selected rows empties all
        /// of them, and exactly one row loads each list in turn.
        /// </summary>
        private void dgvRelatDocFiscal_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatDocFiscal.SelectedRows.Count != 1) {
                listaMDe.Items.Clear();
                lvVinculados.Items.Clear();
                listaRefCF.Items.Clear();
                listaRefNFCe.Items.Clear();
                listaRefNF.Items.Clear();
                listFinanceiro.Items.Clear();
                listaAtendVinculados.Items.Clear();

                return;
            }

            // Each loader reads SelectedRows[0], which the guard above guarantees exists.
            ListaMDe();
            ListaItens();
            ListaRefNFCe();
            ListaRefNotas();
            ListaFinanceiro();
            ListaAtendimentos();
        }

        /// <summary>
        /// Fills the manifestation-event list only for rows whose colTipo is "RECEBIDO"; for other
        /// types the list stays empty after the clear. A null colTipo cell throws at ToString.
        /// </summary>
        private void ListaMDe()
        {
            listaMDe.Items.Clear();

            if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() == "RECEBIDO") {
                // The document id from colIdDFiscal is converted to Int64 and passed to
                // ObjMDe.ExibirPorIdDFiscal.
                List<GENOMA.Modelos.MDe> lst = ObjMDe.ExibirPorIdDFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value));
                // A null or empty list adds nothing.
                if (lst != null ? lst.Any() : false) {
                    foreach (var d in lst) {
                        // One row per event: upper-cased description, protocol, emission formatted
                        // "G" (general date and time in the current culture), and justification. A
                        // null DescricaoEvento throws at ToUpper.
                        var MI = new ListViewItem {
                            Text = d.DescricaoEvento.ToUpper()
                        };
                        MI.SubItems.Add(d.Protocolo);
                        MI.SubItems.Add($"{d.Emissao:G}");
                        MI.SubItems.Add(d.Justificativa);

                        listaMDe.Items.Add(MI);
                    }
                }
            }
        }

        private void dgvRelatDocFiscal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing to edit when the grid is empty. Otherwise any double-click, including one on
            // a header cell, calls Alterar.
            if (dgvRelatDocFiscal.Rows.Count <= 0) return;

            Alterar();
        }

        #endregion

        #region Totais

        /// <summary>
        /// Rebuilds the totals list from scratch by summing fixed columns over every grid row, not
        /// only the selected ones. Convert.ToDecimal returns 0 for a null cell value but throws for
        /// DBNull or non-numeric text. The list rows are then added in a fixed order: products,
        /// services, all items, final adjustments, freight and expenses, taxes, document total, and
        /// payment breakdown.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            // Every accumulator starts at zero, so an empty grid shows 0,00 on every line and each
            // margin line takes its zero branch.
            decimal TotalDesconto = 0,
                TotalAcrescimo = 0,
                TotalFrete = 0,
                TotalSeguro = 0,
                TotalOutrasDespesas = 0,
                TotalNota = 0,
                TotalProdutos = 0,
                TotalServicos = 0,
                TotalISS = 0,
                TotalICMS = 0,
                TotalIPI = 0,
                TotalICMSST = 0,
                BCICMS = 0,
                TotalCusto = 0,
                TotalCustoMedio = 0,
                TotalCustoServico = 0,
                LucroBrutoCusto = 0,
                LucroBrutoCustoMedio = 0,
                MargemCusto = 0,
                DescProduto = 0,
                AcreProduto = 0,
                DescServico = 0,
                AcreServico = 0,
                DescFinal = 0,
                AcreFinal = 0,
                ProdLiquido = 0,
                ServLiquido = 0,
                PIX = 0,
                Dinheiro = 0,
                Cheque = 0,
                Cartao = 0,
                Carteira = 0;

            if (dgvRelatDocFiscal.Rows.Count > 0) {

                foreach (DataGridViewRow R in dgvRelatDocFiscal.Rows) {
                    TotalProdutos += Convert.ToDecimal(R.Cells["colTotalProdutos"].Value);
                    TotalCusto += Convert.ToDecimal(R.Cells["colCustoTotalProd"].Value);
                    TotalCustoServico += Convert.ToDecimal(R.Cells["colCustoTotalServ"].Value);
                    TotalCustoMedio += Convert.ToDecimal(R.Cells["colCustoMedioTotalProd"].Value);
                    LucroBrutoCusto += Convert.ToDecimal(R.Cells["colLucroBrutoCustoProduto"].Value);
                    LucroBrutoCustoMedio += Convert.ToDecimal(R.Cells["colLucroBrutoCustoMedioProduto"].Value);
                    MargemCusto += Convert.ToDecimal(R.Cells["colLucroBrutoCustoServico"].Value);
                    DescProduto += Convert.ToDecimal(R.Cells["colDescProduto"].Value);
                    AcreProduto += Convert.ToDecimal(R.Cells["colAcreProduto"].Value);
                    TotalServicos += Convert.ToDecimal(R.Cells["colTotalServicos"].Value);
                    DescServico += Convert.ToDecimal(R.Cells["colDescServico"].Value);
                    AcreServico += Convert.ToDecimal(R.Cells["colAcreServico"].Value);
                    TotalDesconto += Convert.ToDecimal(R.Cells["colTotalDesconto"].Value);
                    TotalAcrescimo += Convert.ToDecimal(R.Cells["colTotalAcrescimo"].Value);
                    DescFinal += Convert.ToDecimal(R.Cells["colDescontoFinal"].Value);
                    AcreFinal += Convert.ToDecimal(R.Cells["colAcrescimoFinal"].Value);
                    ProdLiquido += Convert.ToDecimal(R.Cells["colProdLiquido"].Value);
                    ServLiquido += Convert.ToDecimal(R.Cells["colServLiquido"].Value);
                    TotalFrete += Convert.ToDecimal(R.Cells["colTotalFrete"].Value);
                    TotalSeguro += Convert.ToDecimal(R.Cells["colTotalSeguro"].Value);
                    TotalOutrasDespesas += Convert.ToDecimal(R.Cells["colOutrasDespesas"].Value);
                    TotalISS += Convert.ToDecimal(R.Cells["colTotalISS"].Value);
                    BCICMS += Convert.ToDecimal(R.Cells["colBCICMS"].Value);

                    TotalICMS += Convert.ToDecimal(R.Cells["colICMS"].Value);
                    TotalICMSST += Convert.ToDecimal(R.Cells["colTotalICMSST"].Value);
                    TotalIPI += Convert.ToDecimal(R.Cells["colTotalIPI"].Value);

                    TotalNota += Convert.ToDecimal(R.Cells["colTotalNota"].Value);

                    PIX += Convert.ToDecimal(R.Cells["colPIX"].Value);
                    Dinheiro += Convert.ToDecimal(R.Cells["colDinheiro"].Value);
                    Cheque += Convert.ToDecimal(R.Cells["colCheque"].Value);
                    Cartao += Convert.ToDecimal(R.Cells["colCartao"].Value);
                    Carteira += Convert.ToDecimal(R.Cells["colCarteira"].Value);
                }
            }

            // Each line is a ListViewItem whose label is the text and whose value is a single
            // subitem formatted "N2" in the current culture.
            ListViewItem LI = new ListViewItem {
                Text = "Total Bruto de Produtos"
            };
            LI.SubItems.Add(TotalProdutos.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Descontos em Produtos"
            };
            LI.SubItems.Add(DescProduto.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Acréscimos em Produtos"
            };
            LI.SubItems.Add(AcreProduto.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total Líq. Produtos"
            };
            LI.SubItems.Add(ProdLiquido.ToString("N2"));
            // Net subtotals are drawn bold; profit and margin lines below are bold and blue.
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Custo Total Produtos"
            };
            LI.SubItems.Add(TotalCusto.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Lucro Bruto a Custo Produtos"
            };
            LI.SubItems.Add(LucroBrutoCusto.ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Margem a Custo Produtos"
            };
            // Margin is profit divided by net products. For example, 250 / 1000 = 0.25, which "P2"
            // formats as 25 percent with two decimals. Decimal division by zero throws, hence the
            // guard; its fallback is a fixed literal and may not match the culture's "P2" layout.
            if (ProdLiquido != 0)
                LI.SubItems.Add((LucroBrutoCusto / ProdLiquido).ToString("P2"));
            else
                LI.SubItems.Add("0,00%");
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Custo Médio Total Produtos"
            };
            LI.SubItems.Add(TotalCustoMedio.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Lucro Bruto a Custo Médio Produtos"
            };
            LI.SubItems.Add(LucroBrutoCustoMedio.ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Margem a Custo Médio Produtos"
            };
            // Same ratio as above, but using the average-cost profit with the same zero guard.
            if (ProdLiquido != 0)
                LI.SubItems.Add((LucroBrutoCustoMedio / ProdLiquido).ToString("P2"));
            else
                LI.SubItems.Add("0,00%");
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total Bruto de Serviços"
            };
            LI.SubItems.Add(TotalServicos.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Descontos em Serviços"
            };
            LI.SubItems.Add(DescServico.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Acréscimos em Serviços"
            };
            LI.SubItems.Add(AcreServico.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total Líq. Serviços"
            };
            LI.SubItems.Add(ServLiquido.ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Custo Total Serviços"
            };
            LI.SubItems.Add(TotalCustoServico.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Lucro Bruto a Custo Serviços"
            };
            LI.SubItems.Add(MargemCusto.ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Margem a Custo Serviços"
            };
            // Service margin: service profit over net services, with the same zero guard.
            if (ServLiquido != 0)
                LI.SubItems.Add((MargemCusto / ServLiquido).ToString("P2"));
            else
                LI.SubItems.Add("0,00%");
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            LI.ForeColor = Color.Blue;
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total Bruto de Itens"
            };
            // Computed here rather than read from a column. For example, 1000 in products plus 200
            // in services shows 1.200,00 or 1,200.00, depending on culture.
            LI.SubItems.Add((TotalProdutos + TotalServicos).ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Descontos nos Itens"
            };
            // Taken from its own column sum, not from DescProduto plus DescServico, so the two can
            // differ if the columns disagree.
            LI.SubItems.Add(TotalDesconto.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Acréscimos nos Itens"
            };
            LI.SubItems.Add(TotalAcrescimo.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total Líquido de Itens"
            };
            // The net item total is the sum of the two net subtotals shown above.
            LI.SubItems.Add((ProdLiquido + ServLiquido).ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Descontos no Final"
            };
            LI.SubItems.Add(DescFinal.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Acréscimos no Final"
            };
            LI.SubItems.Add(AcreFinal.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Fretes"
            };
            LI.SubItems.Add(TotalFrete.ToString("N2"));
            lvTotais.Items.Add(LI);
            LI = new ListViewItem {
                Text = "Seguros"
            };
            LI.SubItems.Add(TotalSeguro.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Outras Despesas"
            };
            LI.SubItems.Add(TotalOutrasDespesas.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "ISS"
            };
            LI.SubItems.Add(TotalISS.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Base de Cálculo do ICMS"
            };
            LI.SubItems.Add(BCICMS.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "ICMS"
            };
            LI.SubItems.Add(TotalICMS.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "ICMS ST"
            };
            LI.SubItems.Add(TotalICMSST.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "IPI"
            };
            LI.SubItems.Add(TotalIPI.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total dos Documentos"
            };
            // Read from colTotalNota rather than computed from the lines above.
            LI.SubItems.Add(TotalNota.ToString("N2"));
            LI.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total em PIX"
            };
            LI.SubItems.Add(PIX.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total em Dinheiro"
            };
            LI.SubItems.Add(Dinheiro.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total em Cheque"
            };
            LI.SubItems.Add(Cheque.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total em Cartão"
            };
            LI.SubItems.Add(Cartao.ToString("N2"));
            lvTotais.Items.Add(LI);

            LI = new ListViewItem {
                Text = "Total em Carteira"
            };
            LI.SubItems.Add(Carteira.ToString("N2"));
            lvTotais.Items.Add(LI);
        }

        /// <summary>
        /// Toggles the totals tab. Opening checks the "VIS_TOT_REL" permission and recalculates
        /// before showing, so the figures reflect the grid at that moment. Closing needs no
        /// permission and does not recalculate.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible) {
                if (!GENOMA.UserGeral.Permissao.Permitir("VIS_TOT_REL", true)) return;

                CalcularTotais();
                // The divider and the tab are shown and hidden together.
                divisorTotais.Visible = tabTotais.Visible = true;
            } else {
                divisorTotais.Visible = tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        #endregion

        #region Período

        /// <summary>
        /// Moves focus to the "filter by" combo whenever the period panel appears.
        /// </summary>
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        private void Periodo()
        {
            // The permission check applies only when the panel is about to open; closing it is
            // always allowed.
            if (!gpPeriodo.Visible && !GENOMA.UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;

            // Centres the panel in this control using integer division. For example, a width of
            // 800 and a panel width of 300 give x = 250.
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2,
                                 (this.Height - gpPeriodo.Height) / 2);

            gpPeriodo.Visible = !gpPeriodo.Visible;

            // Also sets focus here, in addition to the VisibleChanged handler.
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Validates the date range and builds the date condition for the selected column. If
        /// either box holds an invalid date, both are reset to the server's current date, which
        /// gives a one-day range.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (!Auxiliar.Verificar.isDate(txtDataIni.Text) || !Auxiliar.Verificar.isDate(txtDataFim.Text)) {
                txtDataIni.Text = txtDataFim.Text = (BLLGeral.DataHoraServidor).ToShortDateString();
            }

            // A start date after the end date shows an error, moves focus to the start box, and
            // keeps the panel open with sqlFiltroPeriodo unchanged.
            if (txtDataIni.Valor > txtDataFim.Valor) {
                MessageBox.Show("A data inicial deve ser menor que a data final.",
                "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
            } else {
                // Index 0 filters on Emissao, 1 on DataEntrada, 2 on DataSaida and 3 on Cadastro;
                // any other index keeps the previous condition. Casting to date drops the time, so
                // the whole end day is inside the BETWEEN, and dates are written as yyyyMMdd
                // literals.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = $" cast(Emissao as date) between '{txtDataIni.Valor:yyyyMMdd}' and '{txtDataFim.Valor:yyyyMMdd}'";
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = $" cast(DataEntrada as date) between '{txtDataIni.Valor:yyyyMMdd}' and '{txtDataFim.Valor:yyyyMMdd}'";
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = $" cast(DataSaida as date) between '{txtDataIni.Valor:yyyyMMdd}' and '{txtDataFim.Valor:yyyyMMdd}'";
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = $" cast(Cadastro as date) between '{txtDataIni.Valor:yyyyMMdd}' and '{txtDataFim.Valor:yyyyMMdd}'";

                // The grid reloads with the new period before the panel is hidden.
                Carregar();

                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        #endregion

        #endregion
    }
}
