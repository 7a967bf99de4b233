/*
 * Settles one receivable or payable item and posts the money received for it. The constructor
 * loads the account and the item, then ExibirTitulo fills the fields and shows how many days early
 * or late the settlement is. Each payment button opens a dialog and stores payment detail rows
 * through objT, and CarregarPagtos then reloads the grid. CarregarPagtos adds up those rows plus
 * any pending credit chosen on the pending tab and hands the sum to AnalisarValores, which sets
 * the difference and the buttons. Ok checks the cash register, the pending rows and the
 * difference, and GerirFinanceiro then posts each payment and calls BaixarTitulo. Concluiu turns
 * true only after that call, and closing the form before then deletes the stored payment details.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserNFCe
{
    public partial class frmTitulosBaixa : Form
    {
        // Variáveis
        public bool Concluido { get => Concluiu; }
        /// <summary>
        /// Set to true only in GerirFinanceiro, right after BaixarTitulo returns. FormClosing reads
        /// it to decide whether the stored payment details are deleted, and the catch filter there
        /// reads it to tell a failed receipt from a failed settlement.
        /// </summary>
        private bool Concluiu { get; set; }
        /// <summary>
        /// The item being settled. It is loaded with objT.Exibir(id, true) on each ExibirTitulo
        /// call and loaded again with false after settlement to find its parcels. Where RP is not
        /// "R", the labels switch to debit wording, fees, card and cheque are disabled, and an
        /// overpayment is refused.
        /// </summary>
        private Modelos.Titulos titulo;
        /// <summary>
        /// Loaded once in the constructor. btOk refuses to go on while it is null or its idConta is
        /// not positive, and that idConta is passed to every pending row that is settled.
        /// </summary>
        private Modelos.Contas conta;
        /// <summary>
        /// Loaded in ExibirTitulo from titulo.idPessoa; Validar checks it before any payment dialog
        /// opens.
        /// </summary>
        private Pessoas pessoa;
        /// <summary>
        /// Shared by the loading, payment and settlement code to read the item and to add or remove
        /// its stored payment details.
        /// </summary>
        private readonly BLLTitulos objT = new BLLTitulos();
        /// <summary>
        /// Comes from the caller. btOk replaces it with a fresh copy from the database, and its
        /// idCaixa and idConta are stamped on every payment detail and posting.
        /// </summary>
        Caixas Caixa = null;
        /// <summary>
        /// Stays OutrasDespesas unless the overpayment dialog picks another option.
        /// </summary>
        private TrataDiferenca _trataDif = TrataDiferenca.OutrasDespesas;

        #region Construtores
        /// <summary>
        /// The settlement date is filled before ExibirTitulo, because ExibirTitulo subtracts
        /// txtDataBaixa.Valor from the due date to count the days.
        /// </summary>
        public frmTitulosBaixa(long idConta, long idTitulo, Caixas _caixa)
        {
            InitializeComponent();
            this.Caixa = _caixa;

            // Carregando as informações da conta...
            CarregarConta(idConta);

            // Definindo se será habilitado ou não, os botões de Cartão de Crédito, Cartão de Débito e Cheque...
            (btCartao as Control).Enabled = !Config.ecfUsarTef || (Config.cCredito != 1 && Config.cDebito != 1);
            (btCheque as Control).Enabled = !(Config.Cheque == 1);
            (txtDataBaixa as Control).Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // Fills every field from the item; see ExibirTitulo for the order it needs.
            ExibirTitulo(idTitulo);
        }
        #endregion

        #region Carregar
        /// <summary>
        /// Reads the account that the postings and the pending rows use.
        /// </summary>
        private void CarregarConta(long idConta)
        {
            BLLContas objC = new BLLContas();
            conta = objC.Exibir(idConta);
        }
        /// <summary>
        /// Runs from the constructor and again from txtDataBaixa_Leave, each time reading the item
        /// afresh. It writes the text of every value field, so the TextChanged handlers recompute
        /// the total and the difference as it goes.
        /// </summary>
        private void ExibirTitulo(long idTitulo)
        {
            this.titulo = objT.Exibir(idTitulo, true);
            // The designer text holds a {0} placeholder for the person's name. On a reload the
            // placeholder is already gone, so the format leaves the text as it is.
            lblCabecalhoCredPendente.Text = string.Format(lblCabecalhoCredPendente.Text, titulo.Pessoa.Nome);
            (txtObs as Control).Text = titulo.Obs;            

            // With no pending items, the pending tab and the credit controls are hidden and the
            // window is made smaller, so they leave no empty space.
            if (titulo.CreditosPendentes == null || !(titulo.CreditosPendentes.Count > 0))
            {
                tpCreditoPendente.PageVisible = lblInfoCredPendente.Visible = lblCredPendente.Visible = txtCredPendente.Visible = false;
                Size = new System.Drawing.Size(509, 598);
            }
            else
            {
                // Debit wording for items whose RP is not "R".
                if (titulo.RP != "R")
                {
                    // Replace works on the designer wording. On a reload the words are already
                    // swapped, so these calls change nothing.
                    lblCabecalhoCredPendente.Text = lblCabecalhoCredPendente.Text.Replace("\"Utilizar\"", "\"Abater\"").Replace("utilizar", "abater");
                    lblInfoCredPendente.Text = lblInfoCredPendente.Text.Replace("\"Crédito", "\"Débito").Replace("crédito", "débito").Replace("utilizá-lo", "abatê-lo");
                    lblCredPendente.Text = "Débito a abater";
                    lblUtilizar.Text = "Abater";
                    (tpCreditoPendente as Control).Text = "Débito pendente";
                }

                // The rows are added once; a reload keeps them with the amounts typed in them.
                if (!(tpTitulos as Control).Controls.OfType<ctrCredPendente>().Any())
                foreach (Modelos.Titulos TP in titulo.CreditosPendentes)
                {
                    // Each pending item becomes one editable row control that is bound to the same
                    // cash register.
                    ctrCredPendente ccp = new ctrCredPendente(TP, Caixa);
                    ccp.Dock = DockStyle.Top;
                    (tpTitulos as Control).Controls.Add(ccp);
                    // BringToFront moves the row to the front of the z-order, which docking lays
                    // out last, so each new row lands below the header and the rows added before
                    // it.
                    ccp.BringToFront();
                    ccp.Show();
                }
            }

            // Exibindo a pessoas...
            BLLPessoas objP = new BLLPessoas();
            // Validar uses this person to decide whether a payment form may open.
            pessoa = objP.Exibir(titulo.idPessoa);

            // Definindo os valores para os campos...
            (btCartao as Control).Enabled = !titulo.Cartao;
            (btCheque as Control).Enabled = !titulo.Cheque;
            (txtDocumento as Control).Text = titulo.Documento;
            (txtHistorico as Control).Text = titulo.Historico;
            (txtVencimento as Control).Text = titulo.Vencimento.ToShortDateString();

            // Calculando os dias de atraso ou adiantado...
            TimeSpan ts = txtVencimento.Valor - txtDataBaixa.Valor;

            // ts is the due date minus the settlement date, so a positive value means early.
            // Example: due on the 10th and settled on the 13th gives -3, which shows "3 dias
            // atrasado." in red. The values 1 and -1 get singular wording, and zero means the item
            // is due today.
            if (ts.Days == 1)
            {
                lblDias.Text = "1 dia em adiantado.";
                lblDias.ForeColor = System.Drawing.Color.Blue;
            }
            else if (ts.Days == -1)
            {
                lblDias.Text = "1 dia atrasado.";
                lblDias.ForeColor = System.Drawing.Color.Red;
            }
            else if (ts.Days < 0)
            {
                // Flips the negative count to a positive one for display: -3 becomes 3.
                lblDias.Text = string.Format("{0} dias atrasado.", ts.Days * -1);
                lblDias.ForeColor = System.Drawing.Color.Red;
            }
            else if (ts.Days > 0)
            {
                lblDias.Text = string.Format("{0} dias adiantado.", ts.Days);
                lblDias.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblDias.Text = "Vencendo hoje.";
                lblDias.ForeColor = System.Drawing.Color.Green;
            }
            
            // An item that came from a cheque shows its value less the change kept on it. Example:
            // a cheque of 100,00 with 20,00 change shows 80,00.
            if (!titulo.Cheque)
                (txtValor as Control).Text = titulo.Valor.ToString();
            else
                (txtValor as Control).Text = (titulo.Valor - titulo.CkTroco).ToString();

            (txtJuros as Control).Text = titulo.Juros.ToString();
            (txtMulta as Control).Text = titulo.Multa.ToString();
            (txtDesconto as Control).Text = titulo.Desconto.ToString();

            (txtTxCartorio as Control).Text = titulo.TxCartorio.ToString();
            (txtTxOutras as Control).Text = titulo.TxOutras.ToString();

            // Verificando se o título se refere a crédito de cliente
            if (titulo.RP != "R")
                (txtTxCartorio as Control).Enabled =
                (lblTxCartorio as Control).Enabled =
                (txtTxOutras as Control).Enabled =
                (lblTxOutras as Control).Enabled =
                (btCartao as Control).Enabled =
                (btCheque as Control).Enabled = false;
        }
        #endregion

        // Cancelar
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, which removes the stored payment details unless the
            // settlement finished.
            this.Close();
        }
        /// <summary>
        /// Also runs for the Close calls made after a settlement. By then Concluiu is true, so the
        /// details stay.
        /// </summary>
        private void frmTitulosBaixa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Payments entered in this form are already stored, so leaving it without a settlement
            // (Cancelar, Esc, the close box) must delete them.
            if (!Concluiu) objT.ExcluirDetalhePagto(titulo.idTitulo);
        }

        #region Totais
        /// <summary>
        /// Runs when txtTotal or txtInformado changes. Example: a total of 150,00 with 100,00
        /// informed leaves 50,00 still due.
        /// </summary>
        private void Totais_Changed(object sender, EventArgs e)
        {
            (txtDiferenca as Control).Text = (txtTotal.Valor - txtInformado.Valor).ToString();
        }
        /// <summary>
        /// Total = principal + interest + fine + notary fees + other expenses - discount. Example:
        /// 100,00 + 2,00 + 1,00 + 0 + 0 - 5,00 = 98,00. Writing txtTotal fires Totais_Changed, so
        /// the difference follows.
        /// </summary>
        private void JMD_Changed(object sender, EventArgs e)
        {
            (txtTotal as Control).Text = (txtJuros.Valor + txtMulta.Valor + txtTxCartorio.Valor + txtTxOutras.Valor - txtDesconto.Valor + txtValor.Valor).ToString();
        }
        /// <summary>
        /// The difference keeps its sign, as Totais_Changed stores it: what is still due is
        /// positive, change is negative. Example: total 98,00 and 100,00 informed gives -2,00,
        /// under "Troco:".
        /// </summary>
        private void AnalisarValores(decimal _valor)
        {
            (txtInformado as Control).Text = _valor.ToString("N2");
            // Worked out again here, not read back from Totais_Changed, so that the label and the
            // buttons below use the same number.
            decimal dif = txtTotal.Valor - _valor;
            (txtDiferenca as Control).Text = dif.ToString("N2");
            // Exactly zero counts as change, so a payment that matches the total shows "Troco:"
            // with 0,00.
            lblDiferenca.Text = dif <= 0 ? "Troco:" : "Diferença:";
            // The payment buttons and the pending tab stay usable only while something is still
            // due. Example: total 98,00 with 100,00 informed gives -2,00, so all four are
            // disabled.
            tpCreditoPendente.PageEnabled = (btDinheiro as Control).Enabled = (btCheque as Control).Enabled = (btCartao as Control).Enabled = dif > 0;
            // Processes pending window messages so the new values are painted before the caller
            // goes on.
            Application.DoEvents();
        }
        #endregion
        #region Pagamentos
        /// <summary>
        /// Runs after every payment change and whenever the pending credit value changes. The grid
        /// is rebuilt from the stored details, not from anything typed on screen.
        /// </summary>
        private void CarregarPagtos()
        {
            // Preenchendo o grid PAGTO
            dgvPagtos.DataSource = objT.RelatTituloDetalhesPagto(titulo.idTitulo);
            decimal _valor = 0;

            // Percorrendo o grid PAGTO...
            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                // Cheque rows count their value less their change. Other rows count their full
                // value, so cash above the total shows up as change in the difference. Example:
                // cash 50,00 plus a cheque of 100,00 with 20,00 change adds up to 130,00.
                if (row.Cells["colTipo"].Value.ToString() == "CHEQUE")
                    _valor += Convert.ToDecimal(row.Cells["colValorTotal"].Value) - Convert.ToDecimal(row.Cells["colTroco"].Value);
                else
                    _valor += Convert.ToDecimal(row.Cells["colValorTotal"].Value);
            }

            // Informando se o usuário marcou a opção de utilizar o crédito do cliente...
            _valor += txtCredPendente.Valor;

            // Analisando os valores informados...
            AnalisarValores(_valor);
        }

        /// <summary>
        /// txtCredPendente is written by tabTitulos_SelectedPageChanged, so leaving the pending tab
        /// adds the chosen credit into the informed total.
        /// </summary>
        private void DCCC_Changed(object sender, EventArgs e)
        {
            CarregarPagtos();
        }
        // Ok
        private void btOk_Click(object sender, EventArgs e)
        {
            // Pegando os dados do caixa do banco de dados...
            BLLCaixas objC = new BLLCaixas();
            // Reloads the cash register so that a close recorded since the form opened is seen
            // here.
            Caixa = objC.Exibir(Caixa.idCaixa);

            // A closed register drops every stored payment detail, and the form stays open.
            if (Caixa.Fechamento != null)
            {
                // Removendo os pagamentos inseridos...
                objT.ExcluirDetalhePagto(titulo.idTitulo);

                // Mostrando a mensagem...
                MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The first pending row with an invalid amount stops the scan.
                bool invalido = false;

                foreach (var item in (tpTitulos as Control).Controls)
                {
                    if (item is ctrCredPendente)
                        if ((item as ctrCredPendente).valorInvalido)
                        {
                            invalido = true;
                            break;
                        }
                }

                if (invalido)
                {
                    MessageBox.Show(string.Format("Um ou mais valores informados na aba "
                        + "\"{0} pendente\" está inválido.\nO valor a ser {1} deve ser "
                        + "menor ou igual ao valor total do {0}.",
                        titulo.RP != "R" ? "Débito" : "Crédito",
                        titulo.RP != "R" ? "abatido" : "utilizado"), "Valor inválido...",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // Switching to the pending tab also disables Ok until the user leaves that
                    // tab.
                    tabTitulos.SelectedTabPage = tpCreditoPendente;
                    return;
                }

                // A positive difference means the payment falls short. The user must confirm and
                // hold the BAI_TIT_PAR permission. A No or a denied permission returns with
                // nothing posted.
                if (txtDiferenca.Valor > 0)
                {
                    if (MessageBox.Show(string.Format("Atenção!\n\nEste procedimento irá gerar um novo título a {0}\nno valor de {1} com vencimento para hoje.\n\nDeseja continuar mesmo assim?",
                        titulo.RP != "R" ? "pagar" : "receber", txtDiferenca.Valor.ToString("C2")),
                        "Saldo restante encontrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!Permissao.Permitir("BAI_TIT_PAR", true))
                            return;
                    }
                    else
                        return;

                }
                else if (txtDiferenca.Valor < 0)
                {
                    // Overpayment is refused outright when RP is not "R".
                    if (titulo.RP != "R")
                    {
                        MessageBox.Show("Atenção!\n\nO total informado deve ser igual ou menor que o valor total do título.\n" +
                            "Verifique essa informação e tente novamente.", "Total informado é inválido...",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Asks how the excess is handled. That choice decides the credit passed to
                    // BaixaTitulo in GerirFinanceiro.
                    frmTitulosBaixaDiferenca f = new frmTitulosBaixaDiferenca();
                    f.ShowInTaskbar = false;
                    f.ShowDialog();

                    // Verifica se o usuário desistiu de escolher
                    if (f.Cancelar) return;

                    // Verifica a opção escolhida
                    _trataDif = f.TratamentoEscolhido;

                    // OutrasDespesas drops the overpayment instead of returning it. It zeroes the
                    // stored change and adds the excess to other expenses. With other expenses at
                    // 1,00, a total of 98,00 and 100,00 taken, other expenses become 3,00. The
                    // total then rises to 100,00 and the difference to zero.
                    if (_trataDif == TrataDiferenca.OutrasDespesas)
                    {
                        objT.ZerarTroco(titulo.idTitulo);
                        titulo.TxOutras = txtTxOutras.Valor + txtDiferenca.ValorABS;
                        (txtTxOutras as Control).Text = titulo.TxOutras.ToString("N2");
                    }
                }

                // Verificando se realmente foi selecionada uma conta...
                if (conta == null || conta.idConta <= 0)
                {
                    // This check runs after the difference has been handled, so with
                    // OutrasDespesas chosen the other-expenses field has already been raised.
                    MessageBox.Show("É necessário selecionar o local onde será gerado o movimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Verificando se o usuário marcou a opção de utilizar o crédito pendente del...
                foreach (var item in (tpTitulos as Control).Controls)
                    if (item is ctrCredPendente && (item as ctrCredPendente).txtUtilizar.Valor > 0)
                        (item as ctrCredPendente).Baixar(conta.idConta, txtDataBaixa.Valor, null);

                // Gerindo o financeiro...
                GerirFinanceiro();
            }
        }
        #endregion

        // Abrindo o formulário...
        private void frmTituloBaixa_Shown(object sender, EventArgs e)
        {
            // Mostrando a mensagem...
            if (titulo.Pessoa.xExibirMensagemTitulo)
                MessageBox.Show("Atenção!\n\n" + titulo.Pessoa.MensagemTitulo, "Atenção...", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

            // Puts the cash button in focus so Enter starts the most common payment.
            btDinheiro.Focus();
        }
        private void frmTitulosBaixa_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        private void btCadeado_Click(object sender, EventArgs e)
        {
            // Any RP other than "P" is checked against the receivable permission. The field
            // becomes editable only when the permission is granted.
            if (titulo.RP != "P")
                txtDataBaixa.AceitarEditar = Permissao.Permitir("ALT_DAT_BAI_TIT_REC", true);
            else
                txtDataBaixa.AceitarEditar = Permissao.Permitir("ALT_DAT_BAI_TIT_PAG", true);

            // The focus moves only when editing was granted, so a refusal leaves the date locked
            // and the focus where it was.
            if (txtDataBaixa.AceitarEditar)
                (txtDataBaixa as Control).Focus();
        }
        /// <summary>
        /// An empty date falls back to the server date, then the item is reloaded so the days late
        /// follow the new date. Values edited on screen are kept across the reload.
        /// </summary>
        private void txtDataBaixa_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty((txtDataBaixa as Control).Text))
                (txtDataBaixa as Control).Text = BLLGeral.DataHoraServidor.ToShortDateString();

            // ExibirTitulo overwrites these fields from the stored item, so their typed text is
            // saved first. Writing them back fires JMD_Changed and restores the total.
            string juros = (txtJuros as Control).Text, multa = (txtMulta as Control).Text, desconto = (txtDesconto as Control).Text,
                txCartorio = (txtTxCartorio as Control).Text, txOutras = (txtTxOutras as Control).Text, obs = (txtObs as Control).Text;
            // Reading the item again also recomputes the days label against the new date.
            ExibirTitulo(titulo.idTitulo);
            (txtJuros as Control).Text = juros;
            (txtMulta as Control).Text = multa;
            (txtDesconto as Control).Text = desconto;
            (txtTxCartorio as Control).Text = txCartorio;
            (txtTxOutras as Control).Text = txOutras;
            (txtObs as Control).Text = obs;
        }
        /// <summary>
        /// The pending credit label, value and notice all open the pending tab.
        /// </summary>
        private void CredPendente_Click(object sender, EventArgs e)
        {
            tabTitulos.SelectedTabPage = tpCreditoPendente;
        }
        /// <summary>
        /// Ok is off while the pending tab is showing. Leaving it adds up every row's txtUtilizar
        /// into txtCredPendente, which fires DCCC_Changed and then CarregarPagtos. Example: rows of
        /// 30,00 and 20,00 give 50,00. The sum is also written when an invalid row is found.
        /// </summary>
        private void tabTitulos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            (btOk as Control).Enabled = tabTitulos.SelectedTabPage != tpCreditoPendente;
            bool invd = false;

            if ((btOk as Control).Enabled)
            {
                decimal val = 0;

                foreach (var item in (tpTitulos as Control).Controls)
                {
                    if (item is ctrCredPendente)
                    {
                        val += (item as ctrCredPendente).txtUtilizar.Valor;
                        
                        if ((item as ctrCredPendente).valorInvalido)
                            invd = true;
                    }
                }

                (txtCredPendente as Control).Text = val.ToString("N2");
                    
                // Going back to the pending tab fires this handler again, this time with Ok
                // disabled, so the check does not loop.
                if(invd)
                {
                    MessageBox.Show(string.Format("O valor a ser {0} "
                        + "deve ser menor ou igual ao valor total do {1}.\nVerifique essa informação na aba "
                        + "\"{1} pendente\".",
                        titulo.RP != "R" ? "abatido" : "utilizado",
                        titulo.RP != "R" ? "Débito" : "Crédito"), "Valor inválido...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabTitulos.SelectedTabPage = tpCreditoPendente;
                }
            }
        }
        /// <summary>
        /// Shift+5 on interest, fine or discount fills the field from the principal. Example: with
        /// ValorPercentual at 0,02 and a principal of 500,00, the field shows 10,00.
        /// </summary>
        private void VerificarPercentual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D5 && e.Shift)
            {
                e.Handled = true;
                zCaixaValores t = (zCaixaValores)sender;
                decimal val = txtValor.Valor * t.ValorPercentual;
                (t as Control).Text = val.ToString("N2");
            }
        }

        /// <summary>
        /// Fills the unbound image column from the hidden tPag column: 1 cash, 2 cheque, 3 and 4
        /// card, 17 pix. Any other code gets no image.
        /// </summary>
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                var tpag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (tpag)
                {
                    case 1:
                        e.Value = Properties.Resources.dinheiro16x16;
                        break;
                    case 2:
                        e.Value = Properties.Resources.cheque16x16;
                        break;
                    case 3:
                    case 4:
                        e.Value = Properties.Resources.cartao16x16;
                        break;
                    case 17:
                        e.Value = Properties.Resources.pix16x16;
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        // Validar
        private bool Validar(bool aceitaConsumidor)
        {
            // A missing person always fails. The consumer person fails only when aceitaConsumidor
            // is false, which the cheque button uses. Cash and card pass true.
            if (pessoa == null || (!aceitaConsumidor && pessoa != null && pessoa.idPessoa == Config.idConsumidor))
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }
        /// <summary>
        /// The cash dialog opens with the amount still due as its default.
        /// </summary>
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            if (!Validar(true))
                return;

            frmPagtoDinheiro f = new frmPagtoDinheiro(txtDiferenca.Valor);
            f.ShowInTaskbar = false;
            f.ShowDialog();

            // A cancel or an amount that is not positive stores nothing.
            if (f.Cancelado || f.TotalInformado <= 0)
                return;

            // Pegando o troo...
            decimal troco = txtTotal.Valor - (txtInformado.Valor + f.TotalInformado);

            DetalhesPagto dp = new DetalhesPagto();
            dp.id = titulo.idTitulo;
            dp.Documento = titulo.Documento;
            dp.Vencimento = BLLGeral.DataHoraServidor.Date;
            dp.tPag = 1;
            dp.vPag = f.TotalInformado;
            // Change is the part of the informed total above the item's total. Example: total
            // 98,00, nothing informed yet, 100,00 in cash gives -2,00, so 2,00 is stored as
            // change.
            dp.Troco = troco < 0 ? troco * -1 : 0;
            dp.GFinanceiro = new GFinanceiros
            {
                idGFinanceiro = titulo.idGFinanceiro
            };
            dp.idCaixa = Caixa.idCaixa;
            dp.idCCP = Caixa.idConta;

            // Stored at once. FormClosing deletes it again if the settlement never finishes.
            objT.IncluirDetalhePagto(dp);

            // Carregando os pagamentos...
            CarregarPagtos();
        }
        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false))
                return;

            frmPagtoCheque f = new frmPagtoCheque(txtDiferenca.Valor);
            f.ShowInTaskbar = false;
            f.ShowDialog();

            // A positive total replaces all stored cheque rows (type 2) with the dialog's rows.
            // Rows with no value are skipped.
            if (f.totalInformado <= 0)
                return;

            // Removendo os pagamentos anteriores...
            objT.ExcluirDetalhePagto(titulo.idTitulo, new List<short>() { 2 });

            // Percorrendo as parcelas...
            foreach (DataGridViewRow row in f.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                    objT.IncluirDetalhePagto(new DetalhesPagto()
                    {
                        id = titulo.idTitulo,
                        Documento = titulo.Documento,
                        ckNumero = row.Cells["colNumCheque"].Value.ToString(),
                        ckCMC7 = row.Cells["xcolCMC7"].Value.ToString(),
                        ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value),
                        ckAgencia = row.Cells["xcolAgencia"].Value.ToString(),
                        ckNumConta = row.Cells["xcolConta"].Value.ToString(),
                        ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString(),
                        ckTitular = row.Cells["xcolTitular"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value),
                        tPag = 2,
                        vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                        Troco = Convert.ToDecimal(row.Cells["colTroco"].Value),
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Config.idGFinanceiroCheque },
                        idCaixa = Caixa.idCaixa,
                        idCCP = Caixa.idConta
                    });

            // Carregando os pagamentos...
            CarregarPagtos();
        }
        /// <summary>
        /// A positive total replaces all stored card rows of types 3 and 4 with the dialog's list.
        /// </summary>
        private void btCartao_Click(object sender, EventArgs e)
        {
            if (!Validar(true))
                return;

            frmPagtoCartao f = new frmPagtoCartao(txtDiferenca.Valor, titulo.idTitulo, DetalhePagtoOrigem.Titulo);
            f.ShowDialog();

            if (f.TotalInformado <= 0)
                return;

            // removendo os pagamentos anteriores...
            objT.ExcluirDetalhePagto(titulo.idTitulo, new List<short>() { 3, 4 });

            // Percorrendo os detalhes dos pagamentos...
            foreach (DetalhesPagto dtp in f.ListaDetalhesPagto)
            {
                if (dtp.vPag > 0)
                {
                    // The card's own tPag decides whether the row is stored as type 3 or 4. The
                    // network CNPJ is stored only when the card's network has one.
                    Cartoes c = dtp.Cartao;
                    objT.IncluirDetalhePagto(new DetalhesPagto()
                    {
                        id = titulo.idTitulo,
                        Documento = dtp.Documento,
                        cAut_Opc = dtp.cAut_Opc,
                        Vencimento = dtp.Vencimento,
                        tPag = c.tPag,
                        vPag = dtp.vPag,
                        Cartao = c,
                        CNPJ_Opc = !string.IsNullOrEmpty(c.Rede?.CNPJ) ? c.Rede.CNPJ : null,
                        tBand_Opc = c.Bandeira.Opc,
                        Troco = 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = c.idGFinanceiro },
                        idCaixa = Caixa.idCaixa,
                        idCCP = Caixa.idConta
                    });
                }
            }
            // Carregar os pagamentos...
            CarregarPagtos();
        }
        /// <summary>
        /// Turns each stored payment detail into a posting or a new item. Cash and used credit are
        /// posted to the register's account. Cheques and cards follow their Config setting, and a
        /// card setting other than the two shown adds nothing. The totals for each kind then go
        /// into the BaixaTitulo passed to objT.BaixarTitulo.
        /// </summary>
        private void GerirFinanceiro()
        {
            // Set back to the default in the finally block, whatever the outcome.
            Cursor = Cursors.WaitCursor;
            // What is posted below, taken back when the settlement fails.
            List<long> lancados = new List<long>(), gerados = new List<long>();
            try
            {
                // Read again from the database, so the postings match what was stored, not what
                // the grid shows. A null result posts nothing but the pending credit.
                List<DetalhesPagto> pagtos = objT.RelatTituloDetalhesPagtos(titulo.idTitulo, null);
                // One total for each kind of payment, passed into BaixaTitulo.
                decimal dinheiro = 0, credit = 0, debit = 0, cheque = 0;
                if (pagtos != null)
                {
                    // Percorrendo os pagamentos, para gerar os movimentos...
                    foreach (DetalhesPagto dtp in pagtos)
                    {
                        // Verificando se os pagamentos a serem informados refer-se a dinheiro, cheques ou os cartões...
                        if (dtp.tPag == 1) // DINHEIRO
                        {
                            Lancamentos l = new Lancamentos();
                            l.idTitulo = titulo.idTitulo;
                            l.idPessoa = titulo.idPessoa;
                            l.idCentro = 1;
                            l.DataLancamento = BLLGeral.DataHoraServidor;
                            l.DataCompensado = BLLGeral.DataHoraServidor;
                            l.DataOcorrencia = BLLGeral.DataHoraServidor;
                            l.DataVencimento = BLLGeral.DataHoraServidor;
                            l.Documento = titulo.Documento;
                            l.Historico = titulo.Historico;
                            l.Valor = dtp.vPagFinal;
                            l.idGFinanceiro = titulo.idGFinanceiro;
                            l.idEmitente = EmitentePadrao.idEmitente;
                            l.NumControle = titulo.NumControle;
                            l.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);
                            l.idConta = Caixa.idConta;
                            l.idCaixa = Caixa.idCaixa;

                            BLLLancamentos objL = new BLLLancamentos();
                            objL.Incluir(l);
                            // The id read from l after Incluir is what the outer catch deletes.
                            lancados.Add(l.idLancamento);
                            dinheiro += l.Valor;
                        }
                        else if (dtp.tPag == 2) // CHEQUE
                        {
                            // With Config.Cheque at 3 the cheque is posted straight into the
                            // register's account. Any other value creates a new receivable item.
                            if (Config.Cheque == 3) // Gerando na conta
                            {
                                Lancamentos l = new Lancamentos();
                                l.idTitulo = titulo.idTitulo;
                                l.idPessoa = titulo.idPessoa;
                                l.idCentro = 1;
                                l.DataLancamento = BLLGeral.DataHoraServidor;
                                l.DataCompensado = BLLGeral.DataHoraServidor;
                                l.DataOcorrencia = BLLGeral.DataHoraServidor;
                                l.DataVencimento = BLLGeral.DataHoraServidor;
                                l.Documento = titulo.Documento;
                                l.Historico = titulo.Historico;
                                l.NumControle = "CK." + dtp.ckNumero;
                                l.Valor = dtp.vPagFinal;
                                l.idGFinanceiro = Config.idGFinanceiroCheque;
                                l.idEmitente = EmitentePadrao.idEmitente;
                                l.NumControle = titulo.NumControle;
                                l.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);
                                l.idConta = Caixa.idConta;
                                l.idCaixa = Caixa.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(l);
                                lancados.Add(l.idLancamento);
                                cheque += l.Valor;
                            }
                            else // Gerando um título de recebimento...
                            {
                                // The new item carries the cheque data and its change and is
                                // linked back by idVinculado. The id in the first row returned by
                                // Incluir goes into gerados.
                                Titulos t = new Titulos();
                                t.RP = "R";
                                t.idCentro = 1;
                                t.idPessoa = titulo.idPessoa;
                                t.idAtendimento = titulo.idAtendimento;
                                t.idVinculado = titulo.idTitulo;
                                t.Documento = titulo.Documento;
                                t.Historico = titulo.Historico;
                                t.Vencimento = dtp.Vencimento;
                                t.Emissao = BLLGeral.DataHoraServidor;
                                t.Portador = "CHEQUE";
                                t.Valor = dtp.vPag;
                                t.Total = dtp.vPag;
                                t.Portador = string.Empty;
                                t.NumControle = "CK." + dtp.ckNumero;
                                t.CkNumero = dtp.ckNumero;
                                t.CkidBanco = dtp.ckidBanco;
                                t.CkTitular = dtp.ckTitular;
                                t.CkCPFCNPJ = dtp.ckCPFCNPJ;
                                t.ckAgencia = dtp.ckAgencia;
                                t.ckNumConta = dtp.ckNumConta;
                                t.CkTroco = dtp.Troco;
                                t.Cheque = true;
                                t.idEmitente = EmitentePadrao.idEmitente;
                                t.idGFinanceiro = Config.idGFinanceiroCheque;
                                t.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();
                                gerados.Add(Convert.ToInt64(objT.Incluir(t, t.Valor, 1, 0).Rows[0]["idTitulo"]));
                                cheque += t.Valor;
                            }
                        }
                        else if (dtp.tPag == 3) // CARTÃO DE CRÉDITO...
                        {
                            if (Config.cCredito == 2) // gerando em conta a receber...
                            {
                                Titulos t = new Titulos();
                                t.RP = "R";
                                t.Cartao = true;
                                t.idCartao = dtp.Cartao.idCartao;
                                // The fee is Tarifa × value, rounded to two places through its
                                // "N2" text. Example: 0,0275 × 120,00 gives 3,30.
                                t.TarifaCartao = Convert.ToDecimal((dtp.Cartao.Tarifa * dtp.vPag).ToString("N2"));
                                t.idCentro = 1;
                                t.idPessoa = titulo.idPessoa;
                                t.idAtendimento = titulo.idAtendimento;
                                t.idVinculado = titulo.idTitulo;
                                t.Documento = titulo.Documento;
                                t.Historico = titulo.Historico;
                                t.Vencimento = dtp.Vencimento;
                                t.Emissao = BLLGeral.DataHoraServidor;
                                t.Valor = dtp.vPag;
                                t.Total = dtp.vPag;
                                t.Portador = dtp.Cartao.Descricao;
                                t.NumControle = dtp.cAut_Opc;
                                t.idEmitente = EmitentePadrao.idEmitente;
                                t.idGFinanceiro = Config.idGFinanceiroCartao;
                                // The expected account comes from the card, not from the cash
                                // register.
                                t.idContaPrevista = dtp.Cartao.idConta;
                                t.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();
                                gerados.Add(Convert.ToInt64(objT.Incluir(t, t.Valor, 1, 0).Rows[0]["idTitulo"]));
                                credit += t.Valor;
                            }
                            else if (Config.cCredito == 3)
                            {
                                // This posting goes to dtp.idCCP, which btCartao_Click stored as
                                // the register's account.
                                Lancamentos l = new Lancamentos();
                                l.idTitulo = titulo.idTitulo;
                                l.idPessoa = titulo.idPessoa;
                                l.idCentro = 1;
                                l.DataLancamento = BLLGeral.DataHoraServidor;
                                l.DataCompensado = BLLGeral.DataHoraServidor;
                                l.DataOcorrencia = BLLGeral.DataHoraServidor;
                                l.DataVencimento = BLLGeral.DataHoraServidor;
                                l.Documento = titulo.Documento;
                                l.Historico = titulo.Historico;
                                l.NumControle = dtp.cAut_Opc;
                                l.Valor = dtp.vPagFinal;
                                l.idGFinanceiro = Config.idGFinanceiroCartao;
                                l.idEmitente = EmitentePadrao.idEmitente;
                                l.NumControle = titulo.NumControle;
                                l.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);
                                l.idConta = dtp.idCCP;
                                l.idCaixa = Caixa.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(l);
                                lancados.Add(l.idLancamento);
                                credit += l.Valor;
                            }
                        }
                        else if (dtp.tPag == 4) // CARTÃO DE DÉBITO...
                        {
                            // The debit card branches match the credit ones, with their own
                            // Config.cDebito setting and the debit total.
                            if (Config.cDebito == 2) // Gerando em conta a receber...
                            {
                                Titulos t = new Titulos();
                                t.RP = "R";
                                t.Cartao = true;
                                t.idCartao = dtp.Cartao.idCartao;
                                t.TarifaCartao = Convert.ToDecimal((dtp.Cartao.Tarifa * dtp.vPag).ToString("N2"));
                                t.idCentro = 1;
                                t.idPessoa = titulo.idPessoa;
                                t.idAtendimento = titulo.idAtendimento;
                                t.idVinculado = titulo.idTitulo;
                                t.Documento = titulo.Documento;
                                t.Historico = titulo.Historico;
                                t.Vencimento = dtp.Vencimento;
                                t.Emissao = BLLGeral.DataHoraServidor;
                                t.Valor = dtp.vPag;
                                t.Total = dtp.vPag;
                                t.Portador = dtp.Cartao.Descricao;
                                t.NumControle = dtp.cAut_Opc;
                                t.idEmitente = EmitentePadrao.idEmitente;
                                t.idGFinanceiro = Config.idGFinanceiroCartao;
                                t.idContaPrevista = dtp.Cartao.idConta;
                                t.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();
                                gerados.Add(Convert.ToInt64(objT.Incluir(t, t.Valor, 1, 0).Rows[0]["idTitulo"]));
                                debit += t.Valor;
                            }
                            else if (Config.cDebito == 3)
                            {
                                Lancamentos l = new Lancamentos();
                                l.idTitulo = titulo.idTitulo;
                                l.idPessoa = titulo.idPessoa;
                                l.idCentro = 1;
                                l.DataLancamento = BLLGeral.DataHoraServidor;
                                l.DataCompensado = BLLGeral.DataHoraServidor;
                                l.DataOcorrencia = BLLGeral.DataHoraServidor;
                                l.DataVencimento = BLLGeral.DataHoraServidor;
                                l.Documento = titulo.Documento;
                                l.Historico = titulo.Historico;
                                l.NumControle = dtp.cAut_Opc;
                                l.Valor = dtp.vPag;
                                l.idGFinanceiro = Config.idGFinanceiroCartao;
                                l.idEmitente = EmitentePadrao.idEmitente;
                                l.NumControle = titulo.NumControle;
                                l.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", titulo.idTitulo.ToString(), titulo.Documento);
                                l.idConta = dtp.idCCP;
                                l.idCaixa = Caixa.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(l);
                                lancados.Add(l.idLancamento);
                                debit += l.Valor;
                            }
                        }
                    }
                }

                // Verificando se o cliente possui crédito pendente...
                if (txtCredPendente.Valor > 0)
                {
                    // Credit used from pending items is posted like cash and added to the cash
                    // total.
                    Lancamentos l = new Lancamentos();
                    l.idTitulo = titulo.idTitulo;
                    l.idPessoa = titulo.idPessoa;
                    l.idCentro = 1;
                    l.DataLancamento = BLLGeral.DataHoraServidor;
                    l.DataCompensado = BLLGeral.DataHoraServidor;
                    l.DataOcorrencia = BLLGeral.DataHoraServidor;
                    l.DataVencimento = BLLGeral.DataHoraServidor;
                    l.Documento = titulo.Documento;
                    l.Historico = titulo.Historico;
                    l.Valor = txtCredPendente.Valor;
                    l.idGFinanceiro = titulo.idGFinanceiro;
                    l.idEmitente = EmitentePadrao.idEmitente;
                    l.NumControle = titulo.NumControle;
                    l.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1} - " +
                        "Utilizando crédito pendente do cliente", titulo.idTitulo.ToString(), titulo.Documento);
                    l.idConta = Caixa.idConta;
                    l.idCaixa = Caixa.idCaixa;

                    BLLLancamentos objL = new BLLLancamentos();
                    objL.Incluir(l);
                    lancados.Add(l.idLancamento);
                    dinheiro += l.Valor;
                }

                // Definindo o objeto a ser gerado...
                BaixaTitulo obj = new BaixaTitulo();
                // The values typed on screen are sent as they stand, alongside the per-kind totals
                // worked out above.
                obj.idTitulo = titulo.idTitulo;
                obj.DataBaixa = txtDataBaixa.Valor;
                obj.Juros = txtJuros.Valor;
                obj.Multa = txtMulta.Valor;
                obj.TxCartorio = txtTxCartorio.Valor;
                obj.TxOutras = txtTxOutras.Valor;
                // Only the Credito choice turns the change into credit for the person. Example: a
                // difference of -2,00 gives a credit of 2,00; otherwise it is zero.
                obj.Credito = _trataDif == TrataDiferenca.Credito ? txtDiferenca.Valor * -1 : 0;
                obj.Desconto = txtDesconto.Valor;
                obj.Valor = txtValor.Valor;
                obj.Dinheiro = dinheiro;
                obj.Cheque = cheque;
                obj.CartaoCredito = credit;
                obj.CartaoDebito = debit;
                obj.idConta = Caixa.idConta;

                // Gerando a baixa do título...
                try
                {
                    objT.BaixarTitulo(obj, txtObs.Text, Caixa, true);
                    // Set straight after the settlement, so a later error is caught by the
                    // filtered catch and the postings are kept.
                    Concluiu = true;

                    // Perguntando sobre o recibo...
                    if (MessageBox.Show("Título baixado com sucesso.\n\nDeseja emitir um recibo?", "GENOMA Empresarial...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Reloaded to read its parcels. When it has any, the receipt is printed
                        // for the first parcel's id.
                        titulo = objT.Exibir(titulo.idTitulo, false);
                        if (Caixa != null && Config.ConfigVR.ReciboMiniImpressora)
                        {
                            if (titulo.Parcelas != null && titulo.Parcelas.Count > 0)
                                objT.Recibo(titulo.Parcelas[0].idTitulo, Caixa.idCaixa, Config.ModeloMiniImpressora);
                            else
                                objT.Recibo(titulo.idTitulo, Caixa.idCaixa, Config.ModeloMiniImpressora);
                        }
                        else
                        {
                            if (titulo.Parcelas != null && titulo.Parcelas.Count > 0)
                                objT.Recibo(titulo.Parcelas[0].idTitulo);
                            else
                                objT.Recibo(titulo.idTitulo);
                        }
                    }

                    // The form closes once the item is settled, also when the receipt then fails.
                    // A failed settlement reaches the outer catch, which takes back what was posted.
                    Close();
                }
                catch (Exception ex) when (Concluiu)
                {
                    // The item is already settled here, so only the message is shown and the form
                    // closes.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open and the stored payment details are kept, so the user can try
                // Ok again.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                foreach (long id in lancados) new BLLLancamentos().Excluir(id);
                foreach (long id in gerados) objT.Excluir(id, false);
            }
            finally
            {
                // Runs on success, on failure and on the early closes.
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Delete removes every stored detail with the selected row's tPag, not just that row.
        /// Example: with two cheque rows, both are removed.
        /// </summary>
        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (dgvPagtos.SelectedRows.Count <= 0)
                    return;

                if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?",
                    "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                short l_tPag = Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value);
                objT.ExcluirDetalhePagto(titulo.idTitulo, new List<short>() { l_tPag });
                CarregarPagtos();
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmTitulosBaixa_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Esc goes through Close and so through FormClosing, the same as Cancelar.
                case Keys.Escape:
                    e.Handled = true;
                    this.Close();
                    break;
                case Keys.F5:
                    e.Handled = true;
                    btDinheiro_Click(btDinheiro, new EventArgs());
                    break;
                case Keys.F6:
                    e.Handled = true;
                    btCartao_Click(btCartao, new EventArgs());
                    break;
                case Keys.F7:
                    e.Handled = true;
                    btCheque_Click(btCheque, new EventArgs());
                    break;
                // F11 runs the same checks as the Ok button.
                case Keys.F11:
                    e.Handled = true;
                    btOk_Click(btOk, new EventArgs());
                    break;
            }
        }
    }
}
