/*
 * Computes and shows the totals of a service order form. It sums the item grid into footer labels
 * and keeps each line's unit price, quantity, subtotal, discount, surcharge and total boxes in
 * step, with the source box deciding what gets recalculated. It enables or disables those boxes by
 * item type, loads an item picked from a search grid, cancels the order after reloading it, and
 * checks the payment grids before the order is concluded. CalcularGridItens writes lblValorTotal,
 * and abortar reads that label back as the document total, so the totals must be current before
 * that check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;



namespace GENOMA.UserInterface

{
    public partial class frmAtendimento2 : Form
    {
        /// <summary>
        /// Rebuilds every footer total from dgvItens, skipping cancelled rows. Rows of type 9 go to
        /// the service sum and the service count, and all other rows go to the product sum.
        /// Discount, surcharge and weights are summed from every non-cancelled row, whatever its
        /// type.
        /// </summary>
        public void CalcularGridItens()
        {
            // Freight comes from the transport box rather than the grid, and only the grand total
            // includes it.
            decimal pFrete = txtTranspValorFrete.Valor;
            decimal pTotalItem = 0;
            decimal pTotalServico = 0;
            decimal pTotalDesconto = 0;
            decimal pTotalAcrescimo = 0;
            decimal pPesoBruto = 0;
            decimal pPesoLiquido = 0;
            int pItensNoAtendimento = 0;
            
            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                // Convert.ToBoolean returns false for a null cell, so a row with an empty cancel
                // flag is counted. Likewise Convert.ToDecimal turns empty value cells into zero.
                if (!Convert.ToBoolean(row.Cells["xcolAtendCancelado"].Value))
                {
                    if (Convert.ToInt16(row.Cells["xcolAtendTipo"].Value) == 9)
                    {
                        pTotalServico = pTotalServico + Convert.ToDecimal(row.Cells["colAtendSubtotal"].Value);
                        pItensNoAtendimento += 1;
                    }
                    else
                        pTotalItem = pTotalItem + Convert.ToDecimal(row.Cells["colAtendSubtotal"].Value);

                    pTotalDesconto = pTotalDesconto + Convert.ToDecimal(row.Cells["colAtendDesconto"].Value);
                    pTotalAcrescimo = pTotalAcrescimo + Convert.ToDecimal(row.Cells["colAtendAcrescimo"].Value);
                    pPesoBruto = pPesoBruto + Convert.ToDecimal(row.Cells["colPesoBruto"].Value);
                    pPesoLiquido = pPesoLiquido + Convert.ToDecimal(row.Cells["colPesoLiquido"].Value);
                }

            }

            // Worked example: products 100, services 50, discount 15, surcharge 0 and freight 10
            // give a subtotal of 150 and a total of 150 - 15 + 0 + 10 = 145.
            decimal pTotalSubTotal2 = pTotalItem + pTotalServico;
            decimal pTotalSubTotal = pTotalSubTotal2 - pTotalDesconto + pTotalAcrescimo + pFrete;


            lblValorProdutos.Text = pTotalItem.ToString("N2");
            lblValorServicos.Text = pTotalServico.ToString("N2");
            lblValorSubtotal.Text = pTotalSubTotal2.ToString("N2");
            lblValorFrete.Text = pFrete.ToString("N2");
            lblValorDesconto.Text = pTotalDesconto.ToString("N2");
            lblValorAcrescimo.Text = pTotalAcrescimo.ToString("N2");
            // The same grand total goes to three labels, and lblTroco starts out equal to it.
            lblValorTotal.Text = lblTotalNFe.Text = lblTroco.Text = pTotalSubTotal.ToString("N2");

            // Weights use three decimals and are also copied into the transport boxes, replacing
            // whatever was typed there.
            lblPesoBruto.Text = txtTranspPesoBruto.Text = pPesoBruto.ToString("N3");
            lblPesoLiquido.Text = txtTranspPesoLiquido.Text = pPesoLiquido.ToString("N3");
            
            //Em situações em que não é exibida a label que mostra o percentual de desconto/acréscimo, faz-se necessário verificar se foram
            //aplicados descontos ou acréscimos em um novo atendimento. Caso positivo, os totais serão mostrados com o percentual correto de
            //desconto ou acréscimo..
            if (pTotalSubTotal2 > 0)
            {
                // Percentages are taken against the subtotal before freight, so a discount of 15
                // on 150 shows as 10.00%. When the subtotal is zero, both percentage labels keep
                // their previous text.
                if (pTotalDesconto > 0)
                    lblPercDesconto.Text = (pTotalDesconto / pTotalSubTotal2).ToString("P2");
                else
                    lblPercDesconto.Text = String.Empty;

                if (pTotalAcrescimo > 0)
                    lblPercAcrescimo.Text = (pTotalAcrescimo / pTotalSubTotal2).ToString("P2");
                else
                    lblPercAcrescimo.Text = String.Empty;
            }
            //Exibe uma tela perguntando se o usuário deseja remover os itens utilizados em serviços, caso não haja serviços sendo realizados.
            if (pItensNoAtendimento == 0 && dgvItensConsumo.Rows.Count > 0)
            {
                // This runs on every recalculation while the order has no service rows but has
                // consumption rows. Answering Yes deletes the order's consumption items, rebinds
                // that grid from the data layer and hides its tab.
                if (MessageBox.Show("Não há serviços lançados neste atendimento.\nDeseja excluir os itens utilizados em serviços?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objAtend.ExcluirItemConsumo(OutroDoc.idAtendimento);
                    dgvItensConsumo.DataSource = objAtend.RelatItensConsumo(OutroDoc.idAtendimento);
                    tpItensConsumo.PageVisible = false;
                }
            }
            // The grand total passed on includes freight, discount and surcharge.
            AnaliseFinanceira(pTotalSubTotal);
        }

        /// <summary>
        /// Recalculates one line from the box that raised the event, so sender must be a
        /// zCaixaValores. Quantity is forced to 1 when it is zero or negative, which keeps the
        /// unit-price division defined. A positive discount zeroes the surcharge and a positive
        /// surcharge zeroes the discount. Editing the total back-solves the discount or surcharge,
        /// while editing any other box recomputes the total. The auto-discount step runs when the
        /// sender's name occurs in the pipe-joined string. It applies the customer's DescAuto
        /// percent unless that discount is marked as financial, for example 20 × 3 × 5 / 100 = 3.
        /// </summary>
        private void CalcularTotais(object sender)
        {
            //Calcula o desconto antes de qualquer outro procedimento.
            if ("txtValorUnitario|txtQuantidade".Contains(((zCaixaValores)sender).Name))
            {
                if (Pessoa != null && Pessoa.DescAuto > 0 && !Pessoa.DescAutoFinanc && txtDesconto.Enabled)
                {
                    //Cálculo adaptado para PHP: $vr_descaut = $vr_venda * $cliente->venda_descaut / 100;
                    txtDesconto.Text = (txtValorUnitario.Valor * txtQuantidade.Valor * Pessoa.DescAuto / 100).ToString();
                }
            }

            //Calcula o Subtotal
            if (txtQuantidade.Valor <= 0) txtQuantidade.Text = "1,000";

            // An edited subtotal is split back into an unformatted unit price, so 10 over quantity
            // 3 gives 3.333…. Any other source multiplies unit price by quantity instead and
            // rounds the result to two decimals.
            if (((zCaixaValores)sender).Name == "txtSubtotal")
                txtValorUnitario.Text = (txtSubtotal.Valor / txtQuantidade.Valor).ToString();
            else
                txtSubtotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");

            //Zera o campo de Desconto ou o campo de Acréscimo caso haja valor maior que zero e o outro também.
            if (((zCaixaValores)sender).Name == "txtDesconto" && txtDesconto.Valor > 0)
                txtAcrescimo.Text = "0,00";
            else if (((zCaixaValores)sender).Name == "txtAcrescimo" && txtAcrescimo.Valor > 0)
                txtDesconto.Text = "0,00";

            //Calcula o Total
            if (((zCaixaValores)sender).Name != "txtTotal")
                txtTotal.Text = (txtSubtotal.Valor - txtDesconto.Valor + txtAcrescimo.Valor).ToString();
            else
            {
                // With a subtotal of 100, a total of 90 sets discount 10 and surcharge 0, and a
                // total of 110 sets discount 0 and surcharge 10.
                if (txtTotal.Valor < txtSubtotal.Valor)
                {
                    txtDesconto.Text = (txtSubtotal.Valor - txtTotal.Valor).ToString();
                    txtAcrescimo.Text = "0,00";
                }
                else
                {
                    txtDesconto.Text = "0,00";
                    txtAcrescimo.Text = (txtTotal.Valor - txtSubtotal.Valor).ToString();
                }
            }

        }

        /// <summary>
        /// Leave handler shared by several boxes, so the sender's name still selects the branch.
        /// </summary>
        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Fires on each keystroke, so the auto discount, subtotal and total follow the typing.
        /// </summary>
        private void txtValorUnitario_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Leave handler for the subtotal box, which sends CalcularTotais into the unit-price
        /// back-calculation.
        /// </summary>
        private void txtSubtotal_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Applies field rules for the chosen item, and a null item counts as not being a service.
        /// The technician selector is enabled only for non-service items, and only when
        /// Config.TecnicoParticipaProdutos is set.
        /// </summary>
        private void VerificarTipoItemSelecionado(Itens iSel)
        {
            //Se o item é do tipo 'serviço'...
            lblTecnico.Enabled = cboTecnico.Enabled = (iSel?.Tipo != 9) && Config.TecnicoParticipaProdutos;
            // This branch is reached only for a non-null service item, so the enable expression
            // below yields false. The discount and surcharge are zeroed, and the price boxes stay
            // editable regardless of AlterarValUnit.
            if (iSel?.Tipo == 9 && !Config.AtendDescServ)
            {
                //O serviço prestado não poderá dar descontos no atendimento.
                txtTotal.Enabled = txtAcrescimo.Enabled = txtDesconto.Enabled = iSel != null && iSel.Tipo != 9;

                if (iSel == null || iSel.Tipo == 9)
                    txtDesconto.Text = txtAcrescimo.Text = "0,00";

                txtSubtotal.AceitarEditar = txtValorUnitario.AceitarEditar = !(iSel != null && iSel.Tipo != 9) || Config.AlterarValUnit;
            }
            else //Qualquer outro tipo de Item...
            {
                // Any other item, or no item, gets the total, discount and surcharge boxes enabled
                // with discount and surcharge reset. Price editing then follows AlterarValUnit.
                txtTotal.Enabled = txtAcrescimo.Enabled = txtDesconto.Enabled = true;
                txtDesconto.Text = txtAcrescimo.Text = "0,00";
                txtSubtotal.AceitarEditar = txtValorUnitario.AceitarEditar = Config.AlterarValUnit;
            }
        }

        /// <summary>
        /// The consumo flag picks between the main item search grid and the service-consumption
        /// grid. Nothing happens unless exactly one row is selected.
        /// </summary>
        private void SelecionarItem(bool consumo)
        {
            //Se não for seleção para o Consumo de serviços....
            if (!consumo)
            {
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                {
                    // The item id, barcode id and price are read from the selected row before the
                    // item is loaded. The load uses the order id when an order exists and the
                    // customer id when one is set, with 0 otherwise.
                    long pIdItem = Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIdItem"].Value);
                    int pIdItemCodBarra = Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value);
                    decimal pPreco = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value);

                    //Exibe o item caso não seja para o Consumo de serviços.
                    if (OutroDoc != null)
                        itemSelecionado = objItem.Exibir(pIdItem, pIdItemCodBarra, OutroDoc.idAtendimento, Pessoa != null ? Pessoa.idPessoa : 0);
                    else
                        itemSelecionado = objItem.Exibir(pIdItem, pIdItemCodBarra, 0, Pessoa != null ? Pessoa.idPessoa : 0);

                    //Item possui itens similares?
                    if (itemSelecionado.ItensSimilares?.Any() == true)
                    {
                        // A modal dialog lets the user swap in a similar item. If it closes
                        // without a choice, the method returns early: the loaded item stays in
                        // itemSelecionado, but the barcode lookup, type rules and grid hiding are
                        // skipped.
                        frmAtendimento2ItensSimilares tela = new frmAtendimento2ItensSimilares(itemSelecionado.idItem);
                        tela.ShowInTaskbar = false;
                        tela.ShowDialog();

                        //Atualiza o item selecionado com o item vindo da tela seleção de itens similares.
                        if (tela.itemSelecionado != null)
                        {
                            txtDescricao.Text = tela.itemSelecionado.Descricao;
                            itemSelecionado = tela.itemSelecionado;
                        }
                        else
                            return;
                    }

                    // The price and barcode shown in the search grid belong to the row's item and
                    // override those returned for it; a similar item picked instead keeps its own.
                    if (itemSelecionado.idItem == pIdItem)
                        itemSelecionado.Preco = pPreco;
                    else
                        txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                    // The grid's barcode id is used only when the item kept is the row's own item;
                    // a similar item uses its own barcode id.
                    itemCodBarraSelecionado = objItem.ExibirItemCodBarra(itemSelecionado.idItem, itemSelecionado.idItem == pIdItem ? pIdItemCodBarra : itemSelecionado.idCodBarras);

                    // Field rules are applied before focus moves to quantity, so the discount
                    // boxes are already set up for editing.
                    VerificarTipoItemSelecionado(itemSelecionado);
                    dgvRelatSelItensOutroDocumento.Visible = false;
                    txtQuantidade.Focus();
                }
            } //Se for seleção para o Consumo de serviços.
            else
            {
                if (dgvRelatSelItensConsumo.SelectedRows.Count == 1)
                {
                    // Consumption items are loaded with a person id of 0 when an order exists.
                    // Without an order, only the item and barcode ids are passed.
                    if (OutroDoc != null)
                        itemConsumoSelecionado = objItem.Exibir(Convert.ToInt64(dgvRelatSelItensConsumo.SelectedRows[0].Cells["colidItemConsumo"].Value), Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value), OutroDoc.idAtendimento, 0);
                    else
                        itemConsumoSelecionado = objItem.Exibir(Convert.ToInt64(dgvRelatSelItensConsumo.SelectedRows[0].Cells["colIdItemConsumo"].Value), Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value));

                    // The barcode id always comes from the consumption grid row.
                    itemCodBarraConsumoSelecionado = objItem.ExibirItemCodBarra(itemConsumoSelecionado.idItem, Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value));
                    dgvRelatSelItensConsumo.Visible = false;
                    txtQuantidadeConsumo.Focus();

                }
            }
        }

        /// <summary>
        /// Reloads the order first, so the checks use its stored state rather than the form's copy;
        /// OutroDoc must not be null. The checks run in order: already cancelled, converted to DAV,
        /// user confirmation (asked only when items exist), and the CAN_ATE_ABE permission last.
        /// </summary>
        private void Cancelar()
        {
            OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);

            //Atendimento está cancelado?
            if (OutroDoc.Cancelado)
            {
                MessageBox.Show("O atendimento selecionado já está cancelado.", "Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }//Atendimento convertido em DAV (Orçamento)?
            else if (OutroDoc.DAV > 0)
            {
                MessageBox.Show("O atendimento selecionado foi convertido em DAV.\nPara cancelar este DAV, emita um cupom fiscal para o mesmo e cancele.", "Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else //Não está cancelado e nem convertido em DAV.
            {
                if (dgvItens.Rows.Count > 0 && MessageBox.Show("Confirma o cancelamento do Atendimento número: " + OutroDoc.idAtendimento + "?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                //Verifica se o usuário é permitido cancelar o atendimento.
                if (!Permissao.Permitir("CAN_ATE_ABE", true)) return;

                try
                {
                    // The cancellation call returns the update timestamp, which is shown in
                    // general date-time format.
                    OutroDoc.Atualizacao = objAtend.Cancelamento(OutroDoc.idAtendimento, true);
                    lblAtualizacao2.Text = OutroDoc.Atualizacao.ToString("G");
                    lblStatus2.Text = "Cancelado";
                    pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
                    // DoEvents lets the status text and colours repaint before the modal message
                    // box blocks the UI.
                    Application.DoEvents();
                    MessageBox.Show("Atendimento cancelado com sucesso.","Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful cancellation, conclude, save, print and cancel are all
                    // disabled.
                    btConcluir.Enabled = btGravar.Enabled = btImprimir.Enabled = btCancelar.Enabled = false;
                }
                catch(Exception erro)
                {
                    // On failure the exception message is shown, and the status labels and buttons
                    // keep their previous state.
                    MessageBox.Show("Ocorreu um erro ao tentar cancelar o Atendimento.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao cancelar Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }


            }

        }
        /// <summary>
        /// Returns true to block concluding the order after pointing the user to the payment tab. A
        /// missing, cancelled, invoiced, closed or BO-type order returns false right away, with no
        /// payment checks.
        /// </summary>
        private bool abortar()
        {
            if (OutroDoc == null || (OutroDoc.Cancelado || OutroDoc.Faturado) || OutroDoc.Fechado) return false;

            //Não pode concluir pois o atendimento é apenas uma Baixa de NFe.
            if (OutroDoc.Tipo == "BO") return false;

            // Cash and instalment rows are summed together; empty value cells add zero.
            decimal pTotalPagto = 0;
            foreach (DataGridViewRow pgtV in dgvFormaPagtoVista.Rows)
                pTotalPagto = pTotalPagto + Convert.ToDecimal(pgtV.Cells["colFormaPagtoVistaValor"].Value);
            foreach (DataGridViewRow pag in dgvFormaPagtoPrazo.Rows)
                pTotalPagto = pTotalPagto + Convert.ToDecimal(pag.Cells["colFormaPagtoPrazoValor"].Value);

            //Valida para caso a configuração mude no meio do atendimento.
            if (pTotalPagto == 0 && Config.ExigirFormaPagto)
            {
                MessageBox.Show("O sistema está configurado para exigir o preenchimento da forma de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabDados.SelectedTabPage = tpFormaPagto;
                dgvFormaPagtoVista.Focus();
                return true;
            }//Pode não ter forma de pagto, mas se tiver o total deve ser igual ao total do documento.
            else if (pTotalPagto != 0 && pTotalPagto != Convert.ToDecimal(lblValorTotal.Text))
            {
                MessageBox.Show("Não é obrigatório o preenchimento da forma de pagamento.\nPorém, se informada, a soma das formas de pagamento deve ser igual ao total do documento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabDados.SelectedTabPage = tpFormaPagto;
                dgvFormaPagtoVista.Focus();
                return true;
            }
            // The order may be concluded: either no payment is required, or the payments match the
            // total.
            return false;
        }

    }


}
