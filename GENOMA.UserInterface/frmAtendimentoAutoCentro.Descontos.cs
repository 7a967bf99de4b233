/*
 * Holds the rest of the handlers of the auto-centre service form: printing, the toolbar and item
 * buttons, grid colouring, the product and service discounts, item deletion, the attendant editor
 * and key shortcuts. The two discount handlers share one flow: reload the service record into
 * OutroDoc, refuse if it is locked, total the eligible grid rows, validate the entry, warn about
 * items that would fall below their minimum price, apply the discount through objAtend, then
 * rebind dgvItens from the reloaded items and call CalcularGridItens. Deletion refreshes the grid
 * the same way, so the grid always shows what objAtend last returned.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using zFerramentas;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using MontaFiltro;
using System.Collections.Generic;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        /// <summary>
        /// Sends the loaded service record to the printer. A mini printer, when configured, gets
        /// the record id only; otherwise the grid rows are rebuilt into AtendimentosItens and
        /// passed to AtendimentoMatricial with a figure derived from the vehicle text boxes.
        /// </summary>
        private void ImprimirMatricial()
        {
            #region "Calculo do Campo Matricial"
            // Sum of the character counts of the seven vehicle fields, e.g. "Fiat" (4) + "Uno" (3)
            // + "2010" (4) with the other four empty gives 11. It is only passed on to
            // AtendimentoMatricial.
            int cpoMatricial = txtMarca.Text.Length +
                             txtModelo.Text.Length +
                             txtAno.Text.Length +
                             txtCor.Text.Length +
                             txtKm.Text.Length +
                             txtRenavam.Text.Length +
                             txtChassi.Text.Length;
            #endregion


            // Only this branch reads no grid data; the item list below is built only for the other
            // printer path.
            if (Util.Config.MiniImpressora)
            {
                objAtend.AtendimentoNaoFiscal(OutroDoc.idAtendimento, Util.Config.ModeloMiniImpressora);
            }
            else
            {
                #region "Lista Itens"
                // Builds one item per grid row, cancelled rows included. Columns tested against
                // DBNull fall back to 0; the rest go straight to Convert, and Marca and idMedida
                // use ?. so an empty cell becomes null rather than a call on null.
                var lstItensMontado = (from DataGridViewRow row in dgvItens.Rows
                                       select new AtendimentosItens
                                       {
                                           idAtendimentoItem = Convert.ToInt32(row.Cells[colAtendnItem.Name].Value),
                                           idAtendimento = Convert.ToInt64(row.Cells[xcolAtendIDAtendimento.Name].Value),
                                           idItem = (row.Cells[colAtendIdItem.Name].Value == DBNull.Value ? 0 : Convert.ToInt64(row.Cells[colAtendIdItem.Name].Value)),
                                           NCM = (row.Cells[colAtendNCM.Name].Value == DBNull.Value ? 0 : Convert.ToInt32(row.Cells[colAtendNCM.Name].Value)),
                                           Descricao = row.Cells[colAtendDescricao.Name].Value.ToString(),
                                           Quantidade = Convert.ToDecimal(row.Cells[colAtendQuantidade.Name].Value),
                                           ValorUnitario = Convert.ToDecimal(row.Cells[colAtendValorUnitario.Name].Value),
                                           DescontoTotal = Convert.ToDecimal(row.Cells[colAtendDesconto.Name].Value),
                                           AcrescimoTotal = Convert.ToDecimal(row.Cells[colAtendAcrescimo.Name].Value),
                                           idAtendente = (row.Cells[xcolAtendIdAtendente.Name].Value == DBNull.Value ? 0 : Convert.ToInt64(row.Cells[xcolAtendIdAtendente.Name].Value)),
                                           idTecnico = (row.Cells[xcolAtendIdTecnico.Name].Value == DBNull.Value ? 0 : Convert.ToInt64(row.Cells[xcolAtendIdTecnico.Name].Value)),
                                           Tipo = Convert.ToInt16(row.Cells[xcolAtendTipo.Name].Value),
                                           idCodBarras = Convert.ToInt32(row.Cells[xcolAtendIDCodBarras.Name].Value),
                                           Cancelado = Convert.ToBoolean(row.Cells[xcolAtendCancelado.Name].Value),
                                           Estoque = row.Cells[xcolEstoque.Name].Value != DBNull.Value ? Convert.ToDecimal(row.Cells[xcolEstoque.Name].Value) : 0,
                                           idAuxiliar = Convert.ToInt32(row.Cells[xcolAtendItemIdAuxiliar.Name].Value),
                                           idDFiscal = row.Cells[xcolidDFiscal.Name].Value != DBNull.Value ? Convert.ToInt64(row.Cells[xcolidDFiscal.Name].Value) : 0,
                                           CodBarras = row.Cells[colAtendItemCodBarras.Name].Value.ToString(),
                                           Marca = row.Cells[colAtendItemMarca.Name].Value?.ToString(),
                                           idMedida = row.Cells[colAtendidMedida.Name].Value?.ToString(),
                                           InfoAdicional = row.Cells[colAtendInfoAdicional.Name].Value.ToString(),
                                           PesoBruto = Convert.ToDecimal(row.Cells[colPesoBruto.Name].Value),
                                           PesoLiquido = Convert.ToDecimal(row.Cells[colPesoLiquido.Name].Value)
                                       }).ToList();
                #endregion

                // txtObs is passed as the control itself, not its text.
                objAtend.AtendimentoMatricial(cpoMatricial, txtObs, OutroDoc, lstItensMontado);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btGravar_Click(object sender, EventArgs e) => Gravar(true, true);

        private void btCancelar_Click(object sender, EventArgs e) => Cancelar();

        private void btFechar_Click(object sender, EventArgs e) => this.Close();
        
        /// <summary>
        /// Checks run in order: a loaded record, then a default issuer, then the printer setup.
        /// With no printer path and no mini printer the record is offered as a PDF export;
        /// otherwise ImprimirMatricial decides between mini and matrix printing.
        /// </summary>
        private void btImprimir_Click(object sender, EventArgs e)
        {

            if (OutroDoc == null)
            {
                MessageBox.Show("Nenhum atendimento carregado para impressão.");
            }
            else if (Util.EmitentePadrao == null)
            {
                MessageBox.Show("Emitente padrão não configurado.");
            }
            else if (string.IsNullOrEmpty(Util.Config.CaminhoImpressoraAtendimento) && !Util.Config.MiniImpressora)
            {
                frmExportarPDF frmexportar = new frmExportarPDF(OutroDoc);
                frmexportar.ShowDialog();
            }
            else
            {
                ImprimirMatricial();
            }
        }

        /// <summary>
        /// Colours every cell of a row from that row's type and cancelled columns, read by name.
        /// </summary>
        private void dgvItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            short TipoItem = Convert.ToInt16(dgvItens.Rows[e.RowIndex].Cells["xcolAtendTipo"].Value);
            if (TipoItem == 9) e.CellStyle.ForeColor = Color.Blue;
            bool Cancelado = Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["xcolAtendCancelado"].Value);
            // Runs after the type check, so a cancelled row shows red even when its type is 9.
            if (Cancelado) e.CellStyle.ForeColor = Color.Red;

        }

        /// <summary>
        /// The check box switches the mode buttons and value box on or off together; unchecking
        /// also resets the value, so a later apply with the box off sends no stale figure.
        /// </summary>
        private void chkDescontoProduto_CheckedChanged(object sender, EventArgs e)
        {
            rbPercentualProd.Enabled = rbValorProd.Enabled = txtDescontoProduto.Enabled = chkDescontoProduto.Checked;
            if (!chkDescontoProduto.Checked) txtDescontoProduto.Text = "0,00";
        }

        private void chkDescontoServico_CheckedChanged(object sender, EventArgs e)
        {
            rbPercentualServ.Enabled = rbValorServ.Enabled = txtDescontoServico.Enabled = chkDescontoServico.Checked;
            if (!chkDescontoServico.Checked) txtDescontoServico.Text = "0,00";
        }

        /// <summary>
        /// Applies or removes the discount on product rows, the rows whose type is not 9.
        /// </summary>
        private void btAplicarDescontoProd_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the record before any check so the lock tests see the stored state
                // rather than the copy held by the form.
                OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
                if (OutroDoc != null && OutroDoc.isDAV)
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (OutroDoc.Fechado || OutroDoc.Faturado)
                {
                    MessageBox.Show(string.Format("Este atendimento está {0} e portanto,\nnão poderá ser alterado.", OutroDoc.Fechado ? "fechado" : "faturado"), string.Format("Atendimento {0}...", OutroDoc.Fechado ? "fechado" : "faturado"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Redisplays the reloaded record so the form reflects that it can no longer be
                    // edited.
                    Exibir(OutroDoc);
                    return;
                }

                // With the check box cleared the button removes the discount: percentage and value
                // are both sent as 0, and the grid and totals are refreshed from the stored items.
                if (!chkDescontoProduto.Checked)
                {
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, 0, TipoItem.Produto, true, false, 0);
                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

                    CalcularGridItens();
                    MessageBox.Show("Desconto retirado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A negative entry stops silently, with no message.
                if (txtDescontoProduto.Valor < 0) return;


                // Adds the subtotals of rows that are not type 9 and not cancelled; this total
                // caps a value discount and turns it into a fraction.
                decimal Total = 0;
                foreach (DataGridViewRow dr in dgvItens.Rows)
                    if (Convert.ToInt16(dr.Cells["xcolAtendTipo"].Value) != 9 && !Convert.ToBoolean(dr.Cells["xcolAtendCancelado"].Value))
                        Total += Convert.ToDecimal(dr.Cells["colAtendSubtotal"].Value);
                if (Total <= 0)
                {
                    MessageBox.Show("Não há produto a ser aplicado desconto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // In percentage mode Valor is read on a 0–100 scale, so 100 or more is rejected.
                if (rbPercentualProd.Checked && txtDescontoProduto.Valor >= 100)
                {
                    MessageBox.Show("Desconto em porcentagem deverá ser abaixo de 100%.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescontoProduto.Focus();
                    return;
                }
                // A value discount must be strictly less than the total, so it can never zero the
                // products out.
                if (rbValorProd.Checked && txtDescontoProduto.Valor >= Total)
                {
                    MessageBox.Show("Desconto em valor deverá ser abaixo do total da soma dos produtos.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescontoProduto.Focus();
                    return;
                }

                decimal PercentualDesconto = txtDescontoProduto.ValorPercentual;
                // In value mode the amount becomes a fraction of the total, e.g. 50 on a total of
                // 200 gives 0.25; in percentage mode ValorPercentual is used as is.
                if (rbValorProd.Checked) PercentualDesconto = txtDescontoProduto.Valor / Total;

                // Asks which product items would end up below their minimum price at this rate; a
                // null result counts as none.
                var lstItensAbaixoMinimo = objAtend.AbaixoPrecoMinimo(OutroDoc.idAtendimento, PercentualDesconto, TipoItem.Produto);
                if ((lstItensAbaixoMinimo?.Count ?? 0) > 0)
                {
                    var Confirm = string.Join("\n", lstItensAbaixoMinimo);

                    // Any item whose final sale value would be zero or less blocks the discount
                    // outright, before the user is asked anything.
                    bool ExisteItemComValorZerado = lstItensAbaixoMinimo.Count(x => x.ValorVendaFinal <= 0) > 0;
                    if (ExisteItemComValorZerado)
                    {
                        MessageBox.Show("Não é permitido item com valor menor ou igual a zero.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (MessageBox.Show("Os seguintes itens ficarão com valor de venda\nabaixo do mínimo permitido, configurado no sistema:\n\n" + Confirm + "\n\nDeseja continuar com o desconto mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    else if (!Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true))
                        return;
                }

                // The raw amount is also passed in value mode, and 0 in percentage mode, alongside
                // the computed fraction.
                OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, PercentualDesconto, TipoItem.Produto, true, false, rbValorProd.Checked ? txtDescontoProduto.Valor : 0);
                // The call returns the new update stamp, shown in general date/time format.
                lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

                CalcularGridItens();
                MessageBox.Show("Desconto aplicado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the product discount, but totalling only rows of type 9 and using the
        /// service-side controls and permission key.
        /// </summary>
        private void btAplicarDescontoServ_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloaded first, as in the product handler, so the lock tests use stored state.
                OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
                if (OutroDoc != null && OutroDoc.isDAV)
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // One combined flag replaces the product handler's two separate tests; the message
                // still says "fechado" when Fechado is set and "faturado" otherwise.
                if (OutroDoc.Faturado_OU_Fechado)
                {
                    MessageBox.Show(string.Format("Este atendimento está {0} e portanto,\nnão poderá ser alterado.", OutroDoc.Fechado ? "fechado" : "faturado"), string.Format("Atendimento {0}...", OutroDoc.Fechado ? "fechado" : "faturado"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Exibir(OutroDoc);
                    return;
                }

                if (!chkDescontoServico.Checked)
                {
                    OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, 0, TipoItem.Servico, true, false, 0);
                    lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

                    CalcularGridItens();
                    MessageBox.Show("Desconto retirado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (txtDescontoServico.Valor < 0) return;


                decimal Total = 0;
                // Only type 9 rows that are not cancelled count, the complement of the product
                // total.
                foreach (DataGridViewRow dr in dgvItens.Rows)
                    if (Convert.ToInt16(dr.Cells["xcolAtendTipo"].Value) == 9 && !Convert.ToBoolean(dr.Cells["xcolAtendCancelado"].Value))
                        Total += Convert.ToDecimal(dr.Cells["colAtendSubtotal"].Value);
                if (Total <= 0)
                {
                    MessageBox.Show("Não há serviço a ser aplicado desconto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (rbPercentualServ.Checked && txtDescontoServico.Valor >= 100)
                {
                    MessageBox.Show("Desconto em porcentagem deverá ser abaixo de 100%.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescontoServico.Focus();
                    return;
                }
                if (rbValorServ.Checked && txtDescontoServico.Valor >= Total)
                {
                    MessageBox.Show("Desconto em valor deverá ser abaixo do total da soma dos serviços.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescontoServico.Focus();
                    return;
                }

                decimal PercentualDesconto = txtDescontoServico.ValorPercentual;
                // Value mode converts the amount into a fraction of the service total, e.g. 30 on
                // 120 gives 0.25.
                if (rbValorServ.Checked) PercentualDesconto = txtDescontoServico.Valor / Total;

                var lstItensAbaixoMinimo = objAtend.AbaixoPrecoMinimo(OutroDoc.idAtendimento, PercentualDesconto, TipoItem.Servico);
                if ((lstItensAbaixoMinimo?.Count ?? 0) > 0)
                {
                    var Confirm = string.Join("\n", lstItensAbaixoMinimo);

                    // A zero or negative final value blocks the discount before the confirmation
                    // and permission steps.
                    bool ExisteItemComValorZerado = lstItensAbaixoMinimo.Count(x => x.ValorVendaFinal <= 0) > 0;
                    if (ExisteItemComValorZerado)
                    {
                        MessageBox.Show("Não é permitido item com valor menor ou igual a zero.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (MessageBox.Show("Os seguintes itens ficarão com valor de venda\nabaixo do mínimo permitido, configurado no sistema:\n\n" + Confirm + "\n\nDeseja continuar com o desconto mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    else if (!Permissao.Permitir("VEN_SER_ABA_MIN_PER", true))
                        return;
                }


                OutroDoc.Atualizacao = objAtend.AplicarDescontoGeral(OutroDoc.idAtendimento, PercentualDesconto, TipoItem.Servico, true, false, rbValorServ.Checked ? txtDescontoServico.Valor : 0);
                lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

                CalcularGridItens();
                MessageBox.Show("Desconto aplicado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the item entry area and puts item entry in mode "I".
        /// </summary>
        public void BotaoNovo()
        {
            LimparItem();
            // When leaving mode "A", tries to select the logged-in user as attendant; if that id
            // is not in the list, the previous selection is put back.
            if (AcaoItem == "A" && Util.UsuarioAtual.idPessoa > 0)
            {
                var idAtendantes = Convert.ToInt64(cboAtendente.SelectedValue);
                cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;
                if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedValue = idAtendantes;
            }

            AcaoItem = "I";
            lblDescricao.Enabled = txtDescricao.Enabled = true;
            txtDescricao.Focus();
        }

        private void btItemNovo_Click(object sender, EventArgs e) => BotaoNovo();

        /// <summary>
        /// Deletes the selected grid rows after several guards: item mode must be "I", a row must
        /// be selected, the record must not be a DAV, and the user must hold the deletion
        /// permission.
        /// </summary>
        private void BotaoExcluir()
        {
            if (AcaoItem != "I")
            {
                MessageBox.Show("Conclua a alteração do item antes de excluir.", "Item em alteração...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dgvItens.SelectedRows.Count <= 0) return;
            #region "Validação de DAV"
            // The DAV state is queried fresh through objAtend, not taken from OutroDoc.
            if (OutroDoc != null && objAtend.IsDAV(OutroDoc.idAtendimento))
            {
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion
            if (!Permissao.Permitir("EXC_ITE_ATE", true)) return;
            string itens = string.Empty;
            List<int> Marcados = new List<int>();
            // Collects each selected row's item number for the delete call and a newline-separated
            // list of descriptions for the confirmation.
            foreach (DataGridViewRow drw in dgvItens.SelectedRows)
            {
                Marcados.Add(Convert.ToInt32(drw.Cells["colAtendnItem"].Value));

                if (string.IsNullOrEmpty(itens)) itens += drw.Cells["colAtendDescricao"].Value.ToString();
                else itens += "\n" + drw.Cells["colAtendDescricao"].Value.ToString();
            }
            string msg = string.Empty;
            // The confirmation wording is plural for more than one row and singular otherwise.
            if (Marcados.Count > 1)
            {
                msg = string.Format("Itens selecionados para exclusão:\n\n{0}", itens);
                msg += "\n\nDeseja realmente continuar com a exclusão dos itens selecionados?";
            }
            else
            {
                msg = string.Format("Item selecionado para exclusão:\n\n{0}", itens);
                msg += "\n\nDeseja realmente continuar com a exclusão do item selecionado?";
            }
            if (MessageBox.Show(msg, "Excluindo Item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                // The returned update stamp replaces the record's stamp; the grid is then rebound
                // from the stored items and totals recalculated.
                OutroDoc.Atualizacao = objAtend.ExcluirItens(OutroDoc.idAtendimento, Marcados);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

            CalcularGridItens();
        }

        private void btItemExcluir_Click(object sender, EventArgs e) => BotaoExcluir();

        /// <summary>
        /// Opens the people editor on the selected attendant when one past the first entry is
        /// chosen with a value; otherwise it opens a new person of kind "FUNCIONARIO".
        /// </summary>
        private void btAlterarAtendente_Click(object sender, EventArgs e)
        {
            frmPessoas frmp;
            if (cboAtendente.SelectedIndex > 0 && !string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
                frmp = new frmPessoas(Convert.ToInt64(cboAtendente.SelectedValue), null, 0);
            else
                frmp = new frmPessoas("FUNCIONARIO");
            frmp.ShowInTaskbar = false;
            frmp.ShowDialog();
            // Only after a save is the attendant list reloaded, so the saved id can be selected in
            // it.
            if (frmp.GetGravou)
            {
                CarregarAtendentes();
                cboAtendente.SelectedValue = frmp.IdPessoaCadastrada;
                cboAtendente.Focus();
            }
        }

        /// <summary>
        /// F4 opens the floating item search. Escape closes whichever lookup list is open, checking
        /// the people list before the item list, then restores its panel's height and returns focus
        /// to the matching text box.
        /// </summary>
        private void frmAtendimentoAutoCentro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                LocalizarItemFlutuante();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // SuppressKeyPress keeps the Escape key from also reaching the focused control.
                e.SuppressKeyPress = true;
                if (dgvListarPessoas.Visible)
                {
                    dgvListarPessoas.Visible = false;
                    pnCliente.Height = 43;
                    txtCliente.Focus();
                }
                else if (dgvRelatSelItensOutroDocumento.Visible)
                {
                    dgvRelatSelItensOutroDocumento.Visible = false;
                    pnLancaItens.Height = 98;
                    txtDescricao.Focus();
                }
            }
        }

        /// <summary>
        /// For any service type except "BONIFICAÇÃO", exactly one of the two payment tabs is shown,
        /// chosen by the xInfoPagtos setting; for "BONIFICAÇÃO" both are hidden.
        /// </summary>
        private void TratarAbaPagamentos()
        {
            if (cboTipoAtendimento.Text != "BONIFICAÇÃO")
            {
                tpCobranca.PageVisible = Util.Config.xInfoPagtos;
                tpFormaPagto.PageVisible = !Util.Config.xInfoPagtos;
            }
            else
            {
                tpCobranca.PageVisible = false;
                tpFormaPagto.PageVisible = false;
            }
        }
    }
}
