/*
 * Handles the item actions of the attendance form: applying or removing a general discount on
 * products or on services, starting a new item, deleting selected items, editing the client or
 * attendant in frmPessoas, opening the item search window, and the keyboard shortcuts. The
 * discount handlers first reload OutroDoc through objAtend.Exibir, so the DAV, closed and billed
 * checks use stored state. Every change that succeeds ends the same way: lblAtualizacao2 shows
 * OutroDoc.Atualizacao, dgvItens is rebound from objAtend.ListaAtendItens, and CalcularGridItens
 * recomputes the totals. AcaoItem ("I" for insertion, "A" for alteration), OutroDoc and Pessoa are
 * form state shared with the other parts of the class.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        #region Botões

        /// <summary>
        /// Applies or removes the general product discount. The attendance is reloaded before any
        /// check, so a DAV conversion, closing or billing done elsewhere blocks the change. A DAV
        /// document returns without redisplay, while a closed or billed one is redisplayed through
        /// Exibir.
        /// </summary>
        private void btAplicarDescontoProd_Click(object sender, EventArgs e)
        {
            try
            {
                OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
                if (OutroDoc != null && OutroDoc.isDAV)
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (OutroDoc.Fechado || OutroDoc.Faturado)
                {
                    MessageBox.Show("Este atendimento está " + (OutroDoc.Fechado ? "fechado" : "faturado") + " e portanto,\nnão poderá ser alterado.", "Atendimento " + (OutroDoc.Fechado ? "fechado" : "faturado") + "...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Exibir(OutroDoc);
                    return;
                }

                // An unchecked box means removal: both the discount fraction and the value
                // argument go to AplicarDescontoGeral as 0 for TipoItem.Produto.
                if (!chkDescontoProduto.Checked)
                {
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, 0, TipoItem.Produto, true, false, 0);

                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();

                    MessageBox.Show("Desconto retirado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A negative amount returns silently, with no message.
                    if (txtDescontoProduto.Valor < 0)
                        return;

                    // soma os produtos sem desconto
                    decimal somaProduto = 0;
                    // Adds up the subtotals of rows whose xcolAtendTipo is not 9 and that are not
                    // cancelled. The service handler counts only the type-9 rows, so each
                    // non-cancelled row falls into exactly one of the two sums.
                    foreach (DataGridViewRow Linha in dgvItens.Rows)
                        if (Convert.ToInt16(Linha.Cells["xcolAtendTipo"].Value) != 9 && !Convert.ToBoolean(Linha.Cells["xcolAtendCancelado"].Value))
                            somaProduto += Convert.ToDecimal(Linha.Cells["colAtendSubtotal"].Value);

                    // With no product subtotal there is nothing to discount. This check also keeps
                    // the value-mode division further down from dividing by zero.
                    if (somaProduto <= 0)
                    {
                        MessageBox.Show("Não há produto a ser aplicado desconto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // In percentage mode the entered number must be under 100, so a full or larger
                    // discount is refused.
                    if (rbPercentualProd.Checked && txtDescontoProduto.Valor >= 100)
                    {
                        MessageBox.Show("Desconto em porcentagem deverá ser abaixo de 100%.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDescontoProduto.Focus();
                        return;
                    }

                    // In value mode the amount must be strictly less than the product sum. For
                    // example, 200 off a sum of 200 is rejected, while 199.99 passes.
                    if (rbValorProd.Checked && txtDescontoProduto.Valor >= somaProduto)
                    {
                        MessageBox.Show("Desconto em valor deverá ser abaixo do total da soma dos produtos.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDescontoProduto.Focus();
                        return;
                    }

                    // Percentage mode passes ValorPercentual unchanged. Value mode turns the
                    // amount into a fraction of the product sum: 50 off a sum of 200 gives 50 /
                    // 200 = 0.25.
                    decimal percentualDesconto = txtDescontoProduto.ValorPercentual;
                    if (rbValorProd.Checked)
                        percentualDesconto = txtDescontoProduto.Valor / somaProduto;

                    // Asks the business layer which items would fall below their configured
                    // minimum price at this discount. A null or empty result skips the whole
                    // warning block.
                    var itensAbaixoPrecoMinimo = objAtend.AbaixoPrecoMinimo(OutroDoc.idAtendimento, percentualDesconto, TipoItem.Produto);
                    if ((itensAbaixoPrecoMinimo?.Count ?? 0) > 0)
                    {
                        // Each item's ToString text goes on its own line of the warning message.
                        string itensConcatenado = string.Join("\n", itensAbaixoPrecoMinimo);

                        // An item whose final price would be zero or less blocks the discount
                        // outright. Neither the confirmation nor the permission below can override
                        // this.
                        var itensSemValorVenda = itensAbaixoPrecoMinimo.Count(x => x.ValorVendaFinal <= 0m) > 0;
                        if (itensSemValorVenda)
                        {
                            MessageBox.Show("Não é permitido item com valor menor ou igual a zero.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Answering No cancels. Only after a Yes is the VEN_PRO_ABA_MIN_PER
                        // permission checked, so the user sees the affected items before being
                        // asked to authorize.
                        if (MessageBox.Show("Os seguintes itens ficarão com valor de venda\nabaixo do mínimo permitido, configurado no sistema:\n\n" + itensConcatenado + "\n\nDeseja continuar com o desconto mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

                        if (!Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true))
                            return;
                    }

                    // The typed amount is passed as the last argument only in value mode, together
                    // with the computed fraction. Percentage mode passes 0 there.
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, percentualDesconto, TipoItem.Produto, true, false, rbValorProd.Checked ? txtDescontoProduto.Valor : 0);

                    // The returned update time is formatted with the general "G" pattern of the
                    // current culture.
                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();

                    MessageBox.Show("Desconto aplicado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the reload, validation or business calls is shown as a
                // message box, and the refresh steps that follow the failing call do not run.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Service counterpart of the product discount handler. It tests the combined
        /// Faturado_OU_Fechado flag, sums only type-9 rows, uses TipoItem.Servico and checks the
        /// VEN_SER_ABA_MIN_PER permission when items fall below the minimum price.
        /// </summary>
        private void btAplicarDescontoServ_Click(object sender, EventArgs e)
        {
            try
            {
                OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
                if (OutroDoc != null && OutroDoc.isDAV)
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (OutroDoc.Faturado_OU_Fechado)
                {
                    MessageBox.Show("Este atendimento está " + (OutroDoc.Fechado ? "fechado" : "faturado") + " e portanto,\nnão poderá ser alterado.", "Atendimento " + (OutroDoc.Fechado ? "fechado" : "faturado") + "...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Exibir(OutroDoc);
                    return;
                }

                // Removal passes 0 as both the discount and the value for services only. Product
                // discounts are left untouched.
                if (!chkDescontoServico.Checked)
                {
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, 0, TipoItem.Servico, true, false, 0);

                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();

                    MessageBox.Show("Desconto retirado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (txtDescontoServico.Valor < 0)
                        return;

                    // soma os serviços sem desconto
                    decimal somaServico = 0;
                    // Only non-cancelled rows with xcolAtendTipo equal to 9 count here, the mirror
                    // of the product filter.
                    foreach (DataGridViewRow Linha in dgvItens.Rows)
                        if (Convert.ToInt16(Linha.Cells["xcolAtendTipo"].Value) == 9 && !Convert.ToBoolean(Linha.Cells["xcolAtendCancelado"].Value))
                            somaServico += Convert.ToDecimal(Linha.Cells["colAtendSubtotal"].Value);

                    if (somaServico <= 0)
                    {
                        MessageBox.Show("Não há serviço a ser aplicado desconto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Same rule as for products: a percentage must stay below 100.
                    if (rbPercentualServ.Checked && txtDescontoServico.Valor >= 100)
                    {
                        MessageBox.Show("Desconto em porcentagem deverá ser abaixo de 100%.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDescontoServico.Focus();
                        return;
                    }

                    // The amount must be strictly below the service sum. The sum is also greater
                    // than zero at this point, so the division just after is safe.
                    if (rbValorServ.Checked && txtDescontoServico.Valor >= somaServico)
                    {
                        MessageBox.Show("Desconto em valor deverá ser abaixo do total da soma dos serviços.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDescontoServico.Focus();
                        return;
                    }

                    decimal percentualDesconto = txtDescontoServico.ValorPercentual;
                    // For example, an amount of 30 against a service sum of 120 gives a fraction
                    // of 0.25.
                    if (rbValorServ.Checked)
                        percentualDesconto = txtDescontoServico.Valor / somaServico;

                    var itensAbaixoPrecoMinimo = objAtend.AbaixoPrecoMinimo(OutroDoc.idAtendimento, percentualDesconto, TipoItem.Servico);
                    if ((itensAbaixoPrecoMinimo?.Count ?? 0) > 0)
                    {
                        string itensConcatenado = string.Join("\n", itensAbaixoPrecoMinimo);

                        // A zero or negative final price stops the discount before the user is
                        // asked anything.
                        var itensSemValorVenda = itensAbaixoPrecoMinimo.Count(x => x.ValorVendaFinal <= 0m) > 0;
                        if (itensSemValorVenda)
                        {
                            MessageBox.Show("Não é permitido item com valor menor ou igual a zero.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        if (MessageBox.Show("Os seguintes itens ficarão com valor de venda\nabaixo do mínimo permitido, configurado no sistema:\n\n" + itensConcatenado + "\n\nDeseja continuar com o desconto mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

                        if (!Permissao.Permitir("VEN_SER_ABA_MIN_PER", true))
                            return;
                    }

                    // In value mode the typed amount travels along with the fraction. Percentage
                    // mode sends 0 as the amount.
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, percentualDesconto, TipoItem.Servico, true, false, rbValorServ.Checked ? txtDescontoServico.Valor : 0);

                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();

                    MessageBox.Show("Desconto aplicado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the item inputs for a new entry. When leaving alteration mode with a logged-in
        /// user, it tries to make that user the attendant, then switches AcaoItem to "I" and
        /// enables the description field and search button.
        /// </summary>
        public void BotaoNovo()
        {
            LimparItem();
            if (AcaoItem == "A" && Util.UsuarioAtual.idPessoa > 0)
            {
                // Remembers the current attendant. If the user's id is not among the combo items,
                // SelectedIndex becomes negative and this value is put back.
                Int64 codigo = Convert.ToInt64(cboAtendente.SelectedValue);
                cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;
                if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedValue = codigo;
            }
            AcaoItem = "I";
            lblDescricao.Enabled = txtDescricao.Enabled = btLocalizarItem.Enabled = true;
            txtDescricao.Focus();
        }
        private void btItemNovo_Click(object sender, EventArgs e)
        {
            BotaoNovo();
        }

        private void BotaoExcluir()
        {
            // Deletion is allowed only in insertion mode, so an item being altered must be
            // finished first.
            if (AcaoItem != "I")
			{
                MessageBox.Show("Conclua a alteração do item antes de excluir.", "Item em alteração...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no selected rows the method returns without a message.
            if (dgvItens.SelectedRows.Count <= 0) return;
            // This check asks objAtend.IsDAV directly instead of reloading the whole attendance.
            if (((OutroDoc != null) && (objAtend.IsDAV(OutroDoc.idAtendimento))))
			{
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

            if (!Permissao.Permitir("EXC_ITE_ATE", true)) return;

            String strItens = String.Empty;
            List<int> nItens = new List<int>();
            // Gathers the selected item numbers for the business call and their descriptions, one
            // per line, for the confirmation text.
            foreach (DataGridViewRow linha in dgvItens.SelectedRows)
            {
                nItens.Add(Convert.ToInt32(linha.Cells["colAtendnItem"].Value));
                if (String.IsNullOrEmpty(strItens)) strItens += linha.Cells["colAtendDescricao"].Value.ToString();
                else strItens += "\n" + linha.Cells["colAtendDescricao"].Value.ToString();
            }

            String strPergunta = String.Empty;
            // The question wording is plural for more than one item and singular otherwise.
            if (nItens.Count > 1)
            {
                strPergunta = String.Format("Itens selecionados para exclusão:\n\n{0}", strItens);
                strPergunta += "\n\nDeseja realmente continuar com a exclusão dos itens selecionados?";
            }
            else
            {
                strPergunta = String.Format("Item selecionado para exclusão:\n\n{0}",strItens);
                strPergunta += "\n\nDeseja realmente continuar com a exclusão do item selecionado?";
            }

            if (MessageBox.Show(strPergunta, "Excluindo Item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            try
            {
                // ExcluirItens deletes all the selected item numbers and returns the new update
                // time. If it throws, the error is shown and OutroDoc.Atualizacao keeps its
                // previous value.
                OutroDoc.Atualizacao = objAtend.ExcluirItens(OutroDoc.idAtendimento, nItens);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after a failed deletion, so the grid always ends up reloaded from stored
            // data.
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            CalcularGridItens();
        }
        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            BotaoExcluir();
        }

        #region Botões de Pessoa

        /// <summary>
        /// Edits the current client in frmPessoas, or opens a new CLIENTE registration when none is
        /// selected. Only when the dialog reports a save are the person grid reloaded and the saved
        /// person selected, using the current address id when one exists and 1 otherwise.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frm;
            if (Pessoa != null) 
                frm = new frmPessoas(Pessoa.idPessoa, null, 0);
            else 
                frm = new frmPessoas("CLIENTE");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                CarregarGridPessoas();
                if (frm.IdPessoaCadastrada > 0)
                {
                    if (endereco == null)
                        SelecionarPessoa(frm.IdPessoaCadastrada, 1);
                    else
                        SelecionarPessoa(frm.IdPessoaCadastrada, endereco.idEndereco);
                }
            }
        }

        #endregion

        #region Botão de Funcionário
        /// <summary>
        /// Index 0 of cboAtendente is treated as no selection, so a new FUNCIONARIO registration
        /// opens instead. After a save the attendant list is reloaded and the saved person
        /// selected.
        /// </summary>
        private void btAlterarAtendente_Click(object sender, EventArgs e)
        {
            frmPessoas frm;
            if (cboAtendente.SelectedIndex > 0 && (!String.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue))))
                frm = new frmPessoas(Convert.ToInt64(cboAtendente.SelectedValue), null, 0);
            else
                frm = new frmPessoas("FUNCIONARIO");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                CarregarAtendentes();
                cboAtendente.SelectedValue = frm.IdPessoaCadastrada;
                cboAtendente.Focus();
            }
        }
        #endregion
       
        #region Botão de Localizar Itens
        /// <summary>
        /// Opens the floating item search for the current attendance. It needs an attendant past
        /// index 0 and maps the attendance type to a document code whose order depends on
        /// Util.Config.PrestaServico.
        /// </summary>
        private void LocalizarItemFlutuante()
        {
            dgvRelatSelItensOutroDocumento.Visible = false;
            if (cboAtendente.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
                return;
            }
            else
            {
                Int64 atendente = 0; if (!String.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue))) atendente = Convert.ToInt64(cboAtendente.SelectedValue);

                string tipoDoc = string.Empty;
                // Indexes 0 to 2 always map to CD, GA and OR. With PrestaServico set, indexes 3 to
                // 6 are OS, PE, LC and BO. Without it, 3 to 5 are PE, LC and BO, and 6 also gives
                // BO. Any other index leaves the code empty.
                switch (cboTipoAtendimento.SelectedIndex)
                {
                    case 0:
                        tipoDoc = "CD";
                        break;
                    case 1:
                        tipoDoc = "GA";
                        break;
                    case 2:
                        tipoDoc = "OR";
                        break;
                    case 3:
                        tipoDoc = Util.Config.PrestaServico ? "OS" : "PE";
                        break;
                    case 4:
                        tipoDoc = Util.Config.PrestaServico ? "PE" : "LC";
                        break;
                    case 5:
                        tipoDoc = Util.Config.PrestaServico ? "LC" : "BO";
                        break;
                    case 6:
                        tipoDoc = "BO";
                        break;
                }

                // The search dialog gets the form position, OutroDoc, the item grid, the
                // attendant, this form, the type code and the client's price table. Without a
                // client, 0 is passed as the price table.
                frmAtendimento2Itens frm = new frmAtendimento2Itens(this.Location, OutroDoc, dgvItens, atendente, this, tipoDoc, (Pessoa == null ? 0 : Pessoa.idTabelaPreco));
                dgvRelatSelItensOutroDocumento.Visible = false;
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                // Takes back the dialog's OutroDoc, so whatever the dialog holds after closing
                // replaces the form's copy.
                OutroDoc = frm.OutroDoc;

                // Saving and reloading delivery or pickup data happen only when the grid has at
                // least one row.
                if (dgvItens.Rows.Count > 0)
                {
                    this.Gravar(false, true);

                    CarregarEntregaRetirada();
                }
            }
        }
        private void btLocalizarItem_Click(object sender, EventArgs e)
        {
            LocalizarItemFlutuante();
        }
        #endregion

        #endregion

        #region Eventos

        /// <summary>
        /// Keyboard shortcuts. F4 opens the item search, and Escape closes whichever dropdown list
        /// is open, the people list taking priority. F8 opens the paint brand selection, and F2
        /// shows the color detail of the single selected item.
        /// </summary>
        private void frmAtendimento2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // Marking the key handled stops further processing. F8 and F2 below do not set it.
                e.Handled = true;
                LocalizarItemFlutuante();
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;

                if (dgvListarPessoas.Visible)
                {
                    dgvListarPessoas.Visible = false;
                    // Restores the collapsed panel heights, 72 for the recipient panel and 98 for
                    // the item panel, which the open lists had enlarged.
                    pnDestinatario.Height = 72;
                    txtPessoa.Focus();
                }
                else if (dgvRelatSelItensOutroDocumento.Visible)
                {
                    dgvRelatSelItensOutroDocumento.Visible = false;
                    pnLancaItens.Height = 98;
                    txtDescricao.Focus();
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                if (Pessoa == null)
                {
                    MessageBox.Show("É necessário selecionar um Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPessoa.Focus();
                    return;
                }
                // A disabled description field means no item can be entered now, so the color
                // selection is not offered.
                if (!txtDescricao.Enabled)
                {
                    return;
                }
                frmSelecionarMarcaTinta frm = new frmSelecionarMarcaTinta();
                // The selected color is handled asynchronously by Frm_AoSelecionarCor, which adds
                // the matching item.
                frm.AoSelecionarCor += Frm_AoSelecionarCor;
                frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.F2) 
            {
                if (dgvItens.SelectedRows.Count != 1) return;
                // This test reads column 2 by position, not by name, so a change in column order
                // changes which cell is tested.
                if (dgvItens.SelectedRows[0].Cells[2].Value == DBNull.Value) return;
                long codigo = Convert.ToInt64(dgvItens.SelectedRows[0].Cells["colAtendIdItem"].Value);
                var bllTintaCor = new GENOMA.BLL.BLLTintaCor();
                // The color is built from the item id together with the row's additional-info
                // text. A null result means there is no color to show.
                TintaCor tintaCor = bllTintaCor.MontarCorPeloItem(codigo, dgvItens.SelectedRows[0].Cells["colAtendInfoAdicional"].Value.ToString());
                if (tintaCor == null) return;


                var frm = new frmDetalheCor(tintaCor);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Adds the item matching a paint color chosen in the selection dialog. It forces insertion
        /// mode, finds the item, picks its first barcode and fills the unit price. If AdicionarItem
        /// succeeds, it refreshes the grid and totals and resets for a new item.
        /// </summary>
        private void Frm_AoSelecionarCor(object sender, DataItemEventArgs<TintaCor> e)
        {
            AcaoItem = "I";
            itemSelecionado = ObterItemPelaCor(e.DataItem);
            if (itemSelecionado == null) return;

            // Uses the first barcode already loaded on the item. When that collection is null, it
            // queries barcodes by idItem instead. Either way, FirstOrDefault can leave the barcode
            // null.
            itemCodBarraSelecionado = itemSelecionado.ItensCodBarras?.FirstOrDefault() ?? new GENOMA.BLL.BLLItensCodBarras().ExibirPorIdItem(itemSelecionado.idItem).FirstOrDefault();
            txtValorUnitario.Text = itemSelecionado.Preco.ToString();

            // When the item is not added, the method stops here and the grid and inputs stay as
            // they were.
            if (!AdicionarItem()) return;
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

            CarregarEntregaRetirada();
            CalcularGridItens();
            // BotaoNovo runs after the refresh, so the inputs are cleared and the description
            // field takes focus.
            BotaoNovo();

            // Moves the grid cursor, keeping the current column. A pending indiceItem strictly
            // between 0 and the row count is used and then cleared. Otherwise the last row is
            // chosen: with 5 rows, indiceItem 2 selects row 2, while 0 or 7 selects row 4.
            if (indiceItem > 0 && indiceItem < dgvItens.Rows.Count)
            {
                this.dgvItens.CurrentCell = this.dgvItens.Rows[indiceItem].Cells[this.dgvItens.CurrentCell.ColumnIndex];
                indiceItem = 0;
            }
            else if (dgvItens.Rows.Count > 0) this.dgvItens.CurrentCell = this.dgvItens.Rows[this.dgvItens.Rows.Count - 1].Cells[this.dgvItens.CurrentCell.ColumnIndex];

        }


        #endregion
    }
}
