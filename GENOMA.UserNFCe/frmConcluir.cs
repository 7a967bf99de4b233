/*
 * Runs the dialog that finishes a sale: it picks the customer, address and salesperson and
 * collects the payments until they cover the total shown in lblTotalNFCe. The constructor deletes
 * any payment rows already stored for the service record, loads the customer and salesperson list,
 * and then shows the stored payments. Each payment button validates the selection, opens its own
 * dialog, writes DetalhesPagto rows through BLLAtendimentos and calls CarregarPagtos.
 * CarregarPagtos hands the sum to AnalisarNFCe, which refreshes the totals and enables or disables
 * the buttons; once the paid amount reaches the total, it schedules ExecutarOk, which saves the
 * record and closes the form with Concluido set. If the form closes any other way, FormClosing
 * cancels TEF transactions and deletes the stored payments, so callers should read Concluiu and
 * RespostaTEF after ShowDialog returns.
 */
using ArquivosTEF;
using Auxiliar;
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserNFCe.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GENOMA.UserInterface;

namespace GENOMA.UserNFCe
{
    public partial class frmConcluir : Form
    {
        /// <summary>
        /// Customer currently selected; CarregarClientes sets it, and Validar, GravarDetalhes and
        /// AnalisePessoa read it. It can be null after a failed lookup, and those checks then
        /// refuse to go on.
        /// </summary>
        private Pessoas cliente;
        /// <summary>
        /// Address of the selected customer; it stays null when CarregarClientes finds none, and
        /// Validar then refuses every payment.
        /// </summary>
        private Enderecos endereco;

        /// <summary>
        /// Win32 call used by MensagemTEF to bring the TEF message window to the front before it is
        /// shown modally.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        /// <summary>
        /// Collects every approved TEF response from PagtoCartao, in order; callers read the list
        /// through RespostaTEF after the dialog closes.
        /// </summary>
        private List<TEF_Resposta> RespTEF { get; set; } = new List<TEF_Resposta>();
        public List<TEF_Resposta> RespostaTEF => RespTEF;

        /// <summary>
        /// Set only by ExecutarOk just before Close; FormClosing skips its cleanup when it is true.
        /// </summary>
        private bool Concluido { get; set; }
        public bool Concluiu => Concluido;

        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        private readonly BLLAtendimentos ObjAtend = new BLLAtendimentos();

        /// <summary>
        /// Service record being finished; GravarDetalhes changes it in place and saves it, and
        /// every payment row is keyed by its idAtendimento.
        /// </summary>
        private Atendimentos Atend = null;

        // Controle de fechamento automático
        private bool _fechandoAutomaticamente = false;
        /// <summary>
        /// Set when AnalisarNFCe finds the sale fully paid before the window handle exists;
        /// frmConcluir_Shown then runs ExecutarOk. The flag above keeps ExecutarOk from being
        /// started twice.
        /// </summary>
        private bool _fecharQuandoMostrar = false;

        /// <summary>
        /// The order matters: stored payments are removed first, then lblTotalNFCe is set, because
        /// ExibirDados ends in CarregarPagtos and AnalisarNFCe, which compare against that label.
        /// If the total is zero or less, the empty payment list already covers it, and the form
        /// finishes itself as soon as it is shown.
        /// </summary>
        public frmConcluir(Atendimentos atend, decimal total)
        {
            InitializeComponent();
            
            //limpando pagamentos realizados anteriormente com, por exemplo, o PIX
            ExecutarComRetryDeadlock(() => ObjAtend.ExcluirDetalhePagto(atend.idAtendimento));

            // Both labels start at the document total, because nothing has been paid yet; the
            // difference is therefore the full amount.
            Atend = atend;
            lblTotalNFCe.Text = lblDiferenca.Text = total.ToString("N2");

            this.CarregarClientes(atend.idPessoa, atend.idEndereco);
            this.CarregarAtendentes();

            this.Configurar();
            this.ExibirDados();
        }

        /// <summary>
        /// The salesperson is chosen in this order: first the salesperson already on the record,
        /// then the logged-in user, then the first entry. Each later step runs only when the
        /// earlier SelectedValue left SelectedIndex below 0.
        /// </summary>
        private void ExibirDados()
        {
            long id = this.ObjAtend.RetornarIdPrimeiroAtendente(Atend.idAtendimento);
            if (id > 0) this.cboAtendente.SelectedValue = id;

            if (this.cboAtendente.SelectedIndex < 0)
                this.cboAtendente.SelectedValue = UsuarioAtual.idPessoa;

            // Index 0 is only a last resort for display; GravarDetalhes and Validar treat index 0
            // as no salesperson chosen, so the user must still pick one.
            if (this.cboAtendente.SelectedIndex < 0) this.cboAtendente.SelectedIndex = 0;

            CarregarPagtos();
        }

