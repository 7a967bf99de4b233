/*
 * Handles item selection, cancellation, saving and payment forms for the service-order form.
 * Gravar is the central path: it reloads the document through objAtend and refuses to save once it
 * is a DAV, partial, faturado or fechado. Otherwise it copies the chosen client, address, type and
 * form fields onto OutroDoc, writes the payment rows through TratandoFormasPagto, and persists
 * everything with objAtend.Alterar plus the purchase-order item data. When no document exists and
 * Config.AtendSemItens is set, GravarSemItens first creates one of type "PE", so the rest of
 * Gravar has a document to update. The fields OutroDoc, Pessoa, endereco and idPessoaInicial are
 * read and rewritten by all of these methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using Auxiliar;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        #region []SelecionarItem
        /// <summary>
        /// With consumo false, the item comes from the sale grid and its price is taken from the
        /// grid row, unless a similar item is chosen instead; with consumo true, it comes from the
        /// consumption grid. In both cases exactly one row must be selected, or nothing happens.
        /// </summary>
        private void SelecionarItem(bool consumo)
        {
            // Sale branch: reads the item id, barcode id and price from the single selected row of
            // the sale grid.
            if (!consumo)
            {
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                {
                    long itemId = Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIdItem"].Value);
                    int itemCodBarraId = Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value);
                    decimal ItemPreco = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value);
                    // Passes the current document's id and the client's id to Exibir, using 0 for
                    // either when there is no document or no client.
                    if (OutroDoc != null) itemSelecionado = objItem.Exibir(itemId, itemCodBarraId, OutroDoc.idAtendimento, Pessoa != null ? Pessoa.idPessoa : 0);
                    else itemSelecionado = objItem.Exibir(itemId, itemCodBarraId, 0, Pessoa != null ? Pessoa.idPessoa : 0);
                    // The null-conditional test treats a null list like an empty one, so the
                    // similar-items dialog opens only when at least one similar item exists.
                    if (itemSelecionado.ItensSimilares?.Any() == true)
                    {
                        frmAtendimento2ItensSimilares formitemsimilares = new frmAtendimento2ItensSimilares(itemSelecionado.idItem)
                        {
                            ShowInTaskbar = false
                        };
                        // ShowDialog blocks until the dialog closes, and only then is its
                        // itemSelecionado read.
                        formitemsimilares.ShowDialog();
                        if (formitemsimilares.itemSelecionado != null)
                        {
                            txtDescricao.Text = formitemsimilares.itemSelecionado.Descricao;
                            itemSelecionado = formitemsimilares.itemSelecionado;
                        }
                        else
                        {
                            // Closing the dialog without a choice leaves itemSelecionado as loaded
                            // above. The barcode lookup, type check and grid hiding below are all
                            // skipped.
                            return;
                        }
                    }
                    // The grid price and barcode belong to the row's item and replace those returned
                    // by Exibir; an item chosen in the similar-items dialog keeps its own.
                    if (itemSelecionado.idItem == itemId)
                        itemSelecionado.Preco = ItemPreco;
                    else
                        txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                    // Uses the row's barcode for the row's own item and the similar item's
                    // idCodBarras otherwise. For example, row item 10 with barcode 3 and a chosen
                    // similar item 12 with idCodBarras 7 gives ExibirItemCodBarra(12, 7).
                    itemCodBarraSelecionado = objItem.ExibirItemCodBarra(itemSelecionado.idItem, itemSelecionado.idItem == itemId ? itemCodBarraId : itemSelecionado.idCodBarras);
                    VerificarTipoItemSelecionado(itemSelecionado);
                    // Hides the search grid and moves focus to the quantity field, the next entry
                    // step.
                    dgvRelatSelItensOutroDocumento.Visible = false;
                    txtQuantidade.Focus();
                }
            }
            else
            {
                if (dgvRelatSelItensConsumo.SelectedRows.Count == 1)
                {
                    // Consumption branch: the client id is passed as 0 when a document exists.
                    // Without a document, the two-argument Exibir overload is used.
                    if (OutroDoc != null) itemConsumoSelecionado = objItem.Exibir(Convert.ToInt64(dgvRelatSelItensConsumo.SelectedRows[0].Cells["colidItemConsumo"].Value), Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value), OutroDoc.idAtendimento, 0);
                    else itemConsumoSelecionado = objItem.Exibir(Convert.ToInt64(dgvRelatSelItensConsumo.SelectedRows[0].Cells["colIdItemConsumo"].Value), Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value));
                    // Reads the barcode cell of the same selected row again, so the barcode always
                    // matches the consumption item just loaded.
                    itemCodBarraConsumoSelecionado = objItem.ExibirItemCodBarra(itemConsumoSelecionado.idItem, Convert.ToInt32(dgvRelatSelItensConsumo.SelectedRows[0].Cells["xcolidCodBarrasConsumo"].Value));
                    dgvRelatSelItensConsumo.Visible = false;
                    txtQuantidadeConsumo.Focus();
                }
            }
        }
        #endregion

        #region []Cancelar
        private void Cancelar()
        {
            // Reloads the document from storage before checking its status, so the checks see the
            // saved state rather than the form's copy. OutroDoc must already be non-null here.
            OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
            if (OutroDoc.Cancelado)
            {
                MessageBox.Show("O atendimento selecionado já está cancelado.", "Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (OutroDoc.DAV > 0)
            {
                MessageBox.Show("O atendimento selecionado foi convertido em DAV.\nPara cancelar este DAV, emita um cupom fiscal para o mesmo e cancele.", "Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Confirmation is asked only when the item grid has rows. An empty document goes
                // straight to the permission check.
                if (dgvItens.Rows.Count > 0)
                {
                    if (MessageBox.Show("Confirma o cancelamento do Atendimento número: " + OutroDoc.idAtendimento + "?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }

                // The permission check comes after the confirmation. A false result ends the
                // method without cancelling anything.
                if (!Permissao.Permitir("CAN_ATE_ABE", true))
                    return;

                try
                {
                    // Cancelamento returns the new update timestamp, which is kept on OutroDoc and
                    // shown in the general date/time format.
                    OutroDoc.Atualizacao = objAtend.Cancelamento(OutroDoc.idAtendimento, true);
                    lblAtualizacao2.Text = OutroDoc.Atualizacao.ToString("G");
                    lblStatus2.Text = "Cancelado";
                    pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
                    // Lets the label and colour changes repaint before the modal message box
                    // blocks the UI thread.
                    Application.DoEvents();
                    MessageBox.Show("Atendimento cancelado com sucesso.", "Cancelando Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After cancellation, the print, cancel, save and conclude buttons stay
                    // disabled for this document.
                    btImprimir.Enabled = btCancelar.Enabled = btGravar.Enabled = btConcluir.Enabled = false;
                }
                catch (Exception ex)
                {
                    // If Cancelamento throws, none of the labels, colours or buttons above have
                    // been changed.
                    MessageBox.Show("Ocorreu um erro ao tentar cancelar o Atendimento.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao cancelar Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region []Gravar
        /// <summary>
        /// Returns true when the save must stop because of the payment rows. Cancelled, faturado or
        /// fechado documents and type "BO" return false, which skips the payment check.
        /// </summary>
        private bool abortar()
        {
            if ((OutroDoc != null) && (OutroDoc.Cancelado || OutroDoc.Faturado || OutroDoc.Fechado))
                return false;

            if (OutroDoc.Tipo == "BO")
                return false;

            decimal total = 0;
            // Sums the values of both payment grids; Convert.ToDecimal turns a null cell into 0.
            // For example, rows of 60 and 40 total 100, which passes against a document total of
            // 100, while 60 alone fails the second check.
            foreach (DataGridViewRow row in dgvFormaPagtoVista.Rows) total += Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value);
            foreach (DataGridViewRow row in dgvFormaPagtoPrazo.Rows) total += Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value);
            // A zero total is rejected only when the configuration demands a payment form.
            // Otherwise an empty payment list is allowed.
            if (total == 0 && Config.ExigirFormaPagto)
            {
                MessageBox.Show("O sistema está configurado para exigir o preenchimento da forma de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpFormaPagto;
                dgvFormaPagtoVista.Focus();
                return true;
            }
            else if (total != 0 && total != Convert.ToDecimal(lblValorTotal.Text))
            {
                MessageBox.Show("Não é obrigatório o preenchimento da forma de pagamento.\nPorém, se informada, a soma das formas de pagamento deve ser igual ao total do documento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpFormaPagto;
                dgvFormaPagtoVista.Focus();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true only when Alterar succeeds. verificarAtendimentoBloqueado is passed through
        /// unchanged to Alterar.
        /// </summary>
        private bool Gravar(bool exibirMensagem, bool verificarAtendimentoBloqueado = true)
        {
            // By short-circuit, VerificarAtualizacao runs only when a document exists or
            // AtendSemItens is set, and it must return true to continue.
            if ((OutroDoc == null && !Config.AtendSemItens) || !VerificarAtualizacao())
                return false;

            // Creates and stores a new document, so OutroDoc is non-null for the steps below.
            if (OutroDoc == null && Config.AtendSemItens)
                GravarSemItens();

            // For the default consumer with identification enabled, asks for an identification
            // when none is set and shows it as the form title.
            if (Config.idConsumidor == OutroDoc.idPessoa && Config.xIdentAtend && string.IsNullOrEmpty(OutroDoc.Identificacao))
            {
                frmAtendimentoIdentificarCliente form = new frmAtendimentoIdentificarCliente(OutroDoc)
                {
                    ShowInTaskbar = false
                };
                form.ShowDialog();

                this.Text = OutroDoc.Identificacao;
            }

            // Reloads the document, dropping in-memory changes; every field below is reapplied
            // from the controls.
            OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
            if ((OutroDoc != null) && OutroDoc.isDAV)
            {
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The message says "fechado" or "faturado" according to Fechado, and Exibir redraws
            // the form from the stored document before the method returns false.
            if (OutroDoc != null && (OutroDoc.Parcial || OutroDoc.Faturado_E_Fechado))
            {
                if (OutroDoc.Parcial)
                    MessageBox.Show("Atendimento fechado parcialmente,\nnão pode ser alterado.", string.Format("Atendimento parcialmente fechado..."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Este atendimento está " + (OutroDoc.Fechado ? "fechado" : "faturado") + " e portanto,\nnão poderá ser alterado.", string.Format("Atendimento " + (OutroDoc.Fechado ? "fechado" : "faturado") + "..."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Exibir(OutroDoc);
                return false;
            }

            // The client and address come from the form's current selections, with 0 when none is
            // chosen. The check below rejects a missing client always and a missing address unless
            // incomplete data is allowed.
            if (Pessoa != null) OutroDoc.idPessoa = Pessoa.idPessoa;
            else OutroDoc.idPessoa = 0;

            if (endereco != null) OutroDoc.idEndereco = endereco.idEndereco;
            else OutroDoc.idEndereco = 0;

            if (OutroDoc.idPessoa <= 0 || (OutroDoc.idEndereco <= 0 && !Config.PermiteDadosIncompletos))
            {
                MessageBox.Show("Para gravar o Atendimento é necessário selecionar um Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCliente.Focus();
                return false;
            }

            // Maps the combo index to a type code, depending on PrestaServico. With it, indexes 3
            // to 6 give OS, PE, LC and BO; without it, indexes 3 to 5 give PE, LC and BO, and
            // index 6 is also BO. Any other index keeps the stored Tipo.
            switch (cboTipoAtendimento.SelectedIndex)
            {
                case 0:
                    OutroDoc.Tipo = "CD";
                    break;
                case 1:
                    OutroDoc.Tipo = "GA";
                    break;
                case 2:
                    OutroDoc.Tipo = "OR";
                    break;
                case 3:
                    OutroDoc.Tipo = Config.PrestaServico ? "OS" : "PE";
                    break;
                case 4:
                    OutroDoc.Tipo = Config.PrestaServico ? "PE" : "LC";
                    break;
                case 5:
                    OutroDoc.Tipo = Config.PrestaServico ? "LC" : "BO";
                    break;
                case 6:
                    OutroDoc.Tipo = "BO";
                    break;
            }

            if (OutroDoc.Tipo != "BO")
            {
                // Runs only when the client differs from the one loaded or last saved. On a block,
                // Pessoa is reverted to the initial client and the save stops.
                if (OutroDoc.idPessoa != idPessoaInicial)
                {
                    BLLPessoas objPessoa = new BLLPessoas();
                    Modelos.Pessoas novaPessoa = objPessoa.Exibir(OutroDoc.idPessoa);
                    if (!liberarVenda && novaPessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc && !Permissao.Permitir("REA_ATE_CLI_TIT_VEN", true))
                    {
                        Pessoa = objPessoa.Exibir(idPessoaInicial);
                        txtCliente.Focus();
                        return false;
                    }
                }
            }

            // The payment check runs only on saves that show messages; silent saves skip it.
            if (exibirMensagem && abortar()) return false;

            // Payments are written before Alterar. An error inside TratandoFormasPagto is shown
            // there, and Gravar then continues.
            TratandoFormasPagto();

            OutroDoc.Ocorrencia = txtOcorrencia.Valor;
            OutroDoc.Prisma = txtPrisma.Text;
            OutroDoc.Observacoes = txtObs.Text;
            OutroDoc.InfoInterna = txtInfoInterna.Text;
            OutroDoc.ProblemaReclamado = txtProblema.Text;
            // Combo index 0, like no selection, stores class 1.
            if (cboClasse.SelectedIndex > 0) OutroDoc.idClasse = Convert.ToInt32(cboClasse.SelectedValue);
            else OutroDoc.idClasse = 1;
            // Date text that fails isDate is stored as null. Hour text is parsed with
            // Convert.ToDateTime, and only its time of day is kept.
            if (Auxiliar.Verificar.isDate(txtEntregaPrev.Text)) OutroDoc.DataEntregaPrev = txtEntregaPrev.Valor;
            else OutroDoc.DataEntregaPrev = null;
            if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text)) OutroDoc.HoraEntregaPrev = System.Convert.ToDateTime(txtHoraEntregaPrev.Text).TimeOfDay;
            else OutroDoc.HoraEntregaPrev = null;
            if (Auxiliar.Verificar.isDate(txtEntrega.Text)) OutroDoc.DataEntrega = txtEntrega.Valor;
            else OutroDoc.DataEntrega = null;
            if (!string.IsNullOrEmpty(txtHoraEntrega.Text)) OutroDoc.HoraEntrega = System.Convert.ToDateTime(txtHoraEntrega.Text).TimeOfDay;
            else OutroDoc.HoraEntrega = null;
            // The plate, make, model, year and mileage fields are stored in the generic
            // Identificador1 to Identificador5 slots.
            OutroDoc.Identificador1 = txtPlaca.Text;
            OutroDoc.Identificador2 = txtMarca.Text;
            OutroDoc.Identificador3 = txtModelo.Text;
            OutroDoc.Identificador4 = txtAno.Text;
            OutroDoc.Identificador5 = txtKm.Text;
            OutroDoc.Frota = txtFrota.Text;
            OutroDoc.Cor = txtCor.Text;
            OutroDoc.Renavam = txtRenavam.Text;
            OutroDoc.Chassi = txtChassi.Text;
            OutroDoc.Autorizacao = txtAutorizacao.Text;
            OutroDoc.Anotacoes = txtAnotacoes.Text;
            OutroDoc.FormaPagtoDetalhes = txtFormaPagtoDetalhes.Text;
            OutroDoc.InfCpl = txtInfCpl.Text;
            OutroDoc.InfAdFisco = txtInfAdFisco.Text;
            if (string.IsNullOrEmpty(txtCondicionalData.Text)) OutroDoc.CondicData = null;
            else OutroDoc.CondicData = txtCondicionalData.Valor;
            if (string.IsNullOrEmpty(txtCondicionalObs.Text)) OutroDoc.CondicObs = string.Empty;
            else OutroDoc.CondicObs = txtCondicionalObs.Text;
            // Pessoa is non-null here, because a null Pessoa set idPessoa to 0 and returned above.
            OutroDoc.CPFCNPJ = Pessoa.CPFCNPJ;

            // Since && binds tighter than ||, transport data is built when both carrier and
            // address are selected, or when the freight value alone is above zero. Otherwise
            // Transporte keeps its stored value.
            if (cboTranspTransportadora.SelectedValue != DBNull.Value && cboTranspTransportadora.SelectedValue != null && (cboTranspEndereco.SelectedValue != DBNull.Value && cboTranspEndereco.SelectedValue != null) || txtTranspValorFrete.Valor > 0)
            {
                // ModFrete keeps indexes 0 to 4 and maps any higher index to 9, so index 5 becomes
                // 9. The carrier is null when none is chosen, and the address is attached only
                // when one is selected.
                OutroDoc.Transporte = new AtendimentosTransp
                {
                    idAtendimento = OutroDoc.idAtendimento,
                    ModFrete = (short)(cboTranspModalidade.SelectedIndex <= 4 ? cboTranspModalidade.SelectedIndex : 9),
                    Transportador = cboTranspTransportadora.SelectedValue == null || cboTranspTransportadora.SelectedValue == DBNull.Value ? null : new Pessoas
                    {
                        idPessoa = (long)cboTranspTransportadora.SelectedValue,
                        EnderecoCobranca = cboTranspEndereco.SelectedValue == null || cboTranspEndereco.SelectedValue == DBNull.Value ? null : new Enderecos
                        {
                            idPessoa = (long)cboTranspTransportadora.SelectedValue,
                            idEndereco = (int)cboTranspEndereco.SelectedValue
                        }
                    },
                    TotalFrete = txtTranspValorFrete.Valor,
                    Quantidade = txtTranspQuantidade.Valor,
                    Especie = txtTranspEspecie.Text,
                    Marca = txtTranspMarca.Text,
                    Numeracao = txtTranspNumeracao.Text,
                    PesoBruto = txtTranspPesoBruto.Valor,
                    PesoLiquido = txtTranspPesoLiquido.Valor
                };
            }
            try
            {
                // Updating idPessoaInicial after the save makes later client-change checks compare
                // against the client just stored.
                OutroDoc.Atualizacao = objAtend.Alterar(OutroDoc, false, verificarAtendimentoBloqueado);
                idPessoaInicial = OutroDoc.idPessoa;
                lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                Application.DoEvents();

                // Purchase-order references are rebuilt from the grid on every save. The last
                // argument is true when the grid is empty.
                List<AtendimentosItens> itensPedCompra = new List<AtendimentosItens>();
                foreach (DataGridViewRow item in dgvItemPedCompra.Rows)
                {
                    AtendimentosItens item_pedCompra = new AtendimentosItens
                    {
                        idAtendimento = Convert.ToInt64(item.Cells["colnItemPed_idAtendimento"].Value),
                        idAtendimentoItem = Convert.ToInt32(item.Cells["colnItemPed_idAtendimentoItem"].Value)
                    };
                    if (item.Cells["colxPed"].Value != DBNull.Value && item.Cells["colxPed"].Value != null) item_pedCompra.xPed = item.Cells["colxPed"].Value.ToString();
                    if (item.Cells["colnItemPed"].Value != DBNull.Value && item.Cells["colnItemPed"].Value != null) item_pedCompra.nItemPed = item.Cells["colnItemPed"].Value.ToString();
                    itensPedCompra.Add(item_pedCompra);
                }
                objAtend.GravarDadosPedCompra(OutroDoc.idAtendimento, itensPedCompra, itensPedCompra.Count <= 0);

                // Printing, cancelling and concluding are enabled only after a successful save.
                btImprimir.Enabled = btCancelar.Enabled = btConcluir.Enabled = true;

                if (exibirMensagem)
                {
                    // Reloads the document with the second argument true before printing.
                    // RegistrarQtdAnterior is called whether or not the user chose to print.
                    if (Config.xRetiraMaterial)
                    {
                        DialogResult result = MessageBox.Show("Deseja imprimir conferência para retirada de materiais?", "Retirando materiais...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Yes)
                        {
                            OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, true);
                            objAtend.ImprimirRetiradaMateriais(OutroDoc);
                        }
                        objAtend.RegistrarQtdAnterior(OutroDoc.idAtendimento);
                    }
                    MessageBox.Show("Atendimento gravado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // gravou is set only on saves that show messages; silent saves leave it
                    // unchanged.
                    gravou = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Creates a new document of type "PE" for the selected client and address, or 0 for each
        /// when absent. It copies the header fields Gravar copies, except authorization, payment
        /// details, additional info and transport, then stores them with the blocked-document check
        /// on.
        /// </summary>
        private bool GravarSemItens()
        {
            OutroDoc = objAtend.Incluir(Pessoa != null ? Pessoa.idPessoa : 0, endereco != null ? endereco.idEndereco : 0, "PE", false, string.Empty);

            OutroDoc.Ocorrencia = txtOcorrencia.Valor;
            OutroDoc.Prisma = txtPrisma.Text;
            OutroDoc.Observacoes = txtObs.Text;
            OutroDoc.InfoInterna = txtInfoInterna.Text;
            OutroDoc.ProblemaReclamado = txtProblema.Text;
            if (cboClasse.SelectedIndex > 0) OutroDoc.idClasse = Convert.ToInt32(cboClasse.SelectedValue);
            else OutroDoc.idClasse = 1;
            if (Auxiliar.Verificar.isDate(txtEntregaPrev.Text)) OutroDoc.DataEntregaPrev = txtEntregaPrev.Valor;
            else OutroDoc.DataEntregaPrev = null;
            if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text)) OutroDoc.HoraEntregaPrev = System.Convert.ToDateTime(txtHoraEntregaPrev.Text).TimeOfDay;
            else OutroDoc.HoraEntregaPrev = null;
            if (Auxiliar.Verificar.isDate(txtEntrega.Text)) OutroDoc.DataEntrega = txtEntrega.Valor;
            else OutroDoc.DataEntrega = null;
            if (!string.IsNullOrEmpty(txtHoraEntrega.Text)) OutroDoc.HoraEntrega = System.Convert.ToDateTime(txtHoraEntrega.Text).TimeOfDay;
            else OutroDoc.HoraEntrega = null;
            OutroDoc.Identificador1 = txtPlaca.Text;
            OutroDoc.Identificador2 = txtMarca.Text;
            OutroDoc.Identificador3 = txtModelo.Text;
            OutroDoc.Identificador4 = txtAno.Text;
            OutroDoc.Identificador5 = txtKm.Text;
            OutroDoc.Frota = txtFrota.Text;
            OutroDoc.Cor = txtCor.Text;
            OutroDoc.Renavam = txtRenavam.Text;
            OutroDoc.Chassi = txtChassi.Text;
            OutroDoc.Anotacoes = txtAnotacoes.Text;
            if (string.IsNullOrEmpty(txtCondicionalData.Text)) OutroDoc.CondicData = null;
            else OutroDoc.CondicData = txtCondicionalData.Valor;
            if (string.IsNullOrEmpty(txtCondicionalObs.Text)) OutroDoc.CondicObs = string.Empty;
            else OutroDoc.CondicObs = txtCondicionalObs.Text;
            OutroDoc.CPFCNPJ = Pessoa.CPFCNPJ;
            try
            {
                // Returns false after showing the error if Alterar throws, leaving OutroDoc as the
                // newly created document.
                OutroDoc.Atualizacao = objAtend.Alterar(OutroDoc, false, true);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region []TratandoFormasPagto
        /// <summary>
        /// Rebuilds the document's payment list from both grids, skipping rows whose value is zero
        /// or less. Cash rows always get one instalment. A description that matches none of the
        /// listed texts leaves FormaPagto at the default of a new AtendimentosFormaPagto.
        /// </summary>
        private void TratandoFormasPagto()
        {
            try
            {
                // For type "BO", returns before clearing, so the stored payments stay as they
                // were.
                if (OutroDoc.Tipo == "BO") return;
                // Clearing first means repeated saves replace the list instead of appending
                // duplicates.
                OutroDoc.FormaPagto.Clear();
                foreach (DataGridViewRow row in dgvFormaPagtoVista.Rows)
                {
                    if (Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value) > 0)
                    {
                        AtendimentosFormaPagto pagt = new AtendimentosFormaPagto();

                        if (row.Cells["colFormaPagtoVistaDescricao"].Value.ToString() == "DINHEIRO") pagt.FormaPagto = TipoFormaPagto.Dinheiro;
                        else if (row.Cells["colFormaPagtoVistaDescricao"].Value.ToString() == "CHEQUE À VISTA") pagt.FormaPagto = TipoFormaPagto.ChequeVista;

                        pagt.idAtendimento = OutroDoc.idAtendimento;
                        pagt.Valor = Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value);
                        pagt.QtdParcela = 1;
                        pagt.Observacoes = Convert.ToString(row.Cells["colFormaPagtoVistaObs"].Value);
                        OutroDoc.FormaPagto.Add(pagt);
                    }
                }

                foreach (DataGridViewRow row in dgvFormaPagtoPrazo.Rows)
                {
                    if (Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value) > 0)
                    {
                        AtendimentosFormaPagto pagt = new AtendimentosFormaPagto();

                        if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CHEQUE A PRAZO") pagt.FormaPagto = TipoFormaPagto.ChequePrazo;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CONTAS A RECEBER") pagt.FormaPagto = TipoFormaPagto.ContaReceber;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CARTÃO DE CRÉDITO") pagt.FormaPagto = TipoFormaPagto.CartaoCredito;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CARTÃO DE DÉBITO") pagt.FormaPagto = TipoFormaPagto.CartaoDebito;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "FINANCIAMENTO") pagt.FormaPagto = TipoFormaPagto.Financiamento;

                        pagt.idAtendimento = OutroDoc.idAtendimento;
                        pagt.Valor = Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value);
                        pagt.QtdParcela = Convert.ToInt32(row.Cells["colFormaPagtoPrazoQtdParcela"].Value);
                        pagt.Observacoes = Convert.ToString(row.Cells["colFormaPagtoPrazoObs"].Value);
                        OutroDoc.FormaPagto.Add(pagt);
                    }
                }

                // The whole rebuilt list is sent in one call. Any exception in the loops or here
                // is shown and not rethrown.
                objAtend.GravarFormasPagto(OutroDoc.FormaPagto, OutroDoc.idAtendimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region []Atendente
        private void btNovoAtendente_Click(object sender, EventArgs e)
        {
            // Opens the person form in employee mode and reloads the attendant list once it
            // closes, whatever the user did there.
            frmPessoas form = new frmPessoas("FUNCIONARIO") { ShowInTaskbar = false };
            form.ShowDialog();
            CarregarAtendentes();
        }

        private void btRefreshAtendente_Click(object sender, EventArgs e)
        {
            CarregarAtendentes();
        }
        #endregion
    }
}
