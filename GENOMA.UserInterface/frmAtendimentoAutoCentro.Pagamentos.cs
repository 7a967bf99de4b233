/*
 * Code-behind for a service form's payment, delivery and purchase-order item grids. Each payment
 * button (cash, cheque, card, store account, voucher, PIX) follows the same path: check with
 * Validar, open a dialog, turn what was entered into DetalhesPagto records saved through objAtend,
 * then call CarregarPagtos. CarregarPagtos reloads dgvPagtos, totals it in DetPagto, and
 * AnalisarPagamento updates the labels and turns the payment buttons on or off. The flows share
 * OutroDoc, objAtend, Util.Config and the lblTotalNFe, lblTotalInformado and lblTroco labels. The
 * delivery grid is rebuilt from objAtend by CarregarEntregaRetirada after every delivery or pickup
 * change.
 */
#region DLLs

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;

using System.Linq;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;

#endregion


namespace GENOMA.UserInterface
{
    #region Classe

    public partial class frmAtendimentoAutoCentro : Form
    {
        #region Métodos

        /// <summary>
        /// Rebuilds dgvItemPedCompra from the items objAtend returns for OutroDoc.idAtendimento,
        /// one grid row per item, removing every existing row first so nothing is duplicated.
        /// </summary>
        private void ListarxPed()
        {
            while (dgvItemPedCompra.Rows.Count > 0) dgvItemPedCompra.Rows.Remove(dgvItemPedCompra.Rows[0]);

            List<AtendimentosItens> ItensxPed = objAtend.ListarItensxPed(OutroDoc.idAtendimento);

            foreach (AtendimentosItens item in ItensxPed)
            {
                // Rows.Add(1) appends one empty row, and making a cell of that row current lets
                // the following lines fill it through CurrentRow.
                dgvItemPedCompra.Rows.Add(1);

                dgvItemPedCompra.CurrentCell = dgvItemPedCompra.Rows[dgvItemPedCompra.Rows.Count - 1].Cells[2];
                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_idAtendimento"].Value = item.idAtendimento;
                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_idAtendimentoItem"].Value = item.idAtendimentoItem;
                // The purchase-order number and the item number are kept as a pair: if either one
                // is empty, both cells get DBNull.
                if (!string.IsNullOrEmpty(item.xPed) && !string.IsNullOrEmpty(item.nItemPed))
                {
                    dgvItemPedCompra.CurrentRow.Cells["colxPed"].Value = item.xPed;
                    dgvItemPedCompra.CurrentRow.Cells["colnItemPed"].Value = item.nItemPed;
                }
                else
                {
                    dgvItemPedCompra.CurrentRow.Cells["colxPed"].Value = DBNull.Value;
                    dgvItemPedCompra.CurrentRow.Cells["colnItemPed"].Value = DBNull.Value;
                }
                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_Descricao"].Value = item.Descricao;
                dgvItemPedCompra.Focus();
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Every editing control gets a light-yellow, bold Calibri style and upper-case typing;
        /// only column 3 is also hooked to dgvItemPedCompra_KeyPress, which restricts it to digits.
        /// </summary>
        private void dgvItemPedCompra_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            e.CellStyle.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Bold);

            if (e.Control is TextBox) (e.Control as TextBox).CharacterCasing = CharacterCasing.Upper;

            if (dgvItemPedCompra.CurrentCell.ColumnIndex == 3)
                e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dgvItemPedCompra_KeyPress);
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) through in column 3; any other key is marked
        /// handled, so it never reaches the cell.
        /// </summary>
        private void dgvItemPedCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvItemPedCompra.CurrentCell.ColumnIndex == 3)
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Clears dgvEntregaItens and fills it again with the delivery/pickup rows for the current
        /// service; with no OutroDoc or a non-positive id, the grid is left empty.
        /// </summary>
        private void CarregarEntregaRetirada()
        {
            while (dgvEntregaItens.Rows.Count > 0) dgvEntregaItens.Rows.Remove(dgvEntregaItens.Rows[0]);

            if (OutroDoc == null || OutroDoc.idAtendimento <= 0) return;

            var itens = objAtend.RelatItensEntregaRetirada(OutroDoc.idAtendimento);

            // A null or empty result leaves the grid empty.
            if (itens?.Any() ?? false)
            {
                foreach (DadosAtendEntrega item in itens)
                {
                    dgvEntregaItens.Rows.Add(1);

                    dgvEntregaItens.CurrentCell = dgvEntregaItens.Rows[dgvEntregaItens.Rows.Count - 1].Cells[0];
                    dgvEntregaItens.CurrentRow.Cells["colEntregaidAtendItem"].Value = item.IdAtendimentoItem;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaidItem"].Value = item.IdItem;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaDescricao"].Value = item.Descricao;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaMedida"].Value = item.IdMedida;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaQtd"].Value = item.Quantidade;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaPesoBruto"].Value = item.PesoBruto;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaPesoLiquido"].Value = item.PesoLiquido;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaSituacao"].Value = item.Situacao;
                    dgvEntregaItens.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by the immediate-pickup and future-pickup buttons: the sender's Name picks the
        /// type, and any sender not named btRetiradaFutura means immediate pickup.
        /// </summary>
        private void tipoRetirada_Click(object sender, EventArgs e)
        {
            var tipo = EntregaTipo.RetiradaImediata;

            if (((DevExpress.XtraEditors.SimpleButton)sender).Name == nameof(this.btRetiradaFutura))
                tipo = EntregaTipo.RetiradaFutura;

            List<int> sel = new List<int>();

            // Collects the idAtendimentoItem of every row whose selection checkbox is ticked; an
            // empty or null checkbox converts to false.
            foreach (DataGridViewRow linha in dgvEntregaItens.Rows)
                if (Convert.ToBoolean(linha.Cells["colEntregaSel"].Value)) sel.Add(Convert.ToInt32(linha.Cells["colEntregaidAtendItem"].Value));

            if(sel.Count > 0)
            {
                // Pickup needs no address, so null goes in the address slot; the grid is then
                // reloaded to show the new state.
                objAtend.AlterarItemEntrega(OutroDoc.idAtendimento, sel, null, tipo, true);

                CarregarEntregaRetirada();
            }
        }

        /// <summary>
        /// Marks the ticked items for delivery. It needs a customer address picked in
        /// frmSelEndereco, and with nothing ticked no dialog is shown.
        /// </summary>
        private void btEntregar_Click(object sender, EventArgs e)
        {
            var listSel = new List<int>();

            foreach (DataGridViewRow linha in dgvEntregaItens.Rows)
                if (Convert.ToBoolean(linha.Cells["colEntregaSel"].Value)) listSel.Add(Convert.ToInt32(linha.Cells["colEntregaidAtendItem"].Value));

            if (listSel.Count > 0)
            {
                frmSelEndereco af = new frmSelEndereco(OutroDoc.idPessoa)
                {
                    ShowInTaskbar = false
                };
                af.ShowDialog();

                // A non-positive idEnderecoSelecionado means the dialog was closed without a pick,
                // so nothing is changed.
                if (af.idEnderecoSelecionado <= 0)
                {
                    MessageBox.Show("É necessário selecionar um endereço para realizar a entrega.", "Faltam dados...", 
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                objAtend.AlterarItemEntrega(OutroDoc.idAtendimento, listSel, af.idEnderecoSelecionado, EntregaTipo.Entrega, true);

                CarregarEntregaRetirada();
            }
        }

        /// <summary>
        /// A double-click opens the item for editing only when exactly one row is selected.
        /// </summary>
        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            if (dgvItens.SelectedRows.Count == 1) BotaoAlterar();
        }

        /// <summary>
        /// With exactly one row selected, Delete removes that item through BotaoExcluir;
        /// SuppressKeyPress stops the grid from also handling the key.
        /// </summary>
        private void dgvItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.SuppressKeyPress = true;

                if (dgvItens.SelectedRows.Count == 1) BotaoExcluir();
            }
        }

        /// <summary>
        /// Exports the current document to PDF and then opens the folder that holds the saved file.
        /// </summary>
        private void btExpPDF_Click(object sender, EventArgs e)
        {
            frmExportarPDF PDF = new frmExportarPDF(OutroDoc);

            PDF.ExportarArquivos();

            PDF.AbrirPastaDoPdfSalvo();
        }

        /// <summary>
        /// Handles double-clicks on industrialized items in two ways: on the lot column it opens a
        /// lot picker, and anywhere else on an item with no lot yet it opens the stock-lot form.
        /// Header cells (negative indexes) and selections other than one row are ignored.
        /// </summary>
        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvItens.SelectedRows.Count != 1 || e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (dgvItens.Columns[e.ColumnIndex].Name == colLote.Name &&
                dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value != DBNull.Value &&
                Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value))
            {
                // colAtendIdItem is converted to long for the lot picker, while the item number
                // passed to AlterarLote is converted to int.
                var frmLS = new frmLoteSelecionar(Convert.ToInt64(dgvItens.Rows[e.RowIndex].Cells["colAtendIdItem"].Value));
                frmLS.ShowDialog();
                // An idProducao of 0 means no lot was chosen, so the current lot is kept.
                if (frmLS.idProducao == 0) return;

                objAtend.AlterarLote(OutroDoc.idAtendimento, Convert.ToInt32(dgvItens.Rows[e.RowIndex].Cells["colAtendnItem"].Value), frmLS.idProducao);
                MessageBox.Show("Lote alterado com sucesso.", "Alterando lote...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rebinds the item grid to fresh ItensDataGrid projections so the new lot shows.
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            }
            else if (dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value != DBNull.Value &&
                Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["xcolIndustrializado"].Value) &&
                dgvItens.Rows[e.RowIndex].Cells["colLote"].Value == DBNull.Value)
            {
                // The stock-lot lookup uses itemSelecionado.idItem; the form opens only when at
                // least one lot row comes back.
                BLLProducoes bllProds = new BLLProducoes();
                var dtLotes = bllProds.EstoqueLotes(itemSelecionado.idItem);
                if (dtLotes != null && dtLotes.Rows.Count > 0)
                {
                    var item = objAtend.ExibirItem(OutroDoc.idAtendimento, Convert.ToInt32(dgvItens.Rows[e.RowIndex].Cells["colAtendnItem"].Value));
                    frmAtendimento2EstoqueLote FLote = new frmAtendimento2EstoqueLote(item, dtLotes)
                    {
                        ShowInTaskbar = false
                    };
                    FLote.ShowDialog();

                    // After the lot form closes, the item grid, the delivery grid, the totals and
                    // a fresh new-item state are all reloaded.
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CarregarEntregaRetirada();
                    CalcularGridItens();
                    BotaoNovo();
                }
            }
        }

        /// <summary>
        /// Export and WhatsApp sending are allowed only while the item grid has at least one row.
        /// </summary>
        private void dgvItens_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            btExpPDF.Enabled = dgvItens.RowCount > 0;
            btEnviarWhats.Enabled = dgvItens.RowCount > 0;
        }

        /// <summary>
        /// Flips the hide-debit/credit setting: the configuration is read again, the flag inverted,
        /// written back through the same BLL, and the customer display refreshed with the new
        /// value.
        /// </summary>
        private void btnOcultarCreditoDebito_Click(object sender, EventArgs e)
        {
            BLLConfiguracoes bll = new BLLConfiguracoes();

            Util.Config = bll.Exibir();

            Util.Config.OcultarDebitoCredito = !(Util.Config?.OcultarDebitoCredito ?? false);

            bll.Alterar(Util.Config);

            AtualizarPessoaTela(Pessoa);
        }

        /// <summary>
        /// Passing true means the payment type accepts the default consumer, and the method then
        /// returns true without further checks. With false, the default consumer
        /// (Util.Config.idConsumidor) is refused, and any other customer must pass AnalisePessoa
        /// against the remaining amount in lblTroco.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor && OutroDoc.Pessoa != null)
            {
                if (OutroDoc.Pessoa.idPessoa == Util.Config.idConsumidor)
                {
                    MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (aceitaConsumidor) return true;

            return AnalisePessoa(lblTroco.Valor, true);
        }

        /// <summary>
        /// Adds up dgvPagtos into (amount paid, change). Rows whose xcoltPag is "2" have their
        /// change taken off their own value instead of being counted as change. Example: a row of
        /// 100 with change 20 gives (100, 20), but the same figures on a "2" row give (80, 0).
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            decimal _valorPagto = 0,
                _valorTroco = 0;

            foreach (DataGridViewRow linha in dgvPagtos.Rows)
            {
                if (linha.Cells["xcoltPag"].Value.ToString() != "2")
                {
                    _valorPagto += Convert.ToDecimal(linha.Cells["colValorTotal"].Value);
                    _valorTroco += Convert.ToDecimal(linha.Cells["colTroco"].Value);
                }
                else
                {
                    _valorPagto += Convert.ToDecimal(linha.Cells["colValorTotal"].Value) - Convert.ToDecimal(linha.Cells["colTroco"].Value);
                }
            }

            return new Tuple<decimal, decimal>(_valorPagto, _valorTroco);
        }

        /// <summary>
        /// Reloads the payment grid from the database and refreshes the totals and button states;
        /// every payment flow here ends with this call.
        /// </summary>
        private void CarregarPagtos()
        {
            dgvPagtos.DataSource = objAtend.RelatAtendDetalhesPagto(OutroDoc.idAtendimento);
            var DetPg = DetPagto();
            AnalisarPagamento(DetPg.Item1, DetPg.Item2);
        }

        /// <summary>
        /// Remaining = document total − (paid − change). Example: total 150, paid 100, change 0 →
        /// 50 shown as "Diferença:". Total 150, paid 170, change 20 → 0, so the change of 20 is
        /// shown as "Troco:".
        /// </summary>
        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            decimal valor = lblTotalNFe.Valor - (_valor - _troco);
            
            if (valor > 0) 
            {
                lblTroco.Text = valor.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            // The chained assignments give all six payment buttons the same state: enabled only
            // while an amount is still open. This is also what re-enables btVale and btPagPIX
            // after a successful payment.
            var bt = (btCarteira.Enabled = btVale.Enabled = valor > 0);
            bt = (btCartao.Enabled = bt);
            bt = (btCheque.Enabled = bt);
            bt = (btDinheiro.Enabled = bt);
            bt = (btPagPIX.Enabled = bt);

            // Processes pending window messages so the label and button changes are drawn at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Records a cash payment with tPag 01. The default consumer is accepted, and the dialog
        /// starts with the remaining amount.
        /// </summary>
        private void PagtoDinheiro()
        {
            if (!Validar(true)) return;

            frmPagtoDinheiro frmPD = new frmPagtoDinheiro(lblTroco.Valor, TipoDetalhePagamento_DR.Receita, false);

            // A dialog whose DialogResult is already Abort right after construction is never
            // shown.
            if (frmPD.DialogResult == DialogResult.Abort) return;

            frmPD.ShowInTaskbar = false;
            frmPD.ShowDialog();

            if (frmPD.cancelado || frmPD.totalInformado <= 0) return;

            // Change is how far cash takes the total past the document total. Example: total 100,
            // already informed 0, cash 120 → trocoCalc −20, stored as change 20; a positive result
            // stores 0.
            var trocoCalc = (lblTotalNFe.Valor - (lblTotalInformado.Valor + frmPD.totalInformado));

            DetalhesPagto detPag = new DetalhesPagto
            {
                id = OutroDoc.idAtendimento,
                Documento = $"FT{OutroDoc.idAtendimento}",
                Vencimento = BLL.BLLGeral.DataHoraServidor.Date,
                tPag = 01,
                vPag = frmPD.totalInformado,
                Troco = trocoCalc < 0 ? trocoCalc * -1 : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = frmPD.idGFinanceiro }
            };

            objAtend.IncluirDetalhePagto(detPag);

            CarregarPagtos();
        }

        private void btDinheiro_Click(object sender, EventArgs e)
        { PagtoDinheiro(); }

        /// <summary>
        /// Cheques are accepted only when Util.Config.Cheque is 2; any other value stops here with
        /// a message listing options 1 and 3.
        /// </summary>
        private void PagtoCheque()
        {
            if (Util.Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Validar(false)) return;

            // When solSenhaCheque is set, the user also needs permission ACE_CHE_CLI_RES before
            // the cheque dialog opens.
            if(solSenhaCheque)
                if (!Permissao.Permitir("ACE_CHE_CLI_RES", true)) return;

            frmPagtoCheque frmcheq = new frmPagtoCheque(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita);

            if (frmcheq.DialogResult == DialogResult.Abort) return;

            frmcheq.ShowInTaskbar = false;
            frmcheq.ShowDialog();

            if (frmcheq.totalInformado <= 0) return;

            // Existing entries of type 02 for this service are removed first, so the dialog's
            // instalment grid replaces them instead of adding to them.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 02, 0);

            foreach (DataGridViewRow linha in frmcheq.dgvParc.Rows)
            {
                // Only instalment rows with a positive value become records; each one carries the
                // cheque data and its own date, change and financial group from the dialog grid.
                if (Convert.ToDecimal(linha.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto detPag = new DetalhesPagto
                    {
                        id = OutroDoc.idAtendimento,
                        Documento = $"FT{OutroDoc.idAtendimento}",
                        ckNumero = linha.Cells["colNumCheque"].Value.ToString(),
                        ckCMC7 = linha.Cells["xcolCMC7"].Value.ToString(),
                        ckidBanco = Convert.ToInt32(linha.Cells["xcolCodBanco"].Value),
                        ckAgencia = linha.Cells["xcolAgencia"].Value.ToString(),
                        ckNumConta = linha.Cells["xcolConta"].Value.ToString(),
                        ckCPFCNPJ = linha.Cells["xcolCPFCNPJ"].Value.ToString(),
                        ckTitular = linha.Cells["xcolTitular"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(linha.Cells["colDatado"].Value),
                        tPag = 02,
                        vPag = Convert.ToDecimal(linha.Cells["colValor"].Value),
                        Troco = Convert.ToDecimal(linha.Cells["colTroco"].Value),
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(linha.Cells["xcolidGFinanceiro"].Value) }
                    };

                    objAtend.IncluirDetalhePagto(detPag);
                }
            }

            CarregarPagtos();
        }

        private void btCheque_Click(object sender, EventArgs e)
        { PagtoCheque(); }

        /// <summary>
        /// Cards are refused if either credit or debit is set to 1 in the configuration, even when
        /// the other type is enabled.
        /// </summary>
        private void PagtoCartao()
        {
            if (Util.Config.cCredito == 1 || Util.Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Validar(true)) return;

            frmPagtoCartao frmcart = new frmPagtoCartao(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita, 0);

            if (frmcart.DialogResult == DialogResult.Abort) return;

            frmcart.ShowInTaskbar = false;
            frmcart.ShowDialog();

            if (frmcart.totalInformado <= 0) return;

            // Entries of both type 03 and type 04 are removed, because the dialog's rows replace
            // every card entry at once and each row's type comes from its card.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 03, 0);
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 04, 0);

            BLL.BLLCartoes bllCartoes = new BLL.BLLCartoes();
            foreach (DataGridViewRow linha in frmcart.dgvParc.Rows)
            {
                if (Convert.ToDecimal(linha.Cells["colValor"].Value) > 0)
                {
                    // The card record is loaded for each row to get its tPag, brand, account
                    // (idCCP) and network CNPJ; the CNPJ is sent only when a network with a
                    // non-empty CNPJ exists.
                    Cartoes cartao = bllCartoes.Exibir(Convert.ToInt32(linha.Cells["xcolidCartao"].Value));
                    DetalhesPagto detPag = new DetalhesPagto
                    {
                        id = OutroDoc.idAtendimento,
                        Documento = linha.Cells["colDocumento"].Value.ToString(),
                        cAut_Opc = linha.Cells["colAutorizacao"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(linha.Cells["colVencimento"].Value),
                        tPag = cartao.tPag,
                        vPag = Convert.ToDecimal(linha.Cells["colValor"].Value),
                        Cartao = cartao,
                        CNPJ_Opc = cartao.Rede != null && !string.IsNullOrEmpty(cartao.Rede.CNPJ) ? cartao.Rede.CNPJ : null,
                        tBand_Opc = cartao.Bandeira.Opc,
                        Troco = 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(linha.Cells["xcolidGFinanceiro"].Value) },
                        idCCP = cartao.idConta
                    };

                    objAtend.IncluirDetalhePagto(detPag);
                }
            }

            CarregarPagtos();
        }

        private void btCartao_Click(object sender, EventArgs e)
        { PagtoCartao(); }

        /// <summary>
        /// Records store-account instalments with tPag 05. A customer other than the default
        /// consumer is needed, and the customer's first-due-date days and OutroDoc.Autorizacao are
        /// passed to the dialog.
        /// </summary>
        private void PagtoCarteira()
        {
            if (!Validar(false)) return;

            // A customer with overdue titles or with xPrazo set needs permission VEN_PRA_CLI_RES.
            if (Pessoa?.TitulosVencidos == true || Pessoa?.xPrazo == true)
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true)) return;

            frmPagtoCarteira frmCart = new frmPagtoCarteira(lblTroco.Valor, OutroDoc.idAtendimento, TipoDoc.Atendimento, $"FT{OutroDoc.idAtendimento.ToString()}",
                 TipoDetalhePagamento_DR.Receita, false, OutroDoc.Pessoa.QtdDias1Vencto, OutroDoc.Autorizacao);

            if (frmCart.DialogResult == DialogResult.Abort) return;

            frmCart.ShowInTaskbar = false;
            frmCart.ShowDialog();

            if (frmCart.totalInformado <= 0) return;

            // Existing type 05 entries are deleted so the new instalment list replaces them.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, 05, 0);

            foreach (DataGridViewRow linha in frmCart.dgvParc.Rows)
            {
                if (Convert.ToDecimal(linha.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto detPag = new DetalhesPagto
                    {
                        id = OutroDoc.idAtendimento,
                        Documento = linha.Cells["colDocumento"].Value.ToString(),
                        Portador = linha.Cells["colPortador"].Value.ToString(),
                        cAut_Opc = linha.Cells["colNumControle"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(linha.Cells["colVencimento"].Value),
                        tPag = 05,
                        vPag = Convert.ToDecimal(linha.Cells["colValor"].Value),
                        Troco = 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(linha.Cells["xcolidGFinanceiro"].Value) }
                    };

                    // The expected account and the boleto account are copied only when the dialog
                    // row holds a value; otherwise the DetalhesPagto keeps its default.
                    if (linha.Cells["colidContaPrevista"].Value != null)
                        detPag.idCCP = Convert.ToInt64(linha.Cells["colidContaPrevista"].Value);

                    if (linha.Cells["colidContaBoleto"].Value != null)
                        detPag.idContaBoleto = Convert.ToInt64(linha.Cells["colidContaBoleto"].Value);

                    objAtend.IncluirDetalhePagto(detPag);
                }
            }

            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e)
        { PagtoCarteira(); }


        /// <summary>
        /// Pays with a voucher title as tPag 12. The button is disabled for the whole flow so it
        /// cannot start twice, and every early exit (cancel, no title, error) enables it again.
        /// </summary>
        private void btVale_Click(object sender, EventArgs e)
        {
            if (!btVale.Enabled) return;
            if (!Validar(true)) return;

            btVale.Enabled = false;

            frmPagtoValeCompra frmVale = new frmPagtoValeCompra
            {
                ShowInTaskbar = false
            };
            frmVale.ShowDialog();

            if (frmVale.cancelado || frmVale.idTitulo <= 0)
            {
                btVale.Enabled = true;
                return;
            }

            Titulos vale = null;
            decimal trocoCalc;

            try
            {
                BLL.BLLTitulos bllTitulos = new BLL.BLLTitulos();
                // The voucher lookup gets the remaining amount as well as the title id; any
                // exception it throws is shown as a plain message and the flow stops.
                vale = bllTitulos.ExibirValeCompra(frmVale.idTitulo, lblTroco.Valor);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btVale.Enabled = true;
                return;
            }

            // Change follows the cash rule: the part of the voucher above what is still owed.
            // Example: total 80, informed 50, voucher 40 → −10, so change 10.
            trocoCalc = (lblTotalNFe.Valor - (lblTotalInformado.Valor + vale.Valor));

            try
            {
                DetalhesPagto detPag = new DetalhesPagto
                {
                    id = OutroDoc.idAtendimento,
                    Documento = $"FT{OutroDoc.idAtendimento}",
                    Vencimento = BLL.BLLGeral.DataHoraServidor.Date,
                    tPag = 12,
                    vPag = vale.Valor,
                    Troco = trocoCalc < 0 ? trocoCalc * -1 : 0,
                    GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro },
                    idTituloVale = vale.idTitulo
                };
                // Voucher payments always use the configured cash financial group and default cash
                // account, not values from the dialog.
                detPag.idCCP = Util.Config.idContaCaixaPadrao;

                objAtend.IncluirDetalhePagto(detPag);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btVale.Enabled = true;
                return;
            }

            CarregarPagtos();
        }

        /// <summary>
        /// Records a PIX payment (tPag 17) with no change, using the amount, financial group,
        /// account and PIX key from frmPagtoPIX. The button stays disabled until CarregarPagtos
        /// decides again.
        /// </summary>
        private void PagtoPIX()
        {
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;

            btPagPIX.Enabled = false;

            frmPagtoPIX pix = new frmPagtoPIX(lblTroco.Valor) {
                ShowInTaskbar = false
            };

            pix.ShowDialog();

            // Only Cancelado is checked here; unlike cash, a zero TotalInformado is not rejected
            // in this method.
            if (pix.Cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            DetalhesPagto detPag = new DetalhesPagto
            {
                id = OutroDoc.idAtendimento,
                Documento = $"PIX.{OutroDoc.idAtendimento}",
                Vencimento = BLL.BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = pix.TotalInformado,
                Troco = 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = pix.IdGFinanceiro },
                idCCP = pix.Pix.idConta,
                ChavePIX = pix.Pix.Chave,
                TipoChavePIX = pix.Pix.Tipo
            };

            objAtend.IncluirDetalhePagto(detPag);

            CarregarPagtos();
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        { PagtoPIX(); }

        /// <summary>
        /// Deletes the selected payment after a Yes confirmation.
        /// </summary>
        private void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count <= 0) return;

            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The delete call receives only the service id and the selected row's tPag, so the
            // entry is identified by its payment type and not by the row.
            objAtend.ExcluirDetalhePagto_tPag(OutroDoc.idAtendimento, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value), 0);
            CarregarPagtos();
        }

        /// <summary>
        /// Delete works like the remove button; SuppressKeyPress keeps the grid from acting on the
        /// key itself.
        /// </summary>
        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                e.SuppressKeyPress = true;
                ExcluirPagto();
            }
        }

        /// <summary>
        /// Column 0 shows an icon chosen by the row's xcoltPag, matching the types written by the
        /// payment flows above; any other value shows no image.
        /// </summary>
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                var tpag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);

                switch (tpag)
                {
                    case 0001:
                        e.Value = Properties.Resources.dinheiro16x16;
                        break;
                    case 0002:
                        e.Value = Properties.Resources.cheque16x16;
                        break;
                    // Types 03 and 04 share the card icon, as PagtoCartao treats them as one
                    // group.
                    case 0003:
                    case 0004:
                        e.Value = Properties.Resources.cartao16x16;
                        break;
                    case 0005:
                        e.Value = Properties.Resources.carteira16x16;
                        break;
                    case 0012:
                        e.Value = Properties.Resources.presente16x16;
                        break;
                    case 0017:
                        e.Value = Properties.Resources.pix16x16;
                        break;

                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        private void btRemovePagto_Click(object sender, EventArgs e)
        { ExcluirPagto(); }

        #endregion
    }
    #endregion
}