        /// <summary>
        /// The customer field is overwritten before the null check, so a failed lookup leaves
        /// cliente null, and saving or paying is refused until another customer is loaded. When
        /// only the address is missing, the customer is kept, endereco becomes null and the text
        /// boxes keep their old contents.
        /// </summary>
        private void CarregarClientes(long idPessoa, int idEndereco)
        {
            this.cliente = ObjPessoa.Exibir(idPessoa);
            if (cliente == null)
            {
                MessageBox.Show("O cliente \"Consumidor Padrão\" não está configurado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.endereco = ObjPessoa.ExibirEndereco(idPessoa, idEndereco);

            if (this.endereco == null)
            {
                MessageBox.Show("É necessário cadastrar um endereço para o cliente selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.txtCliente.Text = cliente.Nome;

            // Builds a one-line address such as "Rua A, 10, Centro, Cidade/UF" from the stored
            // address fields.
            this.txtEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + ", " +
                                    endereco.Bairro + ", " + endereco.Cidade + '/' + endereco.idUF;

            // The default consumer cannot be edited from here; btAlterarCliente_Click also checks
            // this flag, because F3 calls it directly.
            this.btAlterarCliente.Enabled = cliente.idPessoa != Config.Consumidor.idPessoa;
        }

        private void CarregarAtendentes()
        {
            // The combo is bound to the list from the database, which replaces the two fixed items
            // set in the designer. The value is the Id column, matched by the SelectedValue
            // assignments in ExibirDados.
            this.cboAtendente.DataSource = this.ObjPessoa.ListarAtendente(true);
            this.cboAtendente.DisplayMember = "Nome";
            this.cboAtendente.ValueMember = "Id";
            if (this.cboAtendente.Items.Count > 0) this.cboAtendente.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the starting state of the payment buttons from the configuration. AnalisarNFCe
        /// recomputes the same rules whenever payments change, and adds the condition that an
        /// amount must still be open.
        /// </summary>
        private void Configurar()
        {
            btCheque.Enabled = Config.Cheque != 1;
            btCartao.Enabled = Config.cCredito != 1;
            // The POS link is shown only when TEF is in use; the card button then runs TEF, and
            // the link gives the manual POS path. Without TEF the card button itself goes to POS.
            lnkPOS.Visible = Config.nfceConfig.UsaTEF;
            // PIX is available only when BLLPIX returns at least one PIX record; a null result
            // counts as none.
            btPagPIX.Enabled = new BLLPIX().PIXs(0)?.Any() ?? false;
        }

        private void frmConcluir_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Runs the search dialog. The main branch runs unless an address was chosen and
        /// AnalisarUsoNFCe rejects its CPF/CNPJ, IE and UF; in that case focus goes back to the
        /// customer box and the current customer is kept.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            UserInterface.frmPessoasLocalizar frm = new UserInterface.frmPessoasLocalizar(false);
            frm.ShowDialog();

            if (!(frm.Endereco != null &&
                  !BLLGeral.AnalisarUsoNFCe(null, frm.Pessoa.CPFCNPJ, frm.Endereco.IE, frm.Endereco.idUF)))
            {
                // A customer without CPF/CNPJ is asked for one; the converted value is saved on
                // the person before the customer is reloaded, so the reload sees it.
                if (frm.Pessoa != null && String.IsNullOrEmpty(frm.Pessoa.CPFCNPJ))
                {
                    frmSolicitaCPFCNPJ solicitaCPFCNPJ = new frmSolicitaCPFCNPJ(Config.CFBloqueiaPJ);
                    solicitaCPFCNPJ.ShowDialog();

                    if (!solicitaCPFCNPJ.cancelado)
                    {
                        frm.Pessoa.CPFCNPJ = Converter.toCPFCNPJ(solicitaCPFCNPJ.CPFCNPJ);
                        ObjPessoa.Alterar(frm.Pessoa);
                    }
                }

                // With no address chosen, address id 1 is loaded for the person.
                if (frm.Pessoa != null && frm.Endereco != null)
                    this.CarregarClientes(frm.Pessoa.idPessoa, frm.Endereco.idEndereco);
                else if (frm.Pessoa != null)
                    this.CarregarClientes(frm.Pessoa.idPessoa, 1);
            }
            else
            {
                this.txtCliente.Focus();
            }
        }

        /// <summary>
        /// F3 reaches this method without the button being clicked, hence the Enabled check. An
        /// existing customer other than the consumer is edited under ALT_CAD_PES; otherwise a new
        /// person is created under INC_PES. After a save the stored person is reloaded with address
        /// id 1.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            if (!btAlterarCliente.Enabled) return;

            UserInterface.frmPessoas f;
            if (cliente != null && cliente.idPessoa != Config.Consumidor.idPessoa)
            {
                if (!Permissao.Permitir("ALT_CAD_PES", true)) return;
                f = new UserInterface.frmPessoas(cliente.idPessoa, null, 0);
            }
            else
            {
                if (!Permissao.Permitir("INC_PES", true)) return;
                f = new UserInterface.frmPessoas("CLIENTE");
            }
            f.ShowInTaskbar = false;
            f.ShowDialog();

            if (f.GetGravou) this.CarregarClientes(f.IdPessoaCadastrada, 1);
        }

        /// <summary>
        /// Focus starts on the salesperson combo. If the sale was already paid in full before the
        /// handle existed, the form disables itself and finishes here.
        /// </summary>
        private void frmConcluir_Shown(object sender, EventArgs e)
        {
            this.cboAtendente.Focus();
            
            if (_fecharQuandoMostrar && !_fechandoAutomaticamente)
            {
                _fecharQuandoMostrar = false;
                _fechandoAutomaticamente = true;
                this.Enabled = false; // Desabilita antes de executar
                ExecutarOk();
            }
        }

        /// <summary>
        /// Sums the vPag column of every grid row and runs the same total analysis. Unlike
        /// CarregarPagtos, it does not take off the cheque change.
        /// </summary>
        private void CalcularTotalInformado_TextChanged(object sender, EventArgs e)
        {
            decimal valorTotal = 0;
            foreach (DataGridViewRow linhas in dgvPagtos.Rows)
            {
                valorTotal += Convert.ToDecimal(linhas.Cells["colValorTotal"].Value);
            }
            this.AnalisarNFCe(valorTotal);
        }

        /// <summary>
        /// Checks that a customer and a salesperson (index above 0) are chosen, then writes them
        /// onto Atend and saves it. When MultiplosAtendentes is off, the chosen salesperson
        /// replaces the record's salesperson first. Any exception is shown and turned into false,
        /// so the caller only has to check the result.
        /// </summary>
        private bool GravarDetalhes(bool exibirMensagem)
        {
            try
            {
                if (cliente == null)
                {
                    MessageBox.Show("É necessário selecionar um cliente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtCliente.Focus();
                    return false;
                }

                if (cboAtendente.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário selecionar um vendedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.cboAtendente.Focus();
                    return false;
                }

                if (!Config.MultiplosAtendentes)
                    this.ObjAtend.AlterarAtendente(this.Atend.idAtendimento, Convert.ToInt64(this.cboAtendente.SelectedValue));

                this.Atend.idPessoa = cliente.idPessoa;
                // A null address keeps the address id the record already had.
                if (endereco != null) this.Atend.idEndereco = endereco.idEndereco;

                this.Atend.Pessoa = this.cliente;
                this.ObjAtend.Alterar(this.Atend, true, false);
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
        /// Finishes the sale: it saves the details, then recomputes total minus paid amount.
        /// Example: total 100,00 and paid 120,00 give -20,00, so frmTroco shows 20,00 of change
        /// before the form closes. A positive result means money is still missing, and the form
        /// stays open.
        /// </summary>
        private void ExecutarOk()
        {
            try
            {
                if (!this.GravarDetalhes(false))
                {
                    // Re-enables the form and clears the automatic flag so that a later payment
                    // can start the automatic finish again.
                    this.Enabled = true;
                    _fechandoAutomaticamente = false;
                    return;
                }
                
                decimal troco = this.lblTotalNFCe.Valor - this.lblTotalInformado.Valor;

                if (troco > 0)
                {
                    MessageBox.Show("Há uma diferença entre o total do documento e o total informado.\nVerifique e tente novamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; // Fica aguardando correção
                }
                else if (troco < 0)
                {
                    frmTroco frm = new frmTroco(troco * (-1), "T");
                    frm.ShowDialog();
                }

                this.Concluido = true;
                // Mono ends no ShowDialog of a disabled window (the automatic finish disables it)
                this.Enabled = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                _fechandoAutomaticamente = false;
            }
        }

        /// <summary>
        /// Runs when the user leaves without finishing (Escape, the close box, or Close from
        /// elsewhere). TEF transactions for the record are cancelled with 0 as the NSU, then all
        /// payment rows are deleted with deadlock retry. Errors are only shown and do not stop the
        /// form from closing.
        /// </summary>
        private void frmConcluir_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Concluido) return;

            try
            {
                if (Config.nfceConfig.UsaTEF) CancelaTEF_CNC.Atendimento(Atend.idAtendimento, 0);
                ExecutarComRetryDeadlock(() => ObjAtend.ExcluirDetalhePagto(this.Atend.idAtendimento));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro Inesperado!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees these keys before the focused
        /// control; e.Handled keeps the control from also acting on them.
        /// </summary>
        private void frmConcluir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 only puts focus in the customer box, where Enter runs the name search; the
                // button that opens the search dialog is not called.
                case Keys.F2:
                    e.Handled = true;
                    this.txtCliente.Focus();
                    break;
                case Keys.F3:
                    e.Handled = true;
                    this.btAlterarCliente_Click(this.btAlterarCliente, new EventArgs());
                    break;
                case Keys.F4:
                    e.Handled = true;
                    this.btPagPIX_Click(this.btPagPIX, new EventArgs());
                    break;
                case Keys.F5:
                    e.Handled = true;
                    this.btDinheiro_Click(this.btDinheiro, new EventArgs());
                    break;
                case Keys.F6:
                    e.Handled = true;
                    this.btCartao_Click(this.btCartao, new EventArgs());
                    break;
                case Keys.F7:
                    e.Handled = true;
                    this.btCheque_Click(this.btCheque, new EventArgs());
                    break;
                case Keys.F8:
                    e.Handled = true;
                    this.btCarteira_Click(this.btCarteira, new EventArgs());
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Shows the paid amount and how far it is from the total. Example: total 100,00 and paid
        /// 70,00 give 30,00 with "Diferença:" and the payment buttons enabled. Paid 120,00 gives
        /// -20,00, shown as 20,00 with "Troco:", all payment buttons disabled and the automatic
        /// finish started.
        /// </summary>
        private void AnalisarNFCe(decimal _valor)
        {
            this.lblTotalInformado.Text = _valor.ToString("N2");

            decimal troco = this.lblTotalNFCe.Valor - _valor;
            this.lblDiferenca.Text = Math.Abs(troco).ToString("N2");

            this.lblInfoTroco.Text = troco <= 0 ? "Troco:" : "Diferença:";

            // The payment buttons are enabled only while money is still missing, so no extra
            // payment can be added once the total is covered; cheque, card and PIX also keep their
            // configuration rules from Configurar.
            btCarteira.Enabled = btDinheiro.Enabled = (troco > 0);
            btCheque.Enabled = troco > 0 && Config.Cheque != 1;
            btCartao.Enabled = troco > 0 && Config.cCredito != 1;
            btPagPIX.Enabled = troco > 0 && (new BLLPIX().PIXs(0)?.Any() ?? false);

            // The automatic flag stops a second ExecutarOk from being scheduled while one is
            // already pending or running.
            if (troco <= 0 && !_fechandoAutomaticamente)
            {
                this.Enabled = false; // Desabilita a tela
                
                // Tratar quando o form ainda não foi exibido
                if (!this.IsHandleCreated)
                {
                    // Agenda para executar quando o form for mostrado
                    _fecharQuandoMostrar = true;
                }
                else
                {
                    // BeginInvoke puts ExecutarOk after the current event, so the grid refresh
                    // that called this method finishes before the form saves and closes.
                    _fechandoAutomaticamente = true;
                    this.BeginInvoke(new Action(() => ExecutarOk()));
                }
            }
        }

        /// <summary>
        /// Reloads the grid from the database and sums what counts as paid. A cheque counts vPag
        /// minus its Troco, while other types count the full vPag; the change on cash and PIX
        /// therefore shows up as overpayment. Example: a 100,00 cheque with 20,00 change adds
        /// 80,00, and 100,00 cash adds 100,00.
        /// </summary>
        private void CarregarPagtos()
        {
            var listaDetalhes = ObjAtend.RelatAtendDetalhesPagto(this.Atend.idAtendimento);
            dgvPagtos.DataSource = listaDetalhes;

            var totalInformado = listaDetalhes != null ?
                                 listaDetalhes.Sum(x => x.Tipo != "CHEQUE" ? x.vPag : x.vPag - x.Troco)
                                 : 0;

            AnalisarNFCe(totalInformado);
        }

        /// <summary>
        /// Only column 0, the image column, is changed; its icon comes from the hidden tPag value
        /// of the same row. The codes match what this form writes: 1 cash, 2 cheque, 3 and 4 card,
        /// 5 wallet, 17 PIX. Any other code gets no image.
        /// </summary>
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                short tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (tPag)
                {
                    case 1:
                        e.Value = Resources.dinheiro16x16;
                        break;
                    case 2:
                        e.Value = Resources.cheque16x16;
                        break;
                    case 3:
                    case 4:
                        e.Value = Resources.cartao16x16;
                        break;
                    case 5:
                        e.Value = Resources.carteira16x16;
                        break;
                    case 17:
                        e.Value = Resources.pix16x16;
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the customer before a payment that needs a known customer. Example of the limit
        /// check: limit 1000, open titles 900 and amount 150 give -50, so the override permission
        /// VEN_ACI_LIM_CLI is asked for. With overdue titles, a permission is also needed when the
        /// configuration asks for one or the customer differs from the record's. Message and note
        /// pop-ups show either way.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            if (cliente != null)
            {
                if (cliente.xLimitar)
                {
                    new UserInterface.frmMensagemLimeteCliente(cliente.ValorLimite, cliente.ValorTitulosR, valTotalAtendimento).ShowDialog();
                    if (cliente.ValorLimite - cliente.ValorTitulosR - valTotalAtendimento < 0)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true)) return false;
                }

                bool possuiTitVenc = cliente.TitulosVencidos;
                bool solicitaLib = Config.SolSenhaAtendTitulosVencidos;
                bool trocaCliente = (Atend != null) ? (cliente.idPessoa != Atend.idPessoa) : false;
                bool permiteAbrirAtend = solicitaLib || trocaCliente;

                // The permission is asked only when both conditions hold. The method then returns
                // the result of that permission check, and true in every other case.
                bool _resp = possuiTitVenc && permiteAbrirAtend ? !Permissao.Permitir("REA_ATE_CLI_TIT_VEN", true) : true;

                if (cliente.xExibirMensagem) MessageBox.Show("MENSAGEM:\n\n" +
                                                            cliente.Mensagem, "Atenção...",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (cliente.xExibirObs) MessageBox.Show("OBSERVAÇÃO:\n\n" +
                                                        cliente.Obs, "Atenção...",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return !(possuiTitVenc && permiteAbrirAtend && _resp);
            }
            else
                return false;
        }

        /// <summary>
        /// With aceitaConsumidor false, the default consumer is refused and the customer must pass
        /// AnalisePessoa for the remaining difference. With true, having a customer, an address and
        /// a salesperson above index 0 is enough.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor && cliente != null && cliente.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtCliente.Focus();
                return false;
            }
            else if (cliente == null || endereco == null || this.cboAtendente.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar: Cliente, Endereço e Vendedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboAtendente.Focus();
                return false;
            }
            else if (aceitaConsumidor) return true;
            else return AnalisePessoa(lblDiferenca.Valor);
        }

        /// <summary>
        /// Cash is added to the payments already stored, not put in their place. Example: total
        /// 100,00 with 30,00 already paid and 100,00 handed over gives 100 - 130 = -30, so the row
        /// stores vPag 100,00 and Troco 30,00.
        /// </summary>
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            if (!Validar(true)) return;

            frmPagtoDinheiro frm = new frmPagtoDinheiro(this.lblDiferenca.Valor);
            frm.ShowDialog();
            if (frm.Cancelado || frm.TotalInformado <= 0) return;

            decimal troco = this.lblTotalNFCe.Valor - (this.lblTotalInformado.Valor + frm.TotalInformado);
            ObjAtend.IncluirDetalhePagto(new DetalhesPagto()
            {
                id = Atend.idAtendimento,
                Documento = Atend.idAtendimento.ToString(),
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 1,
                vPag = frm.TotalInformado,
                Troco = troco < 0 ? troco * -1 : 0,
                GFinanceiro = new GFinanceiros() { idGFinanceiro = Config.idGFinanceiroDinheiro }
            });
            CarregarPagtos();
        }

        /// <summary>
        /// Like btDinheiro_Click but for a customer who must be identified; the dialog's rows
        /// replace all cheque rows (tPag 2) already stored.
        /// </summary>
        private void btCheque_Click(object sender, EventArgs e)
        {
            // F7 calls this handler directly, so a cheque the configuration disables is refused here too.
            if (!btCheque.Enabled) return;
            if (!Validar(false)) return;

            frmPagtoCheque frm = new frmPagtoCheque(lblDiferenca.Valor);
            frm.ShowDialog();

            // The cheque dialog has no cancel flag checked here; a total of 0 or less is taken as
            // nothing entered.
            if (frm.totalInformado <= 0) return;

            this.ObjAtend.ExcluirDetalhePagto_tPag(this.Atend.idAtendimento, 2, 0);
            // Only rows with a positive value are stored; every other cell is read with ToString,
            // so the dialog is expected to fill them.
            foreach (DataGridViewRow linha in frm.dgvParc.Rows)
                if (Convert.ToDecimal(linha.Cells["colValor"].Value) > 0)
                    ObjAtend.IncluirDetalhePagto(new DetalhesPagto()
                    {
                        id = Atend.idAtendimento,
                        Documento = Atend.idAtendimento.ToString(),
                        ckNumero = linha.Cells["colNumCheque"].Value.ToString(),
                        ckCMC7 = linha.Cells["xcolCMC7"].Value.ToString(),
                        ckidBanco = Convert.ToInt32(linha.Cells["xcolCodBanco"].Value),
                        ckAgencia = linha.Cells["xcolAgencia"].Value.ToString(),
                        ckNumConta = linha.Cells["xcolConta"].Value.ToString(),
                        ckCPFCNPJ = linha.Cells["xcolCPFCNPJ"].Value.ToString(),
                        ckTitular = linha.Cells["xcolTitular"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(linha.Cells["colDatado"].Value),
                        tPag = 2,
                        vPag = Convert.ToDecimal(linha.Cells["colValor"].Value),
                        Troco = Convert.ToDecimal(linha.Cells["colTroco"].Value),
                        GFinanceiro = new GFinanceiros() { idGFinanceiro = Config.idGFinanceiroCheque }
                    });

            CarregarPagtos();
        }

        private void btCartao_Click(object sender, EventArgs e)
        {
            // F6 calls this handler directly, so a card the configuration disables is refused here too.
            if (!btCartao.Enabled) return;
            PagtoCartao(Config.nfceConfig.UsaTEF);
        }

        /// <summary>
        /// With TEF, an acquirer transaction is run and its approved response turned into payment
        /// rows; without TEF, the rows the POS dialog returns replace all stored card rows (tPag 3
        /// and 4). Both paths end in CarregarPagtos.
        /// </summary>
        private void PagtoCartao(bool TEF)
        {
            if (!Validar(true)) return;

            if (TEF)
            {
                frmPagtoTEF frm = new frmPagtoTEF(lblDiferenca.Valor);
                frm.ShowDialog();

                if (frm.Cancelado || frm.TotalInformado <= 0) return;

                // TEF card payments may not exceed the open difference, because they cannot carry
                // change.
                if (lblDiferenca.Valor < frm.TotalInformado)
                {
                    MensagemTEF("ATENÇÃO:\n\nNão é permitido troco em operação com cartão!", false);
                    return;
                }

                TEF_Requisicao tef = new TEF_Requisicao(
                    Config.TEFPastaREQ,
                    Config.TEFPastaRESP,
                    Config.nfceConfig.UsaGETCARD,
                    Config.nfceConfig.TipoGerenciadora
                );

                // Item1 tells whether the TEF manager answers; when it is false, Item2 holds the
                // message shown below.
                var atividade = tef.VerificaAtividade();
                if (atividade.Item1)
                {
                    var ret = tef.Venda(frm.TotalInformado, "1.0", "Genoma NFC-e",
                                        EmitentePadrao.RazaoSocial,
                                        "4137");

                    // Item2 is shown in both cases; rows are written only when Item3 has a receipt
                    // for the customer and _009 equals "0".
                    if (!ret.Item1)
                    {
                        MensagemTEF(ret.Item2, true);
                    }
                    else
                    {
                        MensagemTEF(ret.Item2, true);

                        if (ret.Item3 != null && ret.Item3.ComprovanteCliente.Length > 0 && ret.Item3._009 == "0")
                        {
                            RespTEF.Add(ret.Item3);

                            BLLCartoes objCartao = new BLLCartoes();

                            CartoesCredenciadorasVinculos Credenciada;
                            // Repeats until the acquirer lookup finds a record, opening
                            // frmConfigTEF each time so the user can register it. _739 is used
                            // when it is 0 or more, otherwise _010.
                            while (true)
                            {
                                if (ret.Item3._739 >= 0) Credenciada = objCartao.ExibirCredenciadora(1, (int)ret.Item3._739);
                                else Credenciada = objCartao.ExibirCredenciadora(1, ret.Item3._010);
                                if (Credenciada == null)
                                {
                                    MessageBox.Show("Rede Credenciadora de TEF não cadastrada.\n\nFavor cadastrar.", "TEF",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    frmConfigTEF f = new frmConfigTEF((int)ret.Item3._739, ret.Item3._010);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    break;
                                }
                            }

                            var dataHora = BLLGeral.DataHoraServidor;

                            // A count of 0 in _018 is treated as one instalment. The amount split
                            // is _003 - _708 + _709; for example 100 - 10 + 0 = 90 over three
                            // instalments, divided by Converter.toParcelas.
                            int QParcelas = ret.Item3._018 == 0 ? 1 : ret.Item3._018;
                            decimal TotalCartao = (ret.Item3._003 - ret.Item3._708 + ret.Item3._709);
                            decimal[] parc = Converter.toParcelas(QParcelas, TotalCartao, false);

                            // A brand that is missing is created on the spot with Opc 99, so every
                            // response leads to a brand id for the card lookup below.
                            var bandCartao = objCartao.ExibirBandeira(ret.Item3._040);
                            if (bandCartao == null)
                            {
                                bandCartao = new CartoesBandeiras()
                                {
                                    Descricao = ret.Item3._040,
                                    Opc = 99
                                };

                                objCartao.IncluirBandeira(bandCartao);
                            }

                            // A missing card for this brand and operation is created: 30 days to
                            // the first due date for operation "C", 5 days otherwise. The
                            // description is cut to 25 characters.
                            var Cartao = objCartao.ExibirCartaoPorBandeira(bandCartao.idBandeira, ret.Item3.TipoOperacao);
                            if (Cartao == null)
                            {
                                Cartao = new Cartoes()
                                {
                                    Bandeira = bandCartao,
                                    idBandeira = bandCartao.idBandeira,
                                    Descricao = string.IsNullOrWhiteSpace(ret.Item3._040) ? bandCartao.Descricao.ToUpper() : ret.Item3._040,
                                    Operacao = ret.Item3.TipoOperacao,
                                    idGFinanceiro = Config.idGFinanceiroCartao,
                                    Tarifa = 0,
                                    Dias1Vencto = ret.Item3.TipoOperacao == "C" ? 30 : 5,
                                    idConta = Config.idContaCaixaPadrao,
                                    idRede = Credenciada.idRede,
                                    Rede = objCartao.ExibirRede(Credenciada.idRede)
                                };

                                Cartao.Descricao = Cartao.Descricao.Length > 25 ? Cartao.Descricao.Substring(0, 25) : Cartao.Descricao;

                                objCartao.Incluir(Cartao);
                            }

                            //INCLUINDO OS PAGAMENTOS EM CARTÃO ****************************************************
                            for (int i = 0; i < QParcelas; i++)
                            {
                                // Instalments of 0 or less are skipped; each other one becomes its
                                // own payment row.
                                if (parc[i] > 0)
                                {
                                    DetalhesPagto dp = new DetalhesPagto()
                                    {
                                        id = Atend.idAtendimento,
                                        vPag = parc[i],
                                        Troco = 0,
                                        dhTransacao = ret.Item3._dhTransacao,
                                        rede = ret.Item3._010,
                                        NSU = !String.IsNullOrWhiteSpace(ret.Item3._012) ? Convert.ToInt32(ret.Item3._012) : 0
                                    };


                                    // A response with _041 set, or with _011 equal to 50 or 51, is
                                    // stored as PIX (tPag 17) under the PIX financial group, due
                                    // today and without a card.
                                    if (!String.IsNullOrEmpty(ret.Item3._041) ||
                                        (new[] { 50, 51 }.Contains(ret.Item3._011)))
                                    {
                                        dp.Vencimento = DateTime.Today;
                                        dp.Documento = $"PIX.{Atend.idAtendimento}";
                                        dp.cAut_Opc = ret.Item3._041 ?? ret.Item3._001.ToString();
                                        dp.tPag = 17;
                                        dp.GFinanceiro = new GFinanceiros() { idGFinanceiro = Config.idGFinanceiroPIX };
                                        dp.Cartao = null;
                                        dp.idCCP = Cartao.idConta;
                                        dp.CNPJ_Opc = string.Empty;
                                        dp.tBand_Opc = 0;
                                    }
                                    else
                                    {
                                        // Instalment i is due Dias1Vencto days after the server
                                        // time, plus i months. The document looks like
                                        // "CC.123456.2.3" for the second of three credit
                                        // instalments; tPag is 4 for operation "D" and 3
                                        // otherwise.
                                        dp.Vencimento = dataHora.AddDays(Cartao.Dias1Vencto).AddMonths(i);
                                        dp.Documento = $"C{ret.Item3.TipoOperacao}.{ret.Item3._013}.{i + 1}.{QParcelas}";
                                        dp.cAut_Opc = ret.Item3._013;

                                        dp.tPag = Convert.ToInt16(ret.Item3.TipoOperacao == "D" ? 4 : 3);
                                        dp.GFinanceiro = new GFinanceiros() { idGFinanceiro = Cartao.idGFinanceiro };
                                        dp.Cartao = Cartao;
                                        dp.CNPJ_Opc = Credenciada.Rede.CNPJ;
                                        dp.tBand_Opc = Cartao.Bandeira.Opc;
                                    }
                                    ObjAtend.IncluirDetalhePagto(dp);
                                }
                            }

                            // _708 is shown as change ("T") and _709 as discount ("D"), the same
                            // two amounts that changed TotalCartao above.
                            if (ret.Item3._708 > 0) TrocoDescontoTEF(ret.Item3._708, false);
                            if (ret.Item3._709 > 0) TrocoDescontoTEF(ret.Item3._709, true);
                        }

                        // The transaction is confirmed whenever Venda succeeded, whether or not
                        // rows were written.
                        tef.Transacao(AcaoTransacao.Confirma, ret.Item3._010, ret.Item3._027, ret.Item3._001, "4137");
                    }
                }
                else
                {
                    MensagemTEF(atividade.Item2, true);
                }
            }
            else
            {
                //LOGICA CARTÃO POS
                frmPagtoCartao frm = new frmPagtoCartao(lblDiferenca.Valor, Atend.idAtendimento, DetalhePagtoOrigem.Atendimento);
                frm.ShowDialog();
                if (frm.TotalInformado <= 0) return;

                // Deletes the card rows (tPag 3 and 4) before adding the POS list, so the dialog's
                // list becomes the whole set of card payments; the card's own tPag decides 3 or 4
                // for each row.
                ObjAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, new List<short>() { 3, 4 }, 0);
                foreach (DetalhesPagto dp in frm.ListaDetalhesPagto)
                    if (dp.vPag > 0)
                    {
                        Cartoes _cartao = dp.Cartao;
                        ObjAtend.IncluirDetalhePagto(new DetalhesPagto()
                        {
                            id = Atend.idAtendimento,
                            Documento = dp.Documento,
                            cAut_Opc = dp.cAut_Opc,
                            Vencimento = dp.Vencimento,
                            tPag = _cartao.tPag,
                            vPag = dp.vPag,
                            Cartao = _cartao,
                            CNPJ_Opc = (!string.IsNullOrEmpty(_cartao.Rede?.CNPJ)) ?
                                        _cartao.Rede.CNPJ : null,
                            tBand_Opc = _cartao.Bandeira.Opc,
                            Troco = 0,
                            GFinanceiro = new GFinanceiros() { idGFinanceiro = _cartao.idGFinanceiro },
                            NSU = 0
                        });
                    }
            }

            CarregarPagtos();
        }

        /// <summary>
        /// Wallet rows need an identified customer that passes AnalisePessoa. The person's days to
        /// the first due date go to the dialog (0 when the record has no Pessoa), and the rows
        /// replace every stored wallet row (tPag 5).
        /// </summary>
        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;

            frmPagtoCarteira frm = new frmPagtoCarteira(lblDiferenca.Valor, Atend.idAtendimento, Atend.idAtendimento.ToString(), Atend.Pessoa != null ? Atend.Pessoa.QtdDias1Vencto : (short)0);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.totalInformado <= 0) return;

            this.ObjAtend.ExcluirDetalhePagto_tPag(this.Atend.idAtendimento, 5, 0);
            foreach (DataGridViewRow linha in frm.dgvParc.Rows)
                if (Convert.ToDecimal(linha.Cells["colValor"].Value) > 0)
                    ObjAtend.IncluirDetalhePagto(new DetalhesPagto()
                    {
                        id = Atend.idAtendimento,
                        Documento = linha.Cells["colDocumento"].Value.ToString(),
                        Portador = linha.Cells["colPortador"].Value.ToString(),
                        cAut_Opc = linha.Cells["colNumControle"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(linha.Cells["colVencimento"].Value),
                        tPag = 5,
                        vPag = Convert.ToDecimal(linha.Cells["colValor"].Value),
                        Troco = 0,
                        GFinanceiro = new GFinanceiros() { idGFinanceiro = frm.idGFinanceiro },
                        idCCP = linha.Cells["colidContaPrevista"].Value != null ? Convert.ToInt64(linha.Cells["colidContaPrevista"].Value) : 0
                    });
            CarregarPagtos();
        }

        /// <summary>
        /// The Enabled check covers F4, which calls this method directly. The button stays off
        /// while the PIX dialog is open; cancelling turns it back on, and after a payment
        /// CarregarPagtos sets it again from the totals.
        /// </summary>
        private void btPagPIX_Click(object sender, EventArgs e)
        {
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;
            btPagPIX.Enabled = false;

            frmPIX frm = new frmPIX(Atend.idAtendimento, lblDiferenca.Valor);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.cancelado) btPagPIX.Enabled = true;
            else
            {
                // Any amount above the open difference is stored as change. Example: difference
                // 80,00 and PIX 100,00 give Troco 20,00.
                DetalhesPagto dp = new DetalhesPagto()
                {
                    id = Atend.idAtendimento,
                    Documento = $"PIX.{Atend.idAtendimento}",
                    Vencimento = BLLGeral.DataHoraServidor.Date,
                    tPag = 17,
                    vPag = frm.valor,
                    Troco = lblDiferenca.Valor < frm.valor ? frm.valor - lblDiferenca.Valor : 0,
                    GFinanceiro = new GFinanceiros() { idGFinanceiro = frm.idGFinanceiro },

                    idCCP = frm.pix.idConta,
                    ChavePIX = frm.pix.Chave,
                    TipoChavePIXWrapper = frm.pix.TipoWrapper
                };

                ObjAtend.IncluirDetalhePagto(dp);
                CarregarPagtos();
            }
        }

        /// <summary>
        /// Delete removes the payment type of the one selected row. When TEF is used and the row
        /// has an NSU above 0, that TEF transaction is cancelled first and only rows with that NSU
        /// are deleted; otherwise the type is deleted with 0 as the NSU.
        /// </summary>
        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (this.dgvPagtos.SelectedRows.Count != 1) return;

                if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                object nsu = dgvPagtos.SelectedRows[0].Cells[xcolNSU.Name].Value;
                // DBNull is checked before the NSU is converted, because Convert.ToInt32 cannot
                // convert DBNull.
                short tpag = Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value);

                if (Config.nfceConfig.UsaTEF && (nsu != DBNull.Value) && Convert.ToInt32(nsu) > 0)
                {
                    CancelaTEF_CNC.Atendimento(Atend.idAtendimento, Convert.ToInt32(nsu));
                    ObjAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, tpag, Convert.ToInt32(nsu));
                }
                else
                {
                    ObjAtend.ExcluirDetalhePagto_tPag(Atend.idAtendimento, tpag, 0);
                }
                this.CarregarPagtos();
            }
        }
        
