/*
 * Adds lines to the current attendance document from the item panel. btAdicionar_Click checks the
 * inputs shared by all items, then hands a registered item to AdicionarItemComposto when it is a
 * kit, or to AdicionarItem otherwise; with no item selected it saves a free-text line itself. Each
 * path creates and saves the document through IncluirOutroDoc and Gravar while OutroDoc is null,
 * so lines are stored under OutroDoc.idAtendimento. Every save returns a value kept in
 * OutroDoc.Atualizacao, which AtualizarTela shows before reloading the grid from the database. The
 * methods read form fields such as AcaoItem, IdAtendimentoItem and itemSelecionado, and write back
 * idTecnicos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using Auxiliar;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        /// <summary>
        /// Validates and saves one non-kit item taken from itemSelecionado and the value boxes,
        /// inserting it or, when AcaoItem is "A", updating line IdAtendimentoItem. It returns false
        /// as soon as a check fails or the user answers No, before anything is stored. Some dialogs
        /// can still run after the document has been created.
        /// </summary>
        bool AdicionarItem()
        {
            #region validacoes antes de realmente adicionar
            // Applies only to items with a barcode record, so free-text lines skip it; type 9 is
            // exempt.
            if (itemSelecionado.ItemCodBarra != null && itemSelecionado.Tipo != 9 && itemSelecionado.NCM <= 0)
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The grid is scanned for a line that is not cancelled and has the same item and
            // barcode. Rows whose item cell is DBNull are skipped. The question is not asked while
            // editing ("A"), because the line being edited would always match itself.
            if (itemSelecionado.ItemCodBarra != null && dgvItens.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["colAtendIDItem"].Value != DBNull.Value && Convert.ToInt64(x.Cells["colAtendIDItem"].Value) == itemSelecionado.idItem && Convert.ToInt32(x.Cells["xcolAtendIDCodBarras"].Value) == itemSelecionado.ItemCodBarra.idCodBarras && Convert.ToBoolean(x.Cells["xcolAtendCancelado"].Value) == false) && AcaoItem != "A")
            {
                if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }
            }

            if (itemSelecionado.ItemCodBarra != null && itemSelecionado.Tipo != 9 && itemSelecionado.EhProdutoFabricadoPelaEmpresa == false)
            {
                // Decides whether stock is checked at all. If Config.EstoqueNegativo is off, it is
                // always checked. If it is on, type index 2 is checked only when
                // EstoqueNegativoOrcam is off, and any other index only when EstoqueNegativoAtend
                // is off. Example: EstoqueNegativo on, index 1, EstoqueNegativoAtend off gives
                // (true && true), so it is checked.
                if (!Config.EstoqueNegativo || ((cboTipoAtendimento.SelectedIndex != 2 || Config.EstoqueNegativoOrcam) ? (cboTipoAtendimento.SelectedIndex != 2 && !Config.EstoqueNegativoAtend) : true))
                {
                    decimal QtdDisponivel = objItem.QtdDisponivel(itemSelecionado.ItemCodBarra.idItem, itemSelecionado.ItemCodBarra.idCodBarras);

                    // For anything other than "I", QtdAlteracao is added before comparing.
                    // Example: 5 available plus 3 gives 8, so a quantity of 8 passes and 9 does
                    // not.
                    if (AcaoItem != "I")
                        QtdDisponivel += QtdAlteracao;


                    if (QtdDisponivel < txtQuantidade.Valor)
                    {
                        // With the permission, the user may go below stock after confirming.
                        // Without it, the item is refused here with no message of its own.
                        if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))                
                        {                        
                            string msg = "Não há estoque suficiente!\n\n" 
                                            + "O sistema está configurado para não permitir estoque negativo.\n"
                                            + "Porém, você tem permissão para realizar tal procedimento.\n\n"
                                            + "Deseja realmente continuar com o lançamento deste item?";

                            if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // The minimum is PrecoMinimo times quantity, rounded to 2 places by formatting it with
            // "N2" and parsing it back. Example: 3.333 × 3 = 9.999 becomes 10.00, so a net of 9.99
            // triggers the check. Zero totals skip this test and are caught by the check below.
            if (itemSelecionado.ItemCodBarra != null && ((txtSubtotal.Valor - txtDesconto.Valor) < Convert.ToDecimal((itemSelecionado.PrecoMinimo * txtQuantidade.Valor).ToString("N2")) && txtTotal.Valor > 0 && txtValorUnitario.Valor > 0))
            {
                // The permission code depends on whether the item is type 9, so products and
                // type-9 items are authorised separately.
                if (Permissao.Permitir((itemSelecionado.Tipo == 9 ? "VEN_SER_ABA_MIN_PER" : "VEN_PRO_ABA_MIN_PER"), true))
                {
                    string msg = $"Você está tentando vender {itemSelecionado.Descricao} por um valor abaixo de {itemSelecionado.PrecoMinimo.ToString("C2")} (valor mínimo configurado no sistema).\n";
                    msg += "Porém seu grupo de acesso permite tal procedimento.\n\n";
                    msg += "Deseja realmente vender abaixo do mínimo permitido?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // Runs after the minimum-price check, so a zero or negative value is always refused,
            // whatever the permissions.
            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {                 
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            #endregion
            AtendimentosItens objItemAtendimento = new AtendimentosItens();
            // When a line id is set, the stored line is loaded, so fields not assigned below keep
            // their saved values.
            if (OutroDoc != null && IdAtendimentoItem > 0)
                objItemAtendimento = objAtend.ExibirItem(OutroDoc.idAtendimento, IdAtendimentoItem);

            if (AcaoItem == "A")
                objItemAtendimento.idAtendimentoItem = IdAtendimentoItem;

            // For type-9 items, technicians are chosen in a dialog whenever any exist. A new line
            // starts from the last selection held in idTecnicos; an edit starts from the stored
            // line.
            if (itemSelecionado.Tipo == 9)
            {
                List<PessoasIdNome> tecnicos = objPessoas.ListarTecnico(false);
                if (tecnicos != null && tecnicos.Any()) //Cria lista de técnicos atendendo o item e joga-os para os checklisboxs
                {
                    frmOutroDocumentoTecnicos frm;
                    if (AcaoItem != "A")
                        frm = new frmOutroDocumentoTecnicos(idTecnicos, tecnicos);
                    else
                        frm = new frmOutroDocumentoTecnicos(objItemAtendimento);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    // transferir dados do listbox para variavel idtecnicos
                    idTecnicos = new long[frm.listaTecnicos.CheckedItems.Count];

                    for (int i = 0; i < frm.listaTecnicos.CheckedItems.Count; i++)
                        idTecnicos[i] = ((InsereItens)frm.listaTecnicos.CheckedItems[i]).Cod;

                    objItemAtendimento.idsTecnicos = idTecnicos;
                }

                // If no technicians were listed, idTecnicos keeps its earlier value, and the
                // requirement is tested against that.
                if (Config.ExigirInfTecnico && idTecnicos.Length == 0)
                {
                    MessageBox.Show("Nenhum técnico selecionado.\n" + (AcaoItem != "A" ? "Inclusão" : "Alteração") + " de serviço cancelada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // The document must exist before the line, because the line takes
            // OutroDoc.idAtendimento.
            if (OutroDoc == null)
            {
                if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                {
                    // Falhou
                    return false;
                }

                Gravar(false, true);
            }

            // Items made by the company with stock in lots are handed to
            // frmAtendimento2EstoqueLote. Unless that dialog sets produzir, the method stops here
            // and reports success unless the dialog was cancelled, so the normal save below is
            // skipped.
            if (itemSelecionado.EhProdutoFabricadoPelaEmpresa)
            {
                //Este bloco é apenas para Produções que Controlam Lote
                BLLProducoes objProd = new BLLProducoes();
                DataTable dtLotes = objProd.EstoqueLotes(itemSelecionado.idItem);
                if (dtLotes != null && dtLotes.Rows.Count > 0)
                {
                    frmAtendimento2EstoqueLote frm = new frmAtendimento2EstoqueLote(OutroDoc, itemSelecionado, itemCodBarraSelecionado, Convert.ToInt64(cboAtendente.SelectedValue), txtValorUnitario.Valor, dtLotes);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    if (frm.produzir == false)
                        return !frm.cancelado;
                }
            }

            #region Preenchimento de Itens de Atendimentos
            // True for an insert, or for an edit that swaps the item. Only then is InfoAdicional
            // reset to the item's default, so editing the same item keeps the text already on the
            // line.
            bool bNovoOuItemDiferente = AcaoItem != "A" || objItemAtendimento.idItem != itemSelecionado.idItem;
            objItemAtendimento.ValorUnitario = txtValorUnitario.Valor;
            objItemAtendimento.DescontoTotal = txtDesconto.Valor;
            objItemAtendimento.AcrescimoTotal = txtAcrescimo.Valor;
            objItemAtendimento.idAtendimento = OutroDoc.idAtendimento;
            objItemAtendimento.idItem = itemSelecionado.idItem;
            objItemAtendimento.Quantidade = txtQuantidade.Valor;
            // Barcode items get the catalogue description plus the barcode's DescFator text;
            // otherwise the typed description is used.
            objItemAtendimento.Descricao = itemSelecionado.ItemCodBarra != null ? itemSelecionado.Descricao + itemSelecionado.ItemCodBarra.DescFator : txtDescricao.Text;
            objItemAtendimento.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
            // A technician is stored only when the combo is usable and its selected index is above
            // 0. Index 0 is never taken as a choice.
            if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                objItemAtendimento.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);
            objItemAtendimento.Tipo = itemSelecionado.Tipo;
            // With no barcode selected, 0 is stored as the barcode id.
            objItemAtendimento.idCodBarras = itemCodBarraSelecionado?.idCodBarras ?? 0;
            objItemAtendimento.idCarcaca = itemSelecionado.idCarcaca;
            objItemAtendimento.PrecoMinimo = itemSelecionado.PrecoMinimo;
            objItemAtendimento.Custo = itemSelecionado.Custo;
            objItemAtendimento.CustoMedio = itemSelecionado.CustoMedio;
            if (bNovoOuItemDiferente) objItemAtendimento.InfoAdicional = itemSelecionado.InformacaoAdicional;

            #region Tipo de Entrega
            objItemAtendimento.TipoEntrega = Config.TipoEntregaPadrao;
            // A delivery address is copied from the document only when the default delivery type
            // is "E".
            if(Config.TipoEntregaPadrao == "E") objItemAtendimento.idEnderecoEntrega = OutroDoc.idEndereco;
            #endregion
            #endregion
            #region Gravar
            try
            {
                // Items flagged xSolInfAdic open the extra-info editor, and whatever it holds when
                // closed replaces InfoAdicional.
                if (itemSelecionado.xSolInfAdic)
                {
                    frmAtendimentoItensInfoAdic frm = new frmAtendimentoItensInfoAdic(objItemAtendimento);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    objItemAtendimento.InfoAdicional = frm.ItemAtend.InfoAdicional;
                }

                // Sugerir
                if (!string.IsNullOrWhiteSpace(itemSelecionado.Sugerir))
                {
                    frmSugerir frmSugerir = new frmSugerir(itemSelecionado.Sugerir);
                    frmSugerir.ShowInTaskbar = false;
                    frmSugerir.ShowDialog();
                }

                // Inserts or updates depending on AcaoItem. The returned value becomes the
                // document's Atualizacao, which AtualizarTela later shows as a date.
                OutroDoc.Atualizacao = AcaoItem != "A" ? objAtend.IncluirItem(objItemAtendimento, true, false, null) : objAtend.AlterarItem(objItemAtendimento, true, false, true);

                // Atualiza o Atendente
                if (!Config.MultiplosAtendentes)
                    objAtend.AlterarAtendente(OutroDoc.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Expands a kit into its component rows from DtComposicao (idItem and Quantidade per kit)
        /// and saves each one as its own line. The kit's price, discount and surcharge are shared
        /// out across the components in proportion.
        /// </summary>
        bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            #region validacoes antes de realmente adicionar
            if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Same minimum-price rule as AdicionarItem, but against the kit's PrecoMinimo and
            // without the 2-place rounding.
            if (((txtSubtotal.Valor - txtDesconto.Valor) < ItemAdicionar.PrecoMinimo * txtQuantidade.Valor && txtTotal.Valor > 0 && txtValorUnitario.Valor > 0))
            {
                if (Permissao.Permitir((ItemAdicionar.Tipo == 9 ? "VEN_SER_ABA_MIN_PER" : "VEN_PRO_ABA_MIN_PER"), true))
                {
                    string msg = $"Você está tentando vender {ItemAdicionar.Descricao} por um valor abaixo de {ItemAdicionar.PrecoMinimo.ToString("C2")} (valor mínimo configurado no sistema).\n";
                    msg += "Porém seu grupo de acesso permite tal procedimento.\n\n";
                    msg += "Deseja realmente vender abaixo do mínimo permitido?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0) // Se vazio ou negativo.
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            #endregion

            // Stock is checked for the selected barcode, the kit's own, not for each component. It
            // uses the same configuration rule as AdicionarItem.
            if (!(ItemAdicionar.Tipo == 9))
            {
                if (!Config.EstoqueNegativo || ((cboTipoAtendimento.SelectedIndex != 2 || Config.EstoqueNegativoOrcam) ? (cboTipoAtendimento.SelectedIndex != 2 && !Config.EstoqueNegativoAtend) : true))
                {
                    decimal QtdDisponivel = objItem.QtdDisponivel(itemCodBarraSelecionado.idItem, itemCodBarraSelecionado.idCodBarras);

                    if (AcaoItem != "I")
                        QtdDisponivel += QtdAlteracao;

                    if (QtdDisponivel < txtQuantidade.Valor)
                    {
                        if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                        {
                            string msg = "Não há estoque suficiente!\n\n"
                                            + "O sistema está configurado para não permitir estoque negativo.\n"
                                            + "Porém, você tem permissão para realizar tal procedimento.\n\n"
                                            + "Deseja realmente continuar com o lançamento deste item?";

                            if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            // The discount and surcharge become fractions of the subtotal, so they can be applied
            // to each component. Example: subtotal 160, discount 16 gives 0.1.
            decimal DescontoPercentual = txtDesconto.Valor / txtSubtotal.Valor;
            decimal AcrescimoPercentual = txtAcrescimo.Valor / txtSubtotal.Valor;
            // Ratio of the entered unit price to the kit's composition price. Example: 80 over 100
            // gives 0.8. A zero composition price gives 0, which prices every component at 0.
            decimal ValorPercentual = ItemAdicionar.PrecoComposicao != 0 ? txtValorUnitario.Valor / ItemAdicionar.PrecoComposicao : 0;

            // Each component's own NCM is tested before any component is stored, so a refused
            // component leaves none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(dr => objItem.Exibir(Convert.ToInt64(dr["idItem"]), 1)).Any(item => item.Tipo != 9 && item.NCM <= 0))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // VERIFICA EXISTENCIA DE ORÇAMENTO - SE NÃO EXISTIR CRIA.
            if (OutroDoc == null)
            {
                if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                {
                    // Falhou
                    return false;
                }

                Gravar(false, true);
            }

            // INSERIR ORÇAMENTO ITENS
            foreach (DataRow dr in ItemAdicionar.DtComposicao.Rows)
            {
                Itens item = objItem.Exibir(Convert.ToInt64(dr["idItem"]), 1);
                // Per-kit quantity times the number of kits. Example: 2 per kit × 3 kits = 6.
                decimal Quantidade = Convert.ToDecimal(dr["Quantidade"]) * txtQuantidade.Valor;
                // Example: a component priced 25 with ratio 0.8 gets 20.00.
                decimal ValorUnitario = Math.Round(item.Preco * ValorPercentual, 2);

                bool Duplicado = false;
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    // DBNull cells are written back into the grid as 0 or false, so the
                    // conversions in the comparison below do not fail.
                    row.Cells["colAtendIDItem"].Value = row.Cells["colAtendIDItem"].Value == DBNull.Value ? 0 : row.Cells["colAtendIDItem"].Value;
                    row.Cells["xcolAtendIDCodBarras"].Value = row.Cells["xcolAtendIDCodBarras"].Value == DBNull.Value ? 0 : row.Cells["xcolAtendIDCodBarras"].Value;
                    row.Cells["xcolAtendCancelado"].Value = row.Cells["xcolAtendCancelado"].Value == DBNull.Value ? false : row.Cells["xcolAtendCancelado"].Value;
                    // A line counts as a duplicate when it matches the component's item and its
                    // factor-1 barcode and is not cancelled.
                    if (Convert.ToInt64(row.Cells["colAtendIDItem"].Value) == item.idItem && Convert.ToInt32(row.Cells["xcolAtendIDCodBarras"].Value) == item.ItemCodBarrasFator1.idCodBarras && Convert.ToBoolean(row.Cells["xcolAtendCancelado"].Value) == false)
                    {
                        Duplicado = true;
                        break;
                    }
                }

                // The duplicate question is asked only while txtDescricao is enabled. A No on the
                // first component returns false with nothing stored.
                if (Duplicado && txtDescricao.Enabled)
                {
                    if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        if (ItemAdicionar.DtComposicao.Rows.IndexOf(dr) == 0)
                            return false;
                        break;
                    }
                }

                AtendimentosItens objItemAtendimento = new AtendimentosItens();
                // As in AdicionarItem, the stored line IdAtendimentoItem is loaded when set. The
                // same record is loaded again for every component.
                if (OutroDoc != null && IdAtendimentoItem > 0)
                    objItemAtendimento = objAtend.ExibirItem(OutroDoc.idAtendimento, IdAtendimentoItem);

                // The technician dialog runs again for each type-9 component. Unlike
                // AdicionarItem, no check is made that a technician was chosen.
                if (item.Tipo == 9)
                {
                    List<PessoasIdNome> tecnicos = objPessoas.ListarTecnico(false);
                    if (tecnicos != null && tecnicos.Any()) //Cria lista de técnicos atendendo o item e joga-os para os checklisboxs
                    {
                        frmOutroDocumentoTecnicos frm;
                        if (AcaoItem != "A")
                            frm = new frmOutroDocumentoTecnicos(idTecnicos, tecnicos);
                        else
                            frm = new frmOutroDocumentoTecnicos(objItemAtendimento);
                        frm.ShowInTaskbar = false;
                        frm.ShowDialog();

                        // transferir dados do listbox para variavel idtecnicos
                        idTecnicos = new long[frm.listaTecnicos.CheckedItems.Count];

                        for (int i = 0; i < frm.listaTecnicos.CheckedItems.Count; i++)
                            idTecnicos[i] = ((InsereItens)frm.listaTecnicos.CheckedItems[i]).Cod;
                    }

                    // Assigned even when no technicians were listed, so the line takes whatever
                    // idTecnicos already held.
                    objItemAtendimento.idsTecnicos = idTecnicos;
                }

                objItemAtendimento.idAtendimento = OutroDoc.idAtendimento;
                objItemAtendimento.idItem = item.idItem;
                objItemAtendimento.Quantidade = Quantidade;
                objItemAtendimento.ValorUnitario = ValorUnitario;
                // The kit's discount fraction is applied to the component's gross value. Example:
                // 2 × 20.00 × 0.1 = 4.00.
                objItemAtendimento.DescontoTotal = Quantidade * ValorUnitario * DescontoPercentual;
                objItemAtendimento.AcrescimoTotal = Quantidade * ValorUnitario * AcrescimoPercentual;
                objItemAtendimento.Descricao = item.Descricao;
                objItemAtendimento.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0) objItemAtendimento.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);
                objItemAtendimento.Tipo = item.Tipo;
                // Components are always stored under their factor-1 barcode.
                objItemAtendimento.idCodBarras = item.ItemCodBarrasFator1.idCodBarras;
                objItemAtendimento.PrecoMinimo = item.PrecoMinimo;
                objItemAtendimento.Custo = item.Custo;
                objItemAtendimento.CustoMedio = item.CustoMedio;

                // Each component is saved as it is reached. A failure or a "No" part way through
                // stops the loop, and the earlier components, already stored on the document, are
                // shown and reassigned as added.
                try
                {
                    OutroDoc.Atualizacao = AcaoItem != "A" ? objAtend.IncluirItem(objItemAtendimento, true, false, null) : objAtend.AlterarItem(objItemAtendimento, true, false, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(dr) == 0)
                        return false;
                    break;
                }
            }

            // Atualiza o Atendente
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(OutroDoc.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

            return true;
        }

        /// <summary>
        /// Records an item consumed by the document (a cost entry with quantity and average cost,
        /// no price) from the consumption barcode and quantity box. There are no stock, price or
        /// technician checks; the permission and a positive quantity are the only rules.
        /// </summary>
        bool AdicionarItemConsumo(Itens ItemAdicionar)
        {
            // The permission is checked before anything else, so without it not even the quantity
            // is validated.
            if (!Permissao.Permitir("GER_ITEN_UTI_SER", true))
                return false;

            #region Validações
            if (txtQuantidadeConsumo.Valor <= 0)
            {
                MessageBox.Show("A quantidade não pode ser zero ou negativa!\nÉ necessário informar uma quantidade válida para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            #endregion

            // As for sold items, the document is created and saved first, so the consumption can
            // reference idAtendimento.
            if (OutroDoc == null)
            {
                if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                {
                    // Falhou
                    return false;
                }

                Gravar(false, true);
            }

            AtendimentosItensConsumo itemConsumo = new AtendimentosItensConsumo();
            itemConsumo.idAtendimento = OutroDoc.idAtendimento;
            // Ids come from itemCodBarraConsumoSelecionado, while the description and average cost
            // come from ItemAdicionar.
            itemConsumo.idCodBarras = itemCodBarraConsumoSelecionado.idCodBarras;
            itemConsumo.idItem = itemCodBarraConsumoSelecionado.idItem;
            itemConsumo.Descricao = ItemAdicionar.Descricao;
            itemConsumo.Quantidade = txtQuantidadeConsumo.Valor;
            itemConsumo.CustoMedio = ItemAdicionar.CustoMedio;

            try
            {
                objAtend.IncluirItemConsumo(itemConsumo);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Entry point for the add button. It runs the checks common to every item, chooses the
        /// kit, plain or free-text path, and refreshes the screen only when that path succeeds.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            // Only type index 2 may add a line with no catalogue item; that case goes to the
            // free-text branch below.
            if (cboTipoAtendimento.SelectedIndex != 2 && itemSelecionado == null)
            {
                MessageBox.Show("Necessário selecionar um item.\nVerifique e tente novamente.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtDescricao.Focus();
                return;
            }

            // A surcharge needs its own permission. Without it the click ends here with no message
            // of its own.
            if (txtAcrescimo.Valor > 0 && Permissao.Permitir("APL_ACR_ITE_DUR_ATE", true) == false)
            {
                return;
            }

            // The return date is required only while the document is still to be created and the
            // conditional tab is visible.
            if (OutroDoc == null && tpCondicional.PageVisible && string.IsNullOrEmpty(txtCondicionalData.Text))
            {
                MessageBox.Show("É necessário informar a \"Data Combinada para Devolução\" da Condicional.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabDados.SelectedTabPage = tpCondicional;
                txtCondicionalData.Focus();
                return;
            }

            #region Verifica Quantidade - Não Fracionado
            // Convert.ToInt32 rounds, so any fractional quantity differs from its rounded value.
            // Example: 1.5 rounds to 2 and is refused. With no barcode selected, the item is
            // treated as not fractional.
            if (!(itemCodBarraSelecionado?.Fracao ?? false) && txtQuantidade.Valor != (decimal)Convert.ToInt32(txtQuantidade.Valor))
            {
                MessageBox.Show("Item não aceita ser fracionado!", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtQuantidade.Focus();
                return;
            }
            #endregion

            if (itemSelecionado != null)
            {
                #region Verifica Quadtidade - Venda Múltipla
                // Example: with VendaMultipla 6, 12 passes and 10 is refused (remainder 4). A null
                // barcode makes the comparison false, so the check is skipped.
                if (itemCodBarraSelecionado?.VendaMultipla > 1 && txtQuantidade.Valor % itemCodBarraSelecionado.VendaMultipla != 0)
                {
                    MessageBox.Show($"A quantidade informada deve ser múltipla de {itemCodBarraSelecionado.VendaMultipla}.\n" +
                        "Verifique e tente novamente.", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                #endregion

                if (itemSelecionado.TipoProduto == Enums.TipoProduto.Composto)
                {
                    if (AdicionarItemComposto(itemSelecionado) == false)
                        return;
                }
                else
                {
                    if (AdicionarItem() == false)
                        return;
                }

                // After a type-9 item is added, the consumption tab is shown when the system is
                // set to provide services.
                if(Config.PrestaServico && itemSelecionado.Tipo == 9 && !tpItensConsumo.PageVisible) tpItensConsumo.PageVisible = true;
            }
            else
            {
                // Free-text line: only the attendant and the document are needed, with no price,
                // stock or minimum checks.
                if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
                {
                    MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (OutroDoc == null)
                {
                    if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                    {
                        // Falhou
                        return;
                    }

                    Gravar(false, true);
                }

                #region item
                AtendimentosItens objItemAtendimento = new AtendimentosItens();
                if (AcaoItem == "A") objItemAtendimento.idAtendimentoItem = IdAtendimentoItem;
                objItemAtendimento.idAtendimento = OutroDoc.idAtendimento;
                objItemAtendimento.Descricao = txtDescricao.Text;
                objItemAtendimento.InfoAdicional = InfAdicAlteracao;
                objItemAtendimento.Quantidade = txtQuantidade.Valor;
                objItemAtendimento.ValorUnitario = txtValorUnitario.Valor;
                objItemAtendimento.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                // itemSelecionado is null in this branch, so the type comes from TpItemAlteracao:
                // 9 for Servico, otherwise 0.
                objItemAtendimento.Tipo = (short)(itemSelecionado == null ? TpItemAlteracao == Enums.TipoItem.Servico ? (short)9 : (short)0 : itemSelecionado.Tipo);

                // The info dialog can change both the extra info and the type, and both are read
                // back from it before saving.
                frmAtendimentoItensInfoAdic frm = new frmAtendimentoItensInfoAdic(objItemAtendimento);
                frm.ShowDialog();

                objItemAtendimento.InfoAdicional = frm.ItemAtend.InfoAdicional;
                objItemAtendimento.Tipo = frm.ItemAtend.Tipo;

                try
                {
                    OutroDoc.Atualizacao = AcaoItem != "A" ? objAtend.IncluirItem(objItemAtendimento, false, false, null) : objAtend.AlterarItem(objItemAtendimento, false, false, false);
                    // InfAdicAlteracao is cleared only after a successful save, so a failed
                    // attempt keeps the text for a retry.
                    InfAdicAlteracao = string.Empty;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtDescricao.Focus();
                    return;
                }
                #endregion
            }

            // Reached only when the chosen path reported success.
            AtualizarTela();
        }

        /// <summary>
        /// Shows the document's last update, reloads the items grid from the database and
        /// recalculates. It then moves the current cell to the row saved in indiceItem, or else to
        /// the last row.
        /// </summary>
        void AtualizarTela()
        {
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            // The grid is rebuilt from stored lines rather than from the saved objects, so it
            // shows what the database returned.
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

            CarregarEntregaRetirada();
            CalcularGridItens();
            BotaoNovo();

            // A positive indiceItem inside the grid is restored once, then reset to 0. Otherwise
            // the last row is selected, keeping the current column.
            if (indiceItem > 0 && indiceItem < dgvItens.Rows.Count)
            {
                dgvItens.CurrentCell = dgvItens.Rows[indiceItem].Cells[dgvItens.CurrentCell.ColumnIndex];
                indiceItem = 0;
            }
            else if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Resets the item inputs to a quantity of one and zero amounts. The text uses a comma as
        /// the decimal separator, matching what the value boxes display.
        /// </summary>
        void LimparItem()
        {
            txtQuantidade.Text = "1,000";
            txtDescricao.Text = string.Empty;
            txtValorUnitario.Text = txtSubtotal.Text = txtDesconto.Text = txtAcrescimo.Text = txtTotal.Text = "0,00";
        }
    }
}
