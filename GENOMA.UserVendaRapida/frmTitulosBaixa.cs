/*
 * Settles one title from an open cash register, whether a receivable (RP "R") or a payable (any
 * other RP). The constructor loads the account and the title and fills the value boxes. Editing
 * interest, fine, discount or fees recomputes Total. Each payment method (cash, cheque, card, PIX)
 * stores payment-detail rows through BLLTitulos at once, and CarregarPagtos reloads them, adding
 * the pending credit to get the informed total and the difference. Ok checks that the register is
 * still open, the credit rows, the difference and the account, then settles the chosen credits and
 * calls GerirFinanceiro, which posts entries, creates titles, settles and prints, undoing its own
 * postings if the settlement fails.
 */
using GENOMA.Modelos;
using System;
using System.Windows.Forms;
using GENOMA.UserInterface;
using System.ComponentModel;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL;
using System.Drawing;
using Auxiliar;
using zFerramentas;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace GENOMA.UserVendaRapida
{
    public partial class frmTitulosBaixa : Form
    {
        #region "Atributos"

        /// <summary>
        /// Shared business object for every operation on the title being settled. Inside
        /// GerirFinanceiro, the cheque and card branches declare a local objT that hides this field
        /// for their Incluir calls; the outer catch uses this field for its deletions.
        /// </summary>
        readonly BLLTitulos objT = new BLLTitulos();

        // Controle dos títulos (crediário, crédito pendente, outras formas de créditos, etc)
        private Titulos Titulo { get; set; }

        // Controle dos dados do caixa em uso durante a baixa do título
        private Contas Conta { get; set; }
        /// <summary>
        /// Set from the constructor argument and re-read from the database at the start of Ok. Its
        /// idCaixa and idConta are stamped on cash and cheque payment details, on the
        /// pending-credit entry and on the settlement record.
        /// </summary>
        private Caixas Caixa { get; set; }

        // Get / Set
        public bool Concluido 
        { 
            // Read-only outside the form. It becomes true only after BaixarTitulo returns in
            // GerirFinanceiro, so a caller can check it after the dialog closes to learn whether
            // the title was actually settled.
            get { return concluido; }
        }
        /// <summary>
        /// This and the following value properties read the edit boxes directly, with no cached
        /// copy, so each read reflects whatever is on screen at that moment, including values the
        /// code itself just wrote.
        /// </summary>
        private decimal Juros
        {
            get
            {
                return txtJuros.Valor;
            }
        }
        private decimal Multa
        {
            get
            {
                return txtMulta.Valor;
            }
        }
        private decimal TxCartorio
        {
            get
            {
                return txtTxCartorio.Valor;
            }
        }
        private decimal TxOutras
        {
            get
            {
                return txtTxOutras.Valor;
            }
        }
        private decimal Desconto
        {
            get
            {
                return txtDesconto.Valor;
            }
        }
        private decimal Valor
        {
            get
            {
                return txtValor.Valor;
            }
        }
        private decimal CreditoPendente
        {
            get
            {
                return txtCredPendente.Valor;
            }
        }
        private decimal Total
        {
            get
            {
                // Example: principal 100,00 plus interest 5,00, fine 2,00, notary 0,00 and other
                // fees 0,00, minus discount 3,00, gives 104,00. JMD_Changed copies this into
                // txtTotal, and BaixaTitulo receives the same parts one by one.
                return (Valor + Juros + Multa + TxCartorio + TxOutras - Desconto);
            }
        }
        private decimal TotalInformado
        {
            get
            {
                return txtInformado.Valor;
            }
        }
        private decimal Diferenca
        {
            get
            {
                // Positive means part of the total is still unpaid; negative means more was
                // informed than owed. Example: Total 104,00 with 120,00 informed gives -16,00. Ok
                // branches on the sign, and AnalisarValores shows only the absolute value.
                return Total - TotalInformado;
            }
        }
        private bool HabilitarBotoesPagto
        {
            get
            {
                // True only while the informed total is below Total, so the payment buttons turn
                // off once the title is fully covered or overpaid. At exactly equal amounts it is
                // false.
                return (TotalInformado < Total);
            }
        }

        // Controles da tela
        bool concluido = false;

        #endregion

        /// <summary>
        /// The order of steps matters. Caixa must be set before ExibirTitulo, because each
        /// ctrCredPendente row is built with it. txtDataBaixa must hold a date before ExibirTitulo,
        /// because the days label is computed from it.
        /// </summary>
        public frmTitulosBaixa(long idConta, long idTitulo, Caixas _caixa)
        {
            InitializeComponent();

            // Recebendo o idConta da tela que chamou no formulario como se fosse uma propriedade para conectar as tabelas e trazer o banco e agencia
            Caixa = _caixa;
            this.CarregarConta(idConta);

            // Configuração dos botões para outras formas de pagamento
            btCartao.Enabled = (!Config.ecfUsarTef || (Config.cCredito != 1) && !(Config.cDebito == 1));
            btCheque.Enabled = (Config.Cheque != 1);

            // The server's clock, not the local one, supplies the default settlement date.
            // txtDataBaixa_Leave uses the same source when the box is emptied.
            txtDataBaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            ExibirTitulo(idTitulo);
        }
        private void CarregarConta(long idConta)
        {
            var objC = new BLLContas();
            Conta = objC.Exibir(idConta);
        }
        /// <summary>
        /// Fills the screen from the stored title. It runs from the constructor and again from
        /// txtDataBaixa_Leave, so every step here must tolerate a second run on the same controls.
        /// On that second run, the credit rows are skipped and the value boxes are overwritten with
        /// stored values.
        /// </summary>
        private void ExibirTitulo(long idTitulo)
        {
            #region "Carregamento do título principal"

            Titulo = objT.Exibir(idTitulo, true);
            // The designer text holds a {0} placeholder that receives the person's name. After the
            // first call no placeholder remains, so a reload leaves the text unchanged.
            lblCabecalhoCredPendente.Text = String.Format(lblCabecalhoCredPendente.Text, Titulo.Pessoa.Nome);

            // Informações básicas
            txtObs.Text = Titulo.Obs;

            // A null list and an empty list are treated alike. The credit tab, the notice, the
            // caption and the amount are hidden, and the form shrinks to 509 by 609 to drop the
            // space the hidden block used.
            if (Titulo.CreditosPendentes == null || !(Titulo.CreditosPendentes.Count > 0))
            {
                tpCreditoPendente.PageVisible = lblInfoCredPendente.Visible = lblCredPendente.Visible = txtCredPendente.Visible = false;
                this.Size = new System.Drawing.Size(509, 609);
            }
            else
            {
                // Any RP other than "R" is treated as a payable here. The labels switch from
                // credit wording to debit wording, "utilizar" becomes "abater", and Ok and the tab
                // handler build their messages with the same test.
                if (Titulo.RP != "R")
                {
                    // Titulo do conta a pagar, vamos trocar os termos.
                    lblCabecalhoCredPendente.Text = lblCabecalhoCredPendente.Text.Replace("\"Utilizar\"", "\"Abater\"").Replace("utilizar", "abater");
                    lblInfoCredPendente.Text = lblInfoCredPendente.Text.Replace("\"Crédito","\"Débito").Replace("crédito","débito").Replace("utilizá-lo","abatê-lo");
                    lblCredPendente.Text = "Débito a abater";
                    lblUtilizar.Text = "Abater";
                    tpCreditoPendente.Text = "Débito pendente";
                }

                // One ctrCredPendente per pending credit, docked at the top. BringToFront places
                // each new row below the header and the earlier rows. The rows are added once; a
                // reload keeps them with the amounts typed in them.
                if (!tpTitulos.Controls.OfType<ctrCredPendente>().Any())
                foreach (var item in Titulo.CreditosPendentes)
                {
                    ctrCredPendente cp = new ctrCredPendente(item, Caixa);
                    cp.Dock = DockStyle.Top;
                    tpTitulos.Controls.Add(cp);
                    cp.BringToFront();
                    cp.Show();
                }
            }

            // Informações de cheque
            BLLPessoas objP = new BLLPessoas();
            // Loaded here because Validar checks this person before any payment window opens. A
            // null result blocks every payment method.
            this.pessoa = objP.Exibir(Titulo.idPessoa);
            // A title that is itself a card title cannot take a card payment, and a cheque title
            // cannot take a cheque payment. These flags replace the configuration-based values set
            // in the constructor.
            btCartao.Enabled = !Titulo.Cartao;
            btCheque.Enabled = !Titulo.Cheque;

            //Informações principais do título
            txtDocumento.Text = Titulo.Documento;
            txtHistorico.Text = Titulo.Historico;
            txtVencimento.Text = Titulo.Vencimento.ToShortDateString();
            // Due date minus settlement date, in whole days. Example: due on the 10th and settled
            // on the 13th gives -3, which reaches the "< 0" branch and shows "3 dias atrasado." in
            // red. Exactly 1 or -1 get the singular texts, and 0 shows "Vencendo hoje." in green.
            TimeSpan dias = (txtVencimento.Valor - txtDataBaixa.Valor);
            if (dias.Days == 1)
            {
                lblDias.Text = "1 dia em adiantado.";
                lblDias.ForeColor = System.Drawing.Color.Blue;
            }
            else if (dias.Days == -1)
            {
                lblDias.Text = "1 dia atrasado.";
                lblDias.ForeColor = System.Drawing.Color.Red;
            }
            else if (dias.Days < 0)
            {
                lblDias.Text = string.Format("{0} dias atrasado.", dias.Days * -1);
                lblDias.ForeColor = System.Drawing.Color.Red;
            }
            else if (dias.Days > 0)
            {
                lblDias.Text = string.Format("{0} dias adiantado.", dias.Days);
                lblDias.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblDias.Text = "Vencendo hoje.";
                lblDias.ForeColor = System.Drawing.Color.Green;
            }
            // For a cheque title the change already given is taken off the principal. Example:
            // Valor 150,00 with CkTroco 20,00 shows 130,00. Setting this text fires JMD_Changed,
            // which refreshes txtTotal.
            if (!Titulo.Cheque) txtValor.Text = Titulo.Valor.ToString();
            else txtValor.Text = (Titulo.Valor - Titulo.CkTroco).ToString();
            // Each of these assignments fires JMD_Changed again, so txtTotal ends up reflecting
            // all five stored values once the last one is set.
            txtJuros.Text = Titulo.Juros.ToString();
            txtMulta.Text = Titulo.Multa.ToString();
            txtDesconto.Text = Titulo.Desconto.ToString();
            txtTxCartorio.Text = Titulo.TxCartorio.ToString();
            txtTxOutras.Text = Titulo.TxOutras.ToString();

            // Payables cannot take notary or other fees, card or cheque. This runs after the
            // enabling above, so it overrides the title-based flags.
            if(Titulo.RP != "R")
            {
                // Título a pagar não aceita cartão, cheque nem taxas
                txtTxCartorio.Enabled = lblTxCartorio.Enabled = txtTxOutras.Enabled = lblTxOutras.Enabled = btCartao.Enabled = btCheque.Enabled = false;
            }

            #endregion
        }
        /// <summary>
        /// Passing no type list clears every stored payment detail of this title before closing, so
        /// an abandoned settlement leaves no half-entered payments. The cancel button and Escape
        /// both come here.
        /// </summary>
        private void Cancelar()
        {
            objT.ExcluirDetalhePagto(Titulo.idTitulo);
            this.Close();
        }
        private void btCancelar_Click(object sender, EventArgs e) { Cancelar(); }
        private void Totais_Changed(object sender, EventArgs e)
        {
            // Wired to txtInformado and txtTotal. It writes the signed difference; when the change
            // came through AnalisarValores, that method then overwrites it with the absolute
            // value.
            txtDiferenca.Text = Diferenca.ToString("N2");
        }
        private void JMD_Changed(object sender, EventArgs e)
        {
            // Wired to the principal, interest, fine, discount and both fee boxes. Changing
            // txtTotal in turn fires Totais_Changed.
            txtTotal.Text = Total.ToString("N2");
        }
        /// <summary>
        /// Setting txtInformado fires Totais_Changed, which writes the signed value; the next line
        /// replaces it with the absolute value. Example: Total 104,00, informed 120,00 shows 16,00
        /// with the label "Troco:". A zero difference also reads "Troco:". DoEvents lets the screen
        /// repaint before the caller continues.
        /// </summary>
        private void AnalisarValores(decimal _valor)
        {
            txtInformado.Text = _valor.ToString("N2");
            txtDiferenca.Text = Math.Abs(Diferenca).ToString("N2");
            lblDiferenca.Text = (Diferenca <= 0 ? "Troco:" : "Diferença:");
            btCartao.Enabled = btCheque.Enabled = btDinheiro.Enabled = btPIX.Enabled = HabilitarBotoesPagto;
            Application.DoEvents();
        }
        private void CarregarPagtos()
        {
            // The grid is rebound from the stored details each time, so it always shows what the
            // database holds, not what was typed in a payment window.
            dgvPagtos.DataSource = objT.RelatTituloDetalhesPagto(Titulo.idTitulo);

            decimal _informado;
            // Sums the colValorTotal column, which is bound to vPag, the gross amount of each
            // payment with change not deducted. Example: 120,00 in cash against 104,00 gives
            // 120,00 here and a change of 16,00 on screen.
            _informado = (from DataGridViewRow item in dgvPagtos.Rows
                          select Convert.ToDecimal(item.Cells["colValorTotal"].Value)).Sum();

            // Aqui serão somados todos os valores informados na forma de pagamento 
            // de créditos pendentes, quando o cliente tem uma sobra num título de venda anterior e abate na venda atual.
            _informado = _informado + CreditoPendente;

            AnalisarValores(_informado);
        }
        /// <summary>
        /// Fires when txtCredPendente's text changes, which happens when the user leaves the credit
        /// tab, so the credit amount enters the informed total.
        /// </summary>
        private void DCCC_Changed(object sender, EventArgs e)
        {
            CarregarPagtos();
        }
        /// <summary>
        /// Set only in Ok, when a receivable is overpaid and the user picks a treatment.
        /// GerirFinanceiro reads it to decide whether the excess goes to BaixaTitulo as credit.
        /// </summary>
        private TrataDiferenca _trataDif { get; set; }
        /// <summary>
        /// The checks run in a fixed order: open register, valid credit rows, the leftover or
        /// excess, then the account. Only after all of them pass are the chosen credits settled and
        /// GerirFinanceiro run. Any check that fails returns with the form still open.
        /// </summary>
        private void Ok()
        {
            var objCaixa = new BLLCaixas();
            // Re-read from the database so that a closing recorded after the form opened is caught
            // here.
            Caixa = objCaixa.Exibir(Caixa.idCaixa);

            if (Caixa.Fechamento != null)
            {
                // On a closed register the stored payment details are cleared before the message,
                // so the user starts over, but the form stays open.
                objT.ExcluirDetalhePagto(Titulo.idTitulo);
                MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region "Verificar se houve um error em algum dos itens utilizando para utilizar créditos pendentes"

            bool _temErro = false;
            // Stops at the first ctrCredPendente whose typed amount that control flags as invalid;
            // other controls on the page are skipped.
            foreach (var item in tpTitulos.Controls)
            {
                if (item is ctrCredPendente && ((ctrCredPendente)item).valorInvalido)
                {
                    _temErro = true;
                    break;
                }
            }

            if (_temErro == true)
            {
                MessageBox.Show(String.Format("Um ou mais valores informados na aba \"{0} pendente\" está inválido.\nO valor a ser {1} deve ser menor ou igual ao valor total do {0}.", (Titulo.RP != "R" ? "Débito" : "Crédito"), (Titulo.RP != "R" ? "abatido" : "utilizado")), "Valor inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Jumps to the credit tab so the faulty row is visible. Being on that tab disables
                // btOk through tabTitulos_SelectedPageChanged.
                tabTitulos.SelectedTabPage = tpCreditoPendente;
                return;
            }
            #endregion

            #region "Verificar se o título foi liquidado. Se foi pedir confirmação do trato de saldo restante."

            // An unpaid balance needs a Yes to the confirmation and then the BAI_TIT_PAR
            // permission; declining either returns without settling. The message shows the amount
            // formatted as currency.
            if (Diferenca > 0)
            {
                if (MessageBox.Show(String.Format("Atenção!\n\nEste procedimento irá gerar um novo título a {0}\nno valor de {1} com vencimento para hoje.\n\nDeseja continuar mesmo assim?", (Titulo.RP != "R" ? "pagar" : "receber"), Diferenca.ToString("C2")), "Saldo restante encontrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Verificar se o usuario tem permissão para fazer isso.
                if (!Permissao.Permitir("BAI_TIT_PAR", true))
                    return;
            }
            else if (Diferenca < 0)
            {
                if (Titulo.RP != "R")
                {
                    // A payable cannot be overpaid, so the user must correct the amounts before
                    // the title can be settled.
                    MessageBox.Show("Atenção!\n\nO total informado deve ser igual ou menor que o valor total do título.\nVerifique essa informação e tente novamente.", "Total informado é inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Receivables let the user choose what to do with the excess. Closing the
                    // dialog with its cancel flag aborts Ok, and the chosen treatment is kept in
                    // _trataDif for GerirFinanceiro.
                    frmTitulosBaixaDiferenca f = new frmTitulosBaixaDiferenca();
                    f.ShowInTaskbar = false;
                    f.ShowDialog();
                    if (f.Cancelar)
                        return;
                    _trataDif = f.TratamentoEscolhido;

                    // Verificar se foi opção 'Outras despesas' e zerar o resto dos detalhes do pagto
                    if (_trataDif == TrataDiferenca.OutrasDespesas)
                    {
                        // The excess becomes "other expenses". Change already stored on the
                        // payment details is zeroed and TxOutras grows by the absolute difference:
                        // with that fee at 2,00, Total 104,00 and 120,00 informed, it becomes
                        // 18,00 and Total becomes 120,00. Setting
                        // the text fires JMD_Changed and then Totais_Changed, which refresh
                        // txtTotal and txtDiferenca before GerirFinanceiro reads them.
                        objT.ZerarTroco(Titulo.idTitulo);
                        Titulo.TxOutras = TxOutras + Math.Abs(Diferenca);
                        txtTxOutras.Text = Titulo.TxOutras.ToString("N2");
                    }
                }
            }
            #endregion

            #region "Verificar se há alguma conta operando em caso de dinheiro em espécie."

            // Needs an account loaded in the constructor with a positive id. Conta.idConta is then
            // passed to each credit settlement below.
            if (Conta == null || Conta.idConta <= 0)
            {
                MessageBox.Show("É necessário selecionar o local onde será gerado o movimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region "Verificar se tem informação para utilizar nos créditos pendentes e baixar os mesmos."

            // Only rows with a positive amount in txtUtilizar are settled; zero rows are left
            // alone.
            var selecionados = (from ctrCredPendente ctrCredPendente in tpTitulos.Controls.OfType<ctrCredPendente>()
                                                        where ctrCredPendente.txtUtilizar.Valor > 0
                                                        select ctrCredPendente).ToList();

            foreach (ctrCredPendente item in selecionados)
            {
                // These settlements run before GerirFinanceiro. They are not in the lancados or
                // gerados lists that its outer catch deletes.
                item.Baixar(Conta.idConta, txtDataBaixa.Valor, null);
            }
            #endregion

            // Análise das informações e geração dos lançamentos que cada forma de pagamneto necessita
            GerirFinanceiro();
        }
        private void btOk_Click(object sender, EventArgs e)
        {
            Ok();
        }
        /// <summary>
        /// Shows the person's warning message, when one is set, before any payment is made. It then
        /// puts focus on the cash button, so Enter starts a cash payment.
        /// </summary>
        private void frmTituloBaixa_Shown(object sender, EventArgs e)
        {
            if (Titulo.Pessoa.xExibirMensagemTitulo)
            {
                MessageBox.Show("Atenção!\n\n" + Titulo.Pessoa.MensagemTitulo, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            btDinheiro.Focus();
        }
        private void frmTitulosBaixa_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        private void btCadeado_Click(object sender, EventArgs e)
        {
            // The permission code ends in "REC" for any RP other than "P", which is a different
            // test from the "R" checks elsewhere. The permission result itself decides whether the
            // date box becomes editable, and focus moves there only when it does.
            txtDataBaixa.AceitarEditar = Permissao.Permitir("ALT_DAT_BAI_TIT_" + (Titulo.RP != "P" ? "REC" : "PAG"), true);
            if (txtDataBaixa.AceitarEditar)
                this.txtDataBaixa.Focus();
        }
        private void txtDataBaixa_Leave(object sender, EventArgs e)
        {
            // An emptied box falls back to the server date, so the days calculation in
            // ExibirTitulo always has a date to work with.
            if (txtDataBaixa.Text == "") txtDataBaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // The title is reloaded so the days label matches the new settlement date. Values
            // edited on screen are kept across the reload.
            string juros = txtJuros.Text, multa = txtMulta.Text, desconto = txtDesconto.Text, txCartorio = txtTxCartorio.Text, txOutras = txtTxOutras.Text, obs = txtObs.Text;
            ExibirTitulo(Titulo.idTitulo);
            txtJuros.Text = juros;
            txtMulta.Text = multa;
            txtDesconto.Text = desconto;
            txtTxCartorio.Text = txCartorio;
            txtTxOutras.Text = txOutras;
            // The principal is not saved and restored, so it is taken again from the stored title.
            txtObs.Text = obs;
        }
        private void CredPendente_Click(object sender, EventArgs e)
        {
            // Shared by the credit caption, the credit amount and the notice, so a click on any of
            // them opens the credit tab.
            tabTitulos.SelectedTabPage = tpCreditoPendente;
        }
        private void tabTitulos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Ok is disabled while the credit tab is shown, so the total is recomputed before
            // confirming. Leaving the tab adds every row's txtUtilizar. Example: rows of 30,00 and
            // 20,00 give 50,00 in txtCredPendente, which fires DCCC_Changed and CarregarPagtos.
            btOk.Enabled = (tabTitulos.SelectedTabPage != tpCreditoPendente);

            if(btOk.Enabled)
            {
                // Atualizando o campo de créditos pendentes informados
                decimal total = 0;
                bool temErro = false;

                foreach (var item in tpTitulos.Controls)
                {
                    if(item is ctrCredPendente)
                    {
                        total += ((ctrCredPendente)item).txtUtilizar.Valor;

                        if (((ctrCredPendente)item).valorInvalido) temErro = true;
                    }
                }

                txtCredPendente.Text = total.ToString("N2");

                if (temErro)
                {
                    MessageBox.Show(String.Format("O valor a ser {0} deve ser menor ou igual ao valor total do {1}.\nVerifique essa informação na aba \"{1} pendente\".",(Titulo.RP != "R" ? "abatido" : "utilizado"), (Titulo.RP != "R" ? "Débito" : "Crédito")), "Valor inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Sending the user back to the credit tab raises this handler again with btOk
                    // disabled, so the message is not repeated.
                    tabTitulos.SelectedTabPage = tpCreditoPendente; 
                }
            }
        }
        private void VerificarPercentual_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+D5 is the key combination for "%" on common layouts. The box's amount becomes
            // the principal times what the box reports as ValorPercentual. The key is marked
            // handled so the character itself is not typed. Only the interest, fine and discount
            // boxes are wired here.
            if (e.KeyCode == Keys.D5 && e.Shift)
            {                
                e.Handled = true;
                zCaixaValores zCaixa = (zCaixaValores)sender;
                decimal valor = (txtValor.Valor * zCaixa.ValorPercentual);
                zCaixa.Text = valor.ToString("N2");
                
            }
        }
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 0, the image column, is drawn here. The icon comes from the hidden
            // xcoltPag cell: 1 cash, 2 cheque, 3 and 4 card, 17 PIX, matching the codes the
            // payment methods store. Any other code shows no image.
            if (e.ColumnIndex == 0)
            {
                Int16 _tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (_tPag)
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

        #region "Pagamentos"

        /// <summary>
        /// Loaded by ExibirTitulo and read only by Validar.
        /// </summary>
        Pessoas pessoa;
        /// <summary>
        /// Fails when no person is loaded. When aceitaConsumidor is false, it also rejects the
        /// configured generic consumer. Only Cheque passes false; cash, card and PIX accept the
        /// generic consumer.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (this.pessoa == null || (!aceitaConsumidor && this.pessoa != null && this.pessoa.idPessoa == GENOMA.Modelos.Util.Config.idConsumidor))
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else return true;
        }
        private void Dinheiro()
        {
            // The Enabled check lets the F5 shortcut respect the button state set by
            // AnalisarValores.
            if (!btDinheiro.Enabled) return;
            if (!Validar(true)) return;

            btDinheiro.Enabled = false;
            // The dialog starts from the amount on screen, which AnalisarValores has left as an
            // absolute value.
            frmPagtoDinheiro f = new frmPagtoDinheiro(txtDiferenca.Valor);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.cancelado || f.totalInformado <= 0)
            {
                btDinheiro.Enabled = true;
                return;
            }

            // The amount left after this payment. Example: total 104,00, 0,00 already informed,
            // 120,00 handed over gives -16,00, so Troco is 16,00 and vPag stays 120,00.
            decimal dif = txtTotal.Valor - (txtInformado.Valor + f.totalInformado);

            DetalhesPagto d = new DetalhesPagto();
            d.id = Titulo.idTitulo;
            d.Documento = Titulo.Documento;
            d.Vencimento = BLLGeral.DataHoraServidor.Date;
            d.tPag = 1;
            d.vPag = f.totalInformado;
            d.Troco = (dif < 0 ? dif * -1 : 0);
            // Cash uses the title's own financial group, and its account is the register's
            // account.
            d.GFinanceiro = new GFinanceiros() { idGFinanceiro = Titulo.idGFinanceiro };
            d.idCaixa = Caixa.idCaixa;
            d.idCCP = Caixa.idConta;
            objT.IncluirDetalhePagto(d);

            CarregarPagtos();
            // Cash turns its button back on only while the title is still not covered; the other
            // methods leave that to CarregarPagtos.
            btDinheiro.Enabled = HabilitarBotoesPagto;
        }
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            Dinheiro();
        }
        /// <summary>
        /// A zero or negative total from the cheque dialog counts as giving up, and the button
        /// comes back on.
        /// </summary>
        private void Cheque()
        {
            if (!btCheque.Enabled) return;
            if (!Validar(false)) return;

            btCheque.Enabled = false;
            frmPagtoCheque f = new frmPagtoCheque(txtDiferenca.Valor);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0)
            {
                btCheque.Enabled = true;
                return;
            }

            // All stored cheques of this title are removed before the dialog's rows are inserted,
            // so the dialog always holds the full set of cheques, not just new ones.
            objT.ExcluirDetalhePagto(Titulo.idTitulo, new List<Int16> { 2 });

            foreach (DataGridViewRow item in f.dgvParc.Rows)
            {
                // Rows with a zero amount are skipped. Each remaining row becomes one detail
                // holding the cheque data, its date as the due date, and its own change.
                if (Convert.ToDecimal(item.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto _d = new DetalhesPagto();
                    _d.id = Titulo.idTitulo;
                    _d.Documento = Titulo.Documento;
                    _d.ckNumero = item.Cells["colNumCheque"].Value.ToString();
                    _d.ckCMC7 = item.Cells["xcolCMC7"].Value.ToString();
                    _d.ckidBanco = Convert.ToInt32(item.Cells["xcolCodBanco"].Value);
                    _d.ckAgencia = item.Cells["xcolAgencia"].Value.ToString();
                    _d.ckNumConta = item.Cells["xcolConta"].Value.ToString();
                    _d.ckCPFCNPJ = item.Cells["xcolCPFCNPJ"].Value.ToString();
                    _d.ckTitular = item.Cells["xcolTitular"].Value.ToString();
                    _d.Vencimento = Convert.ToDateTime(item.Cells["colDatado"].Value);
                    _d.tPag = 2;
                    _d.vPag = Convert.ToDecimal(item.Cells["colValor"].Value);
                    _d.Troco = Convert.ToDecimal(item.Cells["colTroco"].Value);
                    _d.GFinanceiro = new GFinanceiros() { idGFinanceiro = GENOMA.Modelos.Util.Config.idGFinanceiroCheque };
                    _d.idCaixa = Caixa.idCaixa;
                    _d.idCCP = Caixa.idConta;
                    objT.IncluirDetalhePagto(_d);
                }
            }

            CarregarPagtos();
            // The button is turned on here whatever CarregarPagtos just set for it.
            btCheque.Enabled = true;
        }
        private void btCheque_Click(object sender, EventArgs e)
        {
            Cheque();
        }
        /// <summary>
        /// Same pattern as Cheque: cancel if the dialog total is not positive, otherwise replace
        /// the stored credit (3) and debit (4) details with the dialog's list. The button state
        /// afterwards comes from CarregarPagtos through AnalisarValores.
        /// </summary>
        private void Cartao()
        {
            if (!btCartao.Enabled) return;
            if (!Validar(true)) return;

            btCartao.Enabled = false;
            frmPagtoCartao f = new frmPagtoCartao(txtDiferenca.Valor, Titulo.idTitulo, DetalhePagtoOrigem.Titulo);
            f.ShowDialog();
            if (f.TotalInformado <= 0)
            {
                btCartao.Enabled = true;
                return;
            }

            objT.ExcluirDetalhePagto(Titulo.idTitulo, new List<Int16> { 3, 4 });

            foreach (GENOMA.Modelos.DetalhesPagto item in f.DetPagtos)
            {
                item.id = Titulo.idTitulo;
                // The payment type and financial group come from the card chosen in the dialog, so
                // one dialog can return a mix of credit and debit rows.
                item.tPag = item.Cartao.tPag;
                item.GFinanceiro = item.Cartao.gFinanceiro;
                item.idCaixa = Caixa.idCaixa;
                objT.IncluirDetalhePagto(item);
            }

            CarregarPagtos();
        }
        private void btCartao_Click(object sender, EventArgs e)
        {
            Cartao();
        }
        private void PIX()
        {
            if (!btPIX.Enabled) return;
            if (!Validar(true)) return;

            btPIX.Enabled = false;
            // The window receives the title id, the amount still due and the printing location
            // used for titles.
            frmPIX f = new frmPIX(Titulo.idTitulo, txtDiferenca.Valor, LocalMiniImpressora.CadastroDeTitulo);
            f.ShowDialog();
            if (f.cancelado)
            {
                btPIX.Enabled = true;
                return;
            }

            DetalhesPagto _d = new DetalhesPagto();
            _d.id = Titulo.idTitulo;
            // The document is "PIX." followed by the title id; GerirFinanceiro later uses this
            // text as the posting's document and history prefix.
            _d.Documento = String.Format("PIX.{0}", Titulo.idTitulo);
            _d.Vencimento = BLLGeral.DataHoraServidor.Date;
            _d.tPag = 17;
            _d.vPag = f.valor;
            // Change arises only when the PIX amount exceeds the amount due. Example: due 50,00
            // and paid 60,00 gives a change of 10,00; paid 40,00 gives 0.
            _d.Troco = (txtDiferenca.Valor < f.valor ? f.valor - txtDiferenca.Valor : 0);
            _d.GFinanceiro = new GFinanceiros() { idGFinanceiro = f.idGFinanceiro };
            _d.idCaixa = Caixa.idCaixa;
            // The account comes from the PIX record chosen in the dialog, not from the register.
            _d.idCCP = f.pix.idConta;
            _d.ChavePIX = f.pix.Chave;
            _d.TipoChavePIXWrapper = f.pix.TipoWrapper;
            objT.IncluirDetalhePagto(_d);

            CarregarPagtos();
        }
        private void btPIX_Click(object sender, EventArgs e)
        {
            PIX();
        }
        /// <summary>
        /// Turns each stored payment detail into a cash-register entry or a new receivable title,
        /// adds up the amount per method, and passes those totals to BaixarTitulo. Every entry id
        /// and title id created here is recorded, so the outer catch can delete them if anything
        /// before the settlement throws.
        /// </summary>
        private void GerirFinanceiro()
        {
            Cursor = Cursors.WaitCursor;
            // What is posted below, taken back when the settlement fails.
            List<long> lancados = new List<long>(), gerados = new List<long>();

            try
            {
                // Aqui começam a ser gerados os lançamentos das formas de pagamento.
                var _formas = objT.RelatTituloDetalhesPagtos(Titulo.idTitulo);
                decimal totalPix = 0;
                decimal totalDin = 0;
                decimal totalChq = 0;
                decimal totalCre = 0;
                decimal totalDeb = 0;

                if (_formas != null)
                {
                    // Esse foreach irá gerar os lançamentos de caixa e separar os valores em suas respectivas variáveis para serem gerados os lançamentos no crediário posteriormente.
                    foreach (DetalhesPagto item in _formas)
                    {
                        // Cash entries use vPagFinal and the account stored on the detail, which
                        // Dinheiro set to the register's account. totalDin feeds b.Dinheiro.
                        if (item.tPag == 1)
                        {
                            // Gerando um lançamento de Dinheiro.
                            Lancamentos _lanc = new Lancamentos();
                            _lanc.idTitulo = Titulo.idTitulo;
                            _lanc.idPessoa = Titulo.idPessoa;
                            _lanc.idCentro = 1;
                            _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                            _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                            _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                            _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                            _lanc.Documento = Titulo.Documento;
                            _lanc.Historico = Titulo.Historico;
                            _lanc.Valor = item.vPagFinal;
                            _lanc.idGFinanceiro = Titulo.idGFinanceiro;
                            _lanc.idEmitente = EmitentePadrao.idEmitente;
                            _lanc.NumControle = Titulo.NumControle;
                            _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);
                            _lanc.idConta = item.idCCP;
                            _lanc.idCaixa = item.idCaixa;

                            BLLLancamentos objL = new BLLLancamentos();
                            objL.Incluir(_lanc);
                            lancados.Add(_lanc.idLancamento);

                            totalDin = totalDin + _lanc.Valor;
                        }
                        else if(item.tPag == 17)
                        {
                            // Gerando um lançamento de PIX.
                            Lancamentos _lanc = new Lancamentos();
                            _lanc.idTitulo = Titulo.idTitulo;
                            _lanc.idPessoa = Titulo.idPessoa;
                            _lanc.idCentro = 1;
                            _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                            _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                            _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                            _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                            _lanc.Documento = item.Documento;
                            _lanc.Historico = item.Documento + " - " + Titulo.Pessoa.Nome;
                            _lanc.Valor = item.vPagFinal;
                            _lanc.idGFinanceiro = item.GFinanceiro.idGFinanceiro;
                            _lanc.idEmitente = EmitentePadrao.idEmitente;
                            _lanc.NumControle = Titulo.idTitulo.ToString();
                            _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);
                            _lanc.idConta = item.idCCP;
                            BLLLancamentos objL = new BLLLancamentos();
                            objL.Incluir(_lanc);
                            lancados.Add(_lanc.idLancamento);

                            totalPix += _lanc.Valor;
                        }
                        else if (item.tPag == 2)
                        {
                            // Aqui entram os cheques!
                            if (GENOMA.Modelos.Util.Config.Cheque == 3) // Gerar lançamento de cheque...
                            {
                                Lancamentos _lanc = new Lancamentos();
                                _lanc.idTitulo = Titulo.idTitulo;
                                _lanc.idPessoa = Titulo.idPessoa;
                                _lanc.idCentro = 1;
                                _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                                _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                                _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                                _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                                _lanc.Documento = Titulo.Documento;
                                _lanc.Historico = Titulo.Historico;
                                _lanc.NumControle = "CK." + item.ckNumero;
                                _lanc.Valor = item.vPagFinal;
                                _lanc.idGFinanceiro = GENOMA.Modelos.Util.Config.idGFinanceiroCheque;
                                _lanc.idEmitente = EmitentePadrao.idEmitente;
                                _lanc.NumControle = Titulo.NumControle;
                                _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);
                                _lanc.idConta = item.idCCP;
                                _lanc.idCaixa = item.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(_lanc);
                                lancados.Add(_lanc.idLancamento);

                                totalChq = totalChq + _lanc.Valor;
                            }
                            else // Gerar título a receber...
                            {
                                Titulos _tit = new Titulos();
                                _tit.RP = "R";
                                _tit.idCentro = 1;
                                _tit.idPessoa = Titulo.idPessoa;
                                _tit.idAtendimento = Titulo.idAtendimento;
                                _tit.idVinculado = Titulo.idTitulo;
                                _tit.Documento = Titulo.Documento;
                                _tit.Historico = Titulo.Historico;
                                _tit.Vencimento = item.Vencimento;
                                _tit.Emissao = BLLGeral.DataHoraServidor;
                                _tit.Portador = "CHEQUE";
                                _tit.Valor = item.vPag;
                                _tit.Total = item.vPag;
                                _tit.Portador = string.Empty;
                                _tit.NumControle = "CK." + item.ckNumero; ;
                                _tit.CkNumero = item.ckNumero;
                                _tit.CkidBanco = item.ckidBanco;
                                _tit.CkTitular = item.ckTitular;
                                _tit.CkCPFCNPJ = item.ckCPFCNPJ;
                                _tit.ckAgencia = item.ckAgencia;
                                _tit.ckNumConta = item.ckNumConta;
                                _tit.CkTroco = item.Troco;
                                _tit.Cheque = true;
                                _tit.idEmitente = EmitentePadrao.idEmitente;
                                _tit.idGFinanceiro = GENOMA.Modelos.Util.Config.idGFinanceiroCheque;
                                _tit.idContaPrevista = item.idCCP;
                                _tit.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();

                                // Incluir returns a table whose first row holds the new title's
                                // id; that id is recorded for deletion if the settlement fails.
                                gerados.Add(Convert.ToInt64(objT.Incluir(_tit, _tit.Valor, 1, 0).Rows[0]["idTitulo"]));

                                totalChq = totalChq + _tit.Valor;
                            }
                        }
                        else if (item.tPag == 3) // Gerar cartao de crédito..
                        {
                            // When the credit-card setting is 2, a receivable title is created per
                            // card payment, and its tariff is Tarifa times vPag rounded through an
                            // "N2" string. Example: 0,03 on 100,00 gives 3,00. When the setting is
                            // 3, an entry is posted instead. Any other value posts nothing and
                            // adds nothing to totalCre.
                            if (GENOMA.Modelos.Util.Config.cCredito == 2)
                            {
                                Titulos _tit = new Titulos();
                                _tit.RP = "R";
                                _tit.Cartao = true;
                                _tit.idCartao = item.Cartao.idCartao;
                                _tit.TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2"));
                                _tit.idCentro = 1;
                                _tit.idPessoa = Titulo.idPessoa;
                                _tit.idAtendimento = Titulo.idAtendimento;
                                _tit.idVinculado = Titulo.idTitulo;
                                _tit.Documento = Titulo.Documento;
                                _tit.Historico = Titulo.Historico;
                                _tit.Vencimento = item.Vencimento;
                                _tit.Emissao = BLLGeral.DataHoraServidor;
                                _tit.Valor = item.vPag;
                                _tit.Total = item.vPag;
                                _tit.Portador = item.Cartao.Descricao;
                                _tit.NumControle = item.cAut_Opc;
                                _tit.idEmitente = EmitentePadrao.idEmitente;
                                _tit.idGFinanceiro = GENOMA.Modelos.Util.Config.idGFinanceiroCartao;
                                _tit.idContaPrevista = item.Cartao.idConta;
                                _tit.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();
                                gerados.Add(Convert.ToInt64(objT.Incluir(_tit, _tit.Valor, 1, 0).Rows[0]["idTitulo"]));

                                totalCre = totalCre + _tit.Valor;
                            }
                            else if (GENOMA.Modelos.Util.Config.cCredito == 3)
                            {
                                // The entry goes to the card's account and the register of this
                                // form, valued at vPagFinal.
                                Lancamentos _lanc = new Lancamentos();
                                _lanc.idTitulo = Titulo.idTitulo;
                                _lanc.idPessoa = Titulo.idPessoa;
                                _lanc.idCentro = 1;
                                _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                                _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                                _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                                _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                                _lanc.Documento = Titulo.Documento;
                                _lanc.Historico = Titulo.Historico;
                                _lanc.NumControle = item.cAut_Opc;
                                _lanc.Valor = item.vPagFinal;
                                _lanc.idGFinanceiro = item.GFinanceiro.idGFinanceiro;
                                _lanc.idEmitente = EmitentePadrao.idEmitente;
                                _lanc.NumControle = Titulo.NumControle;
                                _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);
                                _lanc.idConta = item.Cartao.idConta;
                                _lanc.idCaixa = Caixa.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(_lanc);
                                lancados.Add(_lanc.idLancamento);

                                totalCre = totalCre + _lanc.Valor;
                            }
                        }
                        else if (item.tPag == 4) // Gerar cartao de débito..
                        {
                            // Mirrors the credit-card branch under the cDebito setting. The
                            // title's financial group here comes from the detail rather than the
                            // configuration, and the entry in the setting-3 branch is valued at
                            // vPag.
                            if (GENOMA.Modelos.Util.Config.cDebito == 2)
                            {
                                Titulos _tit = new Titulos();
                                _tit.RP = "R";
                                _tit.Cartao = true;
                                _tit.idCartao = item.Cartao.idCartao;
                                _tit.TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2"));
                                _tit.idCentro = 1;
                                _tit.idPessoa = Titulo.idPessoa;
                                _tit.idAtendimento = Titulo.idAtendimento;
                                _tit.idVinculado = Titulo.idTitulo;
                                _tit.Documento = Titulo.Documento;
                                _tit.Historico = Titulo.Historico;
                                _tit.Vencimento = item.Vencimento;
                                _tit.Emissao = BLLGeral.DataHoraServidor;
                                _tit.Valor = item.vPag;
                                _tit.Total = item.vPag;
                                _tit.Portador = item.Cartao.Descricao;
                                _tit.NumControle = item.cAut_Opc;
                                _tit.idEmitente = EmitentePadrao.idEmitente;
                                _tit.idGFinanceiro = item.GFinanceiro.idGFinanceiro;
                                _tit.idContaPrevista = item.Cartao.idConta;
                                _tit.Obs = string.Format("Título gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);

                                BLLTitulos objT = new BLLTitulos();
                                gerados.Add(Convert.ToInt64(objT.Incluir(_tit, _tit.Valor, 1, 0).Rows[0]["idTitulo"]));

                                totalDeb = totalDeb + _tit.Valor;
                            }
                            else if (GENOMA.Modelos.Util.Config.cDebito == 3)
                            {
                                Lancamentos _lanc = new Lancamentos();
                                _lanc.idTitulo = Titulo.idTitulo;
                                _lanc.idPessoa = Titulo.idPessoa;
                                _lanc.idCentro = 1;
                                _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                                _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                                _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                                _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                                _lanc.Documento = Titulo.Documento;
                                _lanc.Historico = Titulo.Historico;
                                _lanc.NumControle = item.cAut_Opc;
                                _lanc.Valor = item.vPag;
                                _lanc.idGFinanceiro = item.GFinanceiro.idGFinanceiro;
                                _lanc.idEmitente = EmitentePadrao.idEmitente;
                                _lanc.NumControle = Titulo.NumControle;
                                _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", Titulo.idTitulo.ToString(), Titulo.Documento);
                                _lanc.idConta = item.Cartao.idConta;
                                _lanc.idCaixa = Caixa.idCaixa;

                                BLLLancamentos objL = new BLLLancamentos();
                                objL.Incluir(_lanc);
                                lancados.Add(_lanc.idLancamento);

                                totalDeb = totalDeb + _lanc.Valor;
                            }
                        }
                    }
                }

                // Credit from other titles that was used becomes a cash entry in the register's
                // account. It is counted in totalDin, so the settlement sees it as cash.
                if (txtCredPendente.Valor > 0)
                {
                    // Vamos gerar um movimento e jogar para o caixa esse valor que consta em créditos pendentes que foram utilizados.
                    Lancamentos _lanc = new Lancamentos();
                    _lanc.idTitulo = Titulo.idTitulo;
                    _lanc.idPessoa = Titulo.idPessoa;
                    _lanc.idCentro = 1;
                    _lanc.DataLancamento = BLLGeral.DataHoraServidor;
                    _lanc.DataCompensado = BLLGeral.DataHoraServidor;
                    _lanc.DataOcorrencia = BLLGeral.DataHoraServidor;
                    _lanc.DataVencimento = BLLGeral.DataHoraServidor;
                    _lanc.Documento = Titulo.Documento;
                    _lanc.Historico = Titulo.Historico;
                    _lanc.Valor = txtCredPendente.Valor;
                    _lanc.idGFinanceiro = Titulo.idGFinanceiro;
                    _lanc.idEmitente = EmitentePadrao.idEmitente;
                    _lanc.NumControle = Titulo.NumControle;
                    _lanc.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1} - Utilizando crédito pendente do cliente", Titulo.idTitulo.ToString(), Titulo.Documento);
                    _lanc.idConta = Caixa.idConta;
                    _lanc.idCaixa = Caixa.idCaixa;

                    BLLLancamentos objL = new BLLLancamentos();
                    objL.Incluir(_lanc);
                    lancados.Add(_lanc.idLancamento);

                    totalDin = totalDin + _lanc.Valor;
                }

                // Built from the boxes as they stand, including fees raised by the excess
                // treatment in Ok. Credito gets the absolute difference only when the user chose
                // the credit treatment.
                BaixaTitulo b = new BaixaTitulo();
                b.idTitulo = Titulo.idTitulo;
                b.DataBaixa = txtDataBaixa.Valor;
                b.Juros = txtJuros.Valor;
                b.Multa = txtMulta.Valor;
                b.TxCartorio = txtTxCartorio.Valor;
                b.TxOutras = txtTxOutras.Valor;
                b.Credito = (_trataDif == TrataDiferenca.Credito ? txtDiferenca.ValorABS : 0);
                b.Desconto = txtDesconto.Valor;
                b.Valor = txtValor.Valor;
                b.PIX = totalPix;
                b.Dinheiro = totalDin;
                b.Cheque = totalChq;
                b.CartaoCredito = totalCre;
                b.CartaoDebito = totalDeb;
                b.idConta = Caixa.idConta;
                try
                {
                    // concluido is set only after this returns, so the inner catch's filter
                    // separates failures after settlement from a failed settlement itself.
                    objT.BaixarTitulo(b, txtObs.Text, Caixa, true);
                    concluido = true;

                    // Without the mini-printer receipt setting, or without a register, the user is
                    // asked. The title is then re-read, and the receipt is for its first
                    // installment when it has installments, otherwise for the title itself.
                    if (Caixa == null || !Config.ConfigVR.ReciboMiniImpressora)
                    {
                        if (MessageBox.Show("Recebimento realizado com sucesso!\nDeseja emitir um recibo?", "Crediário...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Titulo = objT.Exibir(Titulo.idTitulo, false);
                            if (Titulo.Parcelas != null && Titulo.Parcelas.Count > 0) objT.Recibo(Titulo.Parcelas[0].idTitulo);
                            else objT.Recibo(Titulo.idTitulo);
                        }

                    }
                    else
                    {
                        // With the mini-printer, a copies dialog is shown, and the printing itself
                        // happens in FrmVias_AoImprimir.
                        var frmVias = new frmConfigurarViasParaImpressao("Imprimir Recibo", "Título baixado com sucesso.");
                        frmVias.AoImprimir += FrmVias_AoImprimir;
                        frmVias.ShowDialog();
                    }

                    // É chamado aqui o método que irá buscar os tipos de pagamentos gerados para determinar se irá 
                    // ou não chamar a função de imprimir o comprovante do PIX.
                    TipoDetalhesPagto _detPgto = objT.TipoPagtos(Titulo.idTitulo);
                    if (_detPgto.PIX > 0)
                    {
                        BLLPIX objPIX = new BLLPIX();
                        if (!Config.MiniImpressora)
                            objPIX.ImpCompPIX_HTML(Titulo.idTitulo, GENOMA.Modelos.Enums.OrigemPIX.Crediario);
                        else
                            objPIX.ImpCompPIX(Titulo.idTitulo, Config.ModeloMiniImpressora, LocalMiniImpressora.CadastroDeTitulo, Modelos.Enums.OrigemPIX.Crediario);
                    }

                    this.Close();
                }
                // Once the title is settled, a failing receipt still closes the form. A failed
                // settlement reaches the outer catch, which takes back what was posted.
                catch (Exception ex) when (concluido)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Reached when the settlement did not finish. Entries and generated titles are
                // deleted in the order they were created; the stored payment details and the
                // credit settlements from Ok are not touched here.
                foreach (long id in lancados) new BLLLancamentos().Excluir(id);
                foreach (long id in gerados) objT.Excluir(id, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the number of copies chosen in the dialog, so zero copies prints nothing. The
        /// title is re-read so the first installment is used when there is one; otherwise the
        /// title's own id is used.
        /// </summary>
        private void FrmVias_AoImprimir(object sender, SelecionarImpressaoEventArgs e)
        {
            Titulo = objT.Exibir(Titulo.idTitulo, false);
            for (var i = 0; i < e.QuantidadeVias; i++)
            {
                objT.Recibo(Titulo?.Parcelas?.FirstOrDefault()?.idTitulo ?? Titulo.idTitulo, Caixa.idCaixa, Config.ModeloMiniImpressora);
            }
        }
        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            #region "Remover um pagamento enviado por engano"

            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                // Nothing happens without a selected row or without a Yes. The form stays as it
                // is, and e.Handled is already set so the grid does not act on Delete itself.
                if (dgvPagtos.SelectedRows.Count <= 0) return;
                if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Passes the selected row's tPag as the type list, the same call Cheque uses to
                // clear all cheques. Other rows of that type may therefore go too, and the reload
                // shows what remains.
                Int16 tPag = Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value);
                objT.ExcluirDetalhePagto(Titulo.idTitulo, new List<Int16> { tPag });
                CarregarPagtos();
            }
            #endregion
        }
        #endregion

        #region "Atalhos"

        private void frmTitulosBaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work from any focused control. Escape cancels
            // through Cancelar, like the cancel button. F8 to F10 are
            // left unhandled.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    Cancelar();
                    break;
                case Keys.F4:
                    e.Handled = true;
                    PIX();
                    break;
                case Keys.F5:
                    e.Handled = true;
                    Dinheiro();
                    break;                
                case Keys.F6:
                    e.Handled = true;
                    Cartao();
                    break;
                case Keys.F7:
                    e.Handled = true;
                    Cheque();
                    break;
                // F11 calls Ok directly. Unlike the payment methods, Ok does not check its
                // button's Enabled flag, so this shortcut also works while the credit tab is
                // shown.
                case Keys.F11:
                    e.Handled = true;
                    Ok();
                    break;
                case Keys.F8:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
            }
        }
        #endregion
    }
}