        /// <summary>
        /// Reading frm.Handle creates the window before ShowDialog, so SetForegroundWindow has a
        /// handle; the handle is passed as an int to match the import's signature.
        /// </summary>
        private void MensagemTEF(string mensagem, bool espera)
        {
            frmMensagemTEF frm = new frmMensagemTEF(mensagem, espera);
            SetForegroundWindow(frm.Handle.ToInt32());
            frm.ShowDialog();
        }

        private void TrocoDescontoTEF(decimal valor, bool desconto)
        {
            frmTroco frm = new frmTroco(valor, desconto ? "D" : "T");
            frm.ShowDialog();
        }

        //Pesquisar pessoas pelo nome *******************************************************************************
        private void txtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (code 13) starts the name search, and it is swallowed so the box does not
            // beep; empty text is ignored.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                if (String.IsNullOrEmpty(this.txtCliente.Text)) return;

                ListarPessoas(txtCliente.Text);
            }
        }

        /// <summary>
        /// Fills the list from a name search. Column order must match the 14 designer columns,
        /// because SelecionarCliente reads the person id from item 0 and the address id from item
        /// 13. A single match is loaded at once; several open the list with the first row selected.
        /// </summary>
        private void ListarPessoas(String filtro)
        {
            this.lvPessoas.Items.Clear();

            List<Pessoas> listaP = ObjPessoa.RelatorioSimplesPorNome(filtro);
            if (!(listaP == null ? false : listaP.Any())) return;

            foreach (Pessoas p in listaP)
            {
                ListViewItem item = new ListViewItem();
                // The id is padded to 13 digits, so 42 becomes "0000000000042"; Convert.ToInt64 in
                // SelecionarCliente reads it back as 42.
                item.Text = p.idPessoa.ToString("D13");
                item.SubItems.Add(p.EnderecoCobranca.NomeCF);
                item.SubItems.Add(p.CPFCNPJ);
                item.SubItems.Add(p.EnderecoCobranca.Tipo);
                item.SubItems.Add(p.EnderecoCobranca.Cobranca ? "SIM" : "NÃO");
                item.SubItems.Add(p.EnderecoCobranca.Logradouro);
                item.SubItems.Add(p.EnderecoCobranca.Numero);
                item.SubItems.Add(p.EnderecoCobranca.Bairro);
                item.SubItems.Add(p.EnderecoCobranca.CEP);
                item.SubItems.Add(p.EnderecoCobranca.Cidade);
                item.SubItems.Add(p.EnderecoCobranca.idUF);
                item.SubItems.Add(p.EnderecoCobranca.IE);
                item.SubItems.Add(p.EnderecoCobranca.Complemento);
                item.SubItems.Add(p.EnderecoCobranca.idEndereco.ToString());
                lvPessoas.Items.Add(item);
            }

            if (lvPessoas.Items.Count == 1)
            {
                CarregarClientes(listaP.First().idPessoa, listaP.First().EnderecoCobranca.idEndereco);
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

        /// <summary>
        /// Loads the chosen row, asks for a CPF/CNPJ when it is missing, and falls back to the
        /// default consumer when the prompt is cancelled or AnalisarUsoNFCe rejects the customer's
        /// document, IE and UF.
        /// </summary>
        private void SelecionarCliente()
        {
            if (!(lvPessoas.SelectedItems.Count > 0)) return;

            CarregarClientes(Convert.ToInt64(lvPessoas.SelectedItems[0].SubItems[0].Text),
                             Convert.ToInt32(lvPessoas.SelectedItems[0].SubItems[13].Text));
            pnClientes.Visible = false;

            if (String.IsNullOrEmpty(cliente.CPFCNPJ))
            {
                frmSolicitaCPFCNPJ solicitaCPFCNPJ = new frmSolicitaCPFCNPJ(Config.CFBloqueiaPJ);
                solicitaCPFCNPJ.ShowDialog();

                if (solicitaCPFCNPJ.cancelado)
                    CarregarClientes(Config.Consumidor.idPessoa, Config.Consumidor.Enderecos[0].idEndereco);
                else
                {
                    // The number is saved on the person and the row reloaded, so cliente and
                    // endereco come from the database again.
                    cliente.CPFCNPJ = Converter.toCPFCNPJ(solicitaCPFCNPJ.CPFCNPJ); ;
                    ObjPessoa.Alterar(cliente);
                    CarregarClientes(Convert.ToInt64(lvPessoas.SelectedItems[0].SubItems[0].Text),
                                     Convert.ToInt32(lvPessoas.SelectedItems[0].SubItems[13].Text));
                }
            }

            if (endereco != null && !BLLGeral.AnalisarUsoNFCe(null, cliente.CPFCNPJ, endereco.IE, endereco.idUF))
            {
                CarregarClientes(Config.Consumidor.idPessoa, Config.Consumidor.Enderecos[0].idEndereco);
                txtCliente.Focus();
            }
            else
                pnClientes.Visible = false;
        }

        private void lvPessoas_DoubleClick(object sender, EventArgs e) => SelecionarCliente();

        /// <summary>
        /// Down arrow moves focus into the result list only when a search has filled it.
        /// </summary>
        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
            {
                e.Handled = true;
                lvPessoas.Focus();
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

        private void btLocalizarPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
            {
                e.Handled = true;
                lvPessoas.Focus();
            }
        }

        private void lnkPOS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagtoCartao(false);
        }

        /// <summary>
        /// Runs action up to tentativas times, retrying only on SQL Server deadlock error 1205.
        /// With the defaults the waits are 150 ms and then 300 ms. A failure on the last attempt,
        /// or any other exception, is passed on, because the filter also requires i &lt;
        /// tentativas.
        /// </summary>
        public static void ExecutarComRetryDeadlock(Action action, int tentativas = 3, int delayMs = 150)
        {
            for (int i = 1; i <= tentativas; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (SqlException ex) when (ex.Number == 1205 && i < tentativas)
                {
                    Thread.Sleep(delayMs * i);
                }
            }
            // última tentativa
            action();
        }
    }
}
