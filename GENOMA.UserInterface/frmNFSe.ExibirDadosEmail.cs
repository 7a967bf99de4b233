    /*
     * Loads a stored service invoice (DF) into the form, emails its PDF, XML and optional boleto
     * PDFs, edits its items, and enables menus and controls according to its status. ExibirDados
     * fills DF through ObjDF and copies it into the controls. It then reloads payments and items,
     * and ListarItens refreshes the grid, the ISS rate and the items total. EnviarMaisEmail checks
     * that the files exist and asks for addresses. EnviarEmail asks once for boleto PDFs, then
     * calls EmailNFSe for each address, which fills an HTML template and sends it over SMTP with
     * the default issuer's settings. frmNFSe_Shown either fetches the next number or starts one of
     * two async Zpn queries, which share the _consultaEmAndamento flag so only one runs at a time.
     */
    using Auxiliar;
    using GENOMA.BLL;
    using GENOMA.Modelos;
    using GENOMA.Modelos.Base.Infraestructure;
    using GENOMA.Modelos.Base.Infraestructure.Events.Args;
    using GENOMA.UserGeral;
    using GENOMA.UserInterface.Formularios;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using System.Windows.Forms;
    using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        /// <summary>
        /// With botaoExibir true the note is found by the typed number and series (model "SE",
        /// production environment) and then loaded; with false it is loaded by the form's Id.
        /// </summary>
        private void ExibirDados(bool botaoExibir)
        {
            // Marks the form as showing an existing note, so IncluirItem skips the gravarNF call
            // it makes for a note that is not yet saved.
            tipo = "A";

            if (botaoExibir)
                DF = ObjDF.Exibir(ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao, 0));
            else
                DF = ObjDF.Exibir(Id);

            statusAtual = DF.Status;

            // Printing attendances is offered only for a note with no related attendance that is
            // still in the NF state.
            mnuImpAtend.Enabled = !DF.TemAtendimentoRelacionado && DF.StatusWrapper == Enums.StatusNotasFiscais.NF;

            CarregarResponsavel(DF.idResponsavel);
            SelecionarPessoa(DF.idPessoa, DF.idEndereco);

            // Related attendances are loaded from the ids the note carries, before the cobranca
            // page and the number button are set from them.
            DF.ListaAtendimentosRelacionados = ObjAt.Exibir(DF.IdAtendDocFiscal);

            tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;
            mnuCancelarNFe.Enabled = DF.Status == "AU";

            btNumeroNF.Visible = DF.TemAtendimentoRelacionado;

            txtDEmissao.Text = DF.Emissao.ToShortDateString();
            txtHEmissao.Text = DF.Emissao.ToLongTimeString();
            if (DF.DataSaida != null)
                txtDSaida.Text = Convert.ToDateTime(DF.DataSaida).ToShortDateString();
            else
                txtDSaida.Text = string.Empty;

            // Only the first eight characters of the value's text are shown.
            if (DF.HoraSaida != null)
                txtHSaida.Text = DF.HoraSaida.Value.ToString().Substring(0, 8);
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

            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;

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
            txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
            txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
            txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
            txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
            txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

            #region Tributos Municipais

            // The combo's Name selects which code table RetornarIndice applies, so the stored
            // IND_* code becomes a list position.
            cboIND_DEC.SelectedIndex = RetornarIndice(cboIND_DEC.Name, DF.IND_DEC);
            cboIND_NAT_REC.SelectedIndex = RetornarIndice(cboIND_NAT_REC.Name, DF.IND_NAT_REC);
            cboIND_NAT_RET.SelectedIndex = RetornarIndice(cboIND_NAT_RET.Name, DF.IND_NAT_RET);
            txtCOD_REC.Text = DF.COD_REC;
            // "A" selects the first entry; any other value, null included, selects the second.
            cboTipoRecolhimento.SelectedIndex = DF.TipoRecolhimento == "A" ? 0 : 1;

            #endregion

            // "..." stands in for any empty or missing value here and in the labels below; dates
            // use the "G" format, date plus long time.
            lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF.ChaveNFe) ? "..." : DF.ChaveNFe;
            lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF.CodVerificacao) ? "..." : DF.CodVerificacao;
            lblDataAutorizacao.Text = DF.DataAutorizacao != null ? DF.DataAutorizacao.Value.ToString("G") : "...";
            lblDataCancelamento.Text = DF.DataCancelamento != null ? DF.DataCancelamento.Value.ToString("G") : "...";

            // BriviliaPlug may be absent, so each read is null-conditional and falls back to the
            // placeholder.
            txtIdBeldeBex.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.Id) ? "..." : DF.BriviliaPlug.Id;
            lblBeldeBexProtocoloEnvio.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.ProtLote) ? "..." : DF.BriviliaPlug.ProtLote;
            lblBeldeBexProtocoloCancelamento.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.ProtCancelamento) ? "..." : DF.BriviliaPlug.ProtCancelamento;

            txtFaturaNumero.Text = DF.FaturaNumero;
            txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
            // One net invoice value is written to three controls at once.
            lblTotalNFe.Text = lblTroco.Text = txtFaturaValLiquido.Text = DF.FaturaValLiquido.ToString();
            txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

            // The UF combo is set only when a value exists, so an empty value leaves the current
            // selection as it is.
            if (!string.IsNullOrEmpty(DF.UFIESubstituto)) cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
            txtIESubstituto.Text = DF.IESubstituto;

            if (cboTipoOperacao.SelectedIndex == 1)
                tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;

            CarregarPagtos();

            // Attendance ids already given to the form are kept; only when there are none are they
            // taken from the loaded note.
            if (!(idsAtends?.Any() ?? false)) 
                idsAtends = DF.IdAtendDocFiscal;

            ListarItens();

            // For model SE, an authorized (AU) or cancelled (CA) note can no longer be saved or
            // get a boleto.
            if (DF.Modelo == "SE")
                if ("AU|CA".Contains(DF.Status))
                {
                    mnuGerarBoleto.Enabled = false;
                    mnuGravar.Enabled = false;
                }

            // Called after the menu items change, with both the toolbar panel and the options menu
            // passed in.
            BotoesFormularios botoesFormularios = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoesFormularios.AlterarEnabled();
        }
        private void EnviarMaisEmail()
        {
            // Runs first so that arquivoPDF and arquivoXML, checked next and attached by
            // EmailNFSe, are set before use.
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

            // The dialog opens with the recipient's stored addresses. After it closes, its chosen
            // list and the copy-to-me flag are read.
            frmEmails frmEmails = new frmEmails(DF.destinatario.Emails, "Enviar Nota Fiscal de Serviços por Email");
            frmEmails.ShowDialog();

            if (frmEmails.emails.Count > 0)
                EnviarEmail(frmEmails.emails, frmEmails.MeColocarEmCopia);
        }
        /// <summary>
        /// The boleto choice is made once for all recipients. Each non-empty address then gets its
        /// own send and its own success or failure message. For example, two addresses mean two
        /// SMTP sends and two messages. An empty list returns before the cursor changes.
        /// </summary>
        private void EnviarEmail(List<string> emails, bool meColocarEmCopia = false)
        {
            if (!(emails.Count > 0)) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Lets the wait cursor paint before the blocking lookups and sends.
                Application.DoEvents();

                var titulos = ObjT.ExibirTitulosPorDocumentoFiscal(this.DF);
                List<string> boletosPDF = new List<string>();

                // The boleto dialog opens only when at least one title has a boleto. If it is not
                // confirmed with OK, boletosPDF stays empty and only the PDF and XML are sent.
                if (titulos?.Any(x => x.TemBoleto) ?? false)
                {
                    using (var boletos = new Formularios.frmBoletosEmitir(titulos.ToList()))
                    {
                        if (boletos.ShowDialog() == DialogResult.OK)
                        {
                            boletosPDF = boletos.BoletosPDF;
                        }
                    }
                }

                foreach (var e in emails)
                {
                    if (!string.IsNullOrEmpty(e))
                    {
                        if (this.EmailNFSe(boletosPDF, e, meColocarEmCopia))
                        {
                            MessageBox.Show("Email enviado com sucesso!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Falha no envio do email!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures from the title lookup or the boleto dialog; send errors are
                // handled and reported inside EmailNFSe.
                MessageBox.Show("Ocorreu um erro ao tentar enviar email." + "\n" + "A mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + e.Message + "\n\n" + "Verifique a mensagem ou entre em contato com o suporte técnico.", "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor in finally, so it also resets after an error.
                this.Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Returns true only when SmtpClient.Send completes. Any exception in the try block shows
        /// its message and returns false, which EnviarEmail turns into its failure message.
        /// </summary>
        public bool EmailNFSe(List<string> arqBoletos, string destinatario, bool meColocarEmCopia)
        {
            MailMessage email = new MailMessage();
            SmtpClient client = new SmtpClient();
            List<Attachment> anexos = new List<Attachment>() { new Attachment(arquivoPDF), new Attachment(arquivoXML) };

            // A null boleto list counts as empty, and boleto paths with no file on disk are
            // skipped without notice.
            arqBoletos = arqBoletos ?? new List<string>();

            arqBoletos?.ForEach(arqBoleto =>
            {
                if (File.Exists(arqBoleto))
                    anexos.Add(new Attachment(arqBoleto));
            });

            try
            {
                // Bracketed placeholders in the template are replaced with issuer, recipient and
                // note data. [CPF_CNPJ] becomes "CPF" when Pessoa is "F" and "CNPJ" otherwise.
                // [Valor] is the total in the current culture's currency format, and
                // [Valor_Extenso] is that total spelled out in reais and centavos, in lower case.
                string msg = BLLGeral.EnvioNFSeHTML.ToString();

                msg = msg.Replace("[Ano]", DateTime.Today.Year.ToString()).
                    Replace("[Nome_Beneficiario]", Modelos.Util.EmitentePadrao.RazaoSocial).
                    Replace("[Fone_Beneficiario]", Modelos.Util.EmitentePadrao.Fone).
                    Replace("[CNPJ_Beficiario]", Modelos.Util.EmitentePadrao.CNPJ).
                    Replace("[Nome_Pagador]", DF.destinatario.Nome).
                    Replace("[CPF_CNPJ]", DF.destinatario.Pessoa == "F" ? "CPF" : "CNPJ").
                    Replace("[CPFCNPJ_Pagador]", DF.destinatario.CPFCNPJ).
                    Replace("[Emissao]", DF.Emissao.ToShortDateString()).
                    Replace("[Numero_Documento]", DF.Numero.ToString()).
                    Replace("[Codigo_Autenticidade]", DF.CodVerificacao).
                    Replace("[Chave_Acesso]", DF.ChaveNFe).
                    Replace("[Valor]", DF.TotalNota.ToString("C2")).
                    Replace("[Valor_Extenso]", Converter.toExtenso(DF.TotalNota, "real", "reais", "centavo", "centavos", true).ToLower());


                // The issuer's address is both the sender and, when the user asks for a copy, the
                // CC.
                email.From = new MailAddress(Modelos.Util.EmitentePadrao.Email);
                email.To.Add(destinatario);
                if (meColocarEmCopia)
                    email.CC.Add(Modelos.Util.EmitentePadrao.Email);

                // A configuration flag chooses between a subject with accents and one without.
                email.Subject = Modelos.Util.EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail ? "Nota Fiscal de Servicos" : "Nota Fiscal de Serviços";
                email.Body = msg;

                foreach (var a in anexos)
                    email.Attachments.Add(a);

                email.IsBodyHtml = true;
                email.Priority = MailPriority.Normal;
                // Subject and body are both encoded as ISO-8859-1.
                email.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
                email.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                client.UseDefaultCredentials = false;
                // Login, host, port and SSL all come from the issuer's stored configuration, and
                // the login uses the sender address.
                client.Credentials = new System.Net.NetworkCredential(Modelos.Util.EmitentePadrao.Email, Modelos.Util.EmitentePadrao.Senha);
                client.Host = Modelos.Util.EmitentePadrao.SMTPHost;
                client.Port = Modelos.Util.EmitentePadrao.Porta;
                client.EnableSsl = Modelos.Util.EmitentePadrao.SSL;
                client.Send(email);

                return true;
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Disposing the MailMessage also disposes its attachments, releasing the PDF, XML
                // and boleto files.
                email.Dispose();
                client.Dispose();
            }
        }

        /// <summary>
        /// Maps a stored code to a list position for the combo named in combo. For cboIND_NAT_RET,
        /// "01" to "05" give 0 to 4 and any other value gives 5. For cboIND_NAT_REC and cboIND_DEC,
        /// "1" gives 1 and anything else gives 0. Unknown names give 0. RetornarValor maps back, so
        /// "03" gives 2, which returns "03".
        /// </summary>
        private int RetornarIndice(string combo, string valor)
        {
            switch (combo)
            {
                case "cboIND_NAT_RET":

                    switch (valor)
                    {
                        case "01": return 0;
                        case "02": return 1;
                        case "03": return 2;
                        case "04": return 3;
                        case "05": return 4;
                        default: return 5;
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
        /// Reverse of RetornarIndice. For cboIND_NAT_RET, positions 0 to 4 give "01" to "05" and
        /// any other position, including -1 for no selection, gives "99". Any other combo gives "0"
        /// at position 0 and "1" otherwise, so -1 also yields "1".
        /// </summary>
        private string RetornarValor(ComboBox combo)
        {
            switch (combo.Name)
            {
                case "cboIND_NAT_RET":

                    switch (combo.SelectedIndex)
                    {
                        case 0: return "01";
                        case 1: return "02";
                        case 2: return "03";
                        case 3: return "04";
                        case 4: return "05";
                        default: return "99";
                    }

                default:

                    switch (combo.SelectedIndex)
                    {
                        case 0:
                            return "0";
                        default:
                            return "1";

                    }

            }
        }

        private void frmNFSe_Shown(object sender, EventArgs e)
        {
            // Outside the normal tax regime the tax code column is labelled CSOSN instead of CST.
            if (Modelos.Util.EmitentePadrao.RegimeTributario != Enums.RegimeTributarioPessoaJuridica.RegimeNormal)
                colCST.HeaderText = "CSOSN";

            // A new note (Id not above zero) gets the next number. A note in processing (PR) with
            // a BriviliaPlug Id is queried by that Id. A note not cancelled but with a requested
            // cancellation has its cancellation protocol queried.
            if (Id <= 0)
            {
                ProximoNumero();  
            }
            else if (DF.Status == "PR" && !string.IsNullOrWhiteSpace(DF.BriviliaPlug?.Id))
            {
                Zpn_ConsultarId();
            }
            else if (DF.Status != "CA" && DF.BriviliaPlug?.SolicitouCancelamento == true)
            {
                Zpn_ConsultarProtocolo();
            }

            this.txtNumNF.Focus();
        }

        /// <summary>
        /// async void, so it is fired from frmNFSe_Shown without waiting. The shared flag makes a
        /// second call return at once while a query is pending. A fresh CancellationTokenSource is
        /// stored for each query, so cancelling through _ctsCancelProcessPlugNotas reaches the
        /// current one. Only cancellation is caught here.
        /// </summary>
        private async void Zpn_ConsultarId()
        {
            if (_consultaEmAndamento) return;
            _consultaEmAndamento = true;

            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            _ctsCancelProcessPlugNotas = new System.Threading.CancellationTokenSource();

            try
            {
                await ObjZpn.Consultar(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, cancellationToken: _ctsCancelProcessPlugNotas.Token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                // Cleared in finally so a failed or cancelled query does not block later ones.
                _consultaEmAndamento = false;
            }
        }
        /// <summary>
        /// Same guard and cancellation pattern as Zpn_ConsultarId, but it queries the cancellation
        /// protocol and leaves the selected tab unchanged.
        /// </summary>
        private async void Zpn_ConsultarProtocolo()
        {
            if (_consultaEmAndamento) return;
            _consultaEmAndamento = true;

            _ctsCancelProcessPlugNotas = new System.Threading.CancellationTokenSource();

            try
            {
                await ObjZpn.ConsultarProtCancelamento(DF.BriviliaPlug.ProtCancelamento, DF.idDFiscal.ToString(), DF.Emissao, cancellationToken: _ctsCancelProcessPlugNotas.Token);
            }
            catch (OperationCanceledException)
            { 
            return; 
            }
            finally
            {
                _consultaEmAndamento = false;
            }
        }

        /// <summary>
        /// Raised when the service description exceeds the municipal limit. It makes the
        /// description page visible, shows the text and the limit message from the event, and
        /// focuses the box. With no exception in the event, both are set from null.
        /// </summary>
        private void ObjNFSe_AoUltrapassarLimiteDiscriminacao(object sender, NotaEletronicaDiscriminacaoEventArgs e)
        {
            Alterar(false);
            tpDiscriminacao.PageVisible = true;
            tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
            txtDiscriminacao.Text = e.Exception?.Discriminacao;
            gpDiscriminacao.Text = e.Exception?.Message;

            MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtDiscriminacao.Focus();
        }

        private void CarregarCentro(long idCentro)
        {
            BLLCentros bll = new BLLCentros();

            cboCentroR.DataSource = bll.Relatorio(string.Empty, true, false);
            cboCentroR.ValueMember = "idCentro";
            cboCentroR.DisplayMember = "Descricao";

            // An id above zero selects that center; otherwise the first center in the list is
            // selected.
            if (idCentro > 0)
                cboCentroR.SelectedValue = idCentro;
            else
                cboCentroR.SelectedIndex = 0;
        }
        /// <summary>
        /// Does nothing until both number and series are filled. A loaded note with related
        /// attendances whose number was changed to an existing one shows that note's recipient,
        /// date and total, then restores its own number. Any other loaded note just shows the panel
        /// when another note has the typed number. With no note loaded, Id takes the found id.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (string.IsNullOrWhiteSpace(txtNumNF.Text) || string.IsNullOrWhiteSpace(txtSerie.Text)) return;

            long id = ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao, 0);

            if (id > 0 && DF != null && DF.TemAtendimentoRelacionado && txtNumNF.Valor32 != DF.Numero)
            {
                var NFExistente = ObjDF.Exibir(id);
                string str = string.Format("Nota Fiscal já emitida.\n\nDestinatário: {0}\nData de Emissão: {1:d}\nValor Total: {2:C2}", NFExistente.Nome, NFExistente.Emissao, NFExistente.TotalNota);

                MessageBox.Show(str, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumNF.Text = DF.Numero.ToString();
                txtNumNF.Focus();
            }
            else if (DF != null)
            {
                pnNotaExistente.Visible = id > 0 && txtNumNF.Valor32 != DF.Numero;
            }
            else
            {
                Id = id;
                pnNotaExistente.Visible = id > 0;
            }
        }

        private void IncluirItem()
        {
            // An unsaved note (tipo other than "A") is saved first, because items are added to a
            // stored note. If saving fails, the main tab is shown and nothing is added.
            if (tipo != "A")
            {
                if (!gravarNF(false))
                {
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    return;
                }
            }

            // Position 0 of the responsible list counts as no choice, so only a position above 0
            // is accepted.
            if (!(cboResponsavel.SelectedIndex > 0))
            {
                MessageBox.Show("Informe o responsável pela NF.", "GENOMA " + DateTime.Today.Year.ToString() + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
                return;
            }

            new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue)).ShowDialog();
            // After the item dialog, the deduct-ISS box follows the recipient's flag, or false
            // when recipient or note is null.
            chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
        }
        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            // The grid is reloaded and the note recalculated after IncluirItem, even when it
            // returned early.
            IncluirItem();
            ListarItens();       
            CalcularNF();
        }
        
        private void ListarItens()
        {
            if (DF != null)
            {
                var dados = ObjDF.ListarItens(DF.idDFiscal);
                this.dgvItens.DataSource = dados;

                // The ISS rate is read from the first item row's ALIQT_ISS; with no rows it shows
                // "0,00%".
                this.txtAliquotaISS.Text = dados.Rows.Cast<DataRow>().FirstOrDefault()?["ALIQT_ISS"].ToString() ?? "0,00%";
                CalcularItens();
            }
        }

        private void CalcularItens()
        {
            decimal totalServ = 0;

            // Sums colTotalFinal over the grid rows. For example, rows of 100 and 50.5 give 150.5,
            // shown with two decimals in the current culture.
            foreach (DataGridViewRow item in dgvItens.Rows)
                totalServ += Convert.ToDecimal(item.Cells["colTotalFinal"].Value);

            lblTotalN.Text = totalServ.ToString("N2");
        }

        private void AlterarItem()
        {
            // Runs only when the grid has rows, and edits the current row by its index.
            if (dgvItens.Rows.Count > 0)  
            {
                new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens).ShowDialog();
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
                // Answering No returns with the item and totals untouched.
                if (MessageBox.Show("Deseja realmente excluir o item:" + "\n" + dgvItens.CurrentRow.Cells["ColDescricao"].Value.ToString(), "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // The row is deleted in the database first, then the items (with their totals) and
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
        /// mnuNovo is always enabled, and the labels are refreshed even when DF is null. Dates here
        /// show the date only, unlike the "G" format in ExibirDados. Alter and Send need the NF
        /// state with saving disabled; consult, print, email, WhatsApp, boleto, duplicates and
        /// cancel need Autorizada.
        /// </summary>
        private void StatusNFSe(Enums.StatusNotasFiscais status)
        {
            mnuNovo.Enabled = true;
            // The cursor turns to a wait cursor only for NotaEmEspera or Cancelada. NaoConfigurado
            // is excluded first because HasFlag with a zero-valued flag is always true, so without
            // that check NaoConfigurado would also show the wait cursor.
            Cursor = status != Enums.StatusNotasFiscais.NaoConfigurado && ((Enums.StatusNotasFiscais.NotaEmEspera | Enums.StatusNotasFiscais.Cancelada).HasFlag(status)) ? Cursors.WaitCursor : Cursors.Default;

            lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF?.ChaveNFe) ? "..." : DF.ChaveNFe;
            lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF?.CodVerificacao) ? "..." : DF.CodVerificacao;
            lblDataAutorizacao.Text = DF?.DataAutorizacao?.ToShortDateString() ?? "...";
            lblDataCancelamento.Text = DF?.DataCancelamento?.ToShortDateString() ?? "...";

            txtIdBeldeBex.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.Id) ? "..." : DF.BriviliaPlug.Id;
            lblBeldeBexProtocoloEnvio.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.ProtLote) ? "..." : DF.BriviliaPlug.ProtLote;
            lblBeldeBexProtocoloCancelamento.Text = string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.ProtCancelamento) ? "..." : DF.BriviliaPlug.ProtCancelamento;

            // Reads mnuGravar.Enabled, so callers must set it first, as AtivarEdicao does before
            // calling this method.
            mnuAlterar.Enabled = mnuEnviar.Enabled = status == Enums.StatusNotasFiscais.NF && !mnuGravar.Enabled;

            mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuGerarBoleto.Enabled = mnuDuplicatas.Enabled = mnuCancelarNFe.Enabled = status == Enums.StatusNotasFiscais.Autorizada;
            
            BotoesFormularios botoesFormularios = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoesFormularios.AlterarEnabled();
        }

        /// <summary>
        /// opcao turns every editing control on or off together. The menus are then set through
        /// StatusNFSe, with a null DF treated as the NF state.
        /// </summary>
        private void AtivarEdicao(bool opcao)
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

            StatusNFSe(DF?.StatusWrapper ?? Enums.StatusNotasFiscais.NF);

            BotoesFormularios botoesFormularios = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoesFormularios.AlterarEnabled();

            pnDetalhePagto.Enabled = opcao;
            dgvPagtos.Enabled = opcao;
            btRemovePagto.Enabled = opcao;
            btPagPIX.Enabled = opcao;
            btDinheiro.Enabled = opcao;
            btCarteira.Enabled = opcao;
            btRemovePagto.Enabled = opcao;
            txtInfoComplementar.Enabled = opcao;
            // Card and cheque payments also need the operation type at position 1.
            btCartao.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
            btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
        }
    }
}
