/*
 * Drives the closing step of a quick sale. The form gets an attendance (Atendimentos) and a cash
 * register (Caixas), lets the operator set customer, address and salesperson, and records payments
 * one method at a time through dialogs. Each payment handler runs Validar, shows its dialog,
 * writes DetalhesPagto rows through BLLAtendimentos, then calls CarregarPagtos. CarregarPagtos
 * reloads the grid from storage and passes the paid sum to AnalisarNFCe, which recomputes the
 * balance and the button states. When the balance reaches zero or below, ExecutarOk saves the
 * details and closes with Concluido set, and the caller then reads Concluido, PrecoAtualizado,
 * RespTEF and ListaItens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ArquivosTEF;
using Auxiliar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserNFCe;
using CancelaTEF_CNC = GENOMA.UserNFCe.CancelaTEF_CNC;

namespace GENOMA.UserVendaRapida
{
    public partial class frmConcluir : Form
    {
        /// <summary>
        /// Placeholder text shown in the debit and credit labels instead of the amounts while the
        /// configuration asks to hide them.
        /// </summary>
        private static string VALOR_OCULTO = "----";

        /// <summary>
        /// Native call used by MensagemTEF to bring the TEF message window to the front before it
        /// is shown modally.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        /// <summary>
        /// Collects every approved TEF sale response from PagtoCartao so the caller can read it
        /// through RespTEF after the form closes.
        /// </summary>
        private List<TEF_Resposta> respTEF = new List<TEF_Resposta>();
        /// <summary>
        /// Set only by btAtualizarPrecoVenda_Click after the item prices of the attendance have
        /// been refreshed.
        /// </summary>
        private bool precoAtualizado = false;
        /// <summary>
        /// Becomes true only in ExecutarOk, just before Close. Closing with Escape or the window
        /// button leaves it false.
        /// </summary>
        private bool concluido = false;

        public  List<TEF_Resposta> RespTEF => respTEF;

        public bool PrecoAtualizado => precoAtualizado;

        public bool Concluido => concluido;

        /// <summary>
        /// Reads from Atend, which btAtualizarPrecoVenda_Click replaces, so after a price refresh
        /// this returns the refreshed items.
        /// </summary>
        public List<AtendimentosItens> ListaItens => Atend.Itens;

        private Modelos.Pessoas cliente;

        /// <summary>
        /// The setter redraws the debit and credit labels from the incoming value before storing
        /// it, so the screen and the field change together on every assignment, including null.
        /// </summary>
        private Modelos.Pessoas Cliente
        {
            get => cliente;
            set
            {
                AtualizarPessoaTela(value);
                cliente = value;
            }
        }
        private Modelos.Enderecos Endereco { get; set; }
        /// <summary>
        /// Data access for the attendance: reads and writes payment details, customer links and
        /// salesperson.
        /// </summary>
        private BLLAtendimentos objAtend = new BLLAtendimentos();
        private Atendimentos Atend = null;
        private Caixas Caixa = null;
        private BLLPessoas objP = new BLLPessoas();

        /// <summary>
        /// Call order matters. The totals are shown first so the labels hold values before payments
        /// are analysed. CarregarAtendentes must fill the combo before ExibirDados selects a
        /// salesperson in it. ExibirDados then loads payments with auto-confirm off.
        /// </summary>
        public frmConcluir(Atendimentos atend, Caixas caixa)
        {
            InitializeComponent();
            Atend = atend;
            Caixa = caixa;
            // Both labels start at the total including freight, so with no payments the remaining
            // amount equals the full total.
            lblDiferenca.Text = lblTotalNFCe.Text = Atend.TotalComFrete.ToString("N2");
            CarregarClientes(atend.idPessoa, atend.idEndereco);
            CarregarAtendentes();
            Configurar();
            ExibirDados();
        }

        /// <summary>
        /// With a null person both amounts show as 0,00. The eye icon shows olho while amounts are
        /// hidden and olho_block while they are visible.
        /// </summary>
        private void AtualizarPessoaTela(Modelos.Pessoas pessoa)
        {
            string valTitulosR = VALOR_OCULTO;
            string valTitulosP = VALOR_OCULTO;
            if (!(Util.Config?.OcultarDebitoCredito ?? false))
            {
                // ValorTitulosR fills the debit label and ValorTitulosP fills the credit label.
                valTitulosR = (pessoa?.ValorTitulosR ?? decimal.Zero).ToString("N2");
                valTitulosP = (pessoa?.ValorTitulosP ?? decimal.Zero).ToString("N2");
            }
            btnOcultarCreditoDebito.Image = (Util.Config?.OcultarDebitoCredito ?? false) ? Properties.Resources.olho : Properties.Resources.olho_block;
            lblValorDebito.Text = valTitulosR;
            lblValorCredito.Text = valTitulosP;
        }

        /// <summary>
        /// Picks the salesperson in three steps. It tries the first attendant stored for the
        /// attendance, then the current user, then index 0. Index 0 is treated as "no salesperson"
        /// by GravarDetalhes and Validar, so reaching that step forces the operator to choose.
        /// </summary>
        private void ExibirDados()
        {
            long id = objAtend.RetornarIdPrimeiroAtendente(Atend.idAtendimento);
            cboAtendente.SelectedValue = id;
            // A SelectedValue not found in the list leaves SelectedIndex below zero, which moves
            // the choice to the next fallback.
            if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedValue = Modelos.Util.UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedIndex = 0;
            // Passing false keeps a sale whose payments already cover the total from closing by
            // itself on opening. AnalisarNFCe shows the Confirm button instead.
            CarregarPagtos(false);
        }

        /// <summary>
        /// Loads the customer and resolves an address. The order of tries is the requested address,
        /// then the customer's billing address, then the configured consumer's billing address
        /// attached to this customer and stored. The attendance is then linked and saved. A save
        /// error is only shown, and the text boxes are filled anyway.
        /// </summary>
        private void CarregarClientes(long idPessoa, int idEndereco)
        {
            // Goes through the Cliente setter, so the debit and credit labels update even when the
            // lookup returns null.
            Cliente = objP.Exibir(idPessoa);
            if (Cliente == null)
            {
                MessageBox.Show("O cliente \"Consumidor Padrão\" não está configurado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Endereco = objP.ExibirEndereco(idPessoa, idEndereco);
                if (Endereco == null) Endereco = Cliente.EnderecoCobranca;
                if (Endereco == null)
                {
                    // The consumer's billing address is given this customer's id and name, then
                    // stored through IncluirEndereco so the customer owns an address from then on.
                    Endereco = Modelos.Util.Config.Consumidor.EnderecoCobranca;
                    Endereco.idPessoa = Cliente.idPessoa;
                    Endereco.NomeCF = Cliente.Nome;
                    objP.IncluirEndereco(Endereco);
                }
                if (Endereco == null)
                {
                    MessageBox.Show("É necessário cadastrar um endereço para o cliente selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Atend.idPessoa = Cliente.idPessoa;
                    if (Endereco != null) Atend.idEndereco = Endereco.idEndereco;
                    Atend.Pessoa = Cliente;
                    try
                    {
                        // Persists the new customer and address right away, not only when the sale
                        // is confirmed.
                        objAtend.Alterar(Atend, true, false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    txtCliente.Text = Cliente.Nome;
                    txtEndereco.Text = Endereco.Extenso;
                }
            }
        }

        /// <summary>
        /// Binds the salesperson list by Nome and Id. Id becomes SelectedValue, which
        /// GravarDetalhes converts to long.
        /// </summary>
        private void CarregarAtendentes()
        {
            cboAtendente.DataSource = objP.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            if (cboAtendente.Items.Count > 0) cboAtendente.SelectedIndex = 0;
        }

        /// <summary>
        /// Initial button states from configuration. Cheque is off when Config.Cheque is 1, card is
        /// off when cCredito is 1, and PIX is on only when BLLPIX returns at least one entry.
        /// AnalisarNFCe applies the same rules again on every reload.
        /// </summary>
        private void Configurar()
        {
            btCheque.Enabled = Modelos.Util.Config.Cheque != 1;
            btCartao.Enabled = Modelos.Util.Config.cCredito != 1;
            btPagPIX.Enabled = new BLLPIX().PIXs(0)?.Any() ?? false;
        }

        private void frmConcluir_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// An inactive person is refused before anything changes. If the search returns a person
        /// without an address, address id 1 is requested, and CarregarClientes falls back to the
        /// billing address when ExibirEndereco finds none.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (frmPessoasLocalizar frm = new frmPessoasLocalizar(false))
            {
                frm.ShowDialog();
                if (frm.SelecionouPessoa && frm.Pessoa.Inativo)
                {
                    MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.", "Pessoa Inativa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (frm.Pessoa != null && frm.Endereco != null)
                    CarregarClientes(frm.Pessoa.idPessoa, frm.Endereco.idEndereco);
                else if (frm.Pessoa != null)
                    CarregarClientes(frm.Pessoa.idPessoa, 1);
            }
        }

        /// <summary>
        /// Editing an identified customer needs the ALT_CAD_PES permission. When there is no
        /// customer, or it is the default consumer, a new customer is created instead, which needs
        /// INC_PES. After a save the saved person is reloaded with address id 1.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frm;

            if (Cliente != null && Cliente.idPessoa != Modelos.Util.Config.Consumidor.idPessoa)
            {
                if (!Permissao.Permitir("ALT_CAD_PES", true)) return;
                frm = new frmPessoas(Cliente.idPessoa);
            }
            else
            {
                if (!Permissao.Permitir("INC_PES", true)) return;
                frm = new frmPessoas("CLIENTE");
            }

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.GetGravou) CarregarClientes(frm.IdPessoaCadastrada, 1);
        }

        /// <summary>
        /// With multiple attendants configured the salesperson unlock button stays disabled, and
        /// GravarDetalhes leaves the stored attendants untouched.
        /// </summary>
        private void frmConcluir_Shown(object sender, EventArgs e)
        {
            btAlterarAtendente.Enabled = !Modelos.Util.Config.MultiplosAtendentes;
            cboAtendente.Focus();
        }

        /// <summary>
        /// Checks customer and salesperson, then writes the salesperson (single-attendant mode
        /// only) and the customer fields into the attendance and saves it. Any exception is shown
        /// and turns into false, so callers only need the return value.
        /// </summary>
        private bool GravarDetalhes(bool exibirMensagem)
        {
            try
            {
                if (Cliente == null)
                {
                    MessageBox.Show("É necessário selecionar um cliente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCliente.Focus();
                    return false;
                }

                // Index 0 fails this check as well as -1, matching the fallback in ExibirDados.
                if (!(cboAtendente.SelectedIndex > 0))
                {
                    MessageBox.Show("É necessário selecionar um vendedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboAtendente.Focus();
                    return false;
                }

                if (!Util.Config.MultiplosAtendentes) objAtend.AlterarAtendente(Atend.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));
                Atend.idPessoa = Cliente.idPessoa;
                if (Endereco != null) Atend.idEndereco = Endereco.idEndereco;
                Atend.Pessoa = Cliente;
                // The customer's CPF/CNPJ is copied into the attendance only here, not in
                // CarregarClientes.
                Atend.CPFCNPJ = Cliente.CPFCNPJ;

                objAtend.Alterar(Atend, true, false);
                if (exibirMensagem) MessageBox.Show("NFC-e gravada com sucesso!", "GENOMA NFC-e...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs after the payments cover the total. It saves the details without a message, then
        /// compares total and paid. Example: total 100,00 and paid 120,00 give dif -20,00, which
        /// shows frmTroco with 20,00 before closing. A positive dif blocks closing.
        /// </summary>
        private void ExecutarOk()
        {
            try
            {
                if (!GravarDetalhes(false)) return;

                decimal dif = lblTotalNFCe.Valor - lblTotalInformado.Valor;
                if (dif > 0)
                {
                    MessageBox.Show("Há uma diferença entre o total do documento\ne o total informado.\n\nVerifique e tente novamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (dif < 0)
                {
                    frmTroco frmTroco = new frmTroco(dif * -1, "T");
                    frmTroco.ShowDialog();
                }
                concluido = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so these function keys work whatever control has focus.
        /// Each target handler checks its own button's Enabled, so a shortcut cannot add a payment
        /// the screen has disabled.
        /// </summary>
        private void frmConcluir_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 is handled only while the Confirm button is visible, which AnalisarNFCe allows
            // only before any payment is added in this session.
            if (e.KeyCode == Keys.F10 && btConfirmar.Visible)
            {
                e.Handled = true;
                btConfirmar_Click(btConfirmar, new EventArgs());
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F2:
                    e.Handled = true;
                    // F2 only moves focus to the customer box. It does not open the search dialog
                    // that the button opens.
                    txtCliente.Focus();
                    break;
                case Keys.F3:
                    e.Handled = true;
                    btAlterarCliente_Click(btAlterarCliente, new EventArgs());
                    break;
                case Keys.F4:
                    e.Handled = true;
                    btPagPIX_Click(btPagPIX, new EventArgs());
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
                case Keys.F8:
                    e.Handled = true;
                    btCarteira_Click(btCarteira, new EventArgs());
                    break;
                case Keys.F9:
                    e.Handled = true;
                    btAtualizarPrecoVenda_Click(btAtualizarPrecoVenda, new EventArgs());
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Shows the paid amount and the absolute difference. The label switches between
        /// "Diferença:" (still owed) and "Troco:" (zero or overpaid). Example: total 100,00 and
        /// paid 80,00 show Diferença 20,00 with buttons enabled. Paid 120,00 shows Troco 20,00 and,
        /// when executarOk is true, triggers ExecutarOk.
        /// </summary>
        private void AnalisarNFCe(decimal _valor, bool executarOk = true)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // Forces a repaint so the new paid total is on screen before any dialog from
            // ExecutarOk blocks the UI thread.
            Application.DoEvents();

            decimal dif = lblTotalNFCe.Valor - _valor;
            // The label keeps the absolute value, so lblDiferenca.Valor is the remaining balance
            // only while dif is positive. That is the only case in which payment buttons are
            // enabled.
            lblDiferenca.Text = Math.Abs(dif).ToString("N2");
            lblInfoTroco.Text = dif <= decimal.Zero ? "Troco:" : "Diferença:";

            // All six payment buttons follow the remaining balance (cheque, card and PIX also what
            // Configurar allows). Once it reaches zero or below, no further payment can be added
            // until one is deleted.
            btDinheiro.Enabled = btVale.Enabled = btCarteira.Enabled = dif > 0;
            btCheque.Enabled = dif > 0 && Modelos.Util.Config.Cheque != 1;
            btCartao.Enabled = dif > 0 && Modelos.Util.Config.cCredito != 1;
            btPagPIX.Enabled = dif > 0 && (new BLLPIX().PIXs(0)?.Any() ?? false);

            btConfirmar.Visible = !executarOk;
            if (dif <= 0 && executarOk) ExecutarOk();
        }

        /// <summary>
        /// Disables every payment button first, so they stay off if the reload throws. AnalisarNFCe
        /// then re-enables them from the new balance. The grid shows the summary rows returned by
        /// RelatAtendDetalhesPagto.
        /// </summary>
        private void CarregarPagtos(bool executarOk = true)
        {
            btPagPIX.Enabled = false;
            btDinheiro.Enabled = false;
            btCartao.Enabled = false;
            btCheque.Enabled = false;
            btCarteira.Enabled = false;
            btVale.Enabled = false;

            List<DetalhesPagtoResumo> list = objAtend.RelatAtendDetalhesPagto(Atend.idAtendimento);
            dgvPagtos.DataSource = list;
            // Cheque rows count net of their change and every other type counts its full vPag.
            // Example: a cheque of 150,00 with 50,00 change adds 100,00, and cash of 120,00 with
            // 20,00 change adds 120,00, which then appears as Troco.
            decimal ValMPago = list != null ? list.Sum(x => x.Tipo != "CHEQUE" ? x.vPag : x.vPag - x.Troco) : 0;
            AnalisarNFCe(ValMPago, executarOk);
        }

        /// <summary>
        /// Fills the image column from the hidden tPag column. The codes match what the handlers
        /// write: 1 cash, 2 cheque, 3 and 4 card, 5 carteira, 12 vale, 17 PIX. Any other code shows
        /// no image.
        /// </summary>
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                short icoPgt = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (icoPgt)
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
                    case 5:
                        e.Value = Properties.Resources.carteira16x16;
                        break;
                    case 12:
                        e.Value = Properties.Resources.presente16x16;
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

        /// <summary>
        /// Runs only for methods that refuse the default consumer (cheque and carteira). A null
        /// customer returns false. Customer message and observation boxes are shown before the
        /// result is returned, even when the result is a refusal.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            if (Cliente != null)
            {
                if (Cliente.xLimitar)
                {
                    var frm = new frmMensagemLimeteCliente(Cliente.ValorLimite, Cliente.ValorTitulosR, valTotalAtendimento);
                    frm.ShowDialog();

                    // Example: limit 1000, open receivables 800 and sale 150 leave 50, so the sale
                    // is allowed. A sale of 300 leaves -100 and needs the VEN_ACI_LIM_CLI
                    // permission.
                    bool permitido = (Cliente.ValorLimite - Cliente.ValorTitulosR - valTotalAtendimento) >= 0;
                    if (!permitido)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true)) return false;
                }

                bool titulosVencidos = Cliente.TitulosVencidos;
                // Overdue titles ask for a password when the configuration requires it, or when
                // the customer differs from the one stored on the attendance.
                bool solicitarSenha = Util.Config.SolSenhaAtendTitulosVencidos || (Atend != null && Cliente.idPessoa != Atend.idPessoa);
                bool manipulaAtendimento = titulosVencidos && solicitarSenha ? Permissao.Permitir("REA_ATE_CLI_TIT_VEN", true) : true;

                if (Cliente.xExibirMensagem) MessageBox.Show("MENSAGEM:\n\n" + Cliente.Mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (Cliente.xExibirObs) MessageBox.Show("OBSERVAÇÃO:\n\n" + Cliente.Obs, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Refuses only when there are overdue titles, a password was required and the
                // permission was denied. Every other path returns true.
                return !(titulosVencidos && solicitarSenha && !manipulaAtendimento);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// aceitaConsumidor false is used by cheque and carteira, which reject the configured
        /// consumer and then run AnalisePessoa with the remaining balance. The other methods only
        /// need customer, address and a salesperson above index 0.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor && Cliente != null && Cliente.idPessoa == Util.Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCliente.Focus();
                return false;
            }
            else if (Cliente == null || Endereco == null || cboAtendente.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar: Cliente, Endereço e Vendedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
                return false;
            }
            else if (aceitaConsumidor)
            {
                return true;
            }
            else
            {
                return AnalisePessoa(lblDiferenca.Valor);
            }
        }

        /// <summary>
        /// The button is disabled while the dialog is open so the F5 shortcut cannot open a second
        /// one. The dialog starts from the remaining balance.
        /// </summary>
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            if (!btDinheiro.Enabled) return;
            if (!Validar(true)) return;

            btDinheiro.Enabled = false;
            frmPagtoDinheiro frm = new frmPagtoDinheiro(lblDiferenca.Valor);
            frm.ShowDialog();
            if (frm.cancelado || frm.totalInformado <= 0)
            {
                btDinheiro.Enabled = true;
                return;
            }
            // Change is computed against everything already paid. Example: total 100,00, paid
            // 70,00 and 50,00 entered give dif -20,00, which is stored as Troco 20,00.
            decimal dif = (lblTotalNFCe.Valor) - (lblTotalInformado.Valor + frm.totalInformado);
            DetalhesPagto dPagto = new DetalhesPagto
            {
                id = Atend.idAtendimento,
                Documento = $"FT{Atend.idAtendimento}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 1,
                vPag = frm.totalInformado,
                Troco = dif < 0 ? dif * -1 : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro },
                idCCP = Caixa.idConta
            };
            objAtend.IncluirDetalhePagto(dPagto);
            CarregarPagtos();
            btDinheiro.Enabled = true;
        }

        /// <summary>
        /// One DetalhesPagto is written per dialog row with a positive value. Change comes from
        /// each row, and the due date is the cheque date. Existing cheque rows are kept, unlike
        /// carteira and POS card.
        /// </summary>
        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!btCheque.Enabled) return;
            if (!Validar(false)) return;

            btCheque.Enabled = false;
            frmPagtoCheque frm = new frmPagtoCheque(lblDiferenca.Valor);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.totalInformado <= 0)
            {
                btCheque.Enabled = true;
                return;
            }
            foreach (DataGridViewRow item in frm.dgvParc.Rows)
            {
                if (Convert.ToDecimal(item.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto dPagto = new DetalhesPagto
                    {
                        id = Atend.idAtendimento,
                        Documento = $"FT{Atend.idAtendimento}",
                        ckNumero = item.Cells["colNumCheque"].Value.ToString(),
                        ckCMC7 = item.Cells["xcolCMC7"].Value.ToString(),
                        ckidBanco = Convert.ToInt32(item.Cells["xcolCodBanco"].Value),
                        ckAgencia = item.Cells["xcolAgencia"].Value.ToString(),
                        ckNumConta = item.Cells["xcolConta"].Value.ToString(),
                        ckCPFCNPJ = item.Cells["xcolCPFCNPJ"].Value.ToString(),
                        ckTitular = item.Cells["xcolTitular"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(item.Cells["colDatado"].Value),
                        tPag = 2,
                        vPag = Convert.ToDecimal(item.Cells["colValor"].Value),
                        Troco = Convert.ToDecimal(item.Cells["colTroco"].Value),
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroCheque },
                        idCCP = Caixa.idConta
                    };
                    objAtend.IncluirDetalhePagto(dPagto);
                }
            }
            CarregarPagtos();
            btCheque.Enabled = true;
        }

        /// <summary>
        /// The configuration decides between the TEF flow and manual POS entry. The context menu
        /// item always uses POS.
        /// </summary>
        private void btCartao_Click(object sender, EventArgs e)
        {
            PagtoCartao(Util.Config.nfceConfig.UsaTEF);
        }

        /// <summary>
        /// Shared by the card button and the POS menu item. The TEF branch sells through the TEF
        /// requisition folders and writes one row per installment. The POS branch replaces all card
        /// rows with those returned by frmPagtoCartao. Both end by reloading payments.
        /// </summary>
        private void PagtoCartao(bool TEF)
        {
            if (!btCartao.Enabled) return;
            if (!Validar(true)) return;

            btCartao.Enabled = false;

            if (TEF)
            {
                frmPagtoTEF frmPag = new frmPagtoTEF(lblDiferenca.Valor);
                frmPag.ShowInTaskbar = false;
                frmPag.ShowDialog();
                if (frmPag.Cancelado || frmPag.TotalInformado <= 0)
                {
                    btCartao.Enabled = true;
                    return;
                }

                // A card amount above the remaining balance is refused, since card rows are always
                // written with zero change.
                if (lblDiferenca.Valor < frmPag.TotalInformado)
                {
                    MensagemTEF("ATENÇÃO:\n\nNão é permitido troco em operação com cartão!", false);
                    btCartao.Enabled = true;
                    return;
                }
                TEF_Requisicao tef = new TEF_Requisicao(Modelos.Util.Config.TEFPastaREQ, Modelos.Util.Config.TEFPastaRESP, Modelos.Util.Config.nfceConfig.UsaGETCARD, Modelos.Util.Config.nfceConfig.TipoGerenciadora);
                // The manager's activity is checked before any sale request is made. A failed
                // check only shows its message.
                System.Tuple<bool, string> result = tef.VerificaAtividade();
                if (result.Item1)
                {
                    System.Tuple<bool, string, TEF_Resposta> result_Venda = tef.Venda(frmPag.TotalInformado, "1.0", "Genoma NFC-e", Modelos.Util.EmitentePadrao.RazaoSocial, "4137");
                    if (!result_Venda.Item1)
                    {
                        MensagemTEF(result_Venda.Item2, true);
                    }
                    else
                    {
                        MensagemTEF(result_Venda.Item2, true);
                        // Rows are written only when a response exists, the customer receipt is
                        // not empty and _009 equals "0". Other successful Venda results are still
                        // confirmed below without writing rows.
                        if (result_Venda.Item3 != null && result_Venda.Item3.ComprovanteCliente.Length > 0 && result_Venda.Item3._009 == "0")
                        {
                            respTEF.Add(result_Venda.Item3);
                            CartoesCredenciadorasVinculos CC = new CartoesCredenciadorasVinculos();
                            BLLCartoes bCartao = new BLLCartoes();
                            // Repeats until a credenciadora is found. Each miss opens frmConfigTEF
                            // for registration, so the loop ends only after one is registered.
                            // _739 is used as the key unless negative, in which case _010 is used.
                            while (true)
                            {
                                if (result_Venda.Item3._739 < 0) CC = bCartao.ExibirCredenciadora(1, result_Venda.Item3._010);
                                else CC = bCartao.ExibirCredenciadora(1, result_Venda.Item3._739);

                                if (CC == null)
                                {
                                    MessageBox.Show("Rede Credenciadora de TEF não cadastrada.\n\nFavor cadastrar.", "TEF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    frmConfigTEF _frmConfigTEF = new frmConfigTEF(result_Venda.Item3._739, result_Venda.Item3._010);
                                    _frmConfigTEF.ShowDialog();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            DateTime dataHoje = BLLGeral.DataHoraServidor;
                            // Installment count comes from _018, with 0 treated as a single
                            // installment.
                            int _nd = result_Venda.Item3._018 == 0 ? 1 : result_Venda.Item3._018;
                            // Total to split: _003 minus _708 plus _709. Both fields are also
                            // passed to TrocoDescontoTEF below.
                            decimal _v = result_Venda.Item3._003 - result_Venda.Item3._708 + result_Venda.Item3._709;
                            decimal[] parcelas = Converter.toParcelas(_nd, _v, false);
                            // A brand missing from the database is created from _040 with Opc 99
                            // so the card lookup below has a brand id.
                            CartoesBandeiras cBand = bCartao.ExibirBandeira(result_Venda.Item3._040);
                            if (cBand == null)
                            {
                                cBand = new CartoesBandeiras();
                                cBand.Descricao = result_Venda.Item3._040;
                                cBand.Opc = 99;
                                bCartao.IncluirBandeira(cBand);
                            }
                            Cartoes cartao = bCartao.ExibirCartaoPorBandeira(cBand.idBandeira, result_Venda.Item3.TipoOperacao);
                            if (cartao == null)
                            {
                                cartao = new Cartoes();
                                cartao.Bandeira = cBand;
                                cartao.idBandeira = cBand.idBandeira;
                                // New card descriptions are cut to 25 characters. Credit ("C")
                                // cards get 30 days to the first due date and all others get 5.
                                cartao.Descricao = string.IsNullOrWhiteSpace(result_Venda.Item3._040) ? cBand.Descricao.ToUpper() : result_Venda.Item3._040;
                                if (cartao.Descricao.Length > 25) cartao.Descricao = cartao.Descricao.Substring(0, 25);
                                cartao.Operacao = result_Venda.Item3.TipoOperacao;
                                cartao.idGFinanceiro = Util.Config.idGFinanceiroCartao;
                                cartao.Tarifa = decimal.Zero;
                                cartao.Dias1Vencto = cartao.Operacao == "C" ? 30 : 5;
                                cartao.idConta = Util.Config.idContaCaixaPadrao;
                                cartao.idRede = CC.idRede;
                                cartao.Rede = bCartao.ExibirRede(CC.idRede) ?? new CartoesRedes();
                                bCartao.Incluir(cartao);
                            }
                            // Zero-value installments are skipped, so fewer rows than _nd can be
                            // written.
                            for (int i = 0; i < _nd; i++)
                            {
                                if (parcelas[i] > 0)
                                {
                                    DetalhesPagto dPagto = new DetalhesPagto
                                    {
                                        id = Atend.idAtendimento,
                                        vPag = parcelas[i],
                                        Troco = decimal.Zero,
                                        dhTransacao = result_Venda.Item3._dhTransacao,
                                        rede = result_Venda.Item3._010,
                                        NSU = !string.IsNullOrWhiteSpace(result_Venda.Item3._012) ? Convert.ToInt32(result_Venda.Item3._012) : 0
                                    };
                                    if (!string.IsNullOrEmpty(result_Venda.Item3._041) || result_Venda.Item3._011 == 50 || result_Venda.Item3._011 == 51) //PIX
                                    {
                                        dPagto.Vencimento = DateTime.Today;
                                        dPagto.Documento = $"PIX.{Atend.idAtendimento}";
                                        dPagto.cAut_Opc = result_Venda.Item3._041 ?? result_Venda.Item3._001.ToString();
                                        dPagto.tPag = (int)MeiosPagto.PagamentoInstantaneoPIX;
                                        dPagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroPIX, };
                                        dPagto.Cartao = null;
                                        dPagto.CNPJ_Opc = string.Empty;
                                        dPagto.tBand_Opc = 0;
                                    }
                                    else
                                    {
                                        // Example: Dias1Vencto 30 and i 2 give a due date of today
                                        // plus 30 days plus 2 months. The document reads
                                        // C{operation}.{_013}.3.{_nd}.
                                        dPagto.Vencimento = dataHoje.AddDays(cartao.Dias1Vencto).AddMonths(i);
                                        dPagto.Documento = $"C{result_Venda.Item3.TipoOperacao}.{result_Venda.Item3._013}.{i + 1}.{_nd}";
                                        dPagto.cAut_Opc = result_Venda.Item3._013;
                                        // Debit ("D") stores tPag 4 and anything else stores 3.
                                        // Both show the card icon in the grid.
                                        dPagto.tPag = Convert.ToInt16(result_Venda.Item3.TipoOperacao == "D" ? 4 : 3);
                                        dPagto.GFinanceiro = new GFinanceiros { idGFinanceiro = cartao.idGFinanceiro };
                                        dPagto.Cartao = cartao;
                                        dPagto.CNPJ_Opc = CC.Rede.CNPJ;
                                        dPagto.tBand_Opc = cartao.Bandeira.Opc;
                                    }
                                    objAtend.IncluirDetalhePagto(dPagto);
                                }
                            }
                            if (result_Venda.Item3._708 > 0) TrocoDescontoTEF(result_Venda.Item3._708, false);
                            if (result_Venda.Item3._709 > 0) TrocoDescontoTEF(result_Venda.Item3._709, true);
                        }
                        // Confirms the transaction whenever Venda succeeded, whether or not
                        // payment rows were written.
                        tef.Transacao(AcaoTransacao.Confirma, result_Venda.Item3._010, result_Venda.Item3._027, result_Venda.Item3._001, "4137");
                    }
                }
                else
                {
                    MensagemTEF(result.Item2, true);
                }
                if (frmPag.TotalInformado <= 0)
                {
                    btCartao.Enabled = true;
                    return;
                }
            }
            else
            {
                frmPagtoCartao frm = new frmPagtoCartao(lblDiferenca.Valor, Atend.idAtendimento, DetalhePagtoOrigem.Atendimento);
                frm.ShowDialog();
                if (frm.TotalInformado <= 0)
                {
                    btCartao.Enabled = true;
                    return;
                }
                // Removes every card row of types 3 and 4 before inserting the POS details, so the
                // dialog's result replaces all earlier card entries.
                objAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, new List<short>() { 3, 4 } );
                foreach (DetalhesPagto item in frm.DetPagtos)
                {
                    item.id = Atend.idAtendimento;
                    // idCaixa is set only when a register with a positive id was passed in.
                    if ((Caixa?.idCaixa ?? 0) > 0) item.idCaixa = Caixa.idCaixa;
                    objAtend.IncluirDetalhePagto(item);
                }
            }
            CarregarPagtos();
            btCartao.Enabled = true;
        }

        /// <summary>
        /// Carteira needs an identified customer. The dialog gets the remaining balance, the
        /// attendance document and the customer's days to the first due date (0 without a person).
        /// All earlier carteira rows are deleted before the new installments are stored.
        /// </summary>
        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!btCarteira.Enabled) return;
            if (!Validar(false)) return;

            btCarteira.Enabled = false;
            frmPagtoCarteira frm = new frmPagtoCarteira(lblDiferenca.Valor, Atend.idAtendimento, $"FT{Atend.idAtendimento}", Atend.Pessoa != null ? Atend.Pessoa.QtdDias1Vencto : (short)0);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.totalInformado <= 0)
            {
                btCarteira.Enabled = true;
                return;
            }
            objAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 5);
            foreach (DataGridViewRow item in frm.dgvParc.Rows)
            {
                if (Convert.ToDecimal(item.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto dPagto = new DetalhesPagto
                    {
                        id = Atend.idAtendimento,
                        Documento = item.Cells["colDocumento"].Value.ToString(),
                        Portador = item.Cells["colPortador"].Value.ToString(),
                        cAut_Opc = item.Cells["colNumControle"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(item.Cells["colVencimento"].Value),
                        tPag = 5,
                        vPag = Convert.ToDecimal(item.Cells["colValor"].Value),
                        Troco = 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(item.Cells["xcolidGFinanceiro"].Value) }
                    };

                    // The planned account is set only when the dialog row carries one. Otherwise
                    // idCCP keeps its default.
                    if (item.Cells["colidContaPrevista"].Value != null) dPagto.idCCP = Convert.ToInt64(item.Cells["colidContaPrevista"].Value);

                    objAtend.IncluirDetalhePagto(dPagto);
                }
            }
            CarregarPagtos();
            btCarteira.Enabled = true;
        }

        /// <summary>
        /// A vale needs only a selected title id. Its value comes from ExibirValeCompra using the
        /// remaining balance. Change is computed as for cash, and the row uses the cash financial
        /// group. Any exception is shown and the button is re-enabled.
        /// </summary>
        private void btVale_Click(object sender, EventArgs e)
        {
            if (!btVale.Enabled) return;
            if (!Validar(true)) return;

            btVale.Enabled = false;
            frmPagtoValeCompra frmValeCompra = new frmPagtoValeCompra();
            frmValeCompra.ShowInTaskbar = false;
            frmValeCompra.ShowDialog();
            if (frmValeCompra.cancelado || frmValeCompra.idTitulo <= 0)
            {
                btVale.Enabled = true;
                return;
            }
            try
            {
                BLLTitulos bllVale = new BLLTitulos();
                Titulos titulo = bllVale.ExibirValeCompra(frmValeCompra.idTitulo, lblDiferenca.Valor);
                decimal dif = (lblTotalNFCe.Valor - (lblTotalInformado.Valor + titulo.Valor));

                DetalhesPagto dPagto = new DetalhesPagto
                {
                    id = Atend.idAtendimento,
                    Documento = $"FT{Atend.idAtendimento}",
                    Vencimento = BLLGeral.DataHoraServidor.Date,
                    tPag = 12,
                    vPag = titulo.Valor,
                    Troco = dif < 0 ? dif * -1 : 0,
                    GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro },
                    idTituloVale = titulo.idTitulo,
                    idCCP = Caixa.idConta
                };
                objAtend.IncluirDetalhePagto(dPagto);
                CarregarPagtos();
                btVale.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btVale.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// The PIX dialog works with the attendance, the remaining balance and the register
        /// printer. Account, key and financial group come from the PIX entry chosen there. The
        /// button's state afterwards is set by CarregarPagtos.
        /// </summary>
        private void btPagPIX_Click(object sender, EventArgs e)
        {
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;

            btPagPIX.Enabled = false;
            frmPIX frm = new frmPIX(Atend.idAtendimento, lblDiferenca.Valor, LocalMiniImpressora.Caixa);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }
            DetalhesPagto dPagto = new DetalhesPagto
            {
                id = Atend.idAtendimento,
                Documento = $"PIX.{Atend.idAtendimento}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = frm.valor,
                Troco = lblDiferenca.Valor < frm.valor ? frm.valor - lblDiferenca.Valor : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro },
                idCCP = frm.pix.idConta,
                ChavePIX = frm.pix.Chave,
                TipoChavePIXWrapper = frm.pix.TipoWrapper
            };
            objAtend.IncluirDetalhePagto(dPagto);
            CarregarPagtos();
        }

        /// <summary>
        /// Delete works on one summary row per payment type. With TEF enabled and a positive NSU,
        /// the TEF transaction is cancelled and only rows with that NSU are removed. Otherwise
        /// every row of that type for the attendance is removed.
        /// </summary>
        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (dgvPagtos.SelectedRows.Count != 1) return;
                if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                object identif = dgvPagtos.SelectedRows[0].Cells[xcolNSU.Name].Value;
                short tPag = Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value);
                // The NSU cell holds DBNull for rows without one, which is checked before
                // conversion.
                if (Modelos.Util.Config.nfceConfig.UsaTEF && identif != DBNull.Value && Convert.ToInt32(identif) > 0)
                {
                    CancelaTEF_CNC.Atendimento(Atend.idAtendimento, Convert.ToInt32(identif));
                    objAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, tPag, Convert.ToInt32(identif));
                }
                else
                {
                    objAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, tPag);
                }

                CarregarPagtos();
            }
        }

        /// <summary>
        /// Reading Handle creates the window so it can be brought forward before ShowDialog.
        /// </summary>
        private void MensagemTEF(string mensagem, bool espera)
        {
            frmMensagemTEF frm = new frmMensagemTEF(mensagem, espera);
            SetForegroundWindow(frm.Handle.ToInt32());
            frm.ShowDialog();
        }

        /// <summary>
        /// Reuses the change dialog. The "D" mode marks a discount and "T" marks change.
        /// </summary>
        private void TrocoDescontoTEF(decimal valor, bool desconto)
        {
            frmTroco frm = new frmTroco(valor, desconto ? "D" : "T");
            frm.ShowDialog();
        }

        /// <summary>
        /// Allowed only while no payment exists, because paid amounts would no longer match a new
        /// total. It also asks for confirmation and the ATU_ITE_ATE_PRE_VEN_ATU permission. Atend
        /// is replaced by the returned attendance.
        /// </summary>
        private void btAtualizarPrecoVenda_Click(object sender, EventArgs e)
        {
            if (dgvPagtos.Rows.Count > 0)
                return;

            if (MessageBox.Show(
                "Este recurso irá atualizar os preços dos itens deste atendimento para os preços atuais.\n\n" +
                "Deseja continuar?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;


            if (!Permissao.Permitir("ATU_ITE_ATE_PRE_VEN_ATU", true)) return;

            Atend = objAtend.AtualizarPrecoVenda(Atend.idAtendimento);
            // After the refresh the totals use TotalComFrete, as the constructor does.
            lblTotalNFCe.Text = Atend.TotalComFrete.ToString("N2");
            // Without payments the remaining balance equals the new total.
            lblDiferenca.Text = Atend.TotalComFrete.ToString("N2");
            Application.DoEvents();

            // Tells the caller that prices and items changed.
            precoAtualizado = true;
        }

        /// <summary>
        /// Handles RowsAdded. Price refresh stays available only while the grid is empty.
        /// </summary>
        private void AddRemovePagtos(object sender, DataGridViewRowsAddedEventArgs e)
        {
            btAtualizarPrecoVenda.Enabled = (dgvPagtos.Rows.Count <= 0);
        }

        /// <summary>
        /// Handles RowsRemoved. Rows.Count is already the count after removal, so deleting the last
        /// payment enables the refresh again.
        /// </summary>
        private void AddRemovePagtos(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btAtualizarPrecoVenda.Enabled = (dgvPagtos.Rows.Count <= 0);
        }

        #region "Lista Clientes"

        /// <summary>
        /// Fills the customer list from a name search, with columns in the order of the list's
        /// column headers. Exactly one match is loaded directly with its billing address. Several
        /// matches open the list with the first one selected. An empty result leaves the list
        /// cleared and the panel as it was.
        /// </summary>
        private void ListarPessoas(string filtro)
        {
            lvPessoas.Items.Clear();
            List<Pessoas> cPessoas = objP.RelatorioSimplesPorNome(filtro);

            if (cPessoas?.Any() ?? false)
            {
                foreach (Pessoas i in cPessoas)
                {
                    ListViewItem lvitem = new ListViewItem()
                    {
                        Text = i.idPessoa.ToString("D13"),
                        Tag = i
                    };
                    lvitem.SubItems.Add(i.EnderecoCobranca.NomeCF);
                    lvitem.SubItems.Add(i.CPFCNPJ);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Tipo);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Cobranca ? "SIM" : "NÃO");
                    lvitem.SubItems.Add(i.EnderecoCobranca.Logradouro);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Numero);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Bairro);
                    lvitem.SubItems.Add(i.EnderecoCobranca.CEP);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Cidade);
                    lvitem.SubItems.Add(i.EnderecoCobranca.idUF);
                    lvitem.SubItems.Add(i.EnderecoCobranca.IE);
                    lvitem.SubItems.Add(i.EnderecoCobranca.Complemento);
                    lvitem.SubItems.Add(i.EnderecoCobranca.idEndereco.ToString());
                    lvPessoas.Items.Add(lvitem);
                }
                if (lvPessoas.Items.Count == 1)
                {
                    CarregarClientes(cPessoas.First().idPessoa, cPessoas.First().EnderecoCobranca.idEndereco);
                    pnClientes.Visible = false;
                }
                else if (lvPessoas.Items.Count > 0)
                {
                    pnClientes.Visible = true;
                    lvPessoas.Items[0].Selected = true;
                }
                else
                {
                    pnClientes.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the selected person with its billing address and hides the list. Does nothing when
        /// no row is selected.
        /// </summary>
        private void SelecionarCliente()
        {
            if (lvPessoas.SelectedItems.Count > 0)
            {
                Modelos.Pessoas pes = (Modelos.Pessoas)lvPessoas.SelectedItems[0].Tag;
                CarregarClientes(pes.idPessoa, pes.EnderecoCobranca.idEndereco);
                pnClientes.Visible = false;
            }
        }

        private void lvPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                SelecionarCliente();
            }
        }

        private void lvPessoas_DoubleClick(object sender, EventArgs e)
        {
            SelecionarCliente();
        }

        /// <summary>
        /// Down moves into the result list only when it has items. Enter with an empty box loads
        /// the configured consumer with its first address id, or 0 when it has none. Any other text
        /// runs a name search.
        /// </summary>
        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            //Setas
            if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
            {
                e.Handled = true;
                lvPessoas.Focus();
            }
            //Enter
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (string.IsNullOrWhiteSpace(txtCliente.Text))
                {
                    CarregarClientes(Util.Config.Consumidor.idPessoa, Util.Config.Consumidor.Enderecos?.FirstOrDefault()?.idEndereco ?? 0);
                    pnClientes.Visible = false;
                }
                else
                {
                    ListarPessoas(txtCliente.Text);
                }
            }
        }

        /// <summary>
        /// Shared by the eye picture, its panel and both amount labels. The configuration is
        /// re-read, the flag flipped and stored through BLLConfiguracoes, so the choice outlasts
        /// this form. The labels are then redrawn for the current customer.
        /// </summary>
        private void btnOcultarCreditoDebito_Click(object sender, EventArgs e)
        {
            BLLConfiguracoes bll = new BLLConfiguracoes();
            Util.Config = bll.Exibir();
            Util.Config.OcultarDebitoCredito = !(Util.Config?.OcultarDebitoCredito ?? false);
            bll.Alterar(Util.Config);
            AtualizarPessoaTela(Cliente);
        }

        #endregion

        /// <summary>
        /// Visible only when the form opened without auto-confirm. Any later payment reload hides
        /// it and confirms automatically instead.
        /// </summary>
        private void btConfirmar_Click(object sender, EventArgs e)
        {
            ExecutarOk();
        }

        /// <summary>
        /// Double-clicking a PIX row opens frmPIX with the key of the first PIX detail and the sum
        /// of all PIX values. Double-clicking a cash row lets the operator re-enter the cash
        /// amount.
        /// </summary>
        private void dgvPagtos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvPagtos.SelectedRows.Count != 1) return;
            short tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells[xcoltPag.Name].Value);
            if (tPag == 17)
            {
                List<DetalhesPagto> Det = objAtend.RelatAtendDetalhesPagtos(Atend.idAtendimento, MeiosPagto.PagamentoInstantaneoPIX);

                frmPIX frm = new frmPIX(
                    new DetalhesPagto
                    {
                        id = Atend.idAtendimento,
                        ChavePIX = Det.First().ChavePIX,
                        TipoChavePIX = Det.First().TipoChavePIX,
                        vPag = Det.Sum(x => x.vPag),
                        tPag = (short)MeiosPagto.PagamentoInstantaneoPIX
                    });
                frm.ShowDialog();
            }
            else if (tPag == 1)
            {
                List<DetalhesPagto> Det = objAtend.RelatAtendDetalhesPagtos(Atend.idAtendimento);
                // Splits stored details into the cash total, used as the dialog's start value, and
                // all other methods, used to compute change.
                decimal Dinheiro = Det.Where(x => x.tPag == 1).Sum(x => x.vPag);
                decimal Outros = Det.Where(x => x.tPag != 1).Sum(x => x.vPag);

                frmPagtoDinheiro frm = new frmPagtoDinheiro(Dinheiro);
                frm.ShowDialog();
                if (frm.cancelado || frm.totalInformado <= 0)
                {
                    btDinheiro.Enabled = true;
                    return;
                }

                // Every cash row is replaced by one row holding the new amount.
                objAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 1);

                // Example: total 100,00, other methods 30,00 and new cash 80,00 give dif -10,00,
                // stored as Troco 10,00.
                decimal dif = (lblTotalNFCe.Valor) - Outros - frm.totalInformado;
                objAtend.IncluirDetalhePagto(new DetalhesPagto()
                {
                    id = Atend.idAtendimento,
                    Documento = $"FT{Atend.idAtendimento}",
                    Vencimento = BLLGeral.DataHoraServidor.Date,
                    tPag = 1,
                    vPag = frm.totalInformado,
                    Troco = dif < 0 ? dif * -1 : 0,
                    idCCP = Caixa.idConta,
                    GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro }
                });

                CarregarPagtos();
            }
        }

        private void mnuCartaoPOS_Click(object sender, EventArgs e)
        {
            PagtoCartao(false);
        }

        /// <summary>
        /// If the combo is already unlocked it just opens it. Otherwise the configuration must
        /// allow changing the attendant, and the ALT_ATE_TEC permission must be granted before the
        /// combo is enabled and opened.
        /// </summary>
        private void btAlterarAtendente_Click(object sender, EventArgs e)
        {
            if (cboAtendente.Enabled)
            {
                cboAtendente.Focus();
                cboAtendente.DroppedDown = true;
            }
            else if (!Modelos.Util.Config.AlterAtend)
            {
                MessageBox.Show("Sistema configurado para não permitir alterar o atendente.\n\n" +
                    "Verifique as configurações do sistema no Genoma ERP e tente novamente.", "Permissão negada!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (!Permissao.Permitir("ALT_ATE_TEC", true)) return;
                cboAtendente.Enabled = true;
                cboAtendente.Focus();
                cboAtendente.DroppedDown = true;
            }
        }
    }
}
