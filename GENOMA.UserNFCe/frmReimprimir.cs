/*
 * Lets the operator find an issued NFC-e by number and series, by access key, or from a list
 * filtered by emission date, and then reprint its DANFCe, email it with its XML, or hand its PDF
 * to a WhatsApp sending form. Each lookup path loads the shared DF field and turns the Ok, Email
 * and Whats buttons on or off, and every action handler refuses to run while DF is null. Printing
 * branches on the configured Impressao code to a printer routine of NFCeXml, or to an A4 PDF
 * opened through the shell. Emailing builds the A4 PDF, reuses or rewrites the XML under the
 * ProcNFCe directory, and sends one message per address behind a progress panel. gravarLog appends
 * each step to a per-note text log and registers that file through objDF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using Auxiliar;

namespace GENOMA.UserNFCe
{
    public partial class frmReimprimir : Form
    {
        /// <summary>
        /// Data access for fiscal documents. It serves lookups by number and series, by key or by
        /// id, item lists, stored XML content, the date-range listing and log registration.
        /// </summary>
        BLL.BLLDocumentosFiscais objDF = new BLL.BLLDocumentosFiscais();
        /// <summary>
        /// Used here only to list the payment details that the DANFCe needs.
        /// </summary>
        BLL.BLLAtendimentos objAtend = new BLL.BLLAtendimentos();
        /// <summary>
        /// The document currently shown, shared by all handlers. Each successful lookup replaces
        /// it, and a failed lookup sets it to null. Print, email and WhatsApp all read it. Paths
        /// that return early, such as a non-positive number or an empty selection, leave the
        /// previous value in place.
        /// </summary>
        Modelos.DocumentosFiscais DF;

        public frmReimprimir()
        {
            InitializeComponent();
            // Both date boxes start on the server's current date, so a search without edits lists
            // the documents issued today by server time.
            txtDataInicial.Text = txtDataFinal.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
        }

        private void frmReimprimir_Shown(object sender, EventArgs e)
        {
            // The number box has TabIndex 0 because the number is typed first. Leaving the series
            // box that follows is what triggers the number lookup.
            txtNumero.Focus();
        }

        /// <summary>
        /// The number and series lookup runs when focus leaves the series box, so the number must
        /// already be filled. If either value is not positive, nothing changes, neither the fields
        /// nor DF.
        /// </summary>
        private void txtSerie_Leave(object sender, EventArgs e)
        {
            if (txtNumero.Valor32 > 0 && txtSerie.Valor32 > 0)
            {
                DF = objDF.ExibirNFCe(txtNumero.Valor32, txtSerie.Valor32);
                if (DF != null)
                {
                    txtValor.Text = DF.TotalNota.ToString("N2");
                    txtEmissao.Text = DF.Emissao.ToShortDateString();
                    txtChave.Text = DF.ChaveNFe;
                    // All three actions are enabled together, because each needs only a loaded DF.
                    btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = true;
                    lblInfo.Visible = false;
                    btOk.Focus();
                }
                else
                {
                    // When no document is found, the derived fields are cleared but the typed
                    // number and series are kept. DF is now null, so the actions stay disabled.
                    lblInfo.Visible = true;
                    txtValor.Text = "0,00";
                    txtEmissao.Text = txtChave.Text = string.Empty;
                    btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The lookup by access key runs when focus leaves the key box. An empty key skips the
        /// lookup and keeps the current DF.
        /// </summary>
        private void txtChave_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtChave.Text))
            {
                DF = objDF.Exibir(txtChave.Text);
                if (DF != null)
                {
                    #region Preencher Objetos
                    txtNumero.Text = DF.Numero.ToString();
                    txtSerie.Text = DF.Serie.ToLower();
                    txtValor.Text = DF.TotalNota.ToString("N2");
                    // This path shows the emission with date and time ("G"), while the number path
                    // and the list path show only the short date.
                    txtEmissao.Text = DF.Emissao.ToString("G");
                    btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = true;
                    lblInfo.Visible = false;
                    btOk.Focus();
                    #endregion
                }
                else
                {
                    lblInfo.Visible = true;
                    txtValor.Text = "0,00";
                    // Unlike the number path, a failed key lookup also clears the number and
                    // series boxes, because they would no longer match anything.
                    txtNumero.Text = txtSerie.Text = txtEmissao.Text = string.Empty;
                    btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = false;
                }
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // This guard also protects the F11 shortcut, which calls this handler directly
                // whatever the Enabled state of the button.
                if (DF == null)
                {
                    MessageBox.Show("É necessário informar o Número ou a Chave da NFC-e\npara reimpressão do DANFCe.",
                        "Faltam dados...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    txtNumero.Focus();
                    return;
                }

                // Items and payment details are fetched before every print and attached to DF,
                // because the NFCeXml routines receive only DF.
                DF.Itens = objDF.ExibirItens(DF.idDFiscal);
                // Only the first linked attendance id is used. If the collection is empty,
                // FirstOrDefault passes the default value of its element type.
                DF.DetalhesPagto = objAtend.ListarDPagtoDANFCe(DF.IdAtendDocFiscal.FirstOrDefault());
                string pdfPath = Application.StartupPath + "\\DANFCe.pdf";
                // Dispatch on the configured print mode. Code 0 only shows a message. Codes 1, 2,
                // 6 and 7 call a printer-specific NFCeXml method with false as its second
                // argument. Code 3 goes through a USB port. Codes 4 and 5 build an A4 PDF. Any
                // other value does nothing and shows no message.
                if (Modelos.Util.Config.nfceConfig.Impressao == 0)
                {
                    MessageBox.Show("Sistema configurado para não imprimir NFC-e",
                        "Configuração...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                    if (Modelos.Util.Config.nfceConfig.Impressao == 1)
                    {
                        gravarLog("999. Iniciando impressão do DANFCe na impressora DARUMA", DF);
                        Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                        NFCeXML.Daruma(DF, false);
                    }
                    else
                        if (Modelos.Util.Config.nfceConfig.Impressao == 2)
                        {
                            gravarLog("999. Iniciando impressão do DANFCe na impressora ELGIN", DF);
                            Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                            NFCeXML.Elgin(DF, false);
                        }
                        else
                            if (Modelos.Util.Config.nfceConfig.Impressao == 3)
                            {
                                gravarLog("999. Iniciando impressão do DANFCe na impressora EPSON/SWEDA", DF);
                                // The port is opened first, and printing runs only when it returns
                                // 1. FechaPorta runs in either case, unless the print call throws,
                                // in which case the exception jumps straight to the catch below.
                                int CodRetorno = InterfaceEpson.IniciaPorta("USB");
                                if (CodRetorno == 1)
                                {
                                    Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                                    NFCeXML.Epson(DF, false);
                                }

                                InterfaceEpson.FechaPorta();
                            }
                            else
                                if (Modelos.Util.Config.nfceConfig.Impressao == 4)
                                {
                                    gravarLog("999. Iniciando impressão do DANFCe em papel A4", DF);
                                    Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                                    string arquivo = NFCeXML.DANFEA4(DF);
                                    // Process.Start with a file path opens the PDF in the program
                                    // the system associates with that file type.
                                    Process.Start(arquivo);
                                }
                                else
                                    if (Modelos.Util.Config.nfceConfig.Impressao == 5)
                                    {
                                        gravarLog("999. Iniciando envio de XML e DANFCe por email ao destinatário", DF);
                                        Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                                        // This branch builds and opens the A4 PDF exactly as code
                                        // 4 does. Sending by email goes through btEmail_Click.
                                        string arquivo = NFCeXML.DANFEA4(DF);
                                        Process.Start(arquivo);
                                    }
                                    else if(Modelos.Util.Config.nfceConfig.Impressao == 6)
                                    {
                                        gravarLog("999. Iniciando impressão do DANFCe na impressora BEMATECH", DF);
                                        Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                                        NFCeXML.Bematech(DF, false);
                                    }
                                    else if (Modelos.Util.Config.nfceConfig.Impressao == 7)
                                    {
                                        gravarLog("999. Iniciando impressão do DANFCe na impressora JETWAY", DF);
                                        Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
                                        NFCeXML.JetWay(DF, false);
                                    }
            }
            catch (Exception ex)
            {
                // Any exception from loading data or from a printer routine ends up here. The
                // finally restores the cursor, even after the early return of the guard.
                MessageBox.Show(ex.Message,
                    "Erro...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Overwrites path with the XML text stored in the database. On any failure it shows the
        /// error and returns false, so the caller can stop.
        /// </summary>
        private bool SalvarXML(long idDFiscal, string path)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string xmlNFCe = objDF.RetornarArquivoXML(idDFiscal);
                File.WriteAllText(path, xmlNFCe);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Erro...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the same PDF and XML to each address in turn, on the UI thread. It expects DF to
        /// be loaded and the PDF to exist already.
        /// </summary>
        private void EnviarEmail(List<string> emails, string arquivoPDF, string arquivoXML)
        {
            try
            {
                // An empty list does nothing, apart from resetting the cursor in finally.
                if (emails.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // An XML file already at the archive path is reused. Otherwise its folder is
                    // created and the XML is rewritten from the database. If the write fails,
                    // every send is abandoned before the progress panel appears.
                    if (!File.Exists(arquivoXML))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(arquivoXML));
                        if (!SalvarXML(DF.idDFiscal, arquivoXML))
                            return;
                    }

                    // total is a decimal so that cont / total is not integer division. For the 2nd
                    // of 3 addresses, 2/3 ≈ 0.6667, and "P2" shows it as 66.67% in the current
                    // culture's format.
                    decimal total = emails.Count;
                    int cont = 0;
                    ProgressoEmail(true);
                    foreach (string email in emails)
                    {
                        cont++;
                        lblInfoProgresso.Text = string.Format("{0}º de um total de {1}.  ({2})",
                            cont.ToString(),
                            total.ToString(),
                            ((decimal)cont / total).ToString("P2"));
                        lblProgressoTitulo.Text = email;
                        // DoEvents lets the labels repaint before the blocking SMTP send. The
                        // callers have already disabled the form's controls, so queued clicks do
                        // not start other work.
                        Application.DoEvents();
                        // Blank entries still count toward the progress total but are skipped.
                        if (!string.IsNullOrEmpty(email))
                        {
                            gravarLog(string.Format("058. Enviando email para: {0}. Aguarde...", email.Trim()), DF);
                            // EmailNFCe shows its own error box and returns false. The failure is
                            // logged, and the loop goes on to the next address.
                            if (EmailNFCe(arquivoXML,
                                arquivoPDF,
                                email.Trim(),
                                "Nota Fiscal de Consumidor Eletrônica",
                                DF.Numero.ToString(),
                                DF.Serie,
                                Modelos.Util.EmitentePadrao.RazaoSocial,
                                DF.TotalNota.ToString("C2"),
                                DF.ChaveNFe,
                                Modelos.Util.EmitentePadrao.Fone,
                                DF.QRCode))
                                gravarLog("059. Email enviado com sucesso!", DF);
                            else
                                gravarLog("060. Falha no envio do email.", DF);
                        }
                        Application.DoEvents();
                    }
                    ProgressoEmail(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocorreu um erro ao tentar enviar email." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                    ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha ao enviar email...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows or hides the overlay panel, centering it on the outer size of the form before
        /// showing it. DoEvents paints the change at once.
        /// </summary>
        private void ProgressoEmail(bool exibir)
        {
            // Ajusta a localização do groupProgresso para o centro do form
            if (exibir)
            {
                // Example: with a form 590 wide and a panel 292 wide, the panel's left edge is set
                // to (590 - 292) / 2 = 149.
                gpProgresso.Location = new Point((this.Width - gpProgresso.Width) / 2,
                    (this.Height - gpProgresso.Height) / 2);
            }
            gpProgresso.Visible = exibir;
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the HTML body, attaches the PDF and XML, and sends one message through SMTP,
        /// using the settings of the default emitter. It returns true on success. On failure it
        /// shows the error and returns false.
        /// </summary>
        public bool EmailNFCe(string xml,
            string pdf,
            string destinatario,
            string titulo,
            string param0, // Número
            string param1, // Série
            string param2, // Empresa
            string param3, // Total (Exibe como Moeda)
            string param4, // Chave de acesso
            string param5, // Fone
            string qrCode  // QRCode
            )
        {
            // The attachments are created before the try, so a missing PDF or XML file throws to
            // the caller instead of returning false. In EnviarEmail, that ends the whole loop with
            // the generic error message.
            MailMessage mensagem = new MailMessage();
            SmtpClient smtp = new SmtpClient();
            Attachment anexoPDF = new Attachment(pdf);
            Attachment anexoXML = new Attachment(xml);
            try
            {
                string mensagemHTML = string.Empty;
                // With EmailTemplate on, the configured HTML must use placeholders {0} to {6} in
                // the same order as the parameters. Format throws if it refers to a higher index.
                if (Modelos.Util.EmitentePadrao.EmailTemplate)
                {
                    string strHTML = BLL.BLLGeral.EnvioNFCeHTML.ToString();
                    mensagemHTML = string.Format(strHTML,
                        param0, // Número
                        param1, // Série
                        param2, // Empresa
                        param3, // Total (Exibe como Moeda)
                        param4, // Chave de acesso
                        param5, // Fone
                        qrCode  // QRCode
                        );
                }
                else
                {
                    // The built-in body reads number, series, total and key from DF and the
                    // emitter, not from param0 to param5. Its {6} placeholder puts qrCode into the
                    // href of the consultation link.
                    mensagemHTML = string.Format(
                        "<html>" +
                        "\t<body>" +
                        "\t\t<p align='justify'>" +
                        "<font face='Arial' style='font-size:15px; font-weight:bold'>Prezado cliente,</font><br /><br />" +
                        "\t\t<font face='Arial' style='font-size:15px'>" +
                        "\t\tVocê está recebendo a Nota Fiscal de Consumidor Eletrônica número {0}, série {1} de {2}, no valor de {3}. Além disso, junto com a mercadoria seguirá o DANFCE (Documento Auxiliar da Nota Fiscal de Consumidor Eletrônica), impresso em papel que acompanha o transporte da mesma.<br /><br />" +
                        "\t\tAnexo à este e-mail você está recebendo também o arquivo XML da Nota Fiscal de Consumidor Eletrônica. Este arquivo deve ser armazenado eletronicamente por sua empresa pelo prazo de 05 (cinco) anos, conforme previsto na legislação tributária (Art. 173 do Código Tributário Nacional e § 4º da Lei 5.172 de 25/10/1966).<br /><br />" +
                        "\t\tO DANFCE em papel pode ser arquivado para apresentação ao fisco quando solicitado. Todavia, se sua empresa também for emitente de NF-e, o arquivamento eletrônico do XML de seus fornecedores é obrigatório, sendo passível de fiscalização.<br /><br />" +
                        "\t\tPara se certificar que esta NFC-e é válida, queira por favor consultar sua autenticidade no site do projeto NFCe <a href='{6}'>clicando aqui</a>, utilizando a chave de acesso {4} contida no DANFCE." +
                        "</font><br /><br /><br />" +
                        "\t\t<font face='Arial' style='font-size:15px; font-weight:bold'>" +
                        "Havendo alguma dúvida, por favor, entre em contato pelo telefone: {5}<br /><br /><br />" +
                        "Atenciosamente,<br />" +
                        "{2}<br />" +
                        "Telefone: {5}" +
                        "</font><br /><br /><br />" +
                        "</p>" +
                        "\t\t<font face='Arial' style='font-size:11px; font-weight:bold'>" +
                        "<hr />" +
                        "\t\tMensagem gerada automaticamente. Não é necessário responder.<br /><br />" +
                        "\t\tSistema GENOMA Empresarial.<br />" +
                        "\t\tBRIVILIA Informática Ltda - (00) 0000 0000 - <a href='http://www.brivilia.example'>http://www.brivilia.example</a>" +
                        "\t\t</font>" +
                        "\t</body>" +
                        "</html>",
                        DF.Numero.ToString(),
                        DF.Serie,
                        Modelos.Util.EmitentePadrao.RazaoSocial,
                        DF.TotalNota.ToString("C2"),
                        DF.ChaveNFe,
                        Modelos.Util.EmitentePadrao.Fone,
                        qrCode);
                }

                // Configurando Mail
                mensagem.From = new MailAddress(Modelos.Util.EmitentePadrao.Email);
                // The recipient comes from the email list. The sender address and the SMTP login
                // below are both the emitter's Email.
                mensagem.To.Add(destinatario);
                mensagem.Subject = titulo;
                mensagem.Body = mensagemHTML;
                if (!string.IsNullOrEmpty(xml))
                    mensagem.Attachments.Add(anexoXML);
                mensagem.Attachments.Add(anexoPDF);
                mensagem.IsBodyHtml = true;
                mensagem.Priority = MailPriority.Normal;
                // The subject and body are both encoded as ISO-8859-1.
                mensagem.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
                mensagem.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                // Configurando SMTP
                smtp.UseDefaultCredentials = false;
                // Default Windows credentials are turned off, so authentication uses only the
                // emitter's stored email and password.
                smtp.Credentials = new System.Net.NetworkCredential(
                    Modelos.Util.EmitentePadrao.Email,
                    Modelos.Util.EmitentePadrao.Senha);
                smtp.Host = Modelos.Util.EmitentePadrao.SMTPHost;
                smtp.Port = Modelos.Util.EmitentePadrao.Porta;
                smtp.EnableSsl = Modelos.Util.EmitentePadrao.SSL;

                // Enviando mensagem
                smtp.Send(mensagem);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Erro...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The attachments, message and client are disposed whether or not the send
                // succeeded. This releases the handles on the PDF and XML files.
                anexoXML.Dispose();
                anexoPDF.Dispose();
                mensagem.Dispose();
                smtp.Dispose();
            }
        }

        /// <summary>
        /// Disables the inputs and actions and loads items and payments into DF, then returns the
        /// path of a new A4 PDF. It never re-enables anything, so each caller must do that in its
        /// own finally.
        /// </summary>
        private string GerarArquivoPDF()
        {
            gpLista.Enabled =
                txtNumero.Enabled =
                txtValor.Enabled =
                txtEmissao.Enabled =
                txtChave.Enabled =
                btOk.Enabled =
                btEmail.Enabled =
                btEnviarWhats.Enabled =
                btCancelar.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            DF.Itens = objDF.ExibirItens(DF.idDFiscal);
            DF.DetalhesPagto = objAtend.ListarDPagtoDANFCe(DF.IdAtendDocFiscal.FirstOrDefault());
            Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml xNFe = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, Modelos.Util.EmitentePadrao);
            return xNFe.DANFEA4(DF);
        }

        private void btEmail_Click(object sender, EventArgs e)
        {
            if (DF == null)
            {
                MessageBox.Show("É necessário informar o Número ou a Chave da NFC-e\npara enviar por email.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtNumero.Focus();
                return;
            }

            // The address dialog is seeded with the recipient's stored emails. After the modal
            // dialog closes, x.emails holds the final list.
            UserInterface.frmEmails x = new UserInterface.frmEmails(DF.destinatario.Emails, "Enviar NFC-e por Email");
            x.ShowInTaskbar = false;
            x.ShowDialog();
            // An empty list stops the send before any PDF is generated.
            if (x.emails.Count <= 0)
            {
                MessageBox.Show("Nenhum email informado.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            try
            {
                string pdfPath = GerarArquivoPDF();
                // The XML path is ProcNFCe, then a folder named after the emission month in yyyyMM
                // form, then the access key with the .xml extension.
                string xmlPath = Path.Combine(
                    Modelos.Util.Config.GetDFeFileDirectories.ProcNFCe,
                    DF.Emissao.ToString("yyyyMM"),
                    DF.ChaveNFe + ".xml");
                EnviarEmail(x.emails, pdfPath, xmlPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Erro...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Everything is re-enabled here, after a successful send or a failed one, because
                // GerarArquivoPDF disabled it.
                gpLista.Enabled =
                    txtNumero.Enabled =
                    txtValor.Enabled =
                    txtEmissao.Enabled =
                    txtChave.Enabled =
                    btOk.Enabled =
                    btEmail.Enabled =
                    btEnviarWhats.Enabled =
                    btCancelar.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The DF parameter shadows the field, so callers choose which document the log belongs to.
        /// A null document writes nothing.
        /// </summary>
        private void gravarLog(string mensagem, Modelos.DocumentosFiscais DF)
        {
            if (DF != null)
            {

                string path = GENOMA.Modelos.Util.Config.GetDFeFileDirectories.LogNFCe;
                // "N9" gives the number group separators and nine decimal places, so the file name
                // depends on the current culture. The series comes after an underscore.
                string arquivo = string.Format("{0:N9}_{1}.txt", DF.Numero, DF.Serie);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                try
                {
                    // The file is opened in append mode. Each call adds one line with the local
                    // time, and then registers the log path in the database.
                    StreamWriter writer = new StreamWriter(Path.Combine(path, arquivo), true);
                    writer.WriteLine(DateTime.Now.ToString() + " - " + mensagem.Trim());
                    writer.Close();
                    writer.Dispose();
                    objDF.SalvarLog(DF.idDFiscal, Path.Combine(path, arquivo));
                }
                catch { }
            }
        }

        /// <summary>
        /// KeyPreview routes keys to the form first. F5 and F11 are checked in one chain, and F12
        /// and Escape in another. The shortcuts call the handlers directly whatever the Enabled
        /// state of the buttons, so the DF checks inside the handlers are the only guard.
        /// </summary>
        private void frmReimprimir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                btEnviarWhats_Click(btEnviarWhats, new EventArgs());
            }
            else
                if (e.KeyCode == Keys.F11)
                {
                    e.Handled = true;
                    btOk_Click(btOk, new EventArgs());
                }

            if (e.KeyCode == Keys.F12)
            {
                e.Handled = true;
                btEmail_Click(btEmail, new EventArgs());
            }
            else
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    this.Close();
                }
        }

        private void frmReimprimir_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btLocalizarNFCe_Click(object sender, EventArgs e)
        {
            // Both boxes must hold valid dates, as checked by the isDate extension. Otherwise
            // focus returns to the start date.
            if (!(txtDataInicial.Text.isDate() && txtDataFinal.Text.isDate()))
            {
                MessageBox.Show("É necessário informar data inicial e final.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtDataInicial.Focus();
                return;
            }

            // A reversed range is corrected by swapping the texts in the boxes themselves. The
            // query then reads Valor from the swapped boxes.
            if (txtDataInicial.Valor > txtDataFinal.Valor)
            {
                string data = txtDataFinal.Text;
                txtDataFinal.Text = txtDataInicial.Text;
                txtDataInicial.Text = data;
            }

            List<Modelos.DadosNFCe> DFs = objDF.ListarNFCePorEmissao(txtDataInicial.Valor, txtDataFinal.Valor);
            // The list is cleared even when the query returns null or nothing, and DF keeps its
            // previous value.
            lvNFCe.Items.Clear();
            if (DFs != null && DFs.Any())
            {
                // This loop variable shadows the DF field with another type, so the field is not
                // touched here.
                foreach (Modelos.DadosNFCe DF in DFs)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = DF.Emissao.ToString("G");
                    item.SubItems.Add(DF.Numero.ToString("D9"));
                    item.SubItems.Add(DF.Nome);
                    item.SubItems.Add(DF.TotalNota.ToString("C2"));
                    // Tag keeps the document id. The selection handler reloads the full document
                    // with it.
                    item.Tag = DF.IdDFiscal;
                    lvNFCe.Items.Add(item);
                }
            }

            // Selecting the first row raises SelectedIndexChanged, so the first result is loaded
            // into the form automatically.
            if (lvNFCe.Items.Count > 0)
                lvNFCe.Items[0].Selected = true;
        }

        private void lvNFCe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared. With nothing selected, the
            // fields and DF stay as they were.
            if (lvNFCe.SelectedItems.Count <= 0)
                return;

            ListViewItem item = lvNFCe.Items[lvNFCe.SelectedItems[0].Index];
            // The document is loaded by id with both flags false, which replaces DF with the full
            // record.
            DF = objDF.Exibir(Convert.ToInt64(item.Tag), false, false);
            if (DF != null)
            {
                #region Preencher Objetos
                // "D9" pads with zeros to nine digits, so 123 becomes "000000123", the same as the
                // Número column.
                txtNumero.Text = DF.Numero.ToString("D9");
                txtSerie.Text = DF.Serie.ToString();
                txtValor.Text = DF.TotalNota.ToString("N2");
                txtEmissao.Text = DF.Emissao.ToShortDateString();
                txtChave.Text = DF.ChaveNFe;
                lblInfo.Visible = false;
                btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = true;
                #endregion
            }
            else
            {
                // A failed load clears every field, including the value box, to an empty string.
                // The other lookup paths set it to "0,00".
                txtNumero.Text = txtSerie.Text = txtValor.Text = txtEmissao.Text = txtChave.Text = string.Empty;
                lblInfo.Visible = true;
                btOk.Enabled = btEmail.Enabled = btEnviarWhats.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the A4 PDF and opens the sending form as a modal dialog with DF and that path.
        /// Errors are shown, and the controls disabled by GerarArquivoPDF are restored in finally.
        /// </summary>
        private void btEnviarWhats_Click(object sender, EventArgs e)
        {
            if (DF == null)
            {
                MessageBox.Show("É necessário informar o Número ou a Chave da NFC-e\npara enviar por Whatsapp®.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtNumero.Focus();
                return;
            }

            try
            {
                string pdfPath = GerarArquivoPDF();
                UserGeral.frmEnviarWhats frmEnviar = new UserGeral.frmEnviarWhats(DF, pdfPath);
                frmEnviar.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Erro...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                gpLista.Enabled =
                    txtNumero.Enabled =
                    txtValor.Enabled =
                    txtEmissao.Enabled =
                    txtChave.Enabled =
                    btOk.Enabled =
                    btEmail.Enabled =
                    btEnviarWhats.Enabled =
                    btCancelar.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
