/*
 * Handles the life of an electronic service invoice held in DF on this form: issuing it,
 * cancelling it, deleting it, fetching its PDF/XML, settling its financial titles and recording
 * how it was paid. Enviar saves the document through gravarNF and checks its items before handing
 * a payload to ObjZfocus. TravarAlteracao locks the edit menus first, and AtivarAlteracao unlocks
 * them again on every early exit. TratandoStatus adjusts the menus and finances for the current
 * status. Each payment button needs a saved DF with idDFiscal above zero. It stores a payment
 * detail and then calls CarregarPagtos, which reloads the grid and recomputes totals through
 * DetPagto and AnalisarPagamento.
 */
using DevExpress.XtraEditors;
using GENOMA.UserInterface;
using GENOMA.UserInterface.Formularios;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TelriNia.Geral.Enumeradores;
using TelriNia.NFSe;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        /// <summary>
        /// Marks the document as cancelled with the given date and persists the status before
        /// GerenciarFinanceiro(true) runs. Setting Alterado lets the rest of the form know the
        /// record changed.
        /// </summary>
        private void Cancelar(DateTime dataCancelamento)
        {
            DF.StatusWrapper = StatusNotasFiscais.Cancelada;
            DF.DataCancelamento = dataCancelamento;
            ObjDF.AtualizarStatus(DF);
            GerenciarFinanceiro(true);
            Alterado = true;
            MessageBox.Show("Documento Fiscal cancelado com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks for permission and a reason, then sends the cancel request for DF.RefAPI. Nothing
        /// is sent when DF is null, permission is refused or the dialog closes without a reason.
        /// </summary>
        private async void CancelarNFSe()
        {
            try
            {
                if (DF is not null)
                {
                    if (Permissao.Permitir("CAN_NOT_FIS_SAI", true))
                    {
                        var frm = new frmNFSeCancelar(MotivoCancelamentoNFSe.ErroEmissao);
                        frm.ShowDialog();

                        if (frm.MotivoCancelamento is not null)
                        {
                            tabNotaFiscal.SelectedTabPage = tpPrincipal;
                            // The justification stored on DF is the display description of the
                            // local reason, not the text sent to the provider.
                            DF.JustCancelamento = GENOMA.Modelos.Base.Infraestructure.Extensions.EnumExtension.GetDisplayDescription(frm.MotivoCancelamento);
                            // Maps the local reason to the provider reason: ErroEmissao becomes
                            // ErroNaEmissao, while Duplicidade and every other value become
                            // Outros.
                            var motivo = frm.MotivoCancelamento == MotivoCancelamentoNFSe.Duplicidade ? TelriNia.Geral.Classes.Enums.MotivoCancelamentoNFse.Outros : frm.MotivoCancelamento == MotivoCancelamentoNFSe.ErroEmissao ? TelriNia.Geral.Classes.Enums.MotivoCancelamentoNFse.ErroNaEmissao : TelriNia.Geral.Classes.Enums.MotivoCancelamentoNFse.Outros;
                            // Only the request is awaited here; the status change to Cancelada is
                            // done by Cancelar, not by this method.
                            await ObjZfocus.CancelarAsync(DF.RefAPI, motivo.GetDescription(), DF.idDFiscal, DF.Emissao);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            try
            {
                if (DF is not null)
                {
                    // Verifica se a nota foi emitida no mês e/ou ano diferentes do atual
                    var hoje = BLLGeral.DataHoraServidor;
                    // Both month and year must match the server date. A note emitted in March is
                    // refused in April, and so is one from March of the previous year.
                    if (DF.Emissao.Month != hoje.Month || DF.Emissao.Year != hoje.Year)
                    {
                        MessageBox.Show("Não será possível excluir Nota Fiscal emitida em mês e ano diferente do atual.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (MessageBox.Show("Deseja realmente excluir esta Nota Fiscal?", "Excluindo Nota Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The permission is asked only after the user confirms, so a refusal
                        // leaves the note untouched.
                        if (Permissao.Permitir("EXC_NOT_FIS_EMI", true))
                        {
                            // Reverts the status to NF and persists it, and
                            // GerenciarFinanceiro(true) runs, all before the delete call removes
                            // the record.
                            DF.StatusWrapper = StatusNotasFiscais.NF;
                            ObjDF.AtualizarStatus(DF);
                            GerenciarFinanceiro(true);
                            ObjDF.Excluir(DF.idDFiscal, true);
                            Alterado = true;
                            // The excluido flag is set just before Close so the form's closing
                            // logic can tell the record is gone.
                            excluido = true;
                            MessageBox.Show("Documento Fiscal excluído com sucesso.",
                                            "GENOMA " + DateTime.Today.Year.ToString() + "...",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper for event handlers; callers that must wait for the files use
        /// ObterArquivosAsync directly.
        /// </summary>
        private async void ObterArquivos(bool abrirPdf = true) => await ObterArquivosAsync(abrirPdf);

        private async Task ObterArquivosAsync(bool abrirPdf = true)
        {
            try
            {
                // Estimar os nomes dos arquivos PDF e XML
                var pastas = new TelriNia.Geral.Classes.PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, 0);
                // File names follow <yyyyMMdd of Emissao>_<idDFiscal>.pdf, for example
                // <date>_42.pdf, or <date>_42_cancelado.pdf when Status is "CA". The XML never
                // gets the suffix.
                arquivoPDF = System.IO.Path.Combine(pastas.PdfMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}{(DF.Status == "CA" ? "_cancelado" : "")}.pdf");
                arquivoXML = System.IO.Path.Combine(pastas.ProcMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.xml");
                // Verifica se os arquivos XML ou PDF existem, se não existir, solicita a NFSe
                if (!System.IO.File.Exists(arquivoPDF) || !System.IO.File.Exists(arquivoXML))
                {
                    // A missing PDF or XML triggers a query by reference. The PDF is then checked
                    // again on disk before it is opened.
                    await Zfocus_ConsultarRef();
                }
                if (abrirPdf && System.IO.File.Exists(arquivoPDF))
                    System.Diagnostics.Process.Start(arquivoPDF);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the query succeeded or threw, so the progress bar and cursor are
                // always reset.
                progressBar.Visible = false;
                Cursor = Cursors.Default;
            }
        }

        #region itens da tela de documentos fiscais

        private void frmNFSeFocus_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btObs_Click(object sender, EventArgs e)
        {
            var frm = new frmObservacoesSelecionar();
            frm.ShowDialog();
            // Appends the chosen note to the existing text, putting " | " between them only when
            // the box already has text.
            if (!string.IsNullOrEmpty(frm.obsSelecionada))
                txtInfoComplementar.Text = txtInfoComplementar.Text + (string.IsNullOrEmpty(txtInfoComplementar.Text) ? string.Empty : " | ") + frm.obsSelecionada;
        }

        private void btCalcularNF_Click(object sender, EventArgs e) => CalcularNF();

        private void chkDeduzir_CheckedChanged(object sender, EventArgs e)
        {
            // The ISS retention flag is persisted only while the note is still at status "NF"; the
            // totals are recalculated in every case.
            if (DF?.Status == "NF")
                ObjDF.ReterISS(DF.idDFiscal, chkDeduzir.Checked);

            CalcularNF();
        }

        #endregion

        #region Métodos

        private void TratarFinanceiro(bool ExibirMensagem)
        {
            // The status is written only when it is not yet Autorizada, so repeated calls do not
            // persist it again.
            if (DF.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                DF.StatusWrapper = StatusNotasFiscais.Autorizada;
                ObjDF.AtualizarStatus(DF);
            }

            // With the flag false only the status is ensured. With it true, notes without a billed
            // attendance go to GerenciarFinanceiro(false), and the rest have their deductions
            // split over existing titles.
            if (ExibirMensagem)
            {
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

        private void RegistrarDeducoes()
        {
            // Only titles of the first related attendance are read, and only those linked to an
            // account.
            var lstTitulos = ObjT.ExibirTitulosPorAtendimento(DF.ListaAtendimentosRelacionados?.FirstOrDefault())?.Where(x => x.Conta != null);
            if (lstTitulos?.Any() == true)
            {
                // Titles that already carry a bank slip number are left out, so deductions land
                // only on titles without a boleto.
                var titulos = lstTitulos?.Where(x => string.IsNullOrWhiteSpace(x.BoletoNossoNumero)).ToList();
                // No distribution or write happens when the total deduction is zero or negative,
                // or when every title already has a boleto.
                if (DF.ISSTotDeducoes > 0 && titulos?.Any() == true)
                {
                    DistribuirDeducaoProporcionalComAjuste(titulos, DF.ISSTotDeducoes);
                    ObjT.RegistrarDeducoes(titulos);
                }
            }
        }

        /// <summary>
        /// Splits deducaoTotal across the titles in proportion to their values, rounding each share
        /// to two decimals. The last title absorbs the rounding remainder, so the shares always add
        /// up exactly. Example: three titles of 100 and a deduction of 10 give 3.33, 3.33 and 10 -
        /// 6.66 = 3.34. A single title receives the whole deduction, and an empty list changes
        /// nothing.
        /// </summary>
        public void DistribuirDeducaoProporcionalComAjuste(List<Titulos> titulos, decimal deducaoTotal)
        {
            var totalGeral = titulos.Sum(t => t.Valor);
            decimal acumulado = 0;

            for (int i = 0; i < titulos.Count; i++)
            {
                var titulo = titulos[i];

                if (i == titulos.Count - 1)
                {
                    // última parcela recebe o ajuste
                    titulo.Deducao = deducaoTotal - acumulado;
                }
                else
                {
                    // Decimal division by a zero totalGeral throws here when there is more than
                    // one title.
                    titulo.Deducao = Math.Round(deducaoTotal * (titulo.Valor / totalGeral), 2);
                    acumulado += titulo.Deducao;
                }
            }
        }

        private async void Enviar()
        {
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            // Menus are locked before any check. Each early return below re-enables them with
            // AtivarAlteracao and resets the cursor.
            TravarAlteracao();
            Cursor = Cursors.WaitCursor;

            // Discriminations over 2000 characters are refused, and the user is taken to that tab
            // to shorten the text.
            if (txtDiscriminacao.Text.Length > 2000)
            {
                tpDiscriminacao.PageVisible = true;
                tabNotaFiscal.SelectedTabPage = tpDiscriminacao;

                MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDiscriminacao.Focus();
                AtivarAlteracao();
                Cursor = Cursors.Default;
                return;
            }

            // The note is saved before emission. If the save fails, nothing is sent.
            if (!gravarNF(false))
            {
                AtivarAlteracao();
                Cursor = Cursors.Default;
                return;
            }

            // Takes the attendance ids stored on the document only when none were selected on the
            // form.
            if (DF.IdAtendDocFiscal?.Count > 0 && !(idsAtends?.Count > 0))
                idsAtends = DF.IdAtendDocFiscal;

            try
            {
                var trib = string.Empty;
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    // Each grid row is reloaded from the database. A missing item means another
                    // user deleted the note, and the send is abandoned.
                    var Item = ObjDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));
                    if (Item is null)
                    {
                        MessageBox.Show("Esta nota já foi excluída por outro usuário!", "NFS-e não encontrada na base de dados...",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        AtivarAlteracao();
                        Cursor = Cursors.Default;
                        return;
                    }

                    // The first item fixes the expected tax data, and any later item that differs
                    // stops the send, because one NFS-e cannot mix taxations.
                    if (string.IsNullOrEmpty(trib))
                        trib = Item.DadosTributacaoServico;
                    else if (trib != Item.DadosTributacaoServico)
                    {
                        MessageBox.Show("Não é permitido emitir Nota Fiscal de Serviços" + "\n" +
                            "contendo serviços com tributações diferentes." + "\n" + "\n" + "Verifique o código da LC116, CNAE, NBS e Alíquota.",
                            "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AtivarAlteracao();
                        Cursor = Cursors.Default;
                        return;
                    }
                }

                // Items are reloaded after the checks so the payload reflects what was saved. The
                // NBS comes from the first item's NCM, and an empty list makes First throw.
                DF.Itens = ObjDF.ExibirItens(DF.idDFiscal);
                DF.DiscriminacaoServico = txtDiscriminacao.Text;
                DF.NCMNBS = BLLTabelaNCM.Exibir(DF.Itens.First().NCM);

                // The national layout or the municipal layout is chosen by configuration. On
                // success the menus stay locked here.
                if (Config.NFSeNacional)
                    await ObjZfocus.EmitirNacionalAsync(new TelriNiaNFe(DF).FocusNFSeNacional);
                else
                    await ObjZfocus.EmitirAsync(new TelriNiaNFe(DF).FocusNFSe);
            }
            catch (Exception ex)
            {
                // Only the exception path re-enables editing. The finally block resets the cursor
                // in every outcome.
                AtivarAlteracao();
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AtivarAlteracao()
        {
            // The status display is refreshed first. Then Enviar is disabled while New, Save and
            // Edit are enabled.
            SetStatusNF();
            mnuEnviar.Enabled = false;
            mnuNovo.Enabled = mnuGravar.Enabled = mnuAlterar.Enabled = true;
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // Passes the toolbar panel and options menu to BotoesFormularios after the menu flags
            // change.
            botoes.AlterarEnabled();
        }

        private void TravarAlteracao()
        {
            mnuNovo.Enabled = mnuGravar.Enabled = mnuAlterar.Enabled = mnuEnviar.Enabled = mnuImpAtend.Enabled = false;
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void TratandoStatus()
        {
            Cursor = Cursors.Default;
            // Cancelling is offered only for an authorized note.
            mnuCancelarNFe.Enabled = DF.StatusWrapper == StatusNotasFiscais.Autorizada;
            if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                // An authorized note has its finances settled and gets its output actions (email,
                // WhatsApp, query, print, boleto, cancel) enabled, while Save and Edit are
                // disabled. A note still at NF is reopened for editing, and any other status
                // changes only the cancel item.
                TratarFinanceiro(true);
                Cursor = Cursors.Default;
                mnuGravar.Enabled = mnuAlterar.Enabled = false;
                mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = mnuGerarBoleto.Enabled = mnuCancelarNFe.Enabled = true;
            }
            else if (DF.StatusWrapper == StatusNotasFiscais.NF)
            {
                Alterar(false);
            }

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void ImportarAtendimentos()
        {
            if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
                return;
            // The import form receives "SE" when the company uses NFS-e and "SV" otherwise, plus
            // the selected person in charge.
            var frm = new frmNFeImportAtend(txtNumNF.Valor32, Config.UsaNFSe ? "SE" : "SV", Convert.ToInt64(cboResponsavel.SelectedValue));
            frm.ShowDialog();
            // A positive id means a document was created or chosen. It is loaded, recalculated,
            // and its selected attendance ids are stored, or null when none came back.
            if (frm.IdDFiscal > 0)
            {
                Id = frm.IdDFiscal;
                ExibirDados(false);
                CalcularNF();
                idsAtends = frm.AtendsSelecionados?.Select(x => x.idAtendimento).ToList();
            }
        }

        private async void EnviarWhats()
        {
            // The download is awaited, so the file check below runs after it finishes. A PDF that
            // is still not on disk means the send is skipped.
            await ObterArquivosAsync(false);
            if (System.IO.File.Exists(arquivoPDF))
            {
                new frmEnviarWhats(DF, arquivoPDF).ShowDialog();
            }
        }

        private void Boleto()
        {
            if (DF == null)
                return;

            // TipoOperacao 0 is refused, since only output notes may generate bank slips.
            if (DF.TipoOperacao == 0)
            {
                MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var titulos = ObjT.RelatTitulosBoletoNFe(DF.idDFiscal);
            // The dialog opens only when the note has titles eligible for a boleto.
            if (titulos?.Any() != true)
                return;
            using (var frm = new frmBoletosEmitir(titulos))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var boletosPDF = frm.BoletosPDF;
                    if (boletosPDF == null || !boletosPDF.Any())
                    {
                        MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    foreach (var pdfPath in boletosPDF)
                    {
                        // Each PDF is opened on its own, so a failure on one slip is reported and
                        // the loop moves on to the next.
                        try
                        {
                            if (System.IO.File.Exists(pdfPath))
                                System.Diagnostics.Process.Start(pdfPath);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the total informed and the total change from the payment grid. Rows whose type
        /// is not "2" add their value and their change separately. Type "2" rows (cheque) add their
        /// value minus their change and add nothing to the change total. Example: cash 100 with
        /// change 20 gives (100, 20); a cheque of 100 with change 20 gives (80, 0).
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            decimal _totalInformado = 0;
            decimal _troco = 0;
            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                if (row.Cells["xcolDPtPag"].Value.ToString() != "2")
                {
                    _totalInformado += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    _troco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                {
                    _totalInformado += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
            }
            return new Tuple<decimal, decimal>(_totalInformado, _troco);
        }

        private void CarregarPagtos()
        {
            // Reloads the grid from the database and then recomputes the totals, so the labels
            // match what was persisted.
            dgvPagtos.DataSource = ObjDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);
            cboFormaPagto.SelectedIndex = FormaPagto();
            var pagtos = DetPagto();
            AnalisarPagamento(pagtos.Item1, pagtos.Item2);
        }

        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // diferenca is the invoice total minus the net paid. With a total of 150 and 100 paid,
            // it is 50 and is shown as "Diferença". With 200 paid and 50 change, it is 0 and the
            // change of 50 is shown instead.
            var diferenca = lblTotalNFe.Valor - (_valor - _troco);
            if (diferenca > 0)
            {
                lblTroco.Text = diferenca.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            // Pumps pending window messages so the labels repaint before the buttons change.
            Application.DoEvents();

            // Payment buttons stay enabled only while something remains unpaid. Cheque and card
            // also require operation index 1.
            btPagPIX.Enabled = btDinheiro.Enabled = btCarteira.Enabled = diferenca > 0;
            btCheque.Enabled = btCartao.Enabled = diferenca > 0 && cboTipoOperacao.SelectedIndex == 1;
        }

        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            if (DF.destinatario != null)
            {
                // The check runs only for recipients flagged with a credit limit, and the limit
                // dialog is always shown to them first.
                if (DF.destinatario.xLimitar)
                {
                    //limite
                    var _msgLimite = new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento);
                    _msgLimite.ShowInTaskbar = false;
                    _msgLimite.ShowDialog();
                    //ORÇAMENTO E VENDA - ACEITAR LIMITE DE CLIENTE
                    if (DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento < 0)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;
                }
            }
            return true;
        }

        /// <summary>
        /// When the consumer is not accepted, a recipient equal to the configured generic consumer
        /// is rejected. The recipient is then checked against its credit limit using the unpaid
        /// amount shown in lblTroco.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor)
            {
                if (DF.destinatario != null)
                {
                    if (DF.idPessoa == Config.idConsumidor)
                    {
                        MessageBox.Show("É necessário identificar um cliente" + "\n" +
                            "para a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (aceitaConsumidor)
                return true;

            //inadimplente?
            return AnalisePessoa(lblTroco.Valor);
        }

        private void btDinheiro_Click(object sender, EventArgs e)
        {
            // Payment details need a saved document id to attach to.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var frm = new frmPagtoDinheiro(lblTroco.Valor, (cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita), cboFinalidade.SelectedIndex == 3);
            // DialogResult is read before the form is shown, so an Abort set while it is built
            // skips the dialog entirely.
            if (frm.DialogResult == DialogResult.Abort)
                return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.cancelado || frm.totalInformado <= 0)
                return;
            var _pagto = DetPagto();
            // Negative means overpayment. For example, a total of 150, nothing paid yet and 200
            // handed over gives -50, which is stored as a change of 50. A zero or positive result
            // stores no change.
            var _troco = lblTotalNFe.Valor - (_pagto.Item1 - _pagto.Item2) - frm.totalInformado;
            var pagamento = new DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = txtFaturaNumero.Text,
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 1, // dinheiro
                vPag = frm.totalInformado,
                Troco = (_troco < 0) ? _troco * -1 : 0,
                GFinanceiro = new(){idGFinanceiro = frm.idGFinanceiro}
            };
            ObjDF.IncluirDetalhePagto(pagamento);
            CarregarPagtos();
        }

        /// <summary>
        /// Cheques are accepted only when Validar passes, Config.Cheque is 2, the operation is not
        /// index 0, the document is saved and, when solSenhaCheque is set, the ACE_CHE_CLI_RES
        /// permission is granted.
        /// </summary>
        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false))
                return;
            if (Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:" + "\n" +
                    "\n" +
                    "1 - Não trabalhar com cheques ou" + "\n" +
                    "3 - Não controlar cheques, considerar como dinheiro", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //se for DEVOLUÇÃO de VENDA não permitir o uso de cheques
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                btCheque.Enabled = false;
                return;
            }

            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (solSenhaCheque)
                if (!Permissao.Permitir("ACE_CHE_CLI_RES", true)) //solicitar senha autorizada - mesmo usuario poderá autorizar
                    return;
            var frm = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, (cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Abort)
                return;
            if (frm.totalInformado <= 0)
                return;

            //limpa detalhes anteriores da forma de pagamento cheque
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)2);

            foreach (DataGridViewRow row in frm.dgvParc.Rows)
            {
                // Only rows with a positive value become payment details. Each row keeps its own
                // date, change and financial group.
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    var _pgto = new DetalhesPagto();
                    _pgto.id = DF.idDFiscal;
                    _pgto.Documento = txtFaturaNumero.Text;
                    _pgto.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                    _pgto.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                    _pgto.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                    _pgto.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                    _pgto.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                    _pgto.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                    _pgto.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                    _pgto.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                    _pgto.tPag = 2; // cheque
                    _pgto.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    _pgto.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                    _pgto.GFinanceiro = new GFinanceiros(){idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value)};
                    ObjDF.IncluirDetalhePagto(_pgto);
                }
            }
            // The reload recomputes totals with the new cheques, which DetPagto counts net of
            // their change.
            CarregarPagtos();
        }
        #endregion
    }
}
