/*
 * Adds lines to an attendance document and keeps the item editor's totals consistent.
 * btAdicionar_Click validates the selection and routes it: kits go to AdicionarItemComposto, other
 * catalogue items to AdicionarItem, and lines with no catalogue item are saved directly. Every
 * insert path first creates and records the document through IncluirOutroDoc and Gravar when
 * OutroDoc is still null. Each insert stores the store's returned timestamp in
 * OutroDoc.Atualizacao, and AtualizarTela then reloads the grid and calls CalcularGridItens.
 * AcaoItem ("A" edits, anything else inserts) and IdAtendimentoItem are shared form state that
 * decide between IncluirItem and AlterarItem.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        /// <summary>
        /// Inserts each component of a kit as its own document line. The components are priced so
        /// that together they follow the kit's typed unit price, and they carry the kit's discount
        /// and increase proportionally. Returns false when validation fails, the user declines, or
        /// the first component cannot be stored. A refusal or failure on a later component still
        /// returns true.
        /// </summary>
        private bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            #region | VALIDAÇÕES |

            // The attendant is required before any other check, because each component line stores
            // it as idAtendente.
            if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Below-minimum check on the kit as a whole. Example: subtotal 100 and discount 20
            // give 80; a minimum price of 9 times quantity 10 gives 90, so the sale is below the
            // minimum. The check runs only when the total and unit price are positive; otherwise
            // the zero-value check below rejects the sale.
            if ((txtSubtotal.Valor - txtDesconto.Valor) < (ItemAdicionar.PrecoMinimo * txtQuantidade.Valor) && txtTotal.Valor > 0 && txtValorUnitario.Valor > 0)
            {
                // Products and services use separate permission codes. Without the permission, the
                // method returns false with no message of its own.
                if (Permissao.Permitir(ItemAdicionar.Tipo != (short)TipoItem.Servico ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER"))
                {
                    string msg = $"Você está tentando vender {ItemAdicionar.Descricao} por um valor abaixo de {(ItemAdicionar.PrecoMinimo.ToString("C2"))} (valor mínimo configurado no sistema).\n" +
                                 $"Porém seu grupo de acesso permite tal procedimento.\n\n" +
                                 $"Deseja realmente vender abaixo do mínimo permitido?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;
            }

            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show($"O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ItemAdicionar.Tipo != (short)TipoItem.Servico)
            {
                // Stock is checked when negative stock is disabled globally, or when the setting
                // for this attendance type disables it. The type at index 2 uses
                // EstoqueNegativoOrcam, and the other types use EstoqueNegativoAtend.
                if (!Config.EstoqueNegativo || (cboTipoAtendimento.SelectedIndex == 2 && !Config.EstoqueNegativoOrcam) || (cboTipoAtendimento.SelectedIndex != 2 && !Config.EstoqueNegativoAtend))
                {
                    // Stock is read for the selected item and barcode, not for each component.
                    decimal qtdDisponivel = objItem.QtdDisponivel(itemCodBarraSelecionado.idItem, itemCodBarraSelecionado.idCodBarras);

                    // Unless the action is "I", the quantity already held by the line being
                    // changed is added back. The edited line is then checked against stock plus
                    // its own current quantity.
                    if (AcaoItem != "I")
                        qtdDisponivel += QtdAlteracao;

                    if (qtdDisponivel < txtQuantidade.Valor)
                    {
                        if (Permissao.Permitir("REA_ATE_SEM_EST_DIS"))
                        {
                            string msg = $"Não há estoque suficiente!\n\n" +
                                            $"O sistema está configurado para não permitir estoque negativo.\n" +
                                            $"Porém, você tem permissão para realizar tal procedimento.\n\n" +
                                            $"Deseja realmente continuar com o lançamento deste item?";

                            if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                                return false;
                        }
                        else
                            return false;
                    }
                }
            }

            #endregion

            #region | VARIÁVEIS |

            // Ratios of the discount and increase to the kit subtotal, applied to each component
            // line. Example: subtotal 200 and discount 20 give 0.10, so a component line worth
            // 60.00 gets a discount of 6.00.
            decimal percentualDesconto = txtDesconto.Valor / txtSubtotal.Valor;
            decimal percentualAcrescimo = txtAcrescimo.Valor / txtSubtotal.Valor;
            // Scale factor from the kit's composition price to the typed unit price. Example:
            // typed 150 over a composition price of 100 gives 1.5, so a component priced 40
            // becomes 60.00. When the composition price is 0, the factor is 0 and every component
            // is valued at 0.
            decimal percEquivalente = ItemAdicionar.PrecoComposicao != 0 ? txtValorUnitario.Valor / ItemAdicionar.PrecoComposicao : 0;

            #endregion

            // Each component's own NCM is tested before any component is stored, so a refused
            // component leaves none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(composicao => objItem.Exibir(Convert.ToInt64(composicao["idItem"]), 1)).Any(itemComposicao => itemComposicao.Tipo != 9 && !(itemComposicao.NCM > 0)))
            {
                MessageBox.Show($"NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region | CRIA UM ORÇAMENTO |

            // The document is created on demand with the default DAV type and recorded before any
            // line is attached. If creation fails, nothing is inserted.
            if (OutroDoc == null)
            {
                if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                    return false;

                Gravar(false, true);
            }

            #endregion

            #region | INSERE ITEM DA COMPOSIÇÃO |

            // Each component is inserted as its own order line. A failure part-way through stops
            // the loop, and the components already inserted are shown and reassigned as added.
            foreach (DataRow composicao in ItemAdicionar.DtComposicao.Rows)
            {
                // Each component is loaded again here, so the NCM check above and this loop read
                // the item separately.
                Itens itemComposicao = objItem.Exibir(Convert.ToInt64(composicao["idItem"]), 1);

                // Component quantity is the per-kit quantity times the number of kits. Example: 2
                // per kit times 3 kits gives 6.
                decimal quantidade = Convert.ToDecimal(composicao["Quantidade"]) * txtQuantidade.Valor;
                // Rounded to cents per unit. The rounded component totals can therefore differ
                // slightly from the typed kit price.
                decimal valorUnitario = Math.Round(itemComposicao.Preco * percEquivalente, 2);

                bool VerificarItemJaInserido = false;
                // Duplicate scan over the grid. DBNull cells are first overwritten in place with 0
                // or false, because Convert.ToInt64 and Convert.ToBoolean throw on DBNull. A match
                // needs the same item, the same factor-1 barcode, and a line that is not
                // cancelled.
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    row.Cells["colAtendIDItem"].Value = row.Cells["colAtendIDItem"].Value == DBNull.Value ? 0 : row.Cells["colAtendIDItem"].Value;
                    row.Cells["xcolAtendIDCodBarras"].Value = row.Cells["xcolAtendIDCodBarras"].Value == DBNull.Value ? 0 : row.Cells["xcolAtendIDCodBarras"].Value;
                    row.Cells["xcolAtendCancelado"].Value = row.Cells["xcolAtendCancelado"].Value == DBNull.Value ? false : row.Cells["xcolAtendCancelado"].Value;

                    if (Convert.ToInt64(row.Cells["colAtendIDItem"].Value) == itemComposicao.idItem && 
                        Convert.ToInt32(row.Cells["xcolAtendIDCodBarras"].Value) == itemComposicao.ItemCodBarrasFator1.idCodBarras && 
                        !Convert.ToBoolean(row.Cells["xcolAtendCancelado"].Value))
                    {
                        VerificarItemJaInserido = true;
                        break;
                    }
                }

                // The duplicate prompt appears only while the description box is enabled.
                // Declining on the first component returns false. Declining on a later component
                // leaves the loop, and the method goes on to report success with the earlier
                // components kept.
                if (VerificarItemJaInserido && txtDescricao.Enabled)
                    if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (ItemAdicionar.DtComposicao.Rows.IndexOf(composicao) == 0)
                            return false;
                        break;
                    }

                AtendimentosItens itemNaTelaAtendimentoMV = new AtendimentosItens();

                // When a line id is set on an existing document, that stored line is loaded as the
                // base, so fields not assigned below keep their saved values. Otherwise a blank
                // line is used.
                if (OutroDoc != null && IdAtendimentoItem > 0)
                {
                    itemNaTelaAtendimentoMV = objAtend.ExibirItem(OutroDoc.idAtendimento, IdAtendimentoItem);
                }

                // Service components ask for technicians when any exist. The dialog starts from
                // the last chosen idTecnicos, or, in "A" mode, from the loaded line. The checked
                // Cod values overwrite the idTecnicos field, so later service components in the
                // same kit start from this choice. When no technicians are listed, the previous
                // idTecnicos is reused.
                if (itemComposicao.Tipo == (short)TipoItem.Servico)
                {
                    var lstTecnico = objPessoas.ListarTecnico(false);
                    if (lstTecnico?.Any() ?? false)
                    {
                        frmOutroDocumentoTecnicos frmTecnicoOutroDocumento;
                        if (this.AcaoItem != "A")
                            frmTecnicoOutroDocumento = new frmOutroDocumentoTecnicos(idTecnicos, lstTecnico);
                        else
                            frmTecnicoOutroDocumento = new frmOutroDocumentoTecnicos(itemNaTelaAtendimentoMV);

                        frmTecnicoOutroDocumento.ShowInTaskbar = false;
                        frmTecnicoOutroDocumento.ShowDialog();

                        idTecnicos = new long[frmTecnicoOutroDocumento.listaTecnicos.CheckedItems.Count];
                        for (var i = 0; i < frmTecnicoOutroDocumento.listaTecnicos.CheckedItems.Count; i++)
                            idTecnicos[i] = ((Auxiliar.InsereItens)frmTecnicoOutroDocumento.listaTecnicos.CheckedItems[i]).Cod;
                    }

                    itemNaTelaAtendimentoMV.idsTecnicos = idTecnicos;
                }

                itemNaTelaAtendimentoMV.idAtendimento = OutroDoc.idAtendimento;
                itemNaTelaAtendimentoMV.idItem = itemComposicao.idItem;
                itemNaTelaAtendimentoMV.Quantidade = quantidade;
                itemNaTelaAtendimentoMV.ValorUnitario = valorUnitario;
                // Discount and increase are spread by the kit ratios. Example: quantity 6 times
                // 10.00 with a ratio of 0.10 gives a discount of 6.00 on this line.
                itemNaTelaAtendimentoMV.DescontoTotal = (quantidade * valorUnitario) * percentualDesconto;
                itemNaTelaAtendimentoMV.AcrescimoTotal = (quantidade * valorUnitario) * percentualAcrescimo;
                itemNaTelaAtendimentoMV.Descricao = itemComposicao.Descricao;
                itemNaTelaAtendimentoMV.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);

                // A technician is set from the combo only when it is enabled, visible and past
                // index 0. Otherwise the line keeps whatever idTecnico it already had.
                if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                    itemNaTelaAtendimentoMV.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);

                itemNaTelaAtendimentoMV.Tipo = itemComposicao.Tipo;
                itemNaTelaAtendimentoMV.idCodBarras = itemComposicao.ItemCodBarrasFator1.idCodBarras;
                itemNaTelaAtendimentoMV.PrecoMinimo = itemComposicao.PrecoMinimo;
                itemNaTelaAtendimentoMV.Custo = itemComposicao.Custo;
                itemNaTelaAtendimentoMV.CustoMedio = itemComposicao.CustoMedio;

                try
                {
                    // The returned timestamp is kept on OutroDoc, and AtualizarTela later shows
                    // it. "A" sends every component through AlterarItem; any other action inserts
                    // each one.
                    OutroDoc.Atualizacao = this.AcaoItem != "A" ? objAtend.IncluirItem(itemNaTelaAtendimentoMV, true, false, null) : objAtend.AlterarItem(itemNaTelaAtendimentoMV, true, false, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(composicao) == 0)
                        return false;
                    break;
                }
            }

            #endregion

            // When only one attendant is allowed per document, the whole document is reassigned to
            // the selected attendant.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(OutroDoc.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

            return true;
        }

        /// <summary>
        /// Adds one consumption line to the document, the kind CalcularGridItens offers to delete
        /// once no service lines remain. The ids come from itemCodBarraConsumoSelecionado, while
        /// the description and average cost come from ItemAdicionar. It checks only the permission
        /// and that the quantity is positive.
        /// </summary>
        private bool AdicionarItemConsumo(Itens ItemAdicionar)
        {
            // Without this permission the method returns false before any validation or document
            // creation.
            if (!Permissao.Permitir("GER_ITEN_UTI_SER", true)) return false;

            #region | VALIDAÇÕES |

            if (txtQuantidadeConsumo.Valor <= 0)
            {
                MessageBox.Show($"A quantidade não pode ser zero ou negativa!\nÉ necessário informar uma quantidade válida para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion

            #region | CRIA ORÇAMENTO |

            // Same on-demand document creation as the other insert paths, so a consumption line
            // never lacks an idAtendimento.
            if (OutroDoc == null)
            {
                if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                    return false;

                Gravar(false, true);
            }

            #endregion

            #region | INCLUI ITEM DE CONSUMO |            

            AtendimentosItensConsumo itemConsumo = new AtendimentosItensConsumo();

            itemConsumo.idAtendimento = OutroDoc.idAtendimento;
            itemConsumo.idCodBarras = itemCodBarraConsumoSelecionado.idCodBarras;
            itemConsumo.idItem = itemCodBarraConsumoSelecionado.idItem;
            itemConsumo.Descricao = ItemAdicionar.Descricao;
            itemConsumo.Quantidade = txtQuantidadeConsumo.Valor;
            itemConsumo.CustoMedio = ItemAdicionar.CustoMedio;

            try
            {
                // Any exception from the store is shown and reported as false, so the caller does
                // not treat the line as added.
                objAtend.IncluirItemConsumo(itemConsumo);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion
        }

        /// <summary>
        /// Entry point for adding or changing a line. Every path that stores a line ends in
        /// AtualizarTela, and every rejection returns before it.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            #region | VALIDAÇÕES |

            // At attendance type index 2 no catalogue item is needed, and the free-text branch
            // below is used instead.
            if (cboTipoAtendimento.SelectedIndex != 2 && itemSelecionado == null)
            {
                MessageBox.Show("Necessário selecionar um item.\nVerifique e tente novamente.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
                return;
            }

            // A positive increase needs this permission. A refusal returns silently from this
            // method.
            if (txtAcrescimo.Valor > 0 && !Permissao.Permitir("APL_ACR_ITE_DUR_ATE")) return;

            // For a new document with the conditional tab visible, a return date is required. The
            // fraction rule that follows applies when the selected barcode is null or does not
            // allow fractions. Example: 1.5 converts to 2, which differs from 1.5, so the quantity
            // is rejected.
            if (OutroDoc == null && tpCondicional.PageVisible && string.IsNullOrEmpty(txtCondicionalData.Text))
            {
                MessageBox.Show($"É necessário informar a \"Data Combinada para Devolução\" da Condicional.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpCondicional;
                txtCondicionalData.Focus();
                return;
            }
            else if (!(itemCodBarraSelecionado?.Fracao ?? false) && txtQuantidade.Valor != Convert.ToInt32(txtQuantidade.Valor))
            {
                MessageBox.Show("Item não aceita ser fracionado!", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQuantidade.Focus();
                return;
            }

            #endregion

            #region | ITENS DE CONSUMO |

            if (itemSelecionado != null)
            {
                // Quantities must be a multiple of VendaMultipla when it is above 1. Example: 5
                // against 6 leaves 5 and is rejected; 12 passes. A null barcode skips this rule.
                if (itemCodBarraSelecionado?.VendaMultipla > 1 && txtQuantidade.Valor % itemCodBarraSelecionado.VendaMultipla != 0)
                {
                    MessageBox.Show($"A quantidade informada deve ser múltipla de {itemCodBarraSelecionado.VendaMultipla}.\nVerifique e tente novamente.", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (itemSelecionado.TipoProduto == TipoProduto.Composto)
                {
                    if (!AdicionarItemComposto(itemSelecionado))
                        return;
                }
                else
                {
                    // Non-composite catalogue items are handled by AdicionarItem.
                    if (!AdicionarItem())
                        return;
                }

                // After a service is added, the consumption tab is shown when the business
                // provides services.
                if (Config.PrestaServico && itemSelecionado.Tipo == (short)TipoItem.Servico && !tpItensConsumo.PageVisible)
                    tpItensConsumo.PageVisible = true;
            }

            #endregion

            #region | ITENS DE SERVIÇO |

            else
            {
                #region | VALIDAÇÕES

                // Free-text lines need an attendant as well, because the line stores idAtendente
                // directly.
                if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
                {
                    MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #endregion

                if (OutroDoc == null)
                {
                    if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                        return;

                    Gravar(false, true);
                }

                AtendimentosItens ItemAtend = new AtendimentosItens();

                // Only an edit carries the existing line id, which AlterarItem needs to find the
                // line.
                if (AcaoItem == "A")
                    ItemAtend.idAtendimentoItem = IdAtendimentoItem;

                ItemAtend.idAtendimento = OutroDoc.idAtendimento;
                ItemAtend.Descricao = txtDescricao.Text;
                ItemAtend.InfoAdicional = InfAdicAlteracao;
                ItemAtend.Quantidade = txtQuantidade.Valor;
                ItemAtend.ValorUnitario = txtValorUnitario.Valor;
                ItemAtend.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                // With no catalogue item, a line being changed from a service is typed as a
                // service (9), and anything else as a product (0). The info dialog below may still change the
                // type.
                ItemAtend.Tipo = itemSelecionado?.Tipo ?? (TpItemAlteracao == TipoItem.Servico ? (short)9 : (short)0);

                // The extra-info dialog can change both the note and the type, and both are read
                // back from the dialog's item before saving.
                frmAtendimentoItensInfoAdic itemInf = new frmAtendimentoItensInfoAdic(ItemAtend);
                itemInf.ShowDialog();

                ItemAtend.InfoAdicional = itemInf.ItemAtend.InfoAdicional;
                ItemAtend.Tipo = itemInf.ItemAtend.Tipo;

                try
                {
                    OutroDoc.Atualizacao = this.AcaoItem != "A" ? objAtend.IncluirItem(ItemAtend, false, false, null) : objAtend.AlterarItem(ItemAtend, false, false, false);
                    // The pending extra info is cleared only after a successful save, so a failed
                    // save keeps it for the next attempt.
                    InfAdicAlteracao = string.Empty;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescricao.Focus();
                    return;
                }
            }

            #endregion

            AtualizarTela();
        }

        /// <summary>
        /// Reloads the grid from the store and recalculates totals and delivery data. It then moves
        /// the current cell, keeping the current column: to row indiceItem when it is positive
        /// (resetting it to 0), or else to the last row.
        /// </summary>
        private void AtualizarTela()
        {
            // Atualizacao must already have been set by an insert or change; it is shown in the
            // general date-time format.
            lblAtualizacao2.Text = Convert.ToDateTime((OutroDoc.Atualizacao)).ToString("G");
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

            CarregarEntregaRetirada();
            CalcularGridItens();
            BotaoNovo();

            if (indiceItem > 0 && indiceItem <= dgvItens.Rows.Count)
            {
                dgvItens.CurrentCell = dgvItens.Rows[indiceItem].Cells[dgvItens.CurrentCell.ColumnIndex];
                indiceItem = 0;
            }
            else if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Resets the editor boxes to a quantity of one and zero values, written with the comma
        /// decimal separator the boxes parse.
        /// </summary>
        private void LimparItem()
        {
            txtQuantidade.Text = "1,000";
            txtDescricao.Text = string.Empty;
            txtValorUnitario.Text = txtSubtotal.Text = txtDesconto.Text = txtAcrescimo.Text = txtTotal.Text = "0,00";
        }

        /// <summary>
        /// Recomputes the document totals from the grid and skips cancelled rows. Products and
        /// services are summed separately, and the discount, increase and weights are summed over
        /// both. Example: products 100, services 50, discount 15, increase 0 and freight 10 give a
        /// total of 145.
        /// </summary>
        public void CalcularGridItens()
        {
            var transpValorFrete = txtTranspValorFrete.Valor;

            decimal Subtotal = 0;
            decimal SubTotalServicos = 0;
            decimal Desconto = 0;
            decimal Acrescimo = 0;
            decimal pesoBruto = 0;
            decimal pesoLiquido = 0;
            int qtdServicos = 0;

            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                if (!Convert.ToBoolean(item.Cells[xcolAtendCancelado.Name].Value))
                {
                    if (Convert.ToInt16(item.Cells[xcolAtendTipo.Name].Value) != (short)TipoItem.Servico)
                        Subtotal += Convert.ToDecimal(item.Cells[colAtendSubtotal.Name].Value);
                    else
                    {
                        SubTotalServicos += Convert.ToDecimal(item.Cells[colAtendSubtotal.Name].Value);
                        ++qtdServicos;
                    }
                    Desconto += Convert.ToDecimal(item.Cells[colAtendDesconto.Name].Value);
                    Acrescimo += Convert.ToDecimal(item.Cells[colAtendAcrescimo.Name].Value);
                    pesoBruto += Convert.ToDecimal(item.Cells[colPesoBruto.Name].Value);
                    pesoLiquido += Convert.ToDecimal(item.Cells[colPesoLiquido.Name].Value);
                }
            }

            var TotalGeral = (Subtotal + SubTotalServicos);
            var vlrTotalGeral = (TotalGeral - Desconto) + Acrescimo + transpValorFrete;

            lblValorProdutos.Text = Subtotal.ToString("N2");
            lblValorServicos.Text = SubTotalServicos.ToString("N2");
            lblValorSubtotal.Text = TotalGeral.ToString("N2");
            lblValorFrete.Text = transpValorFrete.ToString("N2");
            lblValorDesconto.Text = Desconto.ToString("N2");
            lblValorAcrescimo.Text = Acrescimo.ToString("N2");
            // The same total fills the total, NFe and change labels.
            lblValorTotal.Text = lblTotalNFe.Text = lblTroco.Text = vlrTotalGeral.ToString("N2");
            lblPesoBruto.Text = txtTranspPesoBruto.Text = pesoBruto.ToString("N3");
            lblPesoLiquido.Text = txtTranspPesoLiquido.Text = pesoLiquido.ToString("N3");

            #region Calculo porcentual do Desconto e Acréscimo

            // Percentages are taken over the product and service subtotal without freight.
            // Example: 15 over 150 is 10.00%. When that subtotal is 0, the labels keep their
            // previous text.
            if (TotalGeral > 0)
            {
                if (Desconto > 0)
                    lblPercDesconto.Text = (Desconto / TotalGeral).ToString("P2");
                else
                    lblPercDesconto.Text = string.Empty;

                if (Acrescimo > 0)
                    lblPercAcrescimo.Text = (Acrescimo / TotalGeral).ToString("P2");
                else
                    lblPercAcrescimo.Text = string.Empty;
            }

            #endregion

            #region Apaga itens de consumo

            // Runs on every recalculation. When no service line is left but consumption lines
            // exist, the user is asked, and Yes deletes all consumption lines of the document and
            // hides their tab.
            if (qtdServicos == 0 && dgvItensConsumo.Rows.Count > 0)
                if (MessageBox.Show("Não há serviços lançados neste atendimento.\nDeseja excluir os itens utilizados em serviços?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objAtend.ExcluirItemConsumo(OutroDoc.idAtendimento);
                    dgvItensConsumo.DataSource = objAtend.RelatItensConsumo(OutroDoc.idAtendimento);
                    tpItensConsumo.PageVisible = false;
                }

            #endregion

            // The grand total, including freight, is passed on for the financial analysis.
            AnaliseFinanceira(vlrTotalGeral);
        }

        /// <summary>
        /// Keeps quantity, unit price, subtotal, discount, increase and total consistent. The
        /// sender's Name decides which value is the input and which are derived, so sender must be
        /// a zCaixaValores.
        /// </summary>
        private void CalcularTotais(object sender)
        {
            #region Aplica o desconto automático do cliente

            // The customer's automatic discount is recomputed when price or quantity changes,
            // unless it applies only at financing. Example: 50 times 2 times a DescAuto of 10
            // percent gives 10.
            if ("txtValorUnitario|txtQuantidade".Contains(((zCaixaValores)sender).Name))
            {
                if (Pessoa != null && Pessoa.DescAuto > 0 && !Pessoa.DescAutoFinanc && txtDesconto.Enabled)
                {
                    txtDesconto.Text = ((txtValorUnitario.Valor * txtQuantidade.Valor) * Pessoa.DescAuto / 100).ToString();
                }
            }

            #endregion

            // A quantity of zero or less is reset to 1, which also keeps the division below from
            // dividing by zero.
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            // Editing the subtotal derives the unit price, for example 100 over 4 gives 25. Any
            // other box derives the subtotal from the unit price times the quantity.
            if (((zCaixaValores)sender).Name == "txtSubtotal")
                txtValorUnitario.Text = (txtSubtotal.Valor / txtQuantidade.Valor).ToString();
            else
                txtSubtotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");

            // Discount and increase exclude each other: setting one positive clears the other.
            if (((zCaixaValores)sender).Name == "txtDesconto" && txtDesconto.Valor > 0)
                txtAcrescimo.Text = "0,00";
            else if (((zCaixaValores)sender).Name == "txtAcrescimo" && txtAcrescimo.Valor > 0)
                txtDesconto.Text = "0,00";

            // Unless the total itself was edited, the total is derived from the subtotal, discount
            // and increase. An edited total is solved back instead. Example: subtotal 100 and
            // total 90 give a discount of 10; a total of 110 gives an increase of 10; an equal
            // total clears both.
            if (((zCaixaValores)sender).Name != "txtTotal")
                txtTotal.Text = (txtSubtotal.Valor - txtDesconto.Valor + txtAcrescimo.Valor).ToString();
            else
            {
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
        /// Forwards the sender unchanged, because CalcularTotais branches on its Name.
        /// </summary>
        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Recalculates on every text change of the unit price, not only when the box loses focus.
        /// </summary>
        private void txtValorUnitario_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        private void txtSubtotal_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Sets which editor boxes are enabled and editable for the selected item's type. The
        /// technician combo is enabled only for a non-null, non-service item when technicians take
        /// part in product sales.
        /// </summary>
        private void VerificarTipoItemSelecionado(Itens iSel)
        {
            lblTecnico.Enabled = cboTecnico.Enabled = iSel != null && iSel.Tipo != (short)TipoItem.Servico && Config.TecnicoParticipaProdutos;

            // For a service, when service discounts are off, the discount, increase and total
            // boxes are disabled and zeroed. The unit price and subtotal stay editable.
            if (iSel?.Tipo == (short)TipoItem.Servico && !Config.AtendDescServ)
            {
                txtAcrescimo.Enabled = txtTotal.Enabled = txtDesconto.Enabled = iSel != null && iSel.Tipo != (short)TipoItem.Servico;

                if (iSel == null || iSel.Tipo == (short)TipoItem.Servico)
                    txtDesconto.Text = txtAcrescimo.Text = "0,00";

                txtSubtotal.AceitarEditar = txtValorUnitario.AceitarEditar = iSel == null || iSel.Tipo == (short)TipoItem.Servico ? true : Config.AlterarValUnit;
            }
            else
            {
                // In every other case the adjustment boxes are enabled and zeroed. Whether the
                // unit price and subtotal can be edited follows AlterarValUnit.
                txtDesconto.Enabled = txtAcrescimo.Enabled = txtTotal.Enabled = true;

                txtDesconto.Text = txtAcrescimo.Text = "0,00";

                txtSubtotal.AceitarEditar = txtValorUnitario.AceitarEditar = Config.AlterarValUnit;
            }
        }
    }
}
