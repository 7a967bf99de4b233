/*
 * Handles the bank-slip actions of the title-editing form, plus a few of its other buttons. It
 * e-mails a slip PDF with an HTML body filled from a template, and cancels a slip first through
 * the account's bank API and then in the local database. It also clones the current title, hands a
 * freshly generated slip PDF to a WhatsApp dialog, and picks a cost centre or person from lookup
 * dialogs. The handlers share the Titulo object, the objT data object and the slip buttons, whose
 * Enabled state follows whether the title has a NossoNumero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using SolsaLor.Classes.BancoBrasilAPI;
using SolsaLor.Classes.InterAPI;
using SolsaLor.Classes.SicoobAPI;
using SolsaLor.Classes.SicrediAPI;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAlterar : System.Windows.Forms.Form
    {
        #region Métodos

        /// <summary>
        /// Sends one separate message per address in emails, each with the same HTML body and the
        /// file at path arquivo attached. An exception from any send ends the loop and is shown in
        /// a message box, so addresses earlier in the list may already have received their copy.
        /// </summary>
        private void EnviarEmail(List<string> emails, string arquivo)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Blocks the slip buttons during the send so no other slip action can start
                // midway; the finally block sets all five back to enabled whatever the outcome.
                btProximoNumero.Enabled = btDesfazBoleto.Enabled = btImpBoleto.Enabled = btEmailBoleto.Enabled = btWhatsBoleto.Enabled = false;

                var sMensagem = BLL.BLLGeral.EnvioBoletoHTML.ToString();
                // Each placeholder must match the template text exactly, because string.Replace is
                // ordinal and case-sensitive, and any placeholder not listed stays in the body as
                // is. For example, [CPF_CNPJ] becomes "CPF" when Pessoa.Pessoa is "F" and "CNPJ"
                // for any other value. [Valor] uses the current culture's currency format with two
                // decimals, and [Valor_Extenso] gets the same amount written out in words and
                // lowercased.
                var sMensagem2 = sMensagem.Replace("[Ano]", DateTime.Today.Year.ToString())
                                        .Replace("[Razao_Beneficiario]", Modelos.Util.EmitentePadrao.RazaoSocial)
                                        .Replace("[Fantasia_Beneficiario]", Modelos.Util.EmitentePadrao.NomeFantasia)
                                        .Replace("[Fone_Beneficiario]", Modelos.Util.EmitentePadrao.Fone)
                                        .Replace("[CNPJ_Beficiario]", Modelos.Util.EmitentePadrao.CNPJ)
                                        .Replace("[Nome_Pagador]", Titulo.Pessoa.Nome)
                                        .Replace("[CPF_CNPJ]", Titulo.Pessoa.Pessoa == "F" ? "CPF" : "CNPJ")
                                        .Replace("[CPFCNPJ_Pagador]", Titulo.Pessoa.CPFCNPJ)
                                        .Replace("[Numero_Documento]", Titulo.Documento)
                                        .Replace("[Numero_Boleto]", Titulo.NossoNumero)
                                        .Replace("[Valor]", Titulo.ValorDeduzido.ToString("C2"))
                                        .Replace("[Valor_Extenso]", Auxiliar.Converter.toExtenso(Titulo.ValorDeduzido, "real", "reais", "centavo", "centavos", true).ToLower())
                                        .Replace("[Vencimento]", Titulo.Vencimento.ToShortDateString());

                string de;
                string host;
                int porta;
                string usuario;
                string senha;
                bool ssl;

                // The current user's profile supplies all six SMTP settings whenever it has an
                // e-mail address; otherwise all six come from the default issuer, so the two
                // sources are never mixed within one send.
                if (string.IsNullOrEmpty(Modelos.Util.UsuarioAtual.Perfil.Email))
                {
                    de = Modelos.Util.EmitentePadrao.Email.Trim();
                    host = Modelos.Util.EmitentePadrao.SMTPHost.Trim();
                    porta = Modelos.Util.EmitentePadrao.Porta;
                    usuario = Modelos.Util.EmitentePadrao.Usuario.Trim();
                    senha = Modelos.Util.EmitentePadrao.Senha.Trim();
                    ssl = Modelos.Util.EmitentePadrao.SSL;
                }
                else
                {
                    de = Modelos.Util.UsuarioAtual.Perfil.Email.Trim();
                    host = Modelos.Util.UsuarioAtual.Perfil.SMTPHost.Trim();
                    porta = Modelos.Util.UsuarioAtual.Perfil.Porta;
                    usuario = Modelos.Util.UsuarioAtual.Perfil.Usuario.Trim();
                    senha = Modelos.Util.UsuarioAtual.Perfil.Senha.Trim();
                    ssl = Modelos.Util.UsuarioAtual.Perfil.SSL;
                }

                foreach (var item in emails)
                {
                    // Each message opens its own Attachment from arquivo, and disposing the
                    // message after sending also releases the attachment and its file handle.
                    var objEmail = new MailMessage(de, item, $"Boleto Bancário {Titulo.Documento}", sMensagem2);
                    objEmail.IsBodyHtml = true;
                    objEmail.Attachments.Add(new Attachment(arquivo));

                    // UseDefaultCredentials is set to false before Credentials is assigned; in
                    // System.Net.Mail that setter overwrites Credentials, so the reverse order
                    // would lose the explicit user name and password.
                    var objSmtp = new SmtpClient(host, porta);
                    objSmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    objSmtp.UseDefaultCredentials = false;
                    objSmtp.Credentials = new System.Net.NetworkCredential(usuario, senha);
                    objSmtp.EnableSsl = ssl;
                    objSmtp.Send(objEmail);
                    objSmtp.Dispose();
                    objEmail.Dispose();
                }

                // Reached only after every address was sent without an exception.
                MessageBox.Show("Boleto enviado com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btProximoNumero.Enabled = btDesfazBoleto.Enabled = btImpBoleto.Enabled = btEmailBoleto.Enabled = btWhatsBoleto.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Cancels the title's slip in stages: optional unlinking from a remittance file,
        /// confirmation and permission, a bank API call matching the account, then the local cancel
        /// through objT.CancelarBoleto and clearing of the slip fields on Titulo. The handler is
        /// async so the form keeps responding while the bank call is awaited.
        /// </summary>
        private async void btDesfazBoleto_Click(object sender, EventArgs e)
        {
            #region Verifica se o título possui algum arquivo de remessa vinculado

            // An idArquivo above zero means the title is tied to a remittance file. Declining the
            // unlink dialog, or lacking the permission, ends the whole cancellation with nothing
            // changed.
            if (Titulo.idArquivo > 0)
            {
                var frm = new frmTitulosDesvincularRemessa();
                frm.ShowDialog();

                if (!frm.Ok) return;

                //Verifica se o usuário tem permissão para desvincular o título deste arquivo de retorno
                if (!UserGeral.Permissao.Permitir("DES_BOL_BAN_ARQ_REM", true))
                    return;

                objT.DesvincularTituloArqRetorno(Titulo.idTitulo);

                // Keeps the in-memory title in step with the unlink just saved before
                // EdicaoBoletoRemessa(true) is called.
                Titulo.idArquivo = 0;
                EdicaoBoletoRemessa(true);

                MessageBox.Show("Título desvinculado com sucesso!", @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            #endregion

            // Unlinking does not cancel the slip by itself, so answering No here leaves the title
            // unlinked but with its slip intact.
            if (MessageBox.Show("Deseja realmente cancelar o boleto bancário\nvinculado a este título?", "Cancelando boleto...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            //Verifica se o usuário tem permissão para cancelar o boleto bancário
            if (!UserGeral.Permissao.Permitir("CAN_BOL_BAN_VIN_TIT", true))
                return;

            try
            {

                #region Cancelando no Banco via API

                // The bank is contacted only when a NossoNumero exists and the account has API
                // settings; otherwise control goes straight to the local cancel. At most one bank
                // branch runs, picked by the account flags in the order written.
                if (!string.IsNullOrEmpty(Titulo.NossoNumero) && (Titulo.Conta.ContaBoletoApi != null))
                {
                    #region SICRED
                    if (Titulo.Conta.Sicredi)
                    {
                        // The cooperative code is taken from the account's Agencia field and the
                        // service point from Posto.
                        var credenciais = new CredenciaisBeneficiarioSicredi
                        {
                            ApiKey = Titulo.Conta.ContaBoletoApi.AppKey,
                            Password = Titulo.Conta.ContaBoletoApi.Password,
                            Conta = Titulo.Conta.Conta,
                            Cooperativa = Titulo.Conta.Agencia,
                            Posto = Titulo.Conta.Posto
                        };
                        var api = new SolsaLor.Classes.SicrediAPI.ApiSicredi(credenciais);

                        var resp = await api.CancelarBoletoAsync(Titulo.NossoNumero);

                        if (resp.Ok)
                        {
                            MessageBox.Show("Boleto cancelado no Sicredi com sucesso!", "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // A failed bank call stops the flow only when an error object came
                            // back and Titulo.Api is true. Otherwise execution falls through to
                            // the local cancel, so the slip is still cleared in the system.
                            if ((resp?.Erro != null) && Titulo.Api)
                            {
                                MessageBox.Show(resp.Erro.MensagemErro, resp.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    #endregion
                    #region SICOOB
                    else if (Titulo.Conta.Sicoob)
                    {
                        // int.Parse throws on an empty or non-numeric CodBoletoCedente; the outer
                        // catch then shows the message, and the local cancel does not run.
                        var credenciais = new CredenciaisBeneficiarioSicoob
                        {
                            NumeroCliente = int.Parse(Titulo.Conta.CodBoletoCedente),
                            ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                            CertificadoDigital = Titulo.Conta.ContaBoletoApi.CertificadoDigital
                        };
                        var api = new SolsaLor.Classes.SicoobAPI.ApiSicoob(credenciais);

                        var resp = await api.CancelarBoletoAsync(Titulo.NossoNumero);

                        if (resp.Ok)
                            MessageBox.Show("Boleto cancelado no Sicoob com sucesso!", "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
                            if ((resp?.Erro != null) && Titulo.Api)
                            {
                                MessageBox.Show(resp.Erro.MensagemErro, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    #endregion
                    #region BANCO DO BRASIL
                    else if (Titulo.Conta.BancoDoBrasil)
                    {

                        // The convention number, agency and account are all parsed with int.Parse,
                        // so any non-numeric value ends in the outer catch before the bank is
                        // called.
                        var credenciais = new CredenciaisBeneficiarioBB()
                        {
                            NumeroConvenio = int.Parse(Titulo.Conta.BoletoCedenteConvenio),
                            Agencia = int.Parse(Titulo.Conta.Agencia),
                            Conta = int.Parse(Titulo.Conta.Conta),
                            ApiKey = Titulo.Conta.ContaBoletoApi.AppKey,
                            ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                            ClientSecret = Titulo.Conta.ContaBoletoApi.ClientSecret
                        };
                        var api = new SolsaLor.Classes.BancoBrasilAPI.ApiBB(credenciais);

                        var resp = await api.CancelarBoletoAsync(Titulo.NossoNumero);

                        if (resp.Ok)
                            MessageBox.Show("Boleto cancelado no Banco do Brasil com sucesso!", "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
                            if ((resp?.Erro != null) && Titulo.Api)
                            {
                                MessageBox.Show(resp.Erro.Mensagens, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    #endregion
                    #region BANCO INTER
                    else if (Titulo.Conta.Inter && !string.IsNullOrEmpty(Titulo.BoletoAuxCode))
                    {
                        // Account number and check digit are joined as strings, e.g. "12345" and
                        // "6" give "123456".
                        var credenciais = new CredenciaisBeneficiarioInter
                        {
                            ContaCorrente = Titulo.Conta.Conta + Titulo.Conta.Conta_dv,
                            ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                            ClientSecret = Titulo.Conta.ContaBoletoApi.ClientSecret,
                            CertificadoDigital = Titulo.Conta.ContaBoletoApi.CertificadoDigital
                        };
                        var api = new SolsaLor.Classes.InterAPI.ApiInter(credenciais);

                        var resp = await api.BoletoCancelarAsync(Titulo.BoletoAuxCode);

                        if (resp.Ok)
                            MessageBox.Show("Boleto cancelado no Inter com sucesso!", "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
                            if ((resp?.Erro != null) && Titulo.Api)
                            {
                                MessageBox.Show(resp.Erro.MensagemCompleta, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    #endregion
                }

                #endregion

                // From how it is used: Item1 tells whether the local cancel succeeded, Item2
                // whether the slip PDF was renamed to mark it cancelled, and Item3 carries the
                // message shown with either failure.
                var resultado = objT.CancelarBoleto(Titulo.idTitulo);

                if (!resultado.Item1)
                {
                    MessageBox.Show("Boleto não foi cancelado no sistema!\n\n" +
                                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                                        resultado.Item3, "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Clears the on-screen and in-memory slip data so the form shows a title without a
                // slip, and flags the title as changed.
                txtNossoNumero.Text = string.Empty;
                btEmailBoleto.Enabled = false;
                btDesfazBoleto.Enabled = false;
                btWhatsBoleto.Enabled = false;
                TituloAlterado = true;

                Titulo.BoletoNossoNumero = string.Empty;
                Titulo.BoletoNumeroDocumento = string.Empty;
                Titulo.CodigoBarras = string.Empty;
                Titulo.LinhaDigitavel = string.Empty;
                Titulo.QRCodePIX = string.Empty;
                Titulo.BoletoIdConta = 0;
                Titulo.MensagensBoleto = null;

                // Item2 being false does not undo the cancel, because the fields are already
                // cleared by now; it only adds a notice about the PDF rename.
                if (!resultado.Item2)
                {
                    MessageBox.Show("Boleto cancelado no sistema com sucesso!\n\nPorém, não foi possível renomear o arquivo PDF, para marcá-lo como cancelado.\n\n" +
                                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                                        resultado.Item3, "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                MessageBox.Show("Boleto cancelado no sistema com sucesso!", "Cancelando boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar cancelar o boleto.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message,
                    "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes only the first title in the event's list. A null event or an empty list blanks
        /// both text boxes and disables the three slip buttons, which are enabled only for a
        /// non-blank NossoNumero.
        /// </summary>
        private void FrmBoleto_AoGerarBoleto(object sender, Modelos.Base.Infraestructure.Events.Args.ListDataItemEventArgs<Modelos.Titulos> e)
        {
            var resultados = e?.ListDataItem;
            var titulo = resultados?.FirstOrDefault();

            txtNossoNumero.Text = titulo?.NossoNumero;
            txtNumeroDocumento.Text = titulo?.BoletoNumeroDocumento;
            btDesfazBoleto.Enabled = !string.IsNullOrWhiteSpace(titulo?.NossoNumero);
            btEmailBoleto.Enabled = !string.IsNullOrWhiteSpace(titulo?.NossoNumero);
            btWhatsBoleto.Enabled = !string.IsNullOrWhiteSpace(titulo?.NossoNumero);
            TituloAlterado = true;
        }

        /// <summary>
        /// After the centre manager closes, the returned IdCentro is selected when positive;
        /// otherwise the list is reloaded with -1.
        /// </summary>
        private void mnuGerenciarCentro_Click(object sender, EventArgs e)
        {
            var frm = new frmCentros();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.IdCentro > 0)
                CarregarCentro(frm.IdCentro);
            else
                CarregarCentro(-1);
        }

        /// <summary>
        /// Picking an inactive person returns early and leaves the combo box unchanged. If the
        /// dialog saved a record, the client list is reloaded first so the new person can be found.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPessoasLocalizar(false))
            {
                frm.ShowDialog();

                if (frm.SelecionouPessoa)
                {
                    if (frm.Pessoa.Inativo)
                    {
                        MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.", "Pessoa Inativa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (frm.ClicouGravar)
                    CarregarClientes(-1);

                if (frm.Pessoa != null)
                    cboCliente.SelectedValue = frm.Pessoa.idPessoa;

                // Falls back to the first entry when the chosen id isn't in the list or nothing
                // was chosen.
                if (cboCliente.SelectedIndex < 0)
                    cboCliente.SelectedIndex = 0;

                cboCliente.Focus();
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shift+5 turns the percentage held by the box into an amount of txtValor and replaces the
        /// box text. For example, txtValor 200 and a ValorPercentual of 0.05 give 10 in N2 format.
        /// Handled stops the keystroke itself from reaching the box. The sender must be a
        /// zCaixaValores, or the cast throws.
        /// </summary>
        private void VerificarPercentual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D5 && e.Shift)
            {
                e.Handled = true;
                var obj = (zFerramentas.zCaixaValores)sender;
                var vRetorno = txtValor.Valor * obj.ValorPercentual;
                obj.Text = vRetorno.ToString("N2");
            }
        }

        /// <summary>
        /// Creates a new receivable or payable title from the current one after confirmation and
        /// the matching include permission.
        /// </summary>
        private void btClonar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Este procedimento irá criar um novo título " +
                    "a " + (rp == "R" ? "receber" : "pagar") +
                    ", com os dados contidos nesta tela.\n\nDeseja continuar?",
                    "Clonando título...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                if (!UserGeral.Permissao.Permitir((rp == "R" ? "INC_CON_REC" : "INC_CON_PAG"), true))
                    return;

                // Reloads the title from the database instead of copying Titulo, then clears the
                // slip numbers, settlement date, amount paid and every link id, including
                // idTitulo, so the copy starts without a slip, payment or ties to other records.
                var t = objT.Exibir(Titulo.idTitulo, false);
                t.BoletoNossoNumero = t.BoletoNumeroDocumento = string.Empty;
                t.DataBaixa = null;
                t.TotalPago = t.idTituloUniao = t.idTituloRepar = t.idTitulo = t.idAtendimento = t.idDFiscal = t.idLancamento = t.idContrato = t.idDFiscalEnergia = t.idDFiscalTele = t.idDFiscalTransp = t.idObjeto = t.idArquivo = 0;

                // The form then displays the record with t.idTitulo read after Incluir, hides the
                // navigation panel and allows editing of the original due date.
                objT.Incluir(t, t.Valor, 1, 0);
                ExibirDados(t.idTitulo);

                MessageBox.Show("Título clonado com sucesso!", @"Clonando...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                pnNavegacao.Visible = false;
                txtVencimentoOriginal.AceitarEditar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs an existing slip, then regenerates its PDF through frmBoletosEmitir with a
        /// one-item list.
        /// </summary>
        private void btWhatsBoleto_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Titulo.NossoNumero))
            {
                MessageBox.Show("É necessário gerar o boleto, antes de enviá-lo por Whatsapp®.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region Gera boleto bancário em PDF

            var titulos = new List<Modelos.Titulos>();
            titulos.Add(Titulo);

            using (var frm = new UserInterface.Formularios.frmBoletosEmitir(titulos))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var listaPDF = frm.BoletosPDF;

                    if (listaPDF == null || !listaPDF.Any())
                    {
                        MessageBox.Show("Nenhum boleto foi gerado.", "Sem boleto...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Only the first generated PDF is used; if that file does not exist on
                        // disk, nothing further happens and no message is shown.
                        var primeiroBoletoPDF = listaPDF.First();
                        try
                        {
                            if (File.Exists(primeiroBoletoPDF))
                            {
                                var frmWhats = new UserGeral.frmEnviarWhats(Titulo, primeiroBoletoPDF);
                                frmWhats.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; with disposing false,
            // no managed objects are touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
