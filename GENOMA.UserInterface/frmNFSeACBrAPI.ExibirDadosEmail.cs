/*
 * Form logic for a service invoice screen. It loads a record into DF and copies its fields into
 * the editors, grids and labels, then enables menus according to its status. Items are added,
 * changed or removed through frmNFeItem or a database delete, and after each of these ListarItens
 * reloads the grid and the totals are recomputed. Emailing checks that the PDF and XML files
 * exist, asks for addresses, optionally lets the user pick boletos, and sends one SMTP message per
 * address with those files attached. When the form is shown, a status query may start through
 * ObjZacbr, guarded by an interlocked flag so two cannot run at once.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {        
        /// <summary>
        /// Fills the form from DF. When botaoExibir is true, the record is looked up by the typed
        /// number and series, with model "SE" in the production environment; otherwise it is loaded
        /// by Id. Setting tipo to "A" makes IncluirItem skip its save step for a record loaded
        /// here.
        /// </summary>
        private void ExibirDados(Boolean botaoExibir)
        {
            tipo = "A";

            if (botaoExibir)
            {
                Int64 idDoc = ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao);
                DF = ObjDF.Exibir(idDoc);
            }
            else
                DF = ObjDF.Exibir(Id);

            StatusAtual = DF.Status;

            // Printing the attendance is allowed only when there is no related attendance and the
            // status wrapper is NF.
            mnuImpAtend.Enabled = ( !DF.TemAtendimentoRelacionado && DF.StatusWrapper == StatusNotasFiscais.NF );
            CarregarResponsavel(DF.idResponsavel);
            SelecionarPessoa(DF.idPessoa, DF.idEndereco);

            DF.ListaAtendimentosRelacionados = ObjAt.Exibir(DF.IdAtendDocFiscal);
            // The billing tab is hidden once an attendance is already billed.
            tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;
            // Cancelling is offered only for status "AU".
            mnuCancelarNFe.Enabled = DF.Status == "AU";
            btNumeroNF.Visible = DF.TemAtendimentoRelacionado;

            txtDEmissao.Text = DF.Emissao.ToShortDateString();
            txtHEmissao.Text = DF.Emissao.ToLongTimeString();

            if (DF.DataSaida.HasValue)
                txtDSaida.Text = Convert.ToDateTime(DF.DataSaida).ToShortDateString();
            else
                txtDSaida.Text = string.Empty;

            if(DF.HoraSaida.HasValue)
                txtHSaida.Text = DF.HoraSaida.GetValueOrDefault().ToString().Substring(0, 8);
            else
                txtHSaida.Text = string.Empty;

            cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
            cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");            
            cboResponsavel.SelectedValue = DF.idResponsavel;
            txtInfoComplementar.Text = DF.InfoContribuinte;

            previa_numNFS = DF.Numero.ToString();
            txtNumNF.Text = previa_numNFS;
            txtSerie.Text = DF.Serie;
            cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
            // Falls back to the first nature item only when none is selected and the list is not
            // empty.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;           
            txtTotServicos.Text = DF.TotalServicos.ToString();
            txtOutDesp.Text = DF.OutrasDespesas.ToString();
            txtTotDesconto.Text = DF.TotalDesconto.ToString();
            txtTotNota.Text = DF.TotalNota.ToString();
            txtBaseCalcISS.Text = DF.BaseCalculoISS.ToString();
            txtPISServ.Text = DF.PISServico.ToString();
            txtTotISS.Text = DF.TotalISS.ToString();
            chkDeduzir.Checked = DF.DeduzirISS;
            txtCOFINSServ.Text = DF.COFINSServico.ToString();
            txtValRetPIS.Text = DF.ValorRetidoPIS.ToString();
            txtValRetCSLL.Text = DF.ValorRetidoCSLL.ToString();
            txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
            txtPercRetPIS.Text = DF.PercentRetidoPIS.ToString();
            txtPercRetCSLL.Text = DF.PercentRetidoCSLL.ToString();
            txtPercRetCOFINS.Text = DF.PercentRetidoCOFINS.ToString();
            txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
            txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
            txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
            txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

            cboIND_DEC.SelectedIndex = RetornarIndice(cboIND_DEC.Name, DF.IND_DEC);
            cboIND_NAT_REC.SelectedIndex = RetornarIndice(cboIND_NAT_REC.Name, DF.IND_NAT_REC);
            cboIND_NAT_RET.SelectedIndex = RetornarIndice(cboIND_NAT_RET.Name, DF.IND_NAT_RET);
            txtCOD_REC.Text = DF.COD_REC;
            // Only "A" selects the first entry; any other value, null included, selects the
            // second.
            cboTipoRecolhimento.SelectedIndex = (DF.TipoRecolhimento == "A" ? 0 : 1);

            // Null or whitespace values are shown as "..." so the labels are never blank; the same
            // placeholder is used for the dates and ids below.
            lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF.ChaveNFe) ? "..." : DF.ChaveNFe;
            lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF.CodVerificacao) ? "..." : DF.CodVerificacao;
            lblDataAutorizacao.Text = DF.DataAutorizacao.HasValue ? DF.DataAutorizacao.Value.ToString("G") : "...";
            lblDataCancelamento.Text = DF.DataCancelamento.HasValue ? DF.DataCancelamento.Value.ToString("G") : "...";

            // The ?. chain yields null when DF or BriviliaACBr is null, and IsNullOrWhiteSpace
            // turns that into the placeholder.
            txtIdFendaTro.Text = string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.Id) ? "..." : DF.BriviliaACBr.Id;
            lblIdAPI.Text = DF?.idAPI == null ? "..." : DF.idAPI.ToString();
            lblFendaTroProtocoloCancelamento.Text = string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.ProtCancelamento) ? "..." : DF.BriviliaACBr.ProtCancelamento;

            txtFaturaNumero.Text = DF.FaturaNumero;
            txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
            // Chained assignment: lblTroco, txtFaturaValLiquido and lblTotalNFe all receive the
            // same text of FaturaValLiquido.
            lblTroco.Text = txtFaturaValLiquido.Text = lblTotalNFe.Text = DF.FaturaValLiquido.ToString();
            txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

            // The UF combo is changed only when a value exists, so an empty value keeps the
            // current selection.
            if (!String.IsNullOrEmpty(DF.UFIESubstituto))
                cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
            txtIESubstituto.Text = DF.IESubstituto;

            if (cboTipoOperacao.SelectedIndex == 1)
                tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;

            CarregarPagtos();
            // idsAtends is replaced by DF.IdAtendDocFiscal only when it is null or empty; a list
            // that is already set is kept.
            if (!(idsAtends?.Any() ?? false))
                idsAtends = DF.IdAtendDocFiscal;
            ListarItens();


            // "AU|CA".Contains is a substring test, so status "AU" or "CA" disables boleto
            // generation and saving for model "SE".
            if (DF.Modelo == "SE")
                if ("AU|CA".Contains(DF.Status))
                {
                    mnuGerarBoleto.Enabled = false;
                    mnuGravar.Enabled = false;
                }
             
            var botoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoes.AlterarEnabled();          

        }

        /// <summary>
        /// Sends the invoice to extra addresses. ObterArquivos runs before arquivoPDF and
        /// arquivoXML are checked, and these are the files EmailNFSe attaches. The PDF is checked
        /// before the XML, so only the first missing file is reported.
        /// </summary>
        private void EnviarMaisEmail()
        {            
            ObterArquivos(false, true, true);

            if (!File.Exists(arquivoPDF))
            {
                MessageBox.Show("Arquivo PDF não encontrado.", "Arquivo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (!File.Exists(arquivoXML))
            {
                MessageBox.Show("Arquivo XML não encontrado.", "Arquivo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmEmails frm = new frmEmails(DF.destinatario.Emails, "Enviar Nota Fiscal de Serviços por Email");
            frm.ShowDialog();

            // Nothing is sent when the dialog returns no address; MeColocarEmCopia is passed on so
            // the sender can be copied.
            if (frm.emails.Count > 0)
                EnviarEmail(frm.emails, frm.MeColocarEmCopia);
        }

        /// <summary>
        /// async void, so callers cannot await it, and errors are reported here in a message box.
        /// Boletos are chosen once and the same files go to every address. Each non-empty address
        /// gets its own message, sent one after another, with a success or failure box for each
        /// address.
        /// </summary>
        private async void EnviarEmail(List<string> emails, bool meColocarEmCopia = false)
        {
            if (!(emails.Count > 0))
                return;

            try
            {
                // DoEvents lets the wait cursor paint before the title query runs.
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                var titulos = ObjT.ExibirTitulosPorDocumentoFiscal(DF);

                var boletos = new List<string>();
                // The boleto dialog opens only when some title has a boleto; if the dialog is
                // cancelled, boletos stays empty and only the PDF and XML are sent.
                if (titulos?.Any(x => x.TemBoleto) ?? false)
                {
                    using (var frmBoletos = new frmBoletosEmitir(titulos.ToList()))
                    {
                        if (frmBoletos.ShowDialog() == DialogResult.OK)
                        {
                            boletos = frmBoletos.BoletosPDF;
                        }
                    }
                }

                foreach (var email in emails)
                {
                    if (!string.IsNullOrEmpty(email))
                    {
                        var retorno = await EmailNFSe(boletos, email, meColocarEmCopia);
                        if (retorno)
                        {
                            MessageBox.Show("Email enviado com sucesso!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // EmailNFSe already shows the exception text before returning false,
                            // so a failure shows two boxes.
                            MessageBox.Show("Falha no envio do email!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                            
                    }

                }    
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar enviar email.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                    "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {                
                // The cursor is restored whether sending succeeded, failed or threw.
                Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Builds and sends one HTML message to destinatario with the PDF, the XML and any existing
        /// boleto files attached. It returns true once SendMailAsync completes; any exception is
        /// shown and turned into false. Disposing the message in finally also disposes the
        /// attachments it holds.
        /// </summary>
        public async Task<Boolean> EmailNFSe(List<string> arqBoletos, String destinatario, bool meColocarEmCopia)
        {


            //--> Mensagem

            MailMessage mailMessage = new MailMessage();
            SmtpClient smtlClient = new SmtpClient();
            var anexos = new List<Attachment> { new Attachment(arquivoPDF), new Attachment(arquivoXML) };
            // A null boleto list becomes empty, so the loop below runs zero times.
            arqBoletos = arqBoletos ?? new List<string>();
            arqBoletos?.ForEach(arqBoleto =>
            {
                // Boleto paths that no longer exist are skipped rather than failing the send.
                if (File.Exists(arqBoleto))
                    anexos.Add(new Attachment(arqBoleto));
            });

            try
            {
                string body = BLLGeral.EnvioNFSeHTML.ToString();

                // Each [Token] in the HTML template is replaced with emitter, recipient or
                // document data. [CPF_CNPJ] becomes "CPF" for Pessoa "F" and "CNPJ" otherwise.
                // [Valor] uses the current culture's currency format with two decimals, and
                // [Valor_Extenso] is the amount in words, lower-cased.
                var MensagemDoEmail = body

                    .Replace("[Ano]", DateTime.Today.Year.ToString())
                    .Replace("[Nome_Beneficiario]", EmitentePadrao.RazaoSocial)
                    .Replace("[Fone_Beneficiario]", EmitentePadrao.Fone)
                    .Replace("[CNPJ_Beficiario]", EmitentePadrao.CNPJ)
                    .Replace("[Nome_Pagador]", DF.destinatario.Nome)
                    .Replace("[CPF_CNPJ]", DF.destinatario.Pessoa == "F" ? "CPF" : "CNPJ")
                    .Replace("[CPFCNPJ_Pagador]", DF.destinatario.CPFCNPJ)
                    .Replace("[Emissao]", DF.Emissao.ToShortDateString())
                    .Replace("[Numero_Documento]", DF.Numero.ToString())
                    .Replace("[Codigo_Autenticidade]", DF.CodVerificacao)
                    .Replace("[Chave_Acesso]", DF.ChaveNFe)
                    .Replace("[Valor]", DF.TotalNota.ToString("C2"))
                    .Replace("[Valor_Extenso]", Auxiliar.Converter.toExtenso(DF.TotalNota, "real", "reais", "centavo", "centavos", true).ToLower());

                mailMessage.From = new MailAddress(EmitentePadrao.Email);
                mailMessage.To.Add(destinatario);
                // With meColocarEmCopia the sender's own address goes in CC, so the sender gets
                // one copy per recipient.
                if (meColocarEmCopia)
                    mailMessage.CC.Add(EmitentePadrao.Email);

                // The emitter's config flag chooses between the unaccented subject and the
                // accented one.
                if (EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail)
                    mailMessage.Subject = "Nota Fiscal de Servicos";
                else
                    mailMessage.Subject = "Nota Fiscal de Serviços";

                mailMessage.Body = MensagemDoEmail;
                foreach (var item in anexos)
                    mailMessage.Attachments.Add(item);
                mailMessage.IsBodyHtml = true;
                mailMessage.Priority = MailPriority.Normal;
                // Subject and body are both encoded as ISO-8859-1 instead of the default.
                mailMessage.SubjectEncoding = Encoding.GetEncoding("ISO-8859-1");
                mailMessage.BodyEncoding = Encoding.GetEncoding("ISO-8859-1");
                // Default credentials are turned off so the emitter's e-mail and password are
                // used; the host, port and SSL setting also come from EmitentePadrao.
                smtlClient.UseDefaultCredentials = false;
                smtlClient.Credentials = new NetworkCredential(EmitentePadrao.Email, EmitentePadrao.Senha);
                smtlClient.Host = EmitentePadrao.SMTPHost;
                smtlClient.Port = EmitentePadrao.Porta;
                smtlClient.EnableSsl = EmitentePadrao.SSL;

                await smtlClient.SendMailAsync(mailMessage);
                
                

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                mailMessage.Dispose();
                smtlClient.Dispose();
            }
        }

        /// <summary>
        /// Maps a stored code to a combo index, keyed by the combo's Name. For example,
        /// cboIND_NAT_RET with "03" gives 2, and any unknown code gives 5. For cboIND_NAT_REC and
        /// cboIND_DEC only "1" gives 1. Any other combo name gives 0.
        /// </summary>
        private int RetornarIndice(String combo, String valor)
        {
            switch (combo)
            {
                case "cboIND_NAT_RET":
                    switch (valor)
                    {
                        case "01":
                            return 0;
                        case "02":
                            return 1;
                        case "03":
                            return 2;
                        case "04":
                            return 3;
                        case "05":
                            return 4;
                        default:
                            return 5;
                    }
                case "cboIND_NAT_REC":
                    switch (valor)
                    {
                        case "1":
                            return 1;
                        default:
                            return 0;
                    }
                case "cboIND_DEC":
                    switch (valor)
                    {
                        case "1":
                            return 1;
                        default:
                            return 0;
                    }
            }
            return 0;
        }

        /// <summary>
        /// Inverse of RetornarIndice. For cboIND_NAT_RET, indexes 0–4 map to "01"–"05" and any
        /// other index maps to "99", so a stored "99" loads as index 5 and saves back as "99".
        /// Every other combo gives "0" for index 0 and "1" otherwise, including -1 when nothing is
        /// selected.
        /// </summary>
        private String RetornarValor(ComboBox combo)
        {
            if (combo.Name == "cboIND_NAT_RET")
                switch (combo.SelectedIndex)
                {
                    case 0:
                        return "01";
                    case 1:
                        return "02";
                    case 2:
                        return "03";
                    case 3:
                        return "04";
                    case 4:
                        return "05";
                    default:
                        return "99";
                }
            switch (combo.SelectedIndex)
            {
                case 0:
                    return "0";
                default:
                    return "1";
            }
        }

        /// <summary>
        /// On first display, the tax column header becomes CSOSN outside the normal regime, and a
        /// new record (Id zero or less) gets the next number. A status query starts when an id is
        /// stored and the record is either "PR" or has a cancellation requested without yet being
        /// "CA". Example: status "AU" with SolicitouCancelamento true triggers the query; status
        /// "CA" does not.
        /// </summary>
        private void frmNFSeACBrAPI_Shown(object sender, EventArgs e)
        {
            if (EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal)
                colCST.HeaderText = "CSOSN";

            if (Id <= 0 )
                ProximoNumero();

            if (!string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.Id)
                && (DF?.Status == "PR"
                    || (DF?.Status != "CA"
                        && DF?.BriviliaACBr?.SolicitouCancelamento == true)))
            {
                Zacbr_ConsultarId();
            }

            txtNumNF.Focus();
        }

        /// <summary>
        /// Started from the Shown handler. _consultaEmAndamento is 0 when idle, and CompareExchange
        /// sets it to 1 only if it was 0, so a second call while one is running returns at once.
        /// Cancellation is ignored. In finally, the flag is reset, the progress bar hidden and the
        /// cursor restored, whatever the outcome.
        /// </summary>
        private async void Zacbr_ConsultarId()
        {
            // Semáforo para impedir concorrência
            if (Interlocked.CompareExchange(ref _consultaEmAndamento, 1, 0) != 0)
                return; // Já tem uma consulta rodando

            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            try
            {
                await ObjZacbr.ConsultarNFSe(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                Interlocked.Exchange(ref _consultaEmAndamento, 0); // Libera semáforo
                progressBar.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads centres into cboCentroR. A positive idCentro selects by value; otherwise the first
        /// row is selected.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros objCentro = new BLLCentros();
            cboCentroR.DataSource = objCentro.Relatorio(string.Empty, true, false);
            cboCentroR.ValueMember = "idCentro";
            cboCentroR.DisplayMember = "Descricao";
            if (idCentro > 0)
                cboCentroR.SelectedValue = idCentro;
            else
                cboCentroR.SelectedIndex = 0;
        }


        /// <summary>
        /// Checks the typed number and series against existing "SE" documents in production,
        /// returning early if either is blank. With DF loaded and related attendances, a different
        /// existing number is refused and the field reverts to DF.Numero; e.g. DF.Numero 10 with 11
        /// typed and found. With DF loaded otherwise, the existing-note panel shows only for a
        /// different number. With no DF, Id takes the found id.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (string.IsNullOrWhiteSpace(txtNumNF.Text) || string.IsNullOrWhiteSpace(txtSerie.Text))
                return;

            Int64 idDoc = ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao);

            if (idDoc > 0 && DF != null && DF.TemAtendimentoRelacionado && txtNumNF.Valor32 != DF.Numero)
            {
                DocumentosFiscais docFiscal = ObjDF.Exibir(idDoc, false);
                String mensagem = $"Nota Fiscal já emitida.\n\nDestinatário: {docFiscal.Nome}\nData de Emissão: {docFiscal.Emissao:d}\nValor Total: {docFiscal.TotalNota:C2}";
                MessageBox.Show(mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                txtNumNF.Text = DF.Numero.ToString();
                txtNumNF.Focus();
            }
            else if (DF != null)
            {
                pnNotaExistente.Visible = (idDoc > 0) && (txtNumNF.Valor32 != DF.Numero);
            }
            else
            {
                Id = idDoc;
                pnNotaExistente.Visible = idDoc > 0; 
            }
        }


        /// <summary>
        /// When tipo is not "A", the form is saved first, and the method stops on the main tab if
        /// saving fails. A responsible person must be chosen, and index 0 counts as none. After the
        /// item dialog closes, chkDeduzir falls back to false when DF or destinatario is null.
        /// </summary>
        private void IncluirItem()
        {
            if (tipo != "A")
            {
                if( !gravarNF(false) )
                {
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    return;
                }
            }

            if (cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("Informe o responsável pela NF.", "GENOMA " + DateTime.Today.Year + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
            }
            else
            {
                new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue), false, false, false, true).ShowDialog();
                //--> Preenche as deduções a partir do campo do form de cadastro de pessoa
                chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
            }
        }

        /// <summary>
        /// ListarItens and CalcularNF run even when IncluirItem stopped early, so the grid and
        /// totals are refreshed every time.
        /// </summary>
        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            IncluirItem();
            ListarItens();
            CalcularNF();
        }

        /// <summary>
        /// Reloads the items for DF.idDFiscal and does nothing when DF is null. The ISS rate shown
        /// comes from the first row's ALIQT_ISS; with no rows it shows "0,00%".
        /// </summary>
        private void ListarItens()
        {
            if (DF != null)
            {   
                var itens = ObjDF.ListarItens(DF.idDFiscal);
                dgvItens.DataSource = itens;
                txtAliquotaISS.Text = itens.Rows.Cast<System.Data.DataRow>().FirstOrDefault()?["ALIQT_ISS"].ToString() ?? "0,00%";
                CalcularItens();
            }
        }

        /// <summary>
        /// Sums colTotalFinal over all grid rows into lblTotalN with N2 format. For example, 100.5
        /// and 49.5 show 150.00 in the current culture's separators, and an empty grid shows 0.00.
        /// </summary>
        private void CalcularItens()
        {
            Decimal TGeral;
            TGeral = 0.0m;
            foreach (DataGridViewRow row in dgvItens.Rows)
                TGeral += Convert.ToDecimal(row.Cells["colTotalFinal"].Value);
            lblTotalN.Text = TGeral.ToString("N2");
        }

        /// <summary>
        /// Edits the current row through frmNFeItem, then refreshes the grid and totals; nothing
        /// happens when the grid is empty.
        /// </summary>
        private void AlterarItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens, false, false, false, true).ShowDialog();
                //--> Preenche as deduções a partir do campo do form de cadastro de pessoa
                chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;

                ListarItens();
                CalcularNF();
            }
        }

        private void btAlterarItem_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void ExcluirItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                // The prompt names the current row's description; answering No leaves everything
                // unchanged.
                if (MessageBox.Show("Deseja realmente excluir o item:\n" + dgvItens.CurrentRow.Cells["ColDescricao"].Value.ToString(), "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The item is deleted in the database first, then the items (with their totals) and
                // the payments, which the delete clears, are listed again from it.
                ObjDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
                ListarItens();
                CalcularNF();
                CarregarPagtos();

            }
        }

        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            ExcluirItem();
        }     

        /// <summary>
        /// Applies menu and label state for a status. The wait cursor shows only for a nonzero
        /// status contained in the NotaEmEspera flags; the default check is needed because HasFlag
        /// with a zero value is always true. Alterar and Enviar need status NF and a disabled
        /// Gravar menu. Dates here show the date only, unlike ExibirDados.
        /// </summary>
        private void StatusNFSe(StatusNotasFiscais status)
        {
            mnuNovo.Enabled = true;

            this.Cursor = (status != default(StatusNotasFiscais) && StatusNotasFiscais.NotaEmEspera.HasFlag(status)) ? Cursors.WaitCursor : Cursors.Default;

            lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF?.ChaveNFe) ? "..." : DF.ChaveNFe;
            lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF?.CodVerificacao) ? "..." : DF.CodVerificacao;
            lblDataAutorizacao.Text = DF?.DataAutorizacao?.ToShortDateString() ?? "...";
            lblDataCancelamento.Text = DF?.DataCancelamento?.ToShortDateString() ?? "...";

            txtIdFendaTro.Text = string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.Id) ? "..." : DF.BriviliaACBr.Id;
            lblFendaTroProtocoloCancelamento.Text = string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.ProtCancelamento) ? "..." : DF.BriviliaACBr.ProtCancelamento;

            mnuAlterar.Enabled = mnuEnviar.Enabled = (status == StatusNotasFiscais.NF && !mnuGravar.Enabled);
            mnuGerarBoleto.Enabled = mnuDuplicatas.Enabled = mnuCancelarNFe.Enabled =  ( status == StatusNotasFiscais.Autorizada );
            mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = (status == StatusNotasFiscais.Autorizada || status == StatusNotasFiscais.Cancelada);

            var botoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Turns editing on or off for the menus, item buttons, tab pages and payment controls.
        /// mnuGravar must be set before StatusNFSe runs, because StatusNFSe reads it; the status
        /// falls back to NF when DF is null.
        /// </summary>
        private void AtivarEdicao(Boolean opcao)
        {
            mnuGravar.Enabled = opcao;                        
            btIncluirItem.Enabled = opcao;
            btAlterarItem.Enabled = opcao;
            btExcluirItem.Enabled = opcao;                 
            pagina1.Enabled = opcao;
            pagina4.Enabled = opcao;
            pagina5.Enabled = opcao;
            pnFatura.Enabled = opcao;
            txtInfoComplementar.Enabled = opcao;
            StatusNFSe(DF?.StatusWrapper ?? StatusNotasFiscais.NF);
            BotoesFormularios botoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            botoes.AlterarEnabled();

            pnDetalhePagto.Enabled = opcao;
            dgvPagtos.Enabled = opcao;
            btRemovePagto.Enabled = opcao;
            btPagPIX.Enabled = opcao;
            btDinheiro.Enabled = opcao;
            btCarteira.Enabled = opcao;
            btRemovePagto.Enabled = opcao;
            txtInfoComplementar.Enabled = opcao;
            // The card and cheque buttons also require the operation type at index 1.
            btCartao.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
            btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
        }
    }
}
