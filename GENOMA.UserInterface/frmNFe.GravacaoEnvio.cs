/*
 * Saves a fiscal note and its standalone installments, checks the form before the note is
 * transmitted, builds the installment list that goes with the note or onto the printed DANFE, and
 * mails the note files. Gravar saves through gravarNFe(true) and sets the menu state from the
 * result. EnviarNota checks the linked service records, then calls ObterDF, which validates the
 * form and fills DF with referenced notes, payment details, items and installments before DF goes
 * to the emitter. EnviarEmail makes sure the XML and PDF files exist, optionally collects boleto
 * PDFs, and calls EmailNFe once per address. All of these share DF, the enviandoNota flag and the
 * form cursor.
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
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using WelvaRa;

namespace GENOMA.UserInterface
{
    public partial class frmNFe
    {
        /// <summary>
        /// Replaces the stored standalone installments of DF.idDFiscal with the grid contents:
        /// every stored record is deleted first, then one record is inserted per row. An empty grid
        /// therefore leaves none stored. Every row needs a due date, document and value that
        /// convert to DateTime, string and decimal.
        /// </summary>
        void GravarDadosDuplicatasAvulsas()
        {
            // Anula todos os registros atuais.
            BLLDocumentosFiscaisDuplicatasAvulsas.Excluir(DF.idDFiscal);

            // Adiciona os dados de faturas.
            foreach (DataGridViewRow row in dgvFaturaAvulso.Rows)
            {
                // Cells are looked up by the Name of the column objects, so renaming a column in
                // the designer still matches here.
                BLLDocumentosFiscaisDuplicatasAvulsas.Incluir(new DocumentosFiscaisDuplicatasAvulsas
                {
                    idDFiscal = DF.idDFiscal,
                    Vencimento = Convert.ToDateTime(row.Cells[colFaturaVenctoAvulso.Name].Value),
                    Documento = row.Cells[colFaturaDocumentoAvulso.Name].Value.ToString(),
                    Valor = Convert.ToDecimal(row.Cells[colFaturaValorAvulso.Name].Value)
                });
            }
        }

        private void Gravar()
        {
            // Switches to the main tab first so that any validation in gravarNFe shows the user
            // the page it concerns.
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            string DadosPagto = DF?.ArquivoNFe;

            // Dados de Saída
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                // Only for operation type index 1, departure date and time are raised to the issue
                // values. Date and time are compared separately. For example, an issue time of
                // 10:00 and a departure time of 09:30 make the departure 10:00, even when the
                // departure date is already later.
                if (txtDSaida.Valor < txtDEmissao.Valor) txtDSaida.Text = txtDEmissao.Text;
                if (txtHSaida.Valor < txtHEmissao.Valor) txtHSaida.Text = txtHEmissao.Text;
            }
            // One gravarNFe(true) result drives four settings at once. If it is true, XML editing,
            // sending and changing are enabled and Alterado is set. Save is then disabled and
            // editing is switched off. If it is false, Save stays enabled and the form stays
            // editable.
            mnuEditarXML.Enabled = mnuEnviarNotaSefaz.Enabled = Alterado = mnuAlterar.Enabled = gravarNFe(true);
            if (DF != null) DF.ArquivoNFe = DadosPagto;
            mnuGravar.Enabled = !mnuAlterar.Enabled;
            AtivarEdicao(!mnuAlterar.Enabled);
        }

        private void mnuGravar_Click(object sender, EventArgs e)
        {
            // Delegates to Gravar, which holds all the save and menu logic.
            Gravar();
        }

        private void Alterar()
        {
            // Reopens editing and disables printing, changing and sending until the note is saved
            // again through Gravar.
            AtivarEdicao(true);
            mnuImpAtend.Enabled = mnuAlterar.Enabled = mnuEnviarNotaSefaz.Enabled = false;
            BotoesFormularios botao = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // Lets the shared toolbar helper switch the toolbar buttons into edit mode for the
            // panel and options menu.
            botao.AlterarEnabled();
            // Recomputes the payment analysis from the currently informed total and change, so the
            // payment labels reflect the reopened note.
            AnalisarPagamento(lblTotalInformado.Valor, lblTroco.Valor);
        }

        /// <summary>
        /// Validates the form and, on success, returns the same DF instance after loading its
        /// referenced notes, payment details, items and installments. On any failure it shows a
        /// message, refreshes the status through buscarStatusNFe and returns null. EnviarEmail and
        /// EnviarNota treat null as "stop".
        /// </summary>
        private DocumentosFiscais ObterDF()
        {
            // Responsável
            if (cboResponsavel.SelectedIndex <= 0)
            {
                // The responsible person is checked before gravarNFe(false) runs, so nothing is
                // saved when it is missing. Index 0 counts as "none selected".
                MessageBox.Show("É necessário informar o responsável pela emissão desta nota.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                buscarStatusNFe();
                return null;
            }
            // A false result from gravarNFe(false) aborts without a message here. Any message
            // comes from gravarNFe itself.
            if (!gravarNFe(false))
            {
                buscarStatusNFe();
                return null;
            }
            if (chkGerarFinanceiro.Checked)
            {
                // While the standalone-installment tab is visible, the payment-form index follows
                // the grid. Index 0 with rows becomes 1, and index 1 with no rows becomes 0. Any
                // other index is left unchanged.
                if (tpDuplicatasAvulsas.PageVisible)
                {
                    // Faturas
                    if (cboFormaPagto.SelectedIndex == 0 && dgvFaturaAvulso.Rows.Count > 0)
                    {
                        cboFormaPagto.SelectedIndex = 1;
                    }
                    else if (cboFormaPagto.SelectedIndex == 1 && dgvFaturaAvulso.Rows.Count == 0)
                    {
                        cboFormaPagto.SelectedIndex = 0;
                    }
                }
                else if (txtTotNota.Valor > 0 && tpCobranca.PageVisible)
                {
                    // A note with a positive total and the billing tab visible needs at least one
                    // payment line.
                    if (dgvPagtos.Rows.Count == 0)
                    {
                        MessageBox.Show("É necessário informar o detalhe do pagamento.\nDinheiro, PIX, Cartão, Cheque ou Carteira.",
                            "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        buscarStatusNFe();
                        return null;
                    }
                    // The first value of the pair minus the second must reach the note total. For
                    // example, 150 paid with 50 change against a 120 total gives 100 < 120, so the
                    // note is rejected. A surplus is not rejected here.
                    var vlrDinheiro = DetPagto();
                    if (vlrDinheiro.Item1 - vlrDinheiro.Item2 < lblTotalNFe.Valor)
                    {
                        MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.",
                            "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        buscarStatusNFe();
                        return null;
                    }
                    // The computed payment form replaces the selection only when the current index
                    // is 0 or 1. Indices 2 and above are kept as chosen.
                    int vFormaPagto = FormaPagto();
                    if (cboFormaPagto.SelectedIndex < 2 && cboFormaPagto.SelectedIndex != vFormaPagto)
                    {
                        cboFormaPagto.SelectedIndex = vFormaPagto;
                    }
                }
            }

            if (tpDuplicatasAvulsas.PageVisible || tpCobranca.PageVisible)
            {
                // Which invoice number is required depends on the note. A note that is not an
                // imported coupon and has no billed service needs the billing-tab number.
                // Otherwise the standalone-tab number is required, after the installment sum
                // check.
                if (DF.CupomFiscalImportado == false && DF.TemAtendimentoFaturado == false)
                {
                    if (txtFaturaNumero.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("É necessário informar o número da fatura.",
                            "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        txtFaturaNumero.Focus();
                        buscarStatusNFe();
                        return null;
                    }
                }
                else
                {
                    // Sums the grid installments and compares the total with the net invoice
                    // value. A mismatch asks Yes/No, and only No aborts. For example, three rows
                    // of 100 against a net value of 310 give 300 ≠ 310, which triggers the prompt.
                    if (dgvFaturaAvulso.Rows.Count > 0)
                    {
                        // Soma o valor das duplicatas.
                        decimal totalFaturas = 0m;
                        foreach (DataGridViewRow row in dgvFaturaAvulso.Rows)
                            totalFaturas += Convert.ToDecimal(row.Cells["colFaturaValorAvulso"].Value);

                        // Verifica se a soma das duplicatas difere do valor líquido da fatura.
                        if (totalFaturas != txtFaturaValorLiquidoAvulso.Valor &&
                            MessageBox.Show("A soma dos valores das duplicatas difere do total líquido da fatura.\n" +
                            "\nDeseja continuar mesmo assim?", "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            buscarStatusNFe();
                            return null;
                        }
                    }
                    if (txtFaturaNumeroAvulso.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("É necessário informar o número da fatura.",
                            "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tabNotaFiscal.SelectedTabPage = tpDuplicatasAvulsas;
                        txtFaturaNumeroAvulso.Focus();
                        buscarStatusNFe();
                        return null;
                    }
                }
            }

            // The cursor set here is restored in EnviarNota's finally block, not in this method.
            Cursor = Cursors.AppStarting;

            // Carrega os documentos da nota. Duplicatas, Itens, Pagamentos e Fatura.
            List<DFeDuplicatas> dups = new List<DFeDuplicatas>();
            // Chooses where the installments come from. A note that is not an imported coupon,
            // with the standalone tab hidden, takes them from stored payments, and only when
            // chkExibirDadosFatura is checked. Otherwise they come from the grid rows.
            if (DF.CupomFiscalImportado == false && tpDuplicatasAvulsas.PageVisible == false)
            {
                if (chkExibirDadosFatura.Checked)
                {
                    // The payment details with the listed codes are summed by vPagFinal into a
                    // single "OUTROS" installment due today. For example, 50 + 30 gives one
                    // installment of 80. A zero sum adds nothing.
                    var detPagto = ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, new List<short> { 1, 2, 3, 4, 17 });
                    decimal valor = detPagto != null && detPagto.Any() ? detPagto.Sum(x => x.vPagFinal) : 0m;
                    if (valor > 0)
                    {
                        dups.Add(new DFeDuplicatas
                        {
                            Documento = "OUTROS",
                            Vencimento = DateTime.Today,
                            Valor = valor
                        });
                    }

                    // Each boleto payment becomes its own installment carrying its document, due
                    // date and vPag.
                    var pagtosBoleto = ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, MeiosPagto.BoletoBancario);
                    if (pagtosBoleto != null && pagtosBoleto.Any())
                    {
                        foreach (var pagtoBoleto in pagtosBoleto)
                        {
                            dups.Add(new DFeDuplicatas
                            {
                                Documento = pagtoBoleto.Documento,
                                Vencimento = pagtoBoleto.Vencimento,
                                Valor = pagtoBoleto.vPag
                            });
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvFaturaAvulso.Rows)
                {
                    dups.Add(new DFeDuplicatas
                    {
                        Documento = row.Cells["colFaturaDocumentoAvulso"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colFaturaVenctoAvulso"].Value),
                        Valor = Convert.ToDecimal(row.Cells["colFaturaValorAvulso"].Value)
                    });
                }
            }
            BLLDocumentosFiscaisRefNF ObjDFRegf = new BLLDocumentosFiscaisRefNF();
            DF.DFiscalRefNF = ObjDFRegf.Exibir(DF.idDFiscal);
            DF.DetalhesPagto = ObjDF.ListarDetalhePagto(DF.idDFiscal);
            DF.Itens = ObjDF.ExibirItens(DF.idDFiscal);
            // Exactly one installment due on the issue date is sent as no installments at all
            // (null). Any other list, including an empty one, is sorted by due date. For example,
            // the "OUTROS" entry dated today on a note issued today results in null.
            DF.Duplicatas = dups?.Count == 1 && dups.First().Vencimento == DF.Emissao.Date ? null : dups.OrderBy(x => x.Vencimento).ToList();

            return DF;
        }

        private void EnviarNota()
        {
            // Guards against re-entry. Application.DoEvents below lets queued clicks run, and this
            // flag makes a second call return at once. Every exit path below resets it to false.
            if (enviandoNota) return;
            enviandoNota = true;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            Application.DoEvents();

            // Verifica os status da nota e dos atendimento vinculados.
            if (DF.TemAtendimentoRelacionado)
            {
                var atend = DF.ListaAtendimentosRelacionados;
                // The check passes when the list is null, or when none is cancelled and all share
                // one status: all closed, all billed, or all open. For example, two closed records
                // and one open record fail. An empty list passes, since each count is 0 == 0.
                bool vAtend = atend == null ||
                    (
                        ((atend.Where(x => x.Cancelado).ToList().Count == 0) && (atend.Where(x => x.Fechado).ToList().Count == atend.Count())) ||
                        ((atend.Where(x => x.Cancelado).ToList().Count == 0) && (atend.Where(x => x.Faturado).ToList().Count == atend.Count())) ||
                        ((atend.Where(x => x.Cancelado).ToList().Count == 0) && (atend.Where(x => x.Aberto).ToList().Count == atend.Count()))
                    );
                if (!vAtend)
                {
                    enviandoNota = false;
                    MessageBox.Show("Um ou mais atendimentos vinculados a este documento fiscal,\nestá com status diferente dos demais.\n\nVerifique e tente novamente.",
                        "Status inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Obtém os dados do documento fiscal.
            DocumentosFiscais obterDF = ObterDF();
            // Null means ObterDF already showed its message, so only the flag is reset.
            if (obterDF == null)
            {
                enviandoNota = false;
                return;
            }
            DF = obterDF;

            try
            {
                // The emitter receives the fully loaded DF. Any exception is shown as a message,
                // and the finally block always clears the flag and restores the cursor that
                // ObterDF set.
                BriviliaNFeNFCe DFe = new BriviliaNFeNFCe(DF);
                DFe.EmitirNF(false, false);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                enviandoNota = false;
                Cursor = Cursors.Default;
            }
        }

        private void ImprimirDANFE()
        {
            // Printing needs a saved note. A missing DF or an id of zero or less stops with a
            // message.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar as informações antes de imprimir o DANFE.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Carrega os documentos da nota. Duplicatas, Itens, Pagamentos e Fatura.
            List<DFeDuplicatas> dups = new List<DFeDuplicatas>();
            // Builds the installments like ObterDF does, but without the aggregated "OUTROS" entry
            // and without the single-installment null rule. Boleto entries keep the order they are
            // returned in. Only grid rows are sorted by due date.
            if (DF.CupomFiscalImportado == false && tpDuplicatasAvulsas.PageVisible == false)
            {
                if (chkExibirDadosFatura.Checked)
                {
                    var pagtosBoleto = ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, MeiosPagto.BoletoBancario);
                    if (pagtosBoleto != null && pagtosBoleto.Any())
                    {
                        foreach (var pagtoBoleto in pagtosBoleto)
                        {
                            dups.Add(new DFeDuplicatas
                            {
                                Documento = pagtoBoleto.Documento,
                                Vencimento = pagtoBoleto.Vencimento,
                                Valor = pagtoBoleto.vPag
                            });
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvFaturaAvulso.Rows)
                {
                    dups.Add(new DFeDuplicatas
                    {
                        Documento = row.Cells["colFaturaDocumentoAvulso"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colFaturaVenctoAvulso"].Value),
                        Valor = Convert.ToDecimal(row.Cells["colFaturaValorAvulso"].Value)
                    });
                }
                dups = dups.OrderBy(x => x.Vencimento)?.ToList();
            }

            // Gera o DANFE.
            string novoNome = ArquivoPDF;
            // Generates the PDF at ArquivoPDF from DF, items freshly read from storage and the
            // installment list built above.
            NFeXml gerarDANFE = new NFeXml(Util.EmitentePadrao);
            gerarDANFE.GerarDANFE(DF, ObjDF.ExibirItens(DF.idDFiscal), novoNome, dups);
            // With UseShellExecute set to true, the PDF path opens in the program the system
            // associates with the file type.
            Process processo = new Process
            {
                StartInfo = new ProcessStartInfo(novoNome) { UseShellExecute = true }
            };
            processo.Start();
            buscarStatusNFe();
        }

        // Meios de envios =========================================================================
        private void EnviarEmail(List<string> emails, bool meColocarEmCopia = false)
        {
            // Envia o email caso tenha o email para isto.
            if (!(emails.Count > 0)) return;
            // An empty address list returns before anything is prepared. DoEvents lets the wait
            // cursor appear before the slow work starts.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // The protocol XML is written from the stored record only when the file is missing.
            // The DANFE PDF is then generated from that XML only when no PDF exists yet. An
            // existing PDF at that path is attached as it is.
            ArquivoProtocolado = FileProtocol(DF);

            try
            {
                if (!File.Exists(ArquivoProtocolado))
                    SalvarXML(DF.idDFiscal, ArquivoProtocolado);

                string arqDanfe = ArquivoPDF;
                if (!File.Exists(arqDanfe))
                {
                    NFeXml gerarDANFE = new NFeXml(Util.EmitentePadrao);
                    gerarDANFE.GerarDANFE(ArquivoProtocolado, arqDanfe);
                }

                List<string> arqBoletos = new List<string>();
                // The boleto dialog appears only when at least one linked title has a boleto. The
                // boleto PDFs are attached only if the dialog returns OK. Otherwise the emails go
                // without boletos.
                var titulos = ObjT.ExibirTitulosPorDocumentoFiscal(DF);
                if (titulos != null && titulos.Any(x => x.TemBoleto))
                {
                    using (frmBoletosEmitir frm = new frmBoletosEmitir(titulos.ToList()))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            arqBoletos = frm.BoletosPDF;
                        }
                    }
                }

                ExibirLinhaLog("Preparando arquivos para envio... Aguarde!", true);

                // Blank addresses are skipped, and each remaining address gets its own message. A
                // failed send is logged and the loop moves on to the next address. EmailNFe has
                // already shown its own error box by then.
                foreach (var email in emails.Where(x => !string.IsNullOrEmpty(x)))
                {
                    ExibirLinhaLog($"Enviando email para: [{email}]... Aguarde!", true);

                    // Arguments after the title fill template placeholders {0} to {7} in order:
                    // number, series, issuer name, total as currency, access key, issuer phone,
                    // recipient name and consultation link.
                    if (EmailNFe(ArquivoProtocolado, arqDanfe, arqBoletos, email, "Nota Fiscal Eletrônica",
                        DF.Numero.ToString(),
                        DF.Serie,
                        Util.EmitentePadrao.RazaoSocial,
                        DF.TotalNota.ToString("C2"),
                        DF.ChaveNFe,
                        Util.EmitentePadrao.Fone,
                        DF.Nome,
                        BLLGeral.LinkNota(DF.ChaveNFe, DF.Homolog),
                        meColocarEmCopia))
                    {
                        ExibirLinhaLog("Email enviado com sucesso!", true);
                    }
                    else
                    {
                        ExibirLinhaLog("Falha no envio do email!", true);
                    }
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show("Ocorreu um erro ao tentar enviar email.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                    "\n\n" + eX.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not preparing or sending threw, so the form always leaves the
                // wait state.
                progressBar.Visible = false;
                Cursor = Cursors.Default;
            }
        }
        public bool EmailNFe(string xml, string pdf, List<string> arqBoletos, string destinatario, string titulo
            , string param0, string param1, string param2, string param3, string param4, string param5, string param6, string param7
            , bool meColocarEmCopia
        )
        {
            // Sends one message and returns true. Any failure inside the try shows a message and
            // returns false. The PDF and XML attachments are created before the try, so exceptions
            // from creating them are not caught here and reach the caller instead.
            MailMessage Email = new MailMessage();
            SmtpClient Smtp = new SmtpClient();
            Attachment Arquivo = new Attachment(pdf);
            Attachment ArquivoXML = new Attachment(xml);
            // A null boleto list is treated as empty. Paths that do not exist are dropped, so a
            // missing boleto file does not stop the email.
            arqBoletos = arqBoletos ?? new List<string>();
            List<Attachment> boletos = new List<Attachment>();
            arqBoletos?.ForEach(arqBoleto =>
            {
                if (System.IO.File.Exists(arqBoleto))
                    boletos.Add(new Attachment(arqBoleto));
            });
            try
            {
                string body = string.Empty;
                // With the template option on, EnvioNFeHTML is a composite format string filled
                // with the eight parameters. Literal braces in it must be doubled, or
                // String.Format throws and the catch below returns false.
                if (Util.EmitentePadrao.EmailTemplate)
                {
                    string semargs = BLLGeral.EnvioNFeHTML.ToString();
                    body = String.Format(semargs, param0, param1, param2, param3, param4, param5, param6, param7);
                }
                else
                {
                    // The built-in body reads number, series, total, key, issuer name and phone
                    // directly from DF and the issuer. From the arguments it uses only param7, as
                    // the link target.
                    var htmlBuilder = new StringBuilder();
                    htmlBuilder.AppendLine("<html>");
                    htmlBuilder.AppendLine("   <body>");
                    htmlBuilder.AppendLine("   \t<p align='justify'><font face='Arial' style='font-size:15px; font-weight:bold'>Prezado cliente,</font><br /><br />");
                    htmlBuilder.AppendLine("   \t<font face='Arial' style='font-size:15px'>");
                    htmlBuilder.AppendLine($"   \tVocê está recebendo a Nota Fiscal Eletrônica número {DF.Numero}, série {DF.Serie} de " +
                        $"{Util.EmitentePadrao.RazaoSocial}, no valor de {DF.TotalNota:C2}. Além disso, junto com a mercadoria seguirá o DANFE " +
                        "(Documento Auxiliar da Nota Fiscal Eletrônica), impresso em papel que acompanha o transporte da mesma.<br /><br />");
                    htmlBuilder.AppendLine("   \tAnexo à este e-mail você está recebendo também o arquivo XML da Nota Fiscal Eletrônica. Este arquivo deve ser armazenado eletronicamente " +
                        "por sua empresa pelo prazo de 05 (cinco) anos, conforme previsto na legislação tributária (Art. 173 do Código " +
                        "Tributário Nacional e § 4º da Lei 5.172 de 25/10/1966).<br /><br />");
                    htmlBuilder.AppendLine("   \tO DANFE em papel pode ser arquivado para apresentação ao fisco quando solicitado. Todavia, se sua empresa também for emitente de NF-e, " +
                        "o arquivamento eletrônico do XML de seus fornecedores é obrigatório, sendo passível de fiscalização.<br /><br />");
                    htmlBuilder.AppendLine("   \tPara se certificar que esta NF-e é válida, queira por favor consultar sua autenticidade no site nacional do projeto " +
                        $"NFe <a href='{param7}'>http://www.nfe.fazenda.gov.br</a>, utilizando a chave de acesso {DF.ChaveNFe} contida no DANFE.</font><br /><br /><br />");
                    htmlBuilder.AppendLine($"   \t<font face='Arial' style='font-size:15px; font-weight:bold'>Havendo alguma dúvida, por favor, entre em contato pelo telefone: " +
                        $"{Util.EmitentePadrao.Fone}<br /><br /><br />Atenciosamente,<br />{Util.EmitentePadrao.RazaoSocial}<br />" +
                        $"Telefone: {Util.EmitentePadrao.Fone}</font><br /><br /><br /></p>");
                    htmlBuilder.AppendLine("   \t<font face='Arial' style='font-size:11px; font-weight:bold'><hr />");
                    htmlBuilder.AppendLine("   \tMensagem gerada automaticamente. Não é necessário responder.<br /><br />");
                    htmlBuilder.AppendLine("   \tSistema Genoma ERP.<br />");
                    htmlBuilder.AppendLine("   \tSuporte Técnico - (00) 0000 0000 - <a href='http://www.suporte.example'>http://www.suporte.example</a>");
                    htmlBuilder.AppendLine("   \t</font>");
                    htmlBuilder.AppendLine("   </body>");
                    htmlBuilder.AppendLine("</html>");
                    body = htmlBuilder.ToString();
                }

                Email.From = new MailAddress(Util.EmitentePadrao.Email);
                Email.To.Add(destinatario);
                if (meColocarEmCopia) Email.CC.Add(Util.EmitentePadrao.Email);
                // The configuration can strip accents from the subject. The body is never changed
                // this way.
                Email.Subject = (Util.EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail) ? Auxiliar.Converter.toSemAcento(titulo) : titulo;
                Email.Body = body;
                if (!string.IsNullOrEmpty(xml)) Email.Attachments.Add(ArquivoXML);
                Email.Attachments.Add(Arquivo);
                foreach (var arquivoBoleto in boletos) Email.Attachments.Add(arquivoBoleto);
                Email.IsBodyHtml = true;
                Email.Priority = MailPriority.Normal;
                // Subject and body are both encoded as ISO-8859-1.
                Email.SubjectEncoding = Encoding.GetEncoding("ISO-8859-1");
                Email.BodyEncoding = Encoding.GetEncoding("ISO-8859-1");
                // All SMTP settings come from the default issuer: login, password, host, port and
                // SSL.
                Smtp.UseDefaultCredentials = false;
                Smtp.Credentials = new System.Net.NetworkCredential(Util.EmitentePadrao.Email, Util.EmitentePadrao.Senha);
                Smtp.Host = Util.EmitentePadrao.SMTPHost;
                Smtp.Port = Util.EmitentePadrao.Porta;
                Smtp.EnableSsl = Util.EmitentePadrao.SSL;
                Smtp.Send(Email);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Releases the file-backed attachments, the message and the client on every path,
                // including after a failed send.
                ArquivoXML.Dispose();
                Arquivo.Dispose();
                Email.Dispose();
                Smtp.Dispose();
            }
        }

        /// <summary>
        /// Sends a correction-letter email with one PDF and one XML. Unlike EmailNFe, it has no
        /// boletos, no copy to the issuer and no accent removal on the subject. It returns true
        /// when sent, or false after showing the error.
        /// </summary>
        public bool EmailCCe(string xml, string pdf, string destinatario, string titulo
            , string param0, string param1, string param2, string param3, string param4, string param5, string param6, string param7)
        {
            MailMessage Email = new MailMessage();
            SmtpClient Smtp = new SmtpClient();
            Attachment Arquivo = new Attachment(pdf);
            Attachment ArquivoXML = new Attachment(xml);
            try
            {
                string body = string.Empty;
                if (Util.EmitentePadrao.EmailTemplate)
                {
                    // The template path uses all eight parameters as {0} to {7}, just like the
                    // note email.
                    string semargs = BLLGeral.EnvioCCeHTML.ToString();
                    body = String.Format(semargs, param0, param1, param2, param3, param4, param5, param6, param7);
                }
                else
                {
                    // Placeholder map: {0} number, {1} series, {2} issuer name (used twice), {3}
                    // access key, {4} param4 as the protocol number shown, {5} issuer phone, {6}
                    // param7 as the link target.
                    body = string.Format("<html>\t<body>" +
                        "\t\t<font face='Arial' style='font-size:13px;'>" +
                        "\t\t\t<p align='justify'>Prezado cliente,<br /><br />" +
                        "\t\t\tVocê está recebendo a Carta de Correção Eletrônica referente a NFe número {0}, série {1} de {2}.<br /><br />" +
                        "\t\t\tPara se certificar que esta CCe é válida, queira por favor consultar sua autenticidade no site nacional do projeto NFe <a href='{6}'>http://www.nfe.fazenda.gov.br</a>, utilizando a chave de acesso {3}.<br />" +
                        "\t\t\tProcure pela Situação da NFe e verifique o protocolo de número: {4}<br />" +
                        "\t\t\tEsse protocolo se refere a Carta de Correção Eletrônica, assunto deste comunicado.<br /><br /><br />" +
                        "\t\t\tAtenciosamente,<br />{2}<br />Telefone: {5}<br /><br /><br /></p>" +
                        "\t\t</font>" +
                        "\t\t<font face='Arial' style='font-size:10px; font-weight:bold'><hr />" +
                        "\t\t\tMensagem gerada automaticamente. Não é necessário responder.<br /><br />" +
                        "\t\t\tSistema GENOMA Empresarial.<br />" +
                        "\t\t\tSuporte Técnico - (00) 0000 0000 - <a href='http://www.suporte.example'>http://www.suporte.example</a>" +
                        "\t\t</font>" +
                        "\t</body>" +
                        "</html>", DF.Numero, DF.Serie, Util.EmitentePadrao.RazaoSocial, DF.ChaveNFe, param4, Util.EmitentePadrao.Fone, param7);
                }

                Email.From = new MailAddress(Util.EmitentePadrao.Email);
                Email.To.Add(destinatario);
                // The subject is used exactly as passed.
                Email.Subject = titulo;
                Email.Body = body;
                if (!string.IsNullOrEmpty(xml)) Email.Attachments.Add(ArquivoXML);
                Email.Attachments.Add(Arquivo);
                Email.IsBodyHtml = true;
                Email.Priority = MailPriority.Normal;
                Email.SubjectEncoding = Encoding.GetEncoding("ISO-8859-1");
                Email.BodyEncoding = Encoding.GetEncoding("ISO-8859-1");
                // Uses the same issuer SMTP settings as EmailNFe, so a change to how credentials
                // are read must be made in both methods.
                Smtp.UseDefaultCredentials = false;
                Smtp.Credentials = new System.Net.NetworkCredential(Util.EmitentePadrao.Email, Util.EmitentePadrao.Senha);
                Smtp.Host = Util.EmitentePadrao.SMTPHost;
                Smtp.Port = Util.EmitentePadrao.Porta;
                Smtp.EnableSsl = Util.EmitentePadrao.SSL;
                Smtp.Send(Email);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                ArquivoXML.Dispose();
                Arquivo.Dispose();
                Email.Dispose();
                Smtp.Dispose();
            }
        }
    }
}
