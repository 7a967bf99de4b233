/*
 * Defines ACBRAPI_ATIVO for this file, then handles the later stages of a service invoice on the
 * form: emission through ObjZacbr, cancellation with a reason chosen in a dialog, deletion limited
 * to the current month, and download of the XML and PDF into folders derived from the emission
 * date. Once a document is authorized, the status handler persists the Autorizada status and
 * either regenerates financial records or spreads the ISS deductions over the sale's titles that
 * have no boleto yet. Payment details are stored per document and reloaded into dgvPagtos, whose
 * totals drive the change/difference label and which payment buttons are enabled. DF, ObjDF,
 * ObjZacbr and ObjT are shared by all these steps.
 */
#define ACBRAPI_ATIVO
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Util;
using System.IO;
using GENOMA.UserInterface.Formularios;
using FendaTro.Geral.Enumeradores;
using Enums = FendaTro.Geral.Enumeradores.Enums;
using FendaTro.Geral.Classes;
using FendaTro.Geral;
using FendaTro.NFSe.Classes;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {
        /// <summary>
        /// Applies a cancellation to the local record: status and date are set on DF before
        /// AtualizarStatus persists them, then GerenciarFinanceiro(true) runs and Alterado is set.
        /// </summary>
        private void Cancelar(DateTime dataCancelamento)
        {
            DF.StatusWrapper = StatusNotasFiscais.Cancelada;
            DF.DataCancelamento = dataCancelamento;
            ObjDF.AtualizarStatus(DF);
            GerenciarFinanceiro(true);
            Alterado = true;
            MessageBox.Show("Documento Fiscal cancelado com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs as async void, so every exception is caught here and shown in a message box instead
        /// of escaping to the caller.
        /// </summary>
        private async void CancelarNFSe()
        {
            try
            {
                if (DF == null)
                    return;

                if (!Permissao.Permitir("CAN_NOT_FIS_SAI", true))
                    return;

                // The dialog opens with ErroEmissao preselected; the chosen reason is read back
                // from its MotivoCancelamento property after it closes.
                var frm = new frmNFSeCancelar(MotivoCancelamentoNFSe.ErroEmissao);
                frm.ShowDialog();

                // A null reason means the dialog closed without a choice, so nothing is sent.
                if (frm.MotivoCancelamento == null)
                    return;

                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                // The justification stored on DF is the display text of the chosen reason, not the
                // mapped API value.
                DF.JustCancelamento = frm.MotivoCancelamento.GetDisplayDescription();

                // ErroEmissao maps to ErroNaEmissao and ServicoNaoPrestado maps to
                // ServicoNaoPrestado; every other reason maps to Outros.
                var motivo = frm.MotivoCancelamento == MotivoCancelamentoNFSe.ErroEmissao ? Enums.MotivoCancelamentoNFse.ErroNaEmissao :
                        frm.MotivoCancelamento == MotivoCancelamentoNFSe.ServicoNaoPrestado ? Enums.MotivoCancelamentoNFse.ServicoNaoPrestado : Enums.MotivoCancelamentoNFse.Outros;

                // Only the remote cancellation request is sent here; DF's status is not changed in
                // this method.
                await ObjZacbr.Cancelar(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao, motivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletion passes three gates in order (same month and year as the server date, user
        /// confirmation, then the EXC_NOT_FIS_EMI permission) before any data is touched.
        /// </summary>
        private void Excluir()
        {
            try
            {
                if (DF != null)
                {
                    // Verificar se o mês e ano são diferentes do atual
                    DateTime dataAtual = BLLGeral.DataHoraServidor;
                    // Month and year are compared separately, so a note emitted on the last day of
                    // one month is blocked on the first day of the next, and the same month in
                    // another year is blocked as well.
                    if (DF.Emissao.Month != dataAtual.Month || DF.Emissao.Year != dataAtual.Year)
                    {
                        MessageBox.Show("Não será possível excluir Nota Fiscal emitida em mês e ano diferente do atual.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (MessageBox.Show("Deseja realmente excluir esta Nota Fiscal?", "Excluindo Nota Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    if (!Permissao.Permitir("EXC_NOT_FIS_EMI", true))
                        return;

                    // The status is set to NF and the financial records are handled before
                    // the row is deleted, while DF.idDFiscal still refers to an existing record.
                    DF.StatusWrapper = StatusNotasFiscais.NF;
                    ObjDF.AtualizarStatus(DF);

                    GerenciarFinanceiro(true);

                    // The row is deleted only after the status update and financial handling above
                    // have succeeded; an exception in either skips the deletion.
                    ObjDF.Excluir(DF.idDFiscal, true);
                    Alterado = true;
                    // excluido is set before Close so the flag is already in place when the form
                    // closes.
                    excluido = true;

                    MessageBox.Show("Documento Fiscal excluído com sucesso.", string.Format("GENOMA {0}...", DateTime.Today.Year.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Async void wrapper for callers that cannot await; ObterArquivosAsync catches its own
        /// errors, so nothing escapes from here.
        /// </summary>
        private async void ObterArquivos(bool abrirPdf = true, bool pdf = true, bool xml = true)
        {
            await ObterArquivosAsync(abrirPdf, pdf, xml);
        }

        private async Task ObterArquivosAsync(bool abrirPdf, bool pdf, bool xml)
        {
            try
            {
                // Folder paths come from the configured main DFe directory and the emission date,
                // so files are grouped by month and year.
                var pastas = new PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, Enums.TipoDFe.NFSe);

                // The PDF name is the emission date as yyyyMMdd, the document id and a
                // "_cancelada" suffix when Status is "CA", e.g. <yyyyMMdd>_123_cancelada.pdf; the
                // XML name has no suffix.
                arquivoPDF = Path.Combine(pastas.PdfMesAno, string.Format("{0:yyyyMMdd}_{1}{2}.pdf", DF.Emissao, DF.idDFiscal, DF.Status == "CA" ? "_cancelada" : ""));
                arquivoXML = Path.Combine(pastas.ProcMesAno, string.Format("{0:yyyyMMdd}_{1}.xml", DF.Emissao, DF.idDFiscal));

                LinkData lnkData;
                // A missing XML is downloaded and its link data comes from the download result; an
                // existing XML is read locally for the same data.
                if (!File.Exists(arquivoXML))
                {
                    var retorno = await ObjZacbr.ObterArquivo(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao, Enums.TipoArquivo.XML, arquivoXML);
                    lnkData = retorno?.GetArquivos?.DadosParaLink;
                }
                else
                {
                    lnkData = CodigoIdXmlHelper.ObterCodigoId(arquivoXML);
                }

                // For the two listed IBGE city codes, when link data is available, the PDF is
                // fetched through that link before the regular download is tried.
                if (lnkData is not null && new int[] { 5002704, 5008305 }.Contains(EmitentePadrao.CodCidade.CodigoIBGE))
                {
                    await ObjZacbr.ObterPdfViaLink(lnkData, DF.idDFiscal, DateTime.Today, arquivoPDF);
                }
                // The regular PDF download runs only if the pdf flag is set and no file exists
                // yet, including one just fetched via the link above.
                if (!File.Exists(arquivoPDF) & pdf) await ObjZacbr.ObterArquivo(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao, Enums.TipoArquivo.PDF, arquivoPDF);
                // If the PDF still does not exist, starting it throws and the error is shown by
                // the catch below.
                if (abrirPdf) Process.Start(arquivoPDF);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and failure alike, so the progress bar and cursor are always
                // reset.
                progressBar.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        // Manipulador para o clique no ?
        private void frmNFSeACBrAPI_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar f = new frmObservacoesSelecionar();
            f.ShowDialog();
            // Appends the chosen observation with " | " between entries, e.g. "A" plus "B" gives
            // "A | B"; an empty text gets no leading separator.
            if (!string.IsNullOrEmpty(f.obsSelecionada))
                txtInfoComplementar.Text += (string.IsNullOrEmpty(txtInfoComplementar.Text) ? string.Empty : " | ") + f.obsSelecionada;
        }

        private void btCalcularNF_Click(object sender, EventArgs e) => CalcularNF();

        private void chkDeduzir_CheckedChanged(object sender, EventArgs e)
        {
            // The ISS retention flag is persisted only while the note is in status "NF"; the
            // totals are recalculated in every case.
            if (DF?.Status == "NF") ObjDF.ReterISS(DF.idDFiscal, chkDeduzir.Checked);

            CalcularNF();
        }

        /// <summary>
        /// Ensures DF is stored as Autorizada; with ExibirMensagem false nothing else happens.
        /// </summary>
        private void TratarFinanceiro(bool ExibirMensagem)
        {
            if (DF.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                DF.StatusWrapper = StatusNotasFiscais.Autorizada;
                ObjDF.AtualizarStatus(DF);
            }

            if (ExibirMensagem)
            {
                // Documents without a billed attendance get their financial records generated;
                // billed ones only receive deductions on the existing titles.
                if (!DF.TemAtendimentoFaturado)
                {
                    GerenciarFinanceiro(false);
                }
                else
                {
                    RegistrarDeducoes();          
                }
            }
        }

        #region *** Gerenciar Dedução ***
        /// <summary>
        /// Only titles of the first related attendance are considered, and only those linked to an
        /// account.
        /// </summary>
        private void RegistrarDeducoes()
        {
            // Busco os títulos da venda
            var titulos = ObjT.ExibirTitulosPorAtendimento(DF.ListaAtendimentosRelacionados?.FirstOrDefault())?
                              .Where(x => x.Conta is not null);

            // Verifico se existe algum título vinculado a uma conta
            if (titulos?.Any() == true)
            {
                // Filtro os títulos sem boleto emitido, pois não é possível alterar a dedução após o boleto ir para o banco
                var titulosBoleto = titulos.Where(x => string.IsNullOrWhiteSpace(x.BoletoNossoNumero))?.ToList();
                // Nothing is written unless there is a positive total deduction and at least one
                // title without a bank slip.
                if (DF.ISSTotDeducoes > 0 && titulosBoleto?.Any() == true)
                {
                    // Faço o rateio de dedução para cada um
                    DistribuirDeducaoProporcionalComAjuste(titulosBoleto, DF.ISSTotDeducoes);

                    // Registro as deduções no banco de dados
                    ObjT.RegistrarDeducoes(titulosBoleto);
                }
            }
        }

        /// <summary>
        /// Each title except the last gets its share of the deduction rounded to two decimals; the
        /// last takes whatever remains, so the shares always add up to deductionTotal. Example:
        /// values 100, 200 and 300 with a deduction of 10 give 1.67, 3.33 and 10 − 5.00 = 5.00.
        /// </summary>
        public void DistribuirDeducaoProporcionalComAjuste(List<Titulos> titulos, decimal deducaoTotal)
        {
            // Soma total dos valores dos títulos
            decimal totalValores = titulos.Sum(t => t.Valor);

            // Distribuição da dedução proporcionalmente e ajuste na última parcela
            decimal totalRateado = 0;
            // An empty list leaves nothing changed; a single title receives the whole deduction.
            // With two or more titles the sum of values must be nonzero.
            for (int i = 0; i < titulos.Count; i++)
            {
                var titulo = titulos[i];

                if (i == titulos.Count - 1) // Última parcela
                    titulo.Deducao = deducaoTotal - totalRateado; // Ajuste o restante
                else
                {
                    // Math.Round uses banker's rounding by default, so a share ending exactly in a
                    // half cent rounds to the even cent; the last title absorbs the difference.
                    titulo.Deducao = Math.Round(deducaoTotal * (titulo.Valor / totalValores), 2); // Proporcional ao valor
                    totalRateado += titulo.Deducao;
                }
            }
        }
        #endregion

        /// <summary>
        /// Sending order: lock the menus, check the text length, save the form, check every item
        /// against the database and for a single tax profile, then ask ObjZacbr to emit. Each early
        /// exit restores the menus and cursor.
        /// </summary>
        private async void Enviar()
        {
            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            TravarAlteracao();
            this.Cursor = Cursors.WaitCursor;

            // Discrimination text above 2000 characters is rejected before anything is saved, and
            // the hidden tab is shown so it can be edited.
            if (txtDiscriminacao.Text.Length > 2000)
            {
                tpDiscriminacao.PageVisible = true;
                tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
                MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDiscriminacao.Focus();
                AtivarAlteracao();
                this.Cursor = Cursors.Default;
                return;
            }

            // The form is saved first so the items read back below match what is on screen.
            if (!gravarNF(false))
            {
                AtivarAlteracao();
                this.Cursor = Cursors.Default;
                return;
            }
            // The attendance ids kept on the form fall back to the ones stored on the document
            // when none were selected in this session.
            if ((DF.IdAtendDocFiscal?.Count ?? 0) > 0 && !(idsAtends?.Count > 0)) idsAtends = DF.IdAtendDocFiscal;

            try
            {
                string trib = string.Empty;
                // Each grid row is re-read from the database; a missing item means the note was
                // removed elsewhere since the form loaded.
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    var item = ObjDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));
                    if (item == null)
                    {
                        MessageBox.Show("Esta nota já foi excluída por outro usuário!", "NFS-e não encontrada na base de dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        AtivarAlteracao();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The first non-empty tax profile becomes the reference and any later item
                    // that differs stops the send, so all items must share LC116, CNAE, NBS and
                    // rate.
                    if (string.IsNullOrEmpty(trib))
                    {
                        trib = item.DadosTributacaoServico;
                    }
                    else if (trib != item.DadosTributacaoServico)
                    {
                        MessageBox.Show("Não é permitido emitir Nota Fiscal de Serviços\ncontendo serviços com tributações diferentes.\n\nVerifique o código da LC116, CNAE, NBS e Alíquota.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AtivarAlteracao();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // Items are reloaded from the database, not taken from the grid, and the
                // discrimination comes from the text box at send time.
                DF.Itens = ObjDF.ExibirItens(DF.idDFiscal);
                DF.DiscriminacaoServico = txtDiscriminacao.Text;

                // Only a failure re-enables editing; on success the menus stay locked by
                // TravarAlteracao here.
                await ObjZacbr.Emitir(new Modelos.FendaTro(DF).ACBrApiNFSe, null);
            }
            catch (Exception ex)
            {
                AtivarAlteracao();
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-enables editing after a failed or aborted send; BotoesFormularios.AlterarEnabled is
        /// called last, after the menu flags are set.
        /// </summary>
        private void AtivarAlteracao()
        {
            SetStatusNF();

            mnuGravar.Enabled =
            mnuNovo.Enabled = 
            mnuAlterar.Enabled = true;

            mnuEnviar.Enabled = false;
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Disables new, edit, save, import and send while a send is in progress, then applies the
        /// change through BotoesFormularios.
        /// </summary>
        private void TravarAlteracao()
        {
            mnuNovo.Enabled =
            mnuAlterar.Enabled =
            mnuGravar.Enabled =
            mnuImpAtend.Enabled =
            mnuEnviar.Enabled = false;

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void TratandoStatus()
        {
            this.Cursor = Cursors.Default;

            // Cancel is enabled only for authorized notes; every other status leaves it disabled.
            mnuCancelarNFe.Enabled = DF.StatusWrapper == StatusNotasFiscais.Autorizada;

            if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                // Authorization triggers the financial handling with ExibirMensagem true, so
                // records or deductions are produced at this point.
                TratarFinanceiro(true);

                this.Cursor = Cursors.Default;

                mnuGravar.Enabled = false;
                mnuAlterar.Enabled = false;
                mnuEnviarEmail.Enabled = true;
                mnuEnviarWhats.Enabled = true;
                mnuConsultarNFSe.Enabled = true;
                mnuImprimir.Enabled = true;
                mnuGerarBoleto.Enabled = true;
                mnuCancelarNFe.Enabled = true;
            }
            else if (DF.StatusWrapper == StatusNotasFiscais.NF)
            {
                // A note still in status NF is reopened through Alterar(false); any other status
                // only gets the cancel-menu update above.
                Alterar(false);
            }

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void ImportarAtendimentos()
        {
            if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
                return;

            // The import dialog receives the note number, a type code ("SE" when NFS-e is enabled,
            // otherwise "SV") and the selected responsible.
            frmNFeImportAtend f = new frmNFeImportAtend(txtNumNF.Valor32, Config.UsaNFSe ? "SE" : "SV", Convert.ToInt64(cboResponsavel.SelectedValue));
            f.ShowDialog();
            // A positive id means the import produced a document, which is then loaded,
            // recalculated and has its attendance ids kept.
            if (f.IdDFiscal > 0)
            {
                Id = f.IdDFiscal;
                ExibirDados(false);
                CalcularNF();
                idsAtends = f.AtendsSelecionados?.Select(x => x.idAtendimento)?.ToList();
            }
        }

        private async void EnviarWhats()
        {
            // The download is awaited, so this check runs after a fresh download has finished.
            await ObterArquivosAsync(false, true, false);

            // The WhatsApp dialog opens only if the PDF exists after the download attempt.
            if (File.Exists(arquivoPDF))
            {
                frmEnviarWhats f = new UserGeral.frmEnviarWhats(DF, arquivoPDF);
                f.ShowDialog();
            }
        }

        private void Boleto()
        {
            if (DF == null) return;
            // Entry notes are rejected; only outgoing notes can have bank slips.
            if (DF.TipoOperacao == (int)TipoNatOpe.Entrada)
            {
                MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var titulos = ObjT.RelatTitulosBoletoNFe(DF.idDFiscal);
            if (titulos?.Any() ?? false)
            {
                using (var frm = new frmBoletosEmitir(titulos))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var caminhos = frm.BoletosPDF;
                        if (caminhos == null || !caminhos.Any())
                        {
                            MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Each slip is opened on its own, so an error on one path is reported and
                        // the loop goes on with the rest.
                        foreach (var caminho in caminhos)
                        {
                            try
                            {
                                if (File.Exists(caminho))
                                    System.Diagnostics.Process.Start(caminho);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns (paid amount, change) for the payment grid. Rows of type "2" add their value
        /// minus change and add nothing to change; others add both. Example: a row of 100 with
        /// change 20 adds (100, 20), or (80, 0) as type 2.
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            decimal det_valor = 0;
            decimal det_troco = 0;

            // *** Formas de Pagamento *** 
            foreach (DataGridViewRow row in dgvPagtos.Rows)
                if (row.Cells["xcolDPtPag"].Value.ToString() != "2")
                {
                    det_valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    det_troco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                {
                    det_valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }

            return new Tuple<decimal, decimal>(det_valor, det_troco);
        }

        private void CarregarPagtos()
        {
            //** Buscando Detalhes da NFe **
            dgvPagtos.DataSource = ObjDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);

            cboFormaPagto.SelectedIndex = FormaPagto();

            Tuple<decimal, decimal> tp = DetPagto();

            AnalisarPagamento(tp.Item1, tp.Item2);
        }

        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");

            // The difference is the note total minus the net paid. Example: total 150, paid 100,
            // change 0 gives 50 shown as "Diferença"; total 100, paid 120, change 20 gives 0 and
            // shows change 20 as "Troco".
            decimal Valor_Troco = lblTotalNFe.Valor - (_valor - _troco);
            if (Valor_Troco > 0)
            {
                lblTroco.Text = Valor_Troco.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }
            // Application.DoEvents lets the labels repaint before the buttons are updated.
            Application.DoEvents();

            // Payment buttons are enabled only while something remains to pay; cheque and card
            // also need operation index 1.
            btDinheiro.Enabled =
            btCarteira.Enabled =
            btPagPIX.Enabled = Valor_Troco > 0 ? true : false;

            btCheque.Enabled =
            btCartao.Enabled = (Valor_Troco > 0 && cboTipoOperacao.SelectedIndex == 1);
        }

        /// <summary>
        /// Returns false only when a limited client would go over the credit limit and the override
        /// permission is refused. Example: limit 1000, open titles 900, new value 200 gives −100,
        /// so permission is asked.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            // Lança mensagem se cliente estiver no limite do crédito
            if (DF.destinatario != null)
            {
                if (DF.destinatario.xLimitar)
                {
                    var msg = new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento);
                    msg.ShowInTaskbar = false;
                    msg.ShowDialog();

                    if ((DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento) < 0)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;
                }
            }
            return true;
        }

        private bool Validar(bool aceitaConsumidor)
        {
            // Rejects the default consumer when a named client is needed.
            if (!aceitaConsumidor && DF.destinatario != null && DF.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // When the consumer is accepted the credit check is skipped; otherwise the remaining
            // amount is checked against the client's limit.
            return aceitaConsumidor || AnalisePessoa(lblTroco.Valor);
        }

        private void btDinheiro_Click(object sender, EventArgs e)
        {
            // Payments are tied to the saved document id, so an unsaved note cannot receive them.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Verificando se já encerrou o caixa
            frmPagtoDinheiro frm = new frmPagtoDinheiro(lblTroco.Valor, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita, cboFinalidade.SelectedIndex == 3);
            // DialogResult is Abort before ShowDialog only if the form set it while being built;
            // in that case nothing is shown.
            if (frm.DialogResult == DialogResult.Abort) return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.cancelado || frm.totalInformado <= 0)
                return;

            // Verificando diferença de troco
            var tp = DetPagto();
            // Compares the total with what was already paid plus this cash amount. Example: total
            // 100, net paid 60, cash 50 gives −10, stored as change 10.
            decimal trocoFaltante = lblTotalNFe.Valor - (tp.Item1 - tp.Item2) - frm.totalInformado;

            // Cria detalhes do pagamento
            DetalhesPagto dp = new DetalhesPagto();
            dp.id = DF.idDFiscal;
            dp.Documento = txtFaturaNumero.Text;
            dp.Vencimento = BLLGeral.DataHoraServidor.Date;
            // Cash entries use tPag 1 and fall due on the server's current date.
            dp.tPag = 1;
            dp.vPag = frm.totalInformado;
            dp.Troco = trocoFaltante < 0 ? trocoFaltante * -1 : 0;
            dp.GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro };

            // Grava dados do pagto
            ObjDF.IncluirDetalhePagto(dp);

            // Atualiza DataGrid
            CarregarPagtos();
        }

        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false))
                return;

            // Manipulação por configuração do Sistema
            switch (Config.Cheque)
            {
                // Only configuration 2 handles cheques; any other value shows the message and does
                // nothing.
                default:
                    MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case 2:
                    // Verificando se é entrada de dinheiro
                    if (cboTipoOperacao.SelectedIndex == 0)
                    {
                        btCheque.Enabled = false;
                        break;
                    }

                    if (DF == null || DF.idDFiscal <= 0)
                    {
                        MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    // The extra cheque permission is asked only when solSenhaCheque is set;
                    // refusal ends the handler.
                    if (solSenhaCheque) if (!Permissao.Permitir("ACE_CHE_CLI_RES", true)) return;

                    frmPagtoCheque frm = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();
                    // Here Abort is checked after the dialog closes, so it reflects how the user
                    // left it.
                    if (frm.DialogResult == DialogResult.Abort) return;

                    if (frm.totalInformado <= 0)
                        break;

                    // ** Antes, excluo cheques da nota **
                    ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 2);

                    // *** Grava Detalhes de Cheques ***
                    foreach (DataGridViewRow row in frm.dgvParc.Rows)
                        if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                        {
                            DetalhesPagto dp = new DetalhesPagto();
                            dp.id = DF.idDFiscal;
                            dp.Documento = txtFaturaNumero.Text;
                            dp.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                            dp.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                            dp.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                            dp.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                            dp.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                            dp.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                            dp.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                            dp.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                            // Cheque entries use tPag 2, the same type that DetPagto nets against
                            // change.
                            dp.tPag = 2;
                            dp.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                            dp.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                            dp.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };

                            // ** Grava informações dos Cheques **
                            ObjDF.IncluirDetalhePagto(dp);
                        }

                    // Atualiza DataGrid
                    CarregarPagtos();

                    break;
            }
        }
    }
}
