/*
 * Handles the payment, item-grid and person-lookup events of the attendance form. Each payment
 * method (cash, cheque, card, account, voucher and PIX) follows the same path: it checks the
 * configuration and the customer, opens a dialog seeded with the remaining amount in lblTroco, and
 * writes one or more DetalhesPagto rows through objAtend. It then calls CarregarPagtos, which
 * reloads dgvPagtos and recomputes the totals and the difference or change shown on screen. The
 * recomputed difference decides whether the payment buttons stay enabled, so every write has to
 * end with CarregarPagtos. The file also handles item lots, DAV removal, freight fields and notes.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        private void dgvItens_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid's own Delete handling is suppressed, so an item is removed only through
            // BotaoExcluir, and only when exactly one row is selected.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (dgvItens.SelectedRows.Count == 1)
                    BotaoExcluir();
            }
        }

        /// <summary>
        /// Exports the current attendance (OutroDoc) to PDF and then opens the folder holding the
        /// saved file.
        /// </summary>
        private void btExpPDF_Click(object sender, EventArgs e)
        {
            frmExportarPDF frm = new frmExportarPDF(OutroDoc);
            frm.ExportarArquivos();
            frm.AbrirPastaDoPdfSalvo();
        }

        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (negative indexes) and multi-row selections, because the
            // branches below read cells from the clicked row.
            if (dgvItens.SelectedRows.Count != 1 || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // For an industrialized item, a double click on the lot column opens a lot picker for
            // that item's id; elsewhere in the row, see the next branch.
            if (dgvItens.Columns[e.ColumnIndex].Name == colLote.Name && dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value != DBNull.Value && Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value))
            {
                var frmLote = new frmLoteSelecionar(Convert.ToInt64(dgvItens.Rows[e.RowIndex].Cells["colAtendIdItem"].Value));
                frmLote.ShowInTaskbar = false;
                frmLote.ShowDialog();
                // An idProducao of zero means no lot was chosen in the picker, so nothing is
                // changed.
                if (frmLote.idProducao == 0)
                    return;
                objAtend.AlterarLote(OutroDoc.idAtendimento, 
                                     Convert.ToInt32(dgvItens.Rows[e.RowIndex].Cells["colAtendnItem"].Value), 
                                     frmLote.idProducao);
                MessageBox.Show("Lote alterado com sucesso.", "Alterando lote...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After the lot changes, the grid is rebound to a fresh list from objAtend so it
                // shows the stored values.
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            }
            else if (dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value != DBNull.Value && Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value) && dgvItens.Rows[e.RowIndex].Cells["colLote"].Value == DBNull.Value)
            {
                var bllProducao = new BLL.BLLProducoes();
                // Stock is looked up by itemSelecionado.idItem, while the attendance item is read
                // from the clicked row's colAtendnItem.
                DataTable dtEstoqueDisponivel = bllProducao.EstoqueLotes(itemSelecionado.idItem);
                // The allocation dialog opens only when at least one lot with stock is returned; a
                // null or empty table does nothing.
                if (dtEstoqueDisponivel != null && dtEstoqueDisponivel.Rows.Count > 0)
                {
                    var item = objAtend.ExibirItem(OutroDoc.idAtendimento, 
                                                   Convert.ToInt32(dgvItens.Rows[e.RowIndex].Cells["colAtendnItem"].Value));
                    var frmEstoqueLote = new frmAtendimento2EstoqueLote(item, dtEstoqueDisponivel);
                    frmEstoqueLote.ShowInTaskbar = false;
                    frmEstoqueLote.ShowDialog();
                    // Allocation can change items, delivery data and totals, so the grid, the
                    // delivery or pickup data and the totals are all reloaded, and BotaoNovo
                    // resets the item entry.
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CarregarEntregaRetirada();
                    CalcularGridItens();
                    BotaoNovo();
                }
            }
        }

        private void dgvItens_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Export and WhatsApp sending need at least one item; this runs on every row state
            // change so both buttons follow the row count.
            btExpPDF.Enabled = btEnviarWhats.Enabled = dgvItens.RowCount > 0;
        }

        private void btnOcultarCreditoDebito_Click(object sender, EventArgs e)
        {
            // Reloads the configuration before toggling, so the flag is flipped from the stored
            // value and not from a cached copy.
            var objConfig = new BLLConfiguracoes();
            Util.Config = objConfig.Exibir();
            // A null configuration counts as "not hidden", so the first toggle sets hiding on.
            var ocultaCrtDeb = Util.Config?.OcultarDebitoCredito ?? false;
            Util.Config.OcultarDebitoCredito = !ocultaCrtDeb;
            objConfig.Alterar(Util.Config);
            // Refreshes the person panel so the credit and debit display follows the new setting.
            AtualizarPessoaTela(Pessoa);
        }

        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (var Loc = new frmPessoasLocalizar(false))
            {
                Loc.ShowDialog();
                if (Loc.SelecionouPessoa)
                {
                    // An inactive person is rejected before anything is selected on the form.
                    if (Loc.Pessoa.Inativo)
                    {
                        MessageBox.Show($"A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.", "Pessoa Inativa...",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The person grid is loaded first if it is empty, because SelectarPessoa works
                    // on that list; the address id falls back to 0 when the dialog returned no
                    // address.
                    if (!(ListaDePessoas?.Any() ?? false))
                        CarregarGridPessoas();
                    SelecionarPessoa(Loc.Pessoa.idPessoa, Loc.Endereco?.idEndereco ?? 0);
                }
                // If the dialog saved a person, the grid is reloaded whether or not a person was
                // selected, so new or edited records show up.
                if (Loc.ClicouGravar)
                    CarregarGridPessoas();
            }
        }

        private void lblDestinatario_Click(object sender, EventArgs e)
        {
            // Loads the full person list on a background thread so the UI stays responsive; the
            // wait cursors are set here before the thread starts.
            var threadCarregarPessoas = new Thread(ThreadPessoasTodos);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            threadCarregarPessoas.Start();
        }

        /// <summary>
        /// Returns false when the payment needs an identified customer (aceitaConsumidor false) and
        /// the document's person is the configured generic consumer (Util.Config.idConsumidor).
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor && OutroDoc.Pessoa != null && OutroDoc.Pessoa.idPessoa == Util.Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (aceitaConsumidor)
                return true;
            else
                return AnalisePessoa(lblTroco.Valor, true);
        }

        /// <summary>
        /// Returns (gross total informed, total change) over all rows of dgvPagtos, keyed on the
        /// tPag code in xcoltPag.
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            decimal valorTot = 0;
            decimal vTroco = 0;
            foreach (DataGridViewRow dr in dgvPagtos.Rows)
                if (dr.Cells["xcoltPag"].Value.ToString() != "2")
                {
                    valorTot += Convert.ToDecimal(dr.Cells["colValorTotal"].Value);
                    vTroco += Convert.ToDecimal(dr.Cells["colTroco"].Value);
                }
                else
                {
                    // Cheque considera troco (sem visual e diferença)
                    valorTot += Convert.ToDecimal(dr.Cells["colValorTotal"].Value) - Convert.ToDecimal(dr.Cells["colTroco"].Value);
                }
            return new Tuple<decimal, decimal>(valorTot, vTroco);
        }

        private void CarregarPagtos()
        {
            // Rebinds the payment grid from storage, then derives the labels and button states
            // from it. Every payment method ends here.
            dgvPagtos.DataSource = objAtend.RelatAtendDetalhesPagto(OutroDoc.idAtendimento);
            var pagtos = DetPagto();
            AnalisarPagamento(pagtos.Item1, pagtos.Item2);
        }

        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // The difference is the invoice total minus the net amount paid (informed minus
            // change). Example: invoice 150, informed 200, change 50 gives 0, so the label shows
            // "Troco: 50,00". Informed 100 with no change gives 50 and shows "Diferença: 50,00".
            decimal diferenca = lblTotalNFe.Valor - (_valor - _troco);
            if (diferenca > 0)
            {
                lblTroco.Text = diferenca.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }
            // New payments can only be added while something is still due; when the difference
            // reaches zero all six payment buttons are disabled.
            btPagPIX.Enabled = btDinheiro.Enabled = btCheque.Enabled = btCartao.Enabled = 
                btCarteira.Enabled = btVale.Enabled = diferenca > 0;
            // Processes pending messages so the labels and buttons repaint before further work.
            Application.DoEvents();
        }

        private void PagtoDinheiro()
        {
            // Cash accepts the generic consumer.
            if (!Validar(true))
                return;
            var frm = new frmPagtoDinheiro(lblTroco.Valor, TipoDetalhePagamento_DR.Receita, false);
            // The dialog may set Abort while it is being constructed; it is then not shown at all.
            if (frm.DialogResult == DialogResult.Abort)
                return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Nothing is written if the user cancelled or entered zero or a negative amount.
            if (frm.cancelado || frm.totalInformado <= 0)
                return;

            // The remaining balance after this cash amount is added. Example: invoice 100, already
            // informed 30, cash 120 gives -50, so the change is 50.
            decimal total = (lblTotalNFe.Valor - (lblTotalInformado.Valor + frm.totalInformado));

            var det = new DetalhesPagto();
            det.id = OutroDoc.idAtendimento;
            // Cash entries use "FT" plus the attendance id as the document and today's server date
            // as the due date.
            det.Documento = string.Format("FT{0}", OutroDoc.idAtendimento);
            det.Vencimento = BLLGeral.DataHoraServidor.Date;
            det.tPag = 1; // Dinheiro
            det.vPag = frm.totalInformado;
            // Only a negative remaining balance produces change; a partial payment stores change
            // 0.
            det.Troco = total < 0 ? (total * -1) : 0;
            det.GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro };
            // Cash is added on top of any existing cash rows; no earlier rows of this type are
            // deleted first.
            objAtend.IncluirDetalhePagto(det);
            CarregarPagtos();
        }

        private void btDinheiro_Click(object sender, EventArgs e) => PagtoDinheiro();

        private void PagtoCheque()
        {
            // Cheques are accepted only when the cheque setting is 2 (controlled cheques); the
            // message lists the other two settings.
            if (Util.Config.Cheque != 2)
            {
                MessageBox.Show($"O sistema está configurado para:\n\n" +
                                $"1 - Não trabalhar com cheques ou\n" +
                                $"3 - Não controlar cheques, considerar como dinheiro",
                                "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // Cheques require an identified customer, not the generic consumer.
            if (!Validar(false))
                return;
            // When solSenhaCheque is set, the user also needs the ACE_CHE_CLI_RES permission.
            if (solSenhaCheque)
            {
                if (!Permissao.Permitir("ACE_CHE_CLI_RES", true))
                    return;
            }
            var frm = new frmPagtoCheque(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento,
                TipoDetalhePagamento_DR.Receita);
            if (frm.DialogResult == DialogResult.Abort)
                return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.totalInformado <= 0)
                return;

            // All existing cheque rows (tPag 2) are deleted first, and the dialog's rows replace
            // them in full.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 2, 0);

            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    var det = new DetalhesPagto();
                    det.id = OutroDoc.idAtendimento;
                    det.Documento = string.Format("FT{0}", OutroDoc.idAtendimento);
                    det.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                    det.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                    det.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                    det.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                    det.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                    det.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                    det.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                    det.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                    det.tPag = 2;
                    det.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    // A cheque carries its own change, which DetPagto later subtracts from the
                    // total.
                    det.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                    det.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    objAtend.IncluirDetalhePagto(det);
                }
            CarregarPagtos();
        }

        private void btCheque_Click(object sender, EventArgs e) => PagtoCheque();

        private void PagtoCartao()
        {
            // Cards are blocked if either credit or debit is configured as 1, even when the other
            // type is enabled.
            if (Util.Config.cCredito == 1 || Util.Config.cDebito == 1)
            {
                MessageBox.Show($"O sistema está configurado para não trabalhar com cartões.", "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar(true))
                return;

            var frm = new frmPagtoCartao(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento,
                TipoDetalhePagamento_DR.Receita, 0);
            if (frm.DialogResult == DialogResult.Abort)
                return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.totalInformado <= 0)
                return;

            // Existing card rows of both type codes 3 and 4 are deleted first, so the dialog's
            // rows replace all earlier card entries.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 3, 0);
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 4, 0);

            var bll = new BLL.BLLCartoes();
            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    // Each row's card record supplies the payment type code, the brand, the
                    // account and, when its network has one, the network CNPJ.
                    var cartao = bll.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));
                    var det = new DetalhesPagto();
                    det.id = OutroDoc.idAtendimento;
                    det.Documento = row.Cells["colDocumento"].Value.ToString();
                    det.cAut_Opc = row.Cells["colAutorizacao"].Value.ToString();
                    det.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    det.tPag = cartao.tPag;
                    det.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    det.Cartao = cartao;
                    // The CNPJ is set only when a network exists and its CNPJ is not empty;
                    // otherwise CNPJ_Opc keeps its default.
                    if (cartao.Rede != null && !string.IsNullOrEmpty(cartao.Rede.CNPJ))
                        det.CNPJ_Opc = cartao.Rede.CNPJ;
                    det.tBand_Opc = cartao.Bandeira.Opc;
                    det.Troco = 0;
                    det.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    det.idCCP = cartao.idConta;
                    objAtend.IncluirDetalhePagto(det);
                }
            CarregarPagtos();
        }

        private void btCartao_Click(object sender, EventArgs e) => PagtoCartao();

        private void PagtoCarteira()
        {
            // Account sales require an identified customer.
            if (!Validar(false))
                return;
            // A customer with overdue titles, or with the xPrazo flag, needs the VEN_PRA_CLI_RES
            // permission to continue.
            if (Pessoa?.TitulosVencidos == true || Pessoa?.xPrazo == true)
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                    return;
            // The dialog receives the customer's days to first due date and the document's
            // authorization, along with the FT document number.
            var frm = new frmPagtoCarteira(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento,
                $"FT{OutroDoc.idAtendimento}",
                TipoDetalhePagamento_DR.Receita,
                false, OutroDoc.Pessoa.QtdDias1Vencto, OutroDoc.Autorizacao);
            if (frm.DialogResult == DialogResult.Abort)
                return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.totalInformado <= 0)
                return;

            // Existing account rows (tPag 5) are deleted before the installments from the dialog
            // are written.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 5, 0);

            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    objAtend.IncluirDetalhePagto(new DetalhesPagto
                    {
                        id = OutroDoc.idAtendimento,
                        Documento = row.Cells["colDocumento"].Value.ToString(),
                        Portador = row.Cells["colPortador"].Value.ToString(),
                        cAut_Opc = row.Cells["colNumControle"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value),
                        tPag = 5,
                        vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                        Troco = 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) },
                        idCCP = row.Cells["colidContaPrevista"].Value != null ? Convert.ToInt64(row.Cells["colidContaPrevista"].Value) : 0L,
                        idContaBoleto = row.Cells["colidContaBoleto"].Value != null ? Convert.ToInt64(row.Cells["colidContaBoleto"].Value) : 0L
                    });
                }
            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e) => PagtoCarteira();

        private void btVale_Click(object sender, EventArgs e)
        {
            // Guards re-entry: the button is disabled below while the flow runs.
            if (!btVale.Enabled)
                return;
            if (!Validar(true))
                return;

            // It stays disabled on success; CarregarPagtos then sets it again from the remaining
            // difference. Every exit on cancel or error turns it back on.
            btVale.Enabled = false;

            frmPagtoValeCompra frm = new frmPagtoValeCompra();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // A cancelled dialog or a title id that is not positive aborts the flow.
            if (frm.cancelado || !(frm.idTitulo > 0))
            {
                btVale.Enabled = true;
                return;
            }

            Titulos vale = null;
            try
            {
                BLLTitulos objTitulo = new BLL.BLLTitulos();
                // The voucher is loaded against the amount still due; errors raised by the lookup
                // are shown to the user as a message and end the flow.
                vale = objTitulo.ExibirValeCompra(frm.idTitulo, lblTroco.Valor);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btVale.Enabled = true;
                return;
            }

            // Works like cash: a voucher worth more than the remaining balance stores the excess
            // as change.
            decimal total = (lblTotalNFe.Valor - (lblTotalInformado.Valor + vale.Valor));

            try
            {
                var det = new DetalhesPagto();
                det.id = OutroDoc.idAtendimento;
                det.Documento = string.Format("FT{0}", OutroDoc.idAtendimento);
                det.Vencimento = BLLGeral.DataHoraServidor.Date;
                det.tPag = 12; // Vale-Presente / Vale-Compra
                det.vPag = vale.Valor;
                det.Troco = total < 0 ? (total * -1) : 0;
                // Vouchers use the configured cash financial group and the default cash account,
                // and keep the voucher title id on the entry.
                det.GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro };
                det.idTituloVale = vale.idTitulo;
                det.idCCP = Util.Config.idContaCaixaPadrao;
                objAtend.IncluirDetalhePagto(det);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btVale.Enabled = true;
                return;
            }
            CarregarPagtos();
        }

        private void PagtoPIX()
        {
            // Same re-entry guard as the voucher flow; the button is turned back on only if the
            // dialog is cancelled.
            if (!btPagPIX.Enabled)
                return;
            if (!Validar(true))
                return;

            btPagPIX.Enabled = false;

            frmPagtoPIX frm = new frmPagtoPIX(lblTroco.Valor);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.Cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            var det = new DetalhesPagto();
            det.id = OutroDoc.idAtendimento;
            // PIX entries use "PIX." plus the attendance id as the document and never carry
            // change.
            det.Documento = $"PIX.{OutroDoc.idAtendimento}";
            det.Vencimento = BLLGeral.DataHoraServidor.Date;
            det.tPag = 17; // PIX
            det.vPag = frm.TotalInformado;
            det.Troco = 0;
            det.GFinanceiro = new GFinanceiros { idGFinanceiro = frm.IdGFinanceiro };
            // The account, key and key type come from the PIX record chosen in the dialog.
            det.idCCP = frm.Pix.idConta;
            det.ChavePIX = frm.Pix.Chave;
            det.TipoChavePIX = frm.Pix.Tipo;
            objAtend.IncluirDetalhePagto(det);
            CarregarPagtos();
        }

        private void btPagPIX_Click(object sender, EventArgs e) => PagtoPIX();

        private void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count <= 0)
                return;
            DialogResult r = MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
                return;
            // Deletes by payment type, so every row of the selected row's tPag is removed (for
            // example all cheques), not only the selected row.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value), 0);
            CarregarPagtos();
        }

        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is consumed so the grid does not remove the row itself; removal goes
                // through the confirmation in ExcluirPagto.
                e.Handled = true;
                ExcluirPagto();
            }
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 shows an icon chosen by the row's tPag code; unknown codes show no image.
            if (e.ColumnIndex == 0)
            {
                Int16 id = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (id)
                {
                    case 1: //Dinheiro
                        e.Value = Resources.dinheiro16x16;
                        break;
                    case 2: //Cheque
                        e.Value = Resources.cheque16x16;
                        break;
                    case 3:
                    case 4: // Cartões
                        e.Value = Resources.cartao16x16;
                        break;
                    case 5:
                        e.Value = Resources.carteira16x16;
                        break;
                    case 12: // Vale-Presente / Vale-Compra
                        e.Value = Resources.presente16x16;
                        break;
                    case 17: // PIX
                        e.Value = Resources.pix16x16;
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        private void btRemovePagto_Click(object sender, EventArgs e)
        {
            ExcluirPagto();
        }

        private void btInfCpl_Click(object sender, EventArgs e)
        {
            // A null document is passed as attendance 0 with null notes.
            var frm = new frmObservacoesSelecionar(OutroDoc?.idAtendimento ?? 0L, OutroDoc?.Observacoes);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (!string.IsNullOrEmpty(frm.obsSelecionada))
                txtInfCpl.Text += (string.IsNullOrEmpty(txtInfCpl.Text) ? string.Empty : " | ") + frm.obsSelecionada;
        }

        private void mnuRemoverDAV_Click(object sender, EventArgs e)
        {
            var resp = MessageBox.Show("O número do DAV será removido.\n\nDeseja continuar?", "Remover DAV...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resp != DialogResult.Yes)
                return;
            // When the DAV is removed, the form switches back to showing the attendance number and
            // drops the DAV context menu so it cannot be used again.
            if (objAtend.RemoverDAV(OutroDoc.DAV))
            {
                OutroDoc.DAV = 0;
                lblNumero2.ContextMenuStrip = null;
                lblNumero1.Text = "Número";
                lblNumero2.Text = OutroDoc.idAtendimento.ToString();
                MessageBox.Show("DAV removido com sucesso.",
                    "Remover DAV...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A false result is reported as the attendance being closed, billed or cancelled.
                MessageBox.Show("Não foi possível remover o DAV.\n\nAtendimento fechado, faturado ou cancelado,\nnão pode ser alterado.",
                    "Remover DAV...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void cboTranspModalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 5 turns off the carrier, freight value and volume fields; any other freight
            // mode turns them on.
            zpnTransp.Enabled = lblTranspValorFrete.Enabled = txtTranspValorFrete.Enabled = pnTranspVolumes.Enabled =
                (cboTranspModalidade.SelectedIndex != 5);
        }

        private void CarregarTransp(AtendimentosTransp transp = null)
        {
            // With no transport data the fields keep their current values.
            if (transp != null)
            {
                // Freight modes 0 to 4 map to the same combo index, and any higher code maps to
                // index 5. Example: ModFrete 9 selects index 5, which through SelectedIndexChanged
                // disables the transport fields.
                cboTranspModalidade.SelectedIndex = transp.ModFrete <= 4 ? transp.ModFrete : 5;
                lblValorFrete.Text = transp.TotalFrete.ToString("N2");
                txtTranspValorFrete.Text = transp.TotalFrete.ToString();
                // A missing carrier or billing address selects value 0.
                cboTranspTransportadora.SelectedValue = transp.Transportador?.idPessoa ?? 0L;
                cboTranspEndereco.SelectedValue = transp.Transportador?.EnderecoCobranca?.idEndereco ?? 0;
                txtTranspQuantidade.Text = transp.Quantidade.ToString();
                txtTranspEspecie.Text = transp.Especie;
                txtTranspMarca.Text = transp.Marca;
                txtTranspNumeracao.Text = transp.Numeracao;
                txtTranspPesoBruto.Text = transp.PesoBruto.ToString();
                txtTranspPesoLiquido.Text = transp.PesoLiquido.ToString();
            }
        }
    }
}
