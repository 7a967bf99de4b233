/*
 * Runs the dialog that settles one receivable or payable title. It loads the title, fills the
 * amount boxes and lets the user split the payment among cash, cheque, cards and pending credits,
 * then posts the settlement through BLLTitulos. Each constructor first loads the optional account
 * and cash register and sets the settlement date, then fills the location list and finally calls
 * ExibirTitulo, which needs the date and account already in place. TextChanged handlers chain the
 * totals: the charge boxes feed the title total, the payment boxes feed the informed total, and
 * both feed the difference. btOk_Click validates in a fixed order, settles the chosen pending
 * credits and then the title, and sets the flag read through Concluido.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosBaixa : Form
    {
        /// <summary>
        /// Título a ser baixado
        /// </summary>
        private Titulos Titulo { get; set; }
        /// <summary>
        /// Account the title belongs to. Only CarregarConta sets it, in the constructors that take
        /// idConta, so it stays null otherwise. When it is set, ExibirTitulo selects it and locks
        /// the location, card and cheque boxes.
        /// </summary>
        private Contas Conta { get; set; }
        /// <summary>
        /// Cash register passed in by the second constructor only. It goes to BaixarTitulo, to each
        /// pending-credit control and to the mini-printer receipt, where a null register becomes id
        /// 0.
        /// </summary>
        private Caixas Caixa { get; set; }

        #region Variáveis
            /// <summary>
            /// Business object used for every title read and write in this form: loading, changing
            /// the principal, zeroing change, settling and printing receipts.
            /// </summary>
            readonly BLLTitulos ObjTitulo = new BLLTitulos();
            /// <summary>
            /// Set to true only after BaixarTitulo returns without an exception. Concluido exposes
            /// it to the caller once the dialog closes.
            /// </summary>
            bool Ok { get; set; }
        #endregion

        /// <summary>
        /// Estado da baixa do título
        /// </summary>
        public bool Concluido { get { return Ok; } }

        /// <summary>
        /// Construtor da tela de Baixa de Título
        /// </summary>
        /// <param name="idTitulo">Id do título a ser baixado</param>
        public frmTitulosBaixa(long idTitulo)
        {
            // Constructor without account or cash register, so Conta and Caixa stay null and the
            // location stays free to change. The settlement date is the server date.
            InitializeComponent();
            // Card boxes are enabled only when TEF is off in the configuration. ExibirTitulo may
            // disable them again for card titles or payables.
            bool habilitarCC = !Config.ecfUsarTef;
            txtCartaoCredito.Enabled = txtCartaoDebito.Enabled = lblCCredito.Enabled = lblCDebito.Enabled = habilitarCC;
            // Only cheque mode 2 later opens the cheque registration form in btOk_Click. Mode 1
            // simply hides the option by disabling the box.
            if (Config.Cheque == 1) //Não gerencia
                txtCheque.Enabled = lblCheque.Enabled = false;
            else
                txtCheque.Enabled = lblCheque.Enabled = true;

            //Data do sistema
            txtDataBaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            //Formas de pagamento
            CarregarLocal();

            // CarregarLocal must run first so the data source exists. If the default account is
            // not found, the index stays negative and falls back to 0, which btOk_Click rejects,
            // so the user has to pick a location.
            cboLocal.SelectedValue = Config.idContaCaixaPadrao;
            if (cboLocal.SelectedIndex < 0) cboLocal.SelectedIndex = 0;

            //Exibir Título
            ExibirTitulo(idTitulo);
            
        }
        /// <summary>
        /// Construtor da tela de Baixa de Título
        /// </summary>
        /// <param name="idConta">Id da conta</param>
        /// <param name="idTitulo">Id do título a ser baixado</param>
        /// <param name="_caixa">Caixa onde está o título</param>
        public frmTitulosBaixa(long idConta, long idTitulo, Caixas _caixa)
        {
            // Same setup as the first constructor, but it stores the cash register and loads the
            // account before anything else, so ExibirTitulo finds Conta set and locks the
            // location.
            InitializeComponent();
            Caixa = _caixa;
            CarregarConta(idConta);
            bool habilitarCC = !Config.ecfUsarTef;
            txtCartaoCredito.Enabled = txtCartaoDebito.Enabled = lblCCredito.Enabled = lblCDebito.Enabled = habilitarCC;
            if (Config.Cheque == 1) //Não gerencia
                txtCheque.Enabled = lblCheque.Enabled = false;
            else
                txtCheque.Enabled = lblCheque.Enabled = true;

            //Data do sistema
            txtDataBaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            //Formas de pagamento
            CarregarLocal();

            // This default selection is replaced by Conta.idConta inside ExibirTitulo whenever the
            // account was found.
            cboLocal.SelectedValue = Config.idContaCaixaPadrao;
            if (cboLocal.SelectedIndex < 0) cboLocal.SelectedIndex = 0;

            //Exibir Título
            ExibirTitulo(idTitulo);

        }
        /// <summary>
        /// Construtor da tela de Baixa de Título
        /// </summary>
        /// <param name="idConta">Id da conta</param>
        /// <param name="idTitulo">Id do título a ser baixado</param>
        /// <param name="dataTransacao">Data da transação</param>
        public frmTitulosBaixa(long idConta, long idTitulo, DateTime dataTransacao)
        {
            // Variant for a settlement tied to a given transaction date. Caixa stays null here.
            InitializeComponent();

            CarregarConta(idConta);

            bool habilitarCC = !Config.ecfUsarTef;
            txtCartaoCredito.Enabled = txtCartaoDebito.Enabled = lblCCredito.Enabled = lblCDebito.Enabled = habilitarCC;

            if (Config.Cheque == 1) //Não gerencia
                txtCheque.Enabled = lblCheque.Enabled = false;
            else
                txtCheque.Enabled = lblCheque.Enabled = true;

            //Data do sistema
            txtDataBaixa.Text = dataTransacao.ToShortDateString();
            // Hiding the padlock leaves no way to unlock the date box, so the transaction date
            // passed in is the one used.
            btCadeadoDataBaixa.Visible = false;

            //Formas de pagamento
            CarregarLocal();

            cboLocal.SelectedValue = Config.idContaCaixaPadrao;
            if (cboLocal.SelectedIndex < 0) cboLocal.SelectedIndex = 0;

            //Exibir Título
            ExibirTitulo(idTitulo);

        }

        /// <summary>
        /// Carrega a conta de origem do título caso seja caixa por conta
        /// </summary>
        /// <param name="idConta">Id da conta</param>
        private void CarregarConta(long idConta)
        {
            // Loads the account by id into Conta. Callers run this before ExibirTitulo, which
            // reads Conta.
            BLLContas ObjConta = new BLLContas();
            Conta = ObjConta.Exibir(idConta);
        }
        /// <summary>
        /// Carrega os locais de pagamentos
        /// </summary>
        private void CarregarLocal()
        {
            BLLContas ObjConta = new BLLContas();
            // Descricao is shown, and idConta is the value that SelectedValue matches and that the
            // settlement sends as idConta.
            cboLocal.DataSource = ObjConta.ListarContas(false);
            cboLocal.DisplayMember = "Descricao";
            cboLocal.ValueMember = "idConta";
        }

        /// <summary>
        /// Exibe as informações do título a ser baixado
        /// </summary>
        /// <param name="idTitulo">Id do título a ser baixado</param>
        private void ExibirTitulo(long idTitulo)
        {
            // Loaded without the pending-credit list (false). lnkCredPendentes_LinkClicked reloads
            // with true when the list is needed.
            Titulo = ObjTitulo.Exibir(idTitulo, false);

            // Fills the {0} placeholder of the designer text with the person's name.
            lblDetalhesCredPendente.Text = string.Format(lblDetalhesCredPendente.Text, Titulo.Pessoa.Nome);

            txtObs.Text = Titulo.Obs;


            // Without pending credits, the tab and the credit lines are hidden and the window is
            // shrunk to fit. Otherwise, for payables (RP other than R), the wording turns credit
            // into debit and use into abate.
            if (!Titulo.ExisteCreditosPendentes)
            {
                tpCreditoPendente.PageVisible = lblInfoCredPendente.Visible = lblCredPendente.Visible = txtCredPendente.Visible = false;
                Size = new System.Drawing.Size(509, 599);
            }
            else if (Titulo.RP != "R")
            {
                lblDetalhesCredPendente.Text = lblDetalhesCredPendente.Text.Replace("\"Utilizar\"", "\"Abater\"").Replace("utilizar", "abater");
                lblInfoCredPendente.Text = lblInfoCredPendente.Text.Replace("\"Crédito", "\"Débito").Replace("crédito", "débito").Replace("utilizá-lo", "abatê-lo");
                lblCredPendente.Text = "Débito a abater";
                lblUtilizar.Text = "Abater";
                tpCreditoPendente.Text = "Débito pendente";
            }

            // Card boxes are disabled for titles already marked as card, and the cheque box for
            // titles marked as cheque.
            bool bl = !Titulo.Cartao;
            ///cartôes
            lblCCredito.Enabled = lblCDebito.Enabled = txtCartaoCredito.Enabled = txtCartaoDebito.Enabled = bl;
            lblCheque.Enabled = txtCheque.Enabled = !Titulo.Cheque;

            //Mostra informações gerais
            txtDocumento.Text = Titulo.Documento;
            txtHistorico.Text = Titulo.Historico;
            txtVencimento.Text = Titulo.Vencimento.ToShortDateString();

            // Days from the settlement date to the due date. Due on the 10th and settled on the
            // 13th gives -3, shown in red as 3 days late. Due on the 14th gives 1, shown in blue
            // as one day early. Zero shows in green as due today.
            TimeSpan diferenca = txtVencimento.Valor - txtDataBaixa.Valor;
            // Plural suffix for any count other than one, so both 1 and -1 read in the singular.
            string s = Math.Abs(diferenca.Days) != 1 ? "s" : "";
            Color diasEmAtraso = diferenca.Days == 0 ? Color.Green : diferenca.Days < 0 ? Color.Red : Color.Blue;

            lblDias.Text = diferenca.Days != 0
                ? $"→ {Math.Abs(diferenca.Days)} dia{s} {(diferenca.Days < 0 ? "atrasado" : "adiantado")}."
                : @"→ vencendo hoje.";
            lblDias.ForeColor = diasEmAtraso;

            // For cheque titles the cheque change (CkTroco) is subtracted from the value shown.
            // For example, a value of 500 with 20 of change shows 480.
            if (!Titulo.Cheque)
                txtValor.Text = Titulo.Valor.ToString();
            else
                txtValor.Text = (Titulo.Valor - Titulo.CkTroco).ToString();

            // Each assignment fires ValorFinal_Changed, so txtTotal and then txtDiferenca are
            // recomputed as these boxes fill.
            txtJuros.Text = Titulo.Juros.ToString();
            txtMulta.Text = Titulo.Multa.ToString();
            txtDesconto.Text = Titulo.Desconto.ToString();
            txtDeducao.Text = Titulo.Deducao.ToString();
            txtTxCartorio.Text = Titulo.TxCartorio.ToString();
            txtTxOutras.Text = Titulo.TxOutras.ToString();

            // Runs after the card and cheque flags above, so for payables it overrides whatever
            // they enabled.
            if (Titulo.RP != "R")
            {
                //Desabilita essas caixas de valores porque se for conta a pagar
                //não pode receber em cheque nem cartão.
                txtCheque.Enabled = lblCheque.Enabled = false;
                txtCartaoCredito.Enabled = lblCCredito.Enabled = lblCDebito.Enabled =
                    txtCartaoDebito.Enabled = false;
            }

            //mostra o local escolhido de acordo com o valor informado, caso tenha.
            if (Conta != null)
            {
                // An account given by the caller wins over the title's expected account. Otherwise
                // idContaPrevista, when positive, replaces the default selection.
                cboLocal.SelectedValue = Conta.idConta;
                cboLocal.Enabled = txtCartaoCredito.Enabled = txtCartaoDebito.Enabled = txtCheque.Enabled = false;
            }
            else if (Titulo.idContaPrevista > 0)
            {
                cboLocal.SelectedValue = Titulo.idContaPrevista;
            }

        }

        #region Eventos
        //Botões inferior
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closes without settling, so Ok stays false.
            Close();
        }

        /// <summary>
        /// Realiza os cálculos de totais
        /// </summary>
        private void Totais_Changed(object sender, EventArgs e)
        {
            //Calcular diferenças, trocos, etc...
            txtDiferenca.Text = (txtTotal.Valor - txtInformado.Valor).ToString();
        }
        /// <summary>
        /// Realiza os cálculos dos dados gerais
        /// </summary>
        private void ValorFinal_Changed(object sender, EventArgs e)
        {
            // The edited value goes back into Titulo only when the value padlock has been granted.
            // btOk_Click later saves it with AlterarValorPrincipal.
            if (txtValor.AceitarEditar)
                Titulo.Valor = txtValor.Valor;
            // Total = value + interest + fine + notary fees + other expenses - discount -
            // deduction. For example, 100 + 2 + 1 + 0 + 0 - 5 - 0 gives 98. Writing txtTotal fires
            // Totais_Changed, which sets the difference.
            txtTotal.Text = (txtJuros.Valor + txtMulta.Valor + txtTxCartorio.Valor + txtTxOutras.Valor
                - txtDesconto.Valor - txtDeducao.Valor + txtValor.Valor).ToString();
        }
        /// <summary>
        /// Realiza os cálculos dos pagementos
        /// </summary>
        private void DCCC_Changed(object sender, EventArgs e)
        {
            //Realiza o total informado
            txtInformado.Text = (txtDinheiro.Valor + txtCheque.Valor + txtCartaoCredito.Valor +
                txtCartaoDebito.Valor + txtCredPendente.Valor).ToString();
        }

        /// <summary>
        /// Validates in order and stops at the first failure: positive informed total, valid
        /// pending-credit amounts, their authorization, the difference, a location and cheque
        /// registration. Only after all of these are credits and the title settled.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (txtInformado.Valor <= 0)
            {
                MessageBox.Show("Atenção!\n\n" +
                    "O total informado não deve ser menor ou igual a zero.\n" +
                    "Verifique essa informação e tente novamente.", "Total informado é inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool algumValorInvalido = false;

            // Only ctrCredPendente rows added by lnkCredPendentes_LinkClicked are checked. If that
            // list was never opened there are none and this step passes.
            foreach (Control item in tpTitulos.Controls)
            {
                if (item is ctrCredPendente && ((ctrCredPendente)item).valorInvalido == true)
                {
                    algumValorInvalido = true;
                    break;
                }
            }

            if (algumValorInvalido)
            {
                MessageBox.Show(string.Format("Um ou mais valores informados na aba \"{0} pendente\" está inválido.\n" +
                    "O valor a ser {1} deve ser menor ou igual ao valor total do {0}.", Titulo.RP != "R" ? "Débito" : "Crédito", Titulo.RP != "R" ? "abatido" : "utilizado"), "Valor inválido...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                tabTitulos.SelectedTabPage = tpCreditoPendente;
                return;
            }

            // Authorization is enforced only when Config.AutorizaTitulo is on. Every listed row is
            // checked, including those with nothing to use.
            if (Config.AutorizaTitulo)
            {
                bool tituloAutorizado = true;

                foreach (Control item in tpTitulos.Controls)
                {
                    ctrCredPendente ctrCredPend = item as ctrCredPendente;

                    if (ctrCredPend != null && !ctrCredPend.Autorizado)
                    {
                        tituloAutorizado = false;
                        break;
                    }
                }

                if (!tituloAutorizado)
                {
                    MessageBox.Show(string.Format("Um ou mais título escolhido na aba \"{0} pendente\"\n" +
                    "não está autorizado para baixa.\n",
                    Titulo.RP != "R" ? "Débito" : "Crédito",
                    Titulo.RP != "R" ? "abatido" : "utilizado"), "Autorização pendente...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    tabTitulos.SelectedTabPage = tpCreditoPendente;
                    return;
                }
            }

            //Início da baixa

            TrataDiferenca trataDif = TrataDiferenca.OutrasDespesas;

            // A positive difference means the payment falls short. For example, a total of 100
            // with 60 informed leaves 40, which the user must accept as a new title and which
            // needs the BAI_TIT_PAR permission.
            if (txtDiferenca.Valor > 0)
            {
                string msgVencimento = "hoje";

                // The message shows the original due date only when ManterVenctoOriginal is set,
                // and today otherwise.
                if (Config.ManterVenctoOriginal) msgVencimento = Titulo.Vencimento.ToShortDateString();

                string Msg = string.Format("Atenção!\n\n" +
                    "Este procedimento irá gerar um novo título a {2}\n" +
                    "no valor de {0} com vencimento para {1}.\n\n" +
                    "Deseja continuar mesmo assim?",
                    txtDiferenca.Valor.ToString("C2"), msgVencimento, Titulo.RP != "R" ? "pagar" : "receber");

                if (MessageBox.Show(Msg, "Saldo restante encontrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Permissao.Permitir("BAI_TIT_PAR", true)) return;
                }
                else
                    return;
            }
            else if (txtDiferenca.Valor < 0)
            {
                // Overpayment is refused for payables. For receivables the user picks how to treat
                // the excess in frmTitulosBaixaDiferenca.
                if (Titulo.RP != "R")
                {
                    MessageBox.Show("Atenção!\n\n" +
                        "O total informado deve ser igual ou menor que o valor total do título.\n" +
                        "Verifique essa informação e tente novamente.", "Total informado é inválido...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    //Quando o título é receber, o usuário deve escolher o que fazer com o troco.

                    frmTitulosBaixaDiferenca frm = new frmTitulosBaixaDiferenca();
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    //Verifica se foi cancelado o processo
                    if (frm.Cancelar) return;

                    // When Credito is chosen, the excess is sent below as BaixaTitulo.Credito
                    // instead of being added to the expenses.
                    trataDif = frm.TratamentoEscolhido;

                    // The overpayment is added to the title's other expenses. Setting txtTxOutras
                    // fires ValorFinal_Changed, which raises the total so the difference closes.
                    // For example, a total of 98 with 100 informed gives -2, other expenses become
                    // 2, the total becomes 100 and the difference becomes 0.
                    if (trataDif == TrataDiferenca.OutrasDespesas)
                    {
                        ObjTitulo.ZerarTroco(Titulo.idTitulo);
                        Titulo.TxOutras = txtTxOutras.Valor + txtDiferenca.ValorABS;
                        txtTxOutras.Text = Titulo.TxOutras.ToString("N2");
                    }
                }
            }

            // Index 0 counts as no selection, including the fallback index set by the
            // constructors.
            if (cboLocal.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar o local onde será gerado o movimento.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboLocal.Focus();
                return;
            }

            //Geração do cheque nominal no Contas a Receber
            if (txtCheque.Valor > 0 && Config.Cheque == 2)
            {
                // Needs the INC_CHE permission. The cheque box is rewritten with the form's total
                // before the cancel check, so it changes even when the user cancels.
                if (!Permissao.Permitir("INC_CHE", true)) return;

                frmChequesReceber frm = new frmChequesReceber(Titulo, txtCheque.Valor, Convert.ToInt64(cboLocal.SelectedValue));
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                txtCheque.Text = frm.ValTotal.ToString("N2");
                if (frm.Cancelado) return;
            }

            // Each pending credit with an amount to use is settled first, against the selected
            // location and the settlement date. This happens before, and outside of, the try block
            // below.
            foreach (Control item in tpTitulos.Controls)
            {
                if (item is ctrCredPendente && ((ctrCredPendente)item).txtUtilizar.Valor > 0)
                    ((ctrCredPendente)item).Baixar(Convert.ToInt64(cboLocal.SelectedValue), txtDataBaixa.Valor, null);
            }

            // Titulo.Valor already holds the edited value through ValorFinal_Changed, so this
            // saves it only when the value padlock was opened.
            if (txtValor.AceitarEditar)
                ObjTitulo.AlterarValorPrincipal(Titulo);

            // Credito carries the excess only when that treatment was chosen: a difference of -5
            // becomes 5. The credit used from pending titles is added to Dinheiro.
            BaixaTitulo tb = new BaixaTitulo
            {
                idTitulo = Titulo.idTitulo,
                DataBaixa = txtDataBaixa.Valor,
                Juros = txtJuros.Valor,
                Multa = txtMulta.Valor,
                TxCartorio = txtTxCartorio.Valor,
                TxOutras = txtTxOutras.Valor,
                Credito = (trataDif == TrataDiferenca.Credito) ? txtDiferenca.Valor * -1 : 0,
                Desconto = txtDesconto.Valor,
                Deducao = txtDeducao.Valor,
                Valor = txtValor.Valor,
                Dinheiro = txtDinheiro.Valor + txtCredPendente.Valor,
                Cheque = txtCheque.Valor,
                CartaoCredito = txtCartaoCredito.Valor,
                CartaoDebito = txtCartaoDebito.Valor,
                idConta = Convert.ToInt64(cboLocal.SelectedValue)
            };

            try
            {
                // Settles with the text from the Observações tab and the cash register, which is
                // null unless the second constructor was used.
                ObjTitulo.BaixarTitulo(tb, txtObs.Text, Caixa, false);
                Ok = true;

                //Pergunta se deseja imprimir o recibo.
                if (MessageBox.Show("Título baixado com sucesso.\n\nDeseja emitir um recibo?", "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    //Recarrega para pegar os parcelamentos, se tiver.
                    Titulo = ObjTitulo.Exibir(Titulo.idTitulo, false);

                    //Verifica se é o pai de um parcelamento.

                    if (Titulo.Parcelas != null && Titulo.Parcelas.Any())
                    {
                        // For a parceled parent, one receipt is printed for each parcel that now
                        // has a settlement date.
                        var temp = Titulo.Parcelas.Where(x => x.DataBaixa != null).ToList();
                        foreach (Titulos parcela in temp)
                            //Chama o recibo de cada parcela baixada.
                            if (!Config.ConfigVR.ReciboMiniImpressora) ObjTitulo.Recibo(parcela.idTitulo);
                            else ObjTitulo.Recibo(parcela.idTitulo, Caixa?.idCaixa ?? 0, Config.ModeloMiniImpressora);
                    }
                    else
                    {
                        //Recibo de baixa único.
                        if (!Config.ConfigVR.ReciboMiniImpressora) ObjTitulo.Recibo(Titulo.idTitulo);
                        else ObjTitulo.Recibo(Titulo.idTitulo, Caixa?.idCaixa ?? 0, Config.ModeloMiniImpressora);
                    }
                    

                }
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and Ok keeps its previous value.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmTituloBaixa_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible, so the person's title message appears over it. The
            // cursor then goes to the cash box.
            if (Titulo.Pessoa.xExibirMensagemTitulo)
            {
                MessageBox.Show("Atenção!\n\n" + Titulo.Pessoa.MensagemTitulo,
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            txtDinheiro.Focus();
        }

        private void frmTitulosBaixa_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the shared help.
            UserGeral.PedirAjuda.Ajudar();
        }

        #region Cadeados
        private void btCadeadoDataBaixa_Click(object sender, EventArgs e)
        {
            // Any RP other than P uses the receivable permission code. A refusal sets
            // AceitarEditar back to false and relocks the box.
            txtDataBaixa.AceitarEditar = Permissao.Permitir((Titulo.RP != "P" ? "ALT_DAT_BAI_TIT_REC" : "ALT_DAT_BAI_TIT_PAG"), true);
            if (txtDataBaixa.AceitarEditar) txtDataBaixa.Focus();
        }

        private void btCadeadoJuros_Click(object sender, EventArgs e)
        {
            // Each padlock sets AceitarEditar to the permission result, so a refusal also relocks
            // a box unlocked earlier. The box is focused only when access is granted.
            txtJuros.AceitarEditar = Permissao.Permitir("ALT_JUR_DUR_BAI_TIT", true);
            if (txtJuros.AceitarEditar) txtJuros.Focus();
        }

        private void btCadeadoMulta_Click(object sender, EventArgs e)
        {
            txtMulta.AceitarEditar = Permissao.Permitir("ALT_MUL_DUR_BAI_TIT", true);
            if (txtMulta.AceitarEditar) txtMulta.Focus();
        }

        private void btCadeadoDesconto_Click(object sender, EventArgs e)
        {
            txtDesconto.AceitarEditar = Permissao.Permitir("ALT_DES_DUR_BAI_TIT", true);
            if (txtDesconto.AceitarEditar) txtDesconto.Focus();
        }

        private void btCadeadoDeducao_Click(object sender, EventArgs e)
        {
            txtDeducao.AceitarEditar = Permissao.Permitir("ALT_DED_DUR_BAI_TIT", true);
            if (txtDeducao.AceitarEditar) txtDeducao.Focus();
        }

        private void btCadeadoTxOutras_Click(object sender, EventArgs e)
        {
            txtTxOutras.AceitarEditar = Permissao.Permitir("ALT_OUT_DES_DUR_BAI_TIT", true);
            if (txtTxOutras.AceitarEditar) txtTxOutras.Focus();
        }

        private void btCadeadoTxCartorio_Click(object sender, EventArgs e)
        {
            txtTxCartorio.AceitarEditar = Permissao.Permitir("ALT_TAX_CAR_DUR_BAI_TIT", true);
            if (txtTxCartorio.AceitarEditar) txtTxCartorio.Focus();
        }
        #endregion

        private void txtDataBaixa_Leave(object sender, EventArgs e)
        {
            // An emptied date falls back to the server date before the title is redisplayed.
            if (string.IsNullOrEmpty(txtDataBaixa.Text))
                txtDataBaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // This reloads the title so the day count is recomputed against the new date. Interest,
            // fine, discount, deduction, fees, notes and account chosen on screen are kept.
            string juros = txtJuros.Text, multa = txtMulta.Text, desconto = txtDesconto.Text, deducao = txtDeducao.Text,
                txCartorio = txtTxCartorio.Text, txOutras = txtTxOutras.Text, obs = txtObs.Text;
            // Restored by index after ExibirTitulo, which would otherwise reselect Conta or
            // idContaPrevista.
            int local = cboLocal.SelectedIndex;
            // Recomputes the day label and the value boxes against the new txtDataBaixa value.
            ExibirTitulo(Titulo.idTitulo);
            txtJuros.Text = juros;
            txtMulta.Text = multa;
            txtDesconto.Text = desconto;
            txtDeducao.Text = deducao;
            txtTxCartorio.Text = txCartorio;
            txtTxOutras.Text = txOutras;
            txtObs.Text = obs;
            cboLocal.SelectedIndex = local;
        }

        private void CredPendente_Click(object sender, EventArgs e)
        {
            // Clicking any of the three pending-credit labels opens that tab.
            tabTitulos.SelectedTabPage = tpCreditoPendente;
        }

        private void tabTitulos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Ok is disabled while the pending tab is open. Leaving it always recomputes the
            // credit total, so it is current before a settlement.
            btOk.Enabled = (tabTitulos.SelectedTabPage != tpCreditoPendente);

            bool algumValorInvalido = false;

            if (btOk.Enabled)
            {
                decimal total = 0;

                foreach (Control item in tpTitulos.Controls)
                {
                    if (item is ctrCredPendente)
                    {
                        // Sums each row's amount into txtCredPendente, whose TextChanged updates
                        // the informed total. For example, rows of 30 and 20 give 50,00.
                        total += ((ctrCredPendente)item).txtUtilizar.Valor;
                        if (((ctrCredPendente)item).valorInvalido == true) algumValorInvalido = true;
                    }
                }

                txtCredPendente.Text = total.ToString("N2");

                if (algumValorInvalido)
                {
                    MessageBox.Show(string.Format("O valor a ser {0} deve ser menor ou igual ao valor total do {1}.\n" +
                    "Verifique essa informação na aba \"{1} pendente\".", Titulo.RP != "R" ? "abatido" : "utilizado", Titulo.RP != "R" ? "Débito" : "Crédito"), "Valor inválido...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Returning to the pending tab fires this handler again, which disables Ok.
                    tabTitulos.SelectedTabPage = tpCreditoPendente;
                }
            }
        }

        private void VerificarPercentual_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+5 on the interest, fine and discount boxes replaces the box text with txtValor
            // times the box's ValorPercentual, shown with two decimals. For example, a value of
            // 100 and a ValorPercentual of 0.02 give 2,00.
            if (e.KeyCode == Keys.D5 && e.Shift)
            {
                e.Handled = true;
                zFerramentas.zCaixaValores caixaTexto = (zFerramentas.zCaixaValores)sender;
                decimal valTotal = txtValor.Valor * caixaTexto.ValorPercentual;

                caixaTexto.Text = valTotal.ToString("N2");
            }
        }

        private void lnkCredPendentes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link is disabled and the wait cursor shown while loading. The finally block
                // restores both even when loading fails.
                lnkCredPendentes.Enabled = false;
                Cursor = Cursors.WaitCursor;

                if (Titulo.ExisteCreditosPendentes)
                {
                    // Pending titles are fetched with Exibir(..., true) only when the earlier load
                    // did not bring them.
                    if (Titulo.CreditosPendentes == null || Titulo.CreditosPendentes.Count <= 0)
                        Titulo = ObjTitulo.Exibir(Titulo.idTitulo, true);

                    //Remove todos os Ctrls existentes antes de exibir os novos.
                    while (tpTitulos.Controls.Count > 0) tpTitulos.Controls.Remove(tpTitulos.Controls[0]);

                    lblDetalhesCredPendente.Visible = true;

                    foreach (Titulos titulo in Titulo.CreditosPendentes)
                    {
                        // Each pending title gets its own control with the cash register. Docking
                        // to the top and bringing each control to front stacks every new row below
                        // the previous ones.
                        ctrCredPendente ctr = new ctrCredPendente(titulo, Caixa);
                        ctr.Dock = DockStyle.Top;
                        tpTitulos.Controls.Add(ctr);
                        ctr.BringToFront();
                        ctr.Show();
                    }
                }
                else
                {
                    lblDetalhesCredPendente.Visible = false;

                    MessageBox.Show("Não há créditos pendentes em nome de " + Titulo.Nome,
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lnkCredPendentes.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        public bool PermitirAlteracao()
        {
            // Changes are refused when the title was sent in a bank remittance file (idArquivo) or
            // belongs to a union (idTituloUniao).
            if (Titulo.idArquivo > 0)
            {
                MessageBox.Show("Boleto enviado ao Banco.\n\n" +
                            "Este Título já foi enviado ao banco como boleto bancário,\n" +
                            "através de arquivo remessa.\n\n" +
                            "Para alterar as informações do boleto, será necessário\n" +
                            "cancelar o mesmo.", "Alteração cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Titulo.idTituloUniao > 0)
            {
                MessageBox.Show("Título pertencente a uma unificação.", 
                    "Alteração cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void btCadeadoValor_Click(object sender, EventArgs e)
        {
            // Value editing needs both PermitirAlteracao and the RP-specific permission. Once it
            // is unlocked, ValorFinal_Changed copies edits into Titulo and btOk_Click saves them.
            if (!PermitirAlteracao()) return;

            if (Permissao.Permitir((Titulo.RP != "P" ? "ALT_VAL_TIT_REC" : "ALT_VAL_TIT_PAG"), true))
            {
                txtValor.AceitarEditar = true;
                txtValor.Focus();
            }
            else
                txtValor.AceitarEditar = false;
        }
        #endregion


    }
}
