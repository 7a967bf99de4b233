/*
 * Sells a store-credit voucher: the form collects a customer and address, a seller, a value, an
 * expiry date and a payee name, then takes cash, card or PIX payments until they cover the value.
 * Each payment is a DetalhesPagto held in the Tag of a row in listaInfoPagtos, and CalcularTotais
 * rebuilds the total, difference and change labels from those rows after every add or delete.
 * Gravar saves the sale through objAtend, then Faturar invoices it and prints it, and the voucher
 * itself is printed after that. The Gravado flag and the Atend property are shared with
 * FormClosing, which deletes a sale left unsaved.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserVendaRapida
{
    public partial class frmVendaValeCompra : Form
    {
        /// <summary>
        /// Single business-layer instance used for saving, invoicing, printing and deleting the
        /// sale, so every step works on the same Atend id.
        /// </summary>
        private readonly BLLAtendimentos objAtend = new BLLAtendimentos();

        /// <summary>
        /// Null until Gravar builds it; after Incluir its idAtendimento is what Faturar, the
        /// printers and FormClosing use.
        /// </summary>
        private Atendimentos Atend { get; set; }
        private Pessoas Cliente { get; set; }
        private Enderecos Endereco { get; set; }
        /// <summary>
        /// Register passed in by the caller; Faturar needs its idConta and idCaixa.
        /// </summary>
        private Caixas Caixa { get; set; }

        /// <summary>
        /// Set to true only once Incluir reports success, and read by FormClosing to decide whether
        /// the sale is deleted.
        /// </summary>
        private bool Gravado = false;

        public frmVendaValeCompra(Caixas _caixa)
        {
            InitializeComponent();
            Caixa = _caixa;
            // The default expiry is one month after the server's clock, not the local one;
            // AddMonths clamps a day 31 to the last day of a shorter month.
            txtVencimento.Text = BLLGeral.DataHoraServidor.AddMonths(1).ToShortDateString();
            // Starts with the configured default consumer and its billing address, so a sale can
            // be saved without searching for a customer.
            CarregarClientes(Config.Consumidor.idPessoa, Config.Consumidor.EnderecoCobranca.idEndereco);
            CarregarAtendentes();
            Configurar();
        }

        /// <summary>
        /// Payment buttons that depend on configuration are enabled here, before any totals exist.
        /// </summary>
        private void Configurar()
        {
            // Card payment is disabled when Config.cCredito equals 1.
            btCartao.Enabled = Config.cCredito != 1;
            // PIX is offered only when PIXs(0) returns at least one entry; a null result counts as
            // none.
            btPagPIX.Enabled = new BLLPIX().PIXs(0)?.Any() ?? false;
        }

        /// <summary>
        /// Loads the customer and then picks an address from a chain of fallbacks, and shows both
        /// in the read-only fields.
        /// </summary>
        private void CarregarClientes(long idPessoa, int idEndereco)
        {
            var bllPessoa = new BLLPessoas();
            Cliente = bllPessoa.Exibir(idPessoa);
            // When the person cannot be found, Cliente stays null and the earlier Endereco and
            // text fields are left unchanged.
            if (Cliente == null)
            {
                MessageBox.Show("O cliente \"Consumidor Padrão\" não está configurado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Endereco = bllPessoa.ExibirEndereco(idPessoa, idEndereco);
            // If the requested address id is not found, the customer's billing address is used
            // instead.
            if (Endereco == null) Endereco = Cliente.EnderecoCobranca;
            if (Endereco == null)
            {
                // As a last resort, the default consumer's billing address is given this
                // customer's id and name and is inserted as a new address for them.
                Endereco = Config.Consumidor.EnderecoCobranca;
                Endereco.idPessoa = Cliente.idPessoa;
                Endereco.NomeCF = Cliente.Nome;
                bllPessoa.IncluirEndereco(Endereco);
            }
            if (Endereco == null)
            {
                MessageBox.Show("É necessário cadastrar um endereço para o cliente selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            txtCliente.Text = Cliente.Nome;
            // Shown as "street, number, district, city/UF".
            txtEndereco.Text = Endereco.Logradouro + ", " + Endereco.Numero + ", " + Endereco.Bairro + ", " + Endereco.Cidade + "/" + Endereco.idUF;
        }

        /// <summary>
        /// Fills the seller list and tries to preselect the logged-in user.
        /// </summary>
        private void CarregarAtendentes()
        {
            var objPessoa = new BLLPessoas();
            // The list comes from the business layer and is bound by name for display and by Id
            // for the value later read in Gravar.
            cboAtendente.DataSource = objPessoa.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            if (cboAtendente.Items.Count > 0)
            {
                cboAtendente.SelectedValue = UsuarioAtual.idPessoa;
                // When the current user is not in the list, SelectedValue leaves no selection, so
                // the first seller is chosen instead.
                if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedIndex = 0;
            }
        }

        private void frmVendaValeCompra_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>
        /// Opens the person search dialog and loads whatever was chosen.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPessoasLocalizar(false))
            {
                frm.ShowDialog();
                // An inactive person is refused and the current customer is kept.
                if (frm.SelecionouPessoa && frm.Pessoa.Inativo)
                {
                    MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.", "Pessoa Inativa...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;                    
                }
                // If the search returned a person but no address, address id 1 is requested;
                // CarregarClientes falls back to the billing address when that id is not found.
                if (frm.Pessoa != null && frm.Endereco != null) CarregarClientes(frm.Pessoa.idPessoa, frm.Endereco.idEndereco);
                else if (frm.Pessoa != null) CarregarClientes(frm.Pessoa.idPessoa, 1);
            }
        }

        /// <summary>
        /// Opens the person form in edit mode for a real customer, or in insert mode while the
        /// default consumer is selected, each behind its own permission code.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frm;
            if (Cliente != null && Cliente.idPessoa != Config.Consumidor.idPessoa)
            {
                if (!Permissao.Permitir("ALT_CAD_PES")) return;
                frm = new frmPessoas(Cliente.idPessoa);
            }
            else
            {
                if (!Permissao.Permitir("INC_PES")) return;
                frm = new frmPessoas("CLIENTE");
            }
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // After a successful save, the saved person is reloaded with address id 1, which again
            // falls back to the billing address when missing.
            if (frm.GetGravou) CarregarClientes(frm.IdPessoaCadastrada, 1);
        }

        private void frmVendaValeCompra_Shown(object sender, EventArgs e) => txtCliente.Focus();

        /// <summary>
        /// Closing without a completed save deletes the sale that Gravar created, if any. Once
        /// Gravado is true the sale is kept, even if invoicing later failed.
        /// </summary>
        private void frmVendaValeCompra_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Gravado)
            {
                if (Atend != null) objAtend.Excluir(Atend.idAtendimento, true);
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so these shortcuts work from any control. The payment keys
        /// call the click handlers directly, so each handler checks its own button's Enabled state.
        /// </summary>
        private void frmVendaValeCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2: //Cliente
                    e.Handled = true;
                    txtCliente.Focus();
                    break;
                case Keys.F3: //Alterar Cliente
                    e.Handled = true;
                    btAlterarCliente_Click(btAlterarCliente, new EventArgs());
                    break;
                case Keys.F4: //Pix
                    e.Handled = true;
                    btPagPIX_Click(btPagPIX, new EventArgs());
                    break;
                case Keys.F5: //Dinheiro
                    e.Handled = true;
                    btDinheiro_Click(btDinheiro, new EventArgs());
                    break;
                case Keys.F6: //Cartão
                    e.Handled = true;
                    btCartao_Click(btCartao, new EventArgs());
                    break;
                case Keys.F9: //Gravar
                    e.Handled = true;
                    Gravar();
                    break;
                case Keys.Escape: //Sair
                    e.Handled = true;
                    Close();
                    break;
                // F7 and F8 fall through with no action and are not marked handled.
                case Keys.F7:
                case Keys.F8:
                    break;
            }
        }

        /// <summary>
        /// Maps the payment code to the label shown in the list: 3 and 4 are card types, 17 is PIX,
        /// and any other code is shown as cash.
        /// </summary>
        private string Tipo(int tPag)
        {
            switch (tPag)
            {
                case 3: return "CARTÃO DE CRÉDITO";
                case 4: return "CARTÃO DE DÉBITO";
                case 17: return "PIX";
                default: return "DINHEIRO";
            }
        }

        /// <summary>
        /// Index into imagempagtos, whose images are keyed pix (0), cash (1) and card (2); both
        /// card codes share index 2.
        /// </summary>
        private int IndexImagem(int tPag)
        {
            switch (tPag)
            {
                case 3:
                case 4:
                    return 2;
                case 17:
                    return 0;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// The row keeps the payment object in Tag so totals and Gravar can read it back; the
        /// subitems are only for display, formatted with two decimals.
        /// </summary>
        private void AddListaPagto(DetalhesPagto dp)
        {
            var lvItem = new ListViewItem()
            {
                Tag = dp,
                ImageIndex = IndexImagem(dp.tPag)
            };
            lvItem.SubItems.Add(Tipo(dp.tPag));
            lvItem.SubItems.Add(dp.vPag.ToString("N2"));
            lvItem.SubItems.Add(dp.Troco.ToString("N2"));
            listaInfoPagtos.Items.Add(lvItem);
            CalcularTotais();
        }

        /// <summary>
        /// Derives the three totals from the value field and the payment rows, and enables the
        /// payment buttons only while something is still owed.
        /// </summary>
        private void CalcularTotais()
        {
            // The sale total is copied as text from the value field, so it only changes when this
            // method runs.
            lblTotalNFCe.Text = txtValor.Text;

            decimal vTotalInformado = 0;
            foreach (ListViewItem item in listaInfoPagtos.Items)
            {
                vTotalInformado += ((DetalhesPagto)item.Tag).vPag;
            }
            lblTotalInformado.Text = vTotalInformado.ToString("N2");

            // Example: value 100,00 with payments of 60,00 and 50,00 gives a difference of -10,00,
            // shown as 10,00 under "Troco:". A difference of 40,00 would be shown under
            // "Diferença:".
            var vDiferenca = lblTotalNFCe.Valor - lblTotalInformado.Valor;
            lblDiferenca.Text = vDiferenca < 0 ? (vDiferenca * -1).ToString("N2") : vDiferenca.ToString("N2");
            lblInfoTroco.Text = vDiferenca <= 0 ? "Troco:" : "Diferença:";

            // At a difference of zero or less all three buttons are disabled, which also overrides
            // the setup done in Configurar.
            btDinheiro.Enabled = btPagPIX.Enabled = btCartao.Enabled = (vDiferenca > 0);
        }

        /// <summary>
        /// Guard shared by the payment handlers and Gravar: the voucher value must be above zero.
        /// </summary>
        private bool InformouValor()
        {
            if (txtValor.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtValor.Focus();
                return false;
            }
            return true;
        }

        private void btDinheiro_Click(object sender, EventArgs e)
        {
            if (!btDinheiro.Enabled) return;
            if (!InformouValor()) return;
            // Disabled while the dialog is open and re-enabled on every exit path below.
            btDinheiro.Enabled = false;
            // The dialog is offered the amount still owed.
            var frmDin = new frmPagtoDinheiro(lblDiferenca.Valor);
            frmDin.ShowInTaskbar = false;
            frmDin.ShowDialog();
            // Cancelling or entering zero or less adds nothing.
            if (frmDin.cancelado || frmDin.totalInformado <= 0)
            {
                btDinheiro.Enabled = true;
                return;
            }
            // Example: total 100,00, already paid 60,00, cash 50,00 gives 100 - 110 = -10, so the
            // change is 10,00; a zero or positive result means no change.
            var troco = lblTotalNFCe.Valor - (lblTotalInformado.Valor + frmDin.totalInformado);

            var dpDinheiro = new DetalhesPagto()
            {
                id = 0,
                Documento = "0",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 1,
                vPag = frmDin.totalInformado,
                Troco = troco < 0 ? troco * -1 : 0,
                GFinanceiro = new GFinanceiros() { idGFinanceiro = Config.idGFinanceiroDinheiro }
            };

            btDinheiro.Enabled = true;
            AddListaPagto(dpDinheiro);
        }

        private void btCartao_Click(object sender, EventArgs e)
        {
            if (!btCartao.Enabled) return;
            if (!InformouValor()) return;
            btCartao.Enabled = false;
            var frm = new frmPagtoCartao(lblDiferenca.Valor);
            frm.ShowDialog();
            // A total of zero or less is treated as cancelled, and no rows are added.
            if (frm.TotalInformado <= 0)
            {
                btCartao.Enabled = true;
                return;
            }
            var lstPagtos = frm.DetPagtos;
            btCartao.Enabled = true;
            // Each card payment takes its financial group and payment code from its card and is
            // added as its own row; AddListaPagto recalculates the totals after each one.
            foreach (var dp in lstPagtos)
            {
                dp.GFinanceiro = dp.Cartao.gFinanceiro;
                dp.tPag = dp.Cartao.tPag;
                AddListaPagto(dp);
            }
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        {
            if (!btPagPIX.Enabled) return;
            if (!InformouValor()) return;
            btPagPIX.Enabled = false;
            // The dialog is given the amount still owed and the printer location.
            var frmPIX = new frmPIX(0, lblDiferenca.Valor, LocalMiniImpressora.Impressora);
            frmPIX.ShowInTaskbar = false;
            frmPIX.ShowDialog();
            if (frmPIX.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }
            var dp = new DetalhesPagto()
            {
                id = 0,
                Documento = "0",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = frmPIX.valor,
                Troco = lblDiferenca.Valor < frmPIX.valor ? frmPIX.valor - lblDiferenca.Valor : 0,
                GFinanceiro = new GFinanceiros() { idGFinanceiro = frmPIX.idGFinanceiro },
                idCCP = frmPIX.pix.idConta
            };
            btPagPIX.Enabled = true;
            AddListaPagto(dp);
        }

        /// <summary>
        /// Enter in the customer box runs a name search; an empty box does nothing.
        /// </summary>
        private void txtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                if (String.IsNullOrEmpty(txtCliente.Text)) return;
                ListarPessoas(txtCliente.Text);
            }
        }

        /// <summary>
        /// Fills the result list from a name search and decides how the choice is made from the
        /// number of matches.
        /// </summary>
        private void ListarPessoas(string filtro)
        {
            // Cleared first so an empty search also removes the previous results.
            lvPessoas.Items.Clear();
            var objPessoa = new BLLPessoas();
            var lstPessoas = objPessoa.RelatorioSimplesPorNome(filtro);
            if (!(lstPessoas?.Any() ?? false)) return;
            foreach (var item in lstPessoas)
            {
                var lvItem = new ListViewItem();
                // The id is padded to 13 digits, for example 42 becomes "0000000000042";
                // SelecionarCliente parses this column back to a number.
                lvItem.Text = item.idPessoa.ToString("D13");
                lvItem.SubItems.Add(item.EnderecoCobranca.NomeCF);
                lvItem.SubItems.Add(item.CPFCNPJ);
                lvItem.SubItems.Add(item.EnderecoCobranca.Tipo);
                lvItem.SubItems.Add(item.EnderecoCobranca.Cobranca ? "SIM" : "NÃO");
                lvItem.SubItems.Add(item.EnderecoCobranca.Logradouro);
                lvItem.SubItems.Add(item.EnderecoCobranca.Numero);
                lvItem.SubItems.Add(item.EnderecoCobranca.Bairro);
                lvItem.SubItems.Add(item.EnderecoCobranca.CEP);
                lvItem.SubItems.Add(item.EnderecoCobranca.Cidade);
                lvItem.SubItems.Add(item.EnderecoCobranca.idUF);
                lvItem.SubItems.Add(item.EnderecoCobranca.IE);
                lvItem.SubItems.Add(item.EnderecoCobranca.Complemento);
                // The last column holds the billing address id, which SelecionarCliente reads as
                // subitem 13.
                lvItem.SubItems.Add(item.EnderecoCobranca.idEndereco.ToString());
                lvPessoas.Items.Add(lvItem);
            }

            // A single match loads directly without showing the list. With several, the list is
            // shown with the first row focused and selected.
            if (lvPessoas.Items.Count == 1)
            {
                CarregarClientes(lstPessoas.First().idPessoa, lstPessoas.First().EnderecoCobranca.idEndereco);
                pnClientes.Visible = false;
            }
            else if (lvPessoas.Items.Count > 0)
            {
                pnClientes.Visible = true;
                lvPessoas.Focus();
                lvPessoas.Items[0].Focused = true;
                lvPessoas.Items[0].Selected = true;
            }
            else
            {
                pnClientes.Visible = false;
            }
        }

        /// <summary>
        /// Loads the highlighted row's person and address ids, hides the list and moves the user
        /// on.
        /// </summary>
        private void SelecionarCliente()
        {
            if (lvPessoas.SelectedItems.Count <= 0) return;
            CarregarClientes(Convert.ToInt64(lvPessoas.SelectedItems[0].SubItems[0].Text), Convert.ToInt32(lvPessoas.SelectedItems[0].SubItems[13].Text));
            pnClientes.Visible = false;

            // The payee name defaults to the chosen customer's name.
            txtNominal.Text = txtCliente.Text;

            // Focus goes to the value when a seller other than the first is selected, otherwise to
            // the seller list.
            if (cboAtendente.SelectedIndex > 0) txtValor.Focus();
            else cboAtendente.Focus();
        }

        private void lvPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                SelecionarCliente();
            }
        }

        private void lvPessoas_DoubleClick(object sender, EventArgs e) => SelecionarCliente();

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // The down arrow moves from the search box into the result list only when it has rows.
            if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
            {
                e.Handled = true;
                lvPessoas.Focus();
            }
        }

        /// <summary>
        /// Validates, saves the sale with its payments, and then invoices and prints; the form
        /// closes only when invoicing succeeds.
        /// </summary>
        private void Gravar()
        {
            if (!InformouValor()) return;
            // A missing customer or address counts as id 0, which is refused.
            if ((Cliente?.idPessoa ?? 0) == 0 || (Endereco?.idEndereco ?? 0) == 0)
            {
                MessageBox.Show("É necessário informar um cliente com endereço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Atend = new Atendimentos()
            {
                idPessoa = Cliente.idPessoa,
                idEndereco = Endereco.idEndereco,
                Pessoa = Cliente,
                Endereco = Endereco,
                TotalP = txtValor.Valor,
                Tipo = "VC"
            };

            var pagtos = new List<DetalhesPagto>();
            // Payments are read back from the row tags in list order.
            foreach (ListViewItem item in listaInfoPagtos.Items)
            {
                pagtos.Add((DetalhesPagto)item.Tag);
            }
            // A seller value of DBNull is sent as 0. The result's first item is success, the
            // second is passed to the voucher printers, and the third is an error message.
            var retorno = objAtend.Incluir(Atend, pagtos, txtVencimento.Valor, txtNominal.Text, cboAtendente.SelectedValue == DBNull.Value ? 0 : Convert.ToInt64(cboAtendente.SelectedValue));
            if (retorno.Item1)
            {
                // Set before invoicing, so a later failure leaves the saved sale in place when the
                // form closes.
                Gravado = true;
                if (Faturar())
                {
                    var bllTitulo = new BLLTitulos();
                    // The voucher is printed as HTML, or on the mini printer with the configured
                    // model.
                    if (!Config.MiniImpressora) bllTitulo.ValeCompra_HTML(retorno.Item2);
                    else bllTitulo.ValeCompra_MiniImpressora(retorno.Item2, Config.ModeloMiniImpressora);
                    Close();
                }
            }
            else if (!String.IsNullOrWhiteSpace(retorno.Item3))
            {
                MessageBox.Show(retorno.Item3, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btGravar_Click(object sender, EventArgs e) => Gravar();

        private void btSair_Click(object sender, EventArgs e) => Close();

        private void txtValor_Leave(object sender, EventArgs e)
        {
            // Totals are refreshed only for a positive value; zero leaves the previous totals
            // showing.
            if (txtValor.Valor > 0) CalcularTotais();
        }

        /// <summary>
        /// Builds a single "VALE COMPRA" item, invoices the sale and prints it, plus a PIX receipt
        /// when PIX was used. Errors are shown and reported as false.
        /// </summary>
        private bool Faturar()
        {
            try
            {
                // Read before invoicing; its PIX count decides whether the PIX receipt is printed.
                var tipoPagto = objAtend.TipoPagtos(Atend.idAtendimento);
                Atend.Itens = new List<AtendimentosItens>()
                {
                    new AtendimentosItens()
                    {
                        idAtendimento = Atend.idAtendimento,
                        idAtendimentoItem = 1,
                        idAtendente = UsuarioAtual.idPessoa,
                        Descricao = "VALE COMPRA",
                        ValorUnitario = lblTotalNFCe.Valor,
                        Quantidade = 1,
                        DescontoTotal = 0,
                        AcrescimoTotal = 0
                    }
                };
                bool retorno = objAtend.Faturar(Atend, Caixa.idConta, Caixa.idCaixa, true);
                if (retorno)
                {
                    Imprimir();
                    if (tipoPagto.PIX > 0)
                    {
                        var bllPIX = new BLLPIX();
                        if (!Config.MiniImpressora) bllPIX.ImpCompPIX_HTML(Atend.idAtendimento, Modelos.Enums.OrigemPIX.Venda);
                        else bllPIX.ImpCompPIX(Atend.idAtendimento, Config.ModeloMiniImpressora, LocalMiniImpressora.Impressora, Modelos.Enums.OrigemPIX.Venda);
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// With the mini printer, the chosen number of non-fiscal copies is printed. Otherwise the
        /// print options dialog builds an HTML document, which is opened or sent to the configured
        /// printer path.
        /// </summary>
        private void Imprimir()
        {
            if (Config.MiniImpressora)
            {
                var frm = new frmSelTipoConcluir();
                frm.ShowDialog();
                if (frm.Imprime > 0)
                {
                    // For example, Imprime of 2 prints the non-fiscal receipt twice; zero or less
                    // prints nothing.
                    for (int i = 0; i < frm.Imprime; i++)
                        objAtend.AtendimentoNaoFiscal(Atend.idAtendimento, Config.ModeloMiniImpressora);
                }
            }
            else
            {
                var objPessoa = new BLLPessoas();
                var pessoa = objPessoa.Exibir(Atend.idPessoa);
                // The customer is reloaded so the dialog can offer their e-mail addresses.
                var frm = new frmOutroDocumentoImprime(pessoa.Emails, 0);
                frm.ShowDialog();
                if (frm.Imprimir || frm.Email)
                {
                    CriaHtml(frm.ImprimirValores_Produtos, frm.ImprimirDocumentos, frm.ImprimirEndereco, frm.ImprimirTelefones, frm.ImprimirDuasVias, frm.ImprimirIdentificadores, frm.ImprimirCanhoto, frm.ImprimirDeclaracao, frm.ImprimirFormaPagto);
                    if (frm.Imprimir)
                    {
                        // Without a configured printer path, the generated impressao.html in the
                        // startup folder is opened.
                        if (String.IsNullOrEmpty(Config.CaminhoImpressoraAtendimento)) Auxiliar.Abrir.HTML(Application.StartupPath + "\\impressao.html");
                        else ImprimirMatricial();
                    }
                }
            }
        }

        /// <summary>
        /// The single values flag is passed three times, filling the first three print options.
        /// </summary>
        private void CriaHtml(bool imprimirValores, bool imprimirDocumentos, bool imprimirEndereco, bool imprimirTelefones, bool impDuasVias, bool impIdentificadores, bool impCanhoto, bool impDeclaracao, bool impFormaPagto)
            => objAtend.ImprimeHtml(Atend.idAtendimento, imprimirValores, imprimirValores, imprimirValores, imprimirDocumentos, imprimirEndereco, imprimirTelefones, impDuasVias, impIdentificadores, impCanhoto, impDeclaracao, impFormaPagto);

        private void ImprimirMatricial()
        {
            if (Config.MiniImpressora) objAtend.AtendimentoNaoFiscal(Atend.idAtendimento, Config.ModeloMiniImpressora);
        }

        /// <summary>
        /// Delete removes the one selected payment and recalculates, which can enable the payment
        /// buttons again.
        /// </summary>
        private void listaInfoPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                if (listaInfoPagtos.SelectedItems.Count != 1) return;
                listaInfoPagtos.Items.Remove(listaInfoPagtos.SelectedItems[0]);
                CalcularTotais();
            }
        }
    }
}
