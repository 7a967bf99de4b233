/*
 * Turns a fiscal document's payment details into financial records, keeps the service-tax
 * retention fields consistent, and handles picking the document's person. GerirFinanceiro reads
 * the payment list of DF and, by payment kind and configuration, records each one either as an
 * immediate account entry through BLLLancamentos or as a receivable/payable title through
 * BLLTitulos. The retention handlers convert between amounts and percentages of txtBaseCalcISS and
 * then call CalcularNF. Person lookup loads a list on a worker thread, marshals it back with
 * BeginInvoke into preencheDataGrid, filters it in memory as the user types, and on selection
 * copies the full person into pessoa and DF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        #region [Eventos do formulário]

        /// <summary>
        /// Writes the financial side of the document, so it should run only once DF holds its final
        /// number, series and key, because those values are copied into every record's Documento,
        /// Historico and Obs text. Each payment detail produces at most one record. Some
        /// configuration values produce none for a detail, and the detail is still written to the
        /// log.
        /// </summary>
        void GerirFinanceiro()
        {
            // Loads the CFOP only when DF does not already hold one. The code it is read from
            // comes from the first item, so DF.Itens must not be empty here.
            if (DF.Cfop == null) DF.Cfop = ObjDF.ExibirCFOP(DF.Itens.First().CFOP);

            // Nothing is recorded when Finalidade is 2, when a billed service is attached, when
            // the CFOP is marked as not generating financial records, or when the services are of
            // the bonus type. Because this guard runs before any insert, none of these cases
            // leaves partial records.
            if (DF.Finalidade == 2 || DF.TemAtendimentoFaturado || DF.Cfop.NaoGeraFinanceiro || DF.AtendimentosDoTipoBonificacao) return;

            //Carregando os pagamentos
            var lstDetPagto = (DF.DetalhesPagto?.Any() ?? false) ? DF.DetalhesPagto.ToList() : ObjDF.ListarDetalhePagto(DF.idDFiscal, false);

            #region [Lendo as formas de pagamento]

            // Running sequence numbers that appear in Documento and Historico, such as
            // "NFSe15.1.3". The counters are kept per payment kind so that, for example, several
            // cheques are numbered among themselves.
            int numDoc_Din = 1, numDoc_Che = 1, numDoc_Chq = 1, numDoc_Cap = 1;
            // One server timestamp is shared by every record from this run, so all entries and
            // titles of a document carry the same launch and issue date.
            var dta = BLLGeral.DataHoraServidor;

            // A document with no payment details simply produces no records.
            if (lstDetPagto != null && lstDetPagto.Any())
            {
                // Each detail is matched against one flag at a time, in this order: Dinheiro,
                // Cheque, Credito, Debito, Carteira, Pix. The first true flag decides the record,
                // so a detail that has several flags set is treated as the first one.
                foreach (DetalhesPagto det in lstDetPagto)
                {
                    // A cash payment is booked as an entry that is already settled: the launch,
                    // compensation, occurrence and due dates all equal dta. It uses vPagFinal
                    // rather than vPag.
                    if (det.Dinheiro)
                    {
                        // When an open cashier (idCaixa > 0) is attached, Documento becomes
                        // "SANGRIA" and the entry is tied to that cashier. Otherwise Documento is
                        // the model name plus the number, and idCaixa is 0. The account falls back
                        // to Config.idContaCaixaPadrao when DF.IdContaCaixa is 0 or negative.
                        Lancamentos lcto = new Lancamentos()
                        {
                            idDFiscal = DF.idDFiscal,
                            idPessoa = DF.idPessoa,
                            idCentro = DF.IdCentroDeCusto,
                            DataLancamento = dta,
                            DataCompensado = dta,
                            DataOcorrencia = dta,
                            DataVencimento = dta,
                            Documento = ((DF?.Caixa?.idCaixa ?? 0) > 0) ? "SANGRIA" : $"{DF.ModeloExtenso}{DF.Numero}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}",
                            Valor = det.vPagFinal,
                            idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                            NumControle = $"{DF.idDFiscal}", //Relacionando o financeiro ao movimento dos itens
                            Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                            idConta = DF.IdContaCaixa > 0 ? DF.IdContaCaixa : Config.idContaCaixaPadrao,
                            idCaixa = DF?.Caixa?.idCaixa ?? 0
                        };

                        //Incluindo o lançamento
                        BLLLancamentos bll = new BLLLancamentos();
                        // Each insert is a separate call. A failure partway through the loop
                        // leaves the earlier payments recorded.
                        bll.Incluir(lcto);
                    }
                    else
                    {
                        // How cheques are booked depends on Config.Cheque. A value of 3 posts an
                        // already settled entry to the document's cash account. Any other value
                        // creates a receivable title that keeps the cheque's bank data.
                        if (det.Cheque)
                        {
                            // NumControle "CK." plus the cheque number links this entry to the
                            // cheque.
                            if (Config.Cheque == 3)
                            {
                                //Lançando em conta corrente
                                Lancamentos lcto = new Lancamentos()
                                {
                                    idDFiscal = DF.idDFiscal,
                                    idPessoa = DF.idPessoa,
                                    idCentro = DF.IdCentroDeCusto,
                                    DataLancamento = dta,
                                    DataCompensado = dta,
                                    DataOcorrencia = dta,
                                    DataVencimento = dta,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Che++}.{det.qtdParcelas}",
                                    Historico = $"N{DF.ModeloExtenso}{DF.Numero}.{numDoc_Che++}.{det.qtdParcelas} - {DF.Nome}",
                                    NumControle = "CK." + det.ckNumero, //Relacionando o financeiro ao cheque
                                    Valor = det.vPagFinal,
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                                    idConta = DF.IdContaCaixa > 0 ? DF.IdContaCaixa : Config.idContaCaixaPadrao
                                };

                                //Incluindo o lançamento
                                BLLLancamentos bll = new BLLLancamentos();
                                // Persists the settled cheque entry.
                                bll.Incluir(lcto);
                            }
                            else
                            {
                                //Lançando em contas a receber/pagar
                                Titulos tit = new Titulos()
                                {
                                    RP = "R",
                                    idCentro = DF.IdCentroDeCusto,
                                    idPessoa = DF.idPessoa,
                                    idDFiscal = DF.idDFiscal,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Che++}.{det.qtdParcelas}",
                                    Historico = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Che++}.{det.qtdParcelas} - {DF.Nome}",
                                    Vencimento = det.Vencimento,
                                    Emissao = dta,
                                    Portador = "CHEQUE",
                                    Valor = det.vPag,
                                    Total = det.vPag,
                                    NumControle = "CK." + det.ckNumero,
                                    CkNumero = det.ckNumero,
                                    CkidBanco = det.ckidBanco,
                                    CkTitular = det.ckTitular,
                                    CkCPFCNPJ = det.ckCPFCNPJ,
                                    ckAgencia = det.ckAgencia,
                                    ckNumConta = det.ckNumConta,
                                    CkTroco = det.Troco,
                                    Cheque = true,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}"
                                };

                                // The cheque title stores the bank, agency, account, holder,
                                // CPF/CNPJ and change value (CkTroco) so the cheque can be
                                // followed up later. It uses the undiscounted vPag, and the due
                                // date comes from the payment detail.
                                BLLTitulos bll = new BLLTitulos();
                                // Value and total passed to Incluir are both vPag. The remaining
                                // two arguments are fixed at 1 and 0 for every title this method
                                // creates.
                                bll.Incluir(tit, tit.Valor, 1, 0);
                            }
                        }
                        else if (det.Credito)
                        {
                            // Credit-card payments follow Config.cCredito. With 2 they become a
                            // receivable title and with 3 a settled entry in the card's own
                            // account. Any other value records nothing for this detail.
                            if (Config.cCredito == 2)
                            {
                                //Lançando em contas a receber/pagar
                                Titulos tit = new Titulos()
                                {
                                    RP = "R",
                                    Cartao = true,
                                    idCartao = det.Cartao.idCartao,
                                    TarifaCartao = Convert.ToDecimal((det.Cartao.Tarifa * det.vPag).ToString("N2")),
                                    idCentro = DF.IdCentroDeCusto,
                                    idPessoa = DF.idPessoa,
                                    idDFiscal = DF.idDFiscal,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Cap++}.{det.qtdParcelas}",
                                    Historico = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Cap++}.{det.qtdParcelas} - {DF.Nome}",
                                    Vencimento = det.Vencimento,
                                    Emissao = dta,
                                    Valor = det.vPag,
                                    Total = det.vPag,
                                    Portador = det.Cartao.Descricao,
                                    NumControle = det.cAut_Opc,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    idContaPrevista = det.idCCP,
                                    Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}"
                                };

                                // The title carries the card, the authorization code in
                                // NumControle, and the expected account idCCP.
                                BLLTitulos bll = new BLLTitulos();
                                // Persists the credit-card title.
                                bll.Incluir(tit, tit.Valor, 1, 0);
                            }
                            else if (Config.cCredito == 3)
                            {
                                //Lançando em conta corrente
                                Lancamentos lcto = new Lancamentos()
                                {
                                    idDFiscal = DF.idDFiscal,
                                    idPessoa = DF.idPessoa,
                                    idCentro = DF.IdCentroDeCusto,
                                    DataLancamento = dta,
                                    DataCompensado = dta,
                                    DataOcorrencia = dta,
                                    DataVencimento = dta,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Cap++}.{det.qtdParcelas}",
                                    Historico = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Cap++}.{det.qtdParcelas} - {DF.Nome}",
                                    NumControle = det.cAut_Opc,
                                    Valor = det.vPagFinal,
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                                    idConta = det.Cartao.idConta
                                };

                                //Incluindo o lançamento
                                BLLLancamentos bll = new BLLLancamentos();
                                // The entry goes to det.Cartao.idConta, the card's account, not to
                                // the document's cash account. Its value is the final amount
                                // vPagFinal.
                                bll.Incluir(lcto);
                            }
                        }
                        else if (det.Debito)
                        {
                            // Debit-card payments mirror the credit branch, selected by
                            // Config.cDebito: 2 creates a title, 3 creates a settled entry, and
                            // any other value records nothing. Their document numbers are drawn
                            // from numDoc_Din.
                            if (Config.cDebito == 2)
                            {
                                //Lançando em contas a receber/pagar
                                Titulos tit = new Titulos()
                                {
                                    RP = "R",
                                    Cartao = true,
                                    idCartao = det.Cartao.idCartao,
                                    TarifaCartao = Convert.ToDecimal((det.Cartao.Tarifa * det.vPag).ToString("N2")),
                                    idCentro = DF.IdCentroDeCusto,
                                    idPessoa = DF.idPessoa,
                                    idDFiscal = DF.idDFiscal,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Din++}.{det.qtdParcelas}",
                                    Historico = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Din++}.{det.qtdParcelas} - {DF.Nome}",
                                    Vencimento = det.Vencimento,
                                    Emissao = dta,
                                    Valor = det.vPag,
                                    Total = det.vPag,
                                    Portador = det.Cartao.Descricao,
                                    NumControle = det.cAut_Opc,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    idContaPrevista = det.idCCP,
                                    Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}"
                                };

                                // Persists the debit-card title with the card fee computed as in
                                // the credit branch.
                                BLLTitulos bll = new BLLTitulos();
                                bll.Incluir(tit, tit.Valor, 1, 0);
                            }
                            else if (Config.cDebito == 3)
                            {
                                //Lançando em conta corrente
                                Lancamentos lcto = new Lancamentos()
                                {
                                    idDFiscal = DF.idDFiscal,
                                    idPessoa = DF.idPessoa,
                                    idCentro = DF.IdCentroDeCusto,
                                    DataLancamento = dta,
                                    DataCompensado = dta,
                                    DataOcorrencia = dta,
                                    DataVencimento = dta,
                                    Documento = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Din++}.{det.qtdParcelas}",
                                    Historico = $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Din++}.{det.qtdParcelas} - {DF.Nome}",
                                    NumControle = det.cAut_Opc,
                                    Valor = det.vPagFinal,
                                    idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                    idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                    Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                                    idConta = det.Cartao.idConta
                                };

                                //Incluindo o lançamento
                                BLLLancamentos bll = new BLLLancamentos();
                                // Persists the debit entry in the card's account.
                                bll.Incluir(lcto);

                            }
                        }
                        else if (det.Carteira)
                        {
                            // A deferred payment, such as a boleto or store credit, becomes an
                            // open title. It is receivable when TipoOperacao is 1 and payable
                            // otherwise. A Documento typed on the detail takes priority over the
                            // generated "model+number.sequence.installments" text.
                            Titulos tit = new Titulos()
                            {
                                RP = (DF.TipoOperacao == 1 ? "R" : "P"),
                                idCentro = DF.IdCentroDeCusto,
                                idPessoa = DF.idPessoa,
                                idDFiscal = DF.idDFiscal,
                                Documento = !string.IsNullOrEmpty(det.Documento) ? det.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Chq}.{det.qtdParcelas}",
                                Historico = (!string.IsNullOrEmpty(det.Documento) ? det.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{numDoc_Chq}.{det.qtdParcelas}") + $" - {DF.Nome}",
                                BoletoNumeroDocumento = Config.PreencherBolNumDocNFe ? $"{DF.Numero}/{numDoc_Chq}" : string.Empty,
                                Vencimento = det.Vencimento,
                                Emissao = dta,
                                Valor = det.vPag,
                                Total = det.vPag,
                                Portador = det.Portador,
                                NumControle = det.cAut_Opc,
                                idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                idContaPrevista = det.idCCP,
                                Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}"
                            };
                            // Incremented once, after the object is built, so Documento, Historico
                            // and the boleto number of this title all carry the same sequence
                            // value.
                            numDoc_Chq++;

                            BLLTitulos bll = new BLLTitulos();
                            // Persists the deferred-payment title.
                            bll.Incluir(tit, tit.Valor, 1, 0);
                        }
                        else if (det.Pix)
                        {
                            // A Pix payment is booked as a settled entry in the account idCCP
                            // chosen on the detail. Documento is taken from the detail as is, and
                            // NumControle links it to the document id.
                            Lancamentos lcto = new Lancamentos()
                            {
                                idDFiscal = DF.idDFiscal,
                                idPessoa = DF.idPessoa,
                                idCentro = DF.IdCentroDeCusto,
                                DataLancamento = dta,
                                DataCompensado = dta,
                                DataOcorrencia = dta,
                                DataVencimento = dta,
                                Documento = det.Documento,
                                Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}",
                                Valor = det.vPagFinal,
                                idGFinanceiro = det.GFinanceiro.idGFinanceiro,
                                idEmitente = EmitentePadrao.idEmitente, //Relacionando a carga
                                NumControle = $"{DF.idDFiscal}", //Relacionando o financeiro ao movimento dos itens
                                Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                                idConta = det.idCCP
                            };

                            //Incluindo o lançamento
                            BLLLancamentos bll = new BLLLancamentos();
                            bll.Incluir(lcto);
                        }
                    }
                    // Logs every detail, including one that matched no branch or whose
                    // configuration recorded nothing.
                    ExibirLinhaLog(det.ToString());
                }
            }

            #endregion
        }

        #endregion

        #region [Cauculadora Nota Fiscal]

        /// <summary>
        /// Shows the live character count of the service description.
        /// </summary>
        private void txtDiscriminacao_TextChanged(object sender, EventArgs e) => lblQtdCarac.Text = txtDiscriminacao.Text.Length.ToString();

        /// <summary>
        /// Runs when an amount field loses focus. It rewrites every percentage as amount ÷ ISS base
        /// × 100, then recalculates the note. For example, base 1000 and PIS 6.50 give a PIS
        /// percentage of 0.65.
        /// </summary>
        private void CamposRetencao_Leave(object sender, EventArgs e)
        {
            decimal bci = txtBaseCalcISS.Valor;

            // A zero ISS base would make the division throw, so percentages are left untouched and
            // the note is not recalculated.
            if (bci == 0) return;

            txtPercRetPIS.Text = (txtValRetPIS.Valor / bci * 100).ToString();
            txtPercRetCSLL.Text = (txtValRetCSLL.Valor / bci * 100).ToString();
            txtPercBaseCalcIRRF.Text = (txtBaseCalcIRRF.Valor / bci * 100).ToString();
            txtPercRetIRRF.Text = (txtValRetIRRF.Valor / bci * 100).ToString();
            txtPercBaseRetPrevSocial.Text = (txtBaseRetPrevSocial.Valor / bci * 100).ToString();
            txtPercRetCOFINS.Text = (txtValRetCOFINS.Valor / bci * 100).ToString();
            txtPercRetPrevSocial.Text = (txtRetPrevSocial.Valor / bci * 100).ToString();

            //Calcula a Nota
            CalcularNF();
        }

        /// <summary>
        /// The inverse of CamposRetencao_Leave: each amount is rebuilt from the ISS base and the
        /// percentage field's ValorPercentual, then the note is recalculated. No zero guard is
        /// needed because this only multiplies, and a zero base yields zero amounts.
        /// </summary>
        private void CamposPorcentagemRetencao_Leave(object sender, EventArgs e)
        {
            decimal bci = txtBaseCalcISS.Valor;

            txtValRetPIS.Text = (bci * txtPercRetPIS.ValorPercentual).ToString();
            txtValRetCSLL.Text = (bci * txtPercRetCSLL.ValorPercentual).ToString();
            txtBaseCalcIRRF.Text = (bci * txtPercBaseCalcIRRF.ValorPercentual).ToString();
            txtValRetIRRF.Text = (bci * txtPercRetIRRF.ValorPercentual).ToString();
            txtBaseRetPrevSocial.Text = (bci * txtPercBaseRetPrevSocial.ValorPercentual).ToString();
            txtValRetCOFINS.Text = (bci * txtPercRetCOFINS.ValorPercentual).ToString();
            txtRetPrevSocial.Text = (bci * txtPercRetPrevSocial.ValorPercentual).ToString();

            //Calcula a Nota
            CalcularNF();
        }

        #endregion

        #region [Pessoa]

        /// <summary>
        /// Called on the UI thread through BeginInvoke with the list loaded by a worker thread. It
        /// keeps the full list in ListaDePessoas so that FiltrarLocalizar can filter in memory
        /// without going back to the data layer.
        /// </summary>
        void preencheDataGrid(List<PessoasGrid> dt)
        {
            ListaDePessoas = dt;
            dgvListarPessoas.DataSource = ListaDePessoas;

            // Column configuration runs only for the first load; confGridPessoas stops later
            // reloads from repeating it.
            if (!confGridPessoas)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }

            // Reapplies whatever the user typed while the list was loading, so the grid never
            // shows an unfiltered list under a non-empty search box.
            if (txtPessoa.Text != string.Empty) FiltrarLocalizar();

            // With a person already chosen and the grid collapsed, focus moves on to the nature
            // field. Otherwise focus returns to the search box with its text selected for
            // retyping.
            if (pessoa != null && dgvListarPessoas.Visible == false)
            {
                cboNatureza.Focus();
            }
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }

            // Restores the cursors set to wait by CarregarGridPessoas.
            dgvListarPessoas.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on the thread started by CarregarGridPessoas. The query LocalizarPessoa executes on
        /// this worker thread, and only the result is handed to preencheDataGrid on the UI thread.
        /// When a document exists, the query is narrowed to that document's person.
        /// </summary>
        void ThreadPessoas()
        {
            try
            {
                CarregarPessoas d = new CarregarPessoas(preencheDataGrid);

                if (DF != null)
                    BeginInvoke(d, ObjP.LocalizarPessoa($"AND p.idPessoa = {DF.idPessoa}", TipoPessoa.Cliente, true));
                else
                    BeginInvoke(d, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception ex)
            {
                // A failed query shows the message from the worker thread, and preencheDataGrid is
                // then not called.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as ThreadPessoas, but it loads every person of the Fornecedor type with no id
        /// filter.
        /// </summary>
        void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas d = new CarregarPessoas(preencheDataGrid);
                BeginInvoke(d, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Fornecedor, true));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the wait cursors before starting the worker so that preencheDataGrid can reset them
        /// when the list arrives. The grid is filled asynchronously after this returns.
        /// </summary>
        void CarregarGridPessoas()
        {
            Thread t = new Thread(ThreadPessoas);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            t.Start();
        }

        /// <summary>
        /// Filters the cached list, matching names case-insensitively and CPF/CNPJ by substring.
        /// For example, "ana" matches "Mariana". The filtered result is a new
        /// List&lt;PessoasGrid&gt;, which the Enter handler in txtPessoa_KeyDown relies on when it
        /// counts the data source.
        /// </summary>
        void FiltrarLocalizar()
        {
            string termo = txtPessoa.Text?.Trim().ToLower();

            if (string.IsNullOrEmpty(termo))
            {                
                dgvListarPessoas.DataSource = ListaDePessoas;
            }
            else
            {
                dgvListarPessoas.DataSource = ListaDePessoas.Where(c => c.Nome.ToLower().Contains(termo) || c.CPFCNPJ.Contains(termo)).ToList();
            }
        }

        /// <summary>
        /// Requires pessoa to have been loaded already, as SelecionarPessoa does. It shows the
        /// address, collapses the grid, fills the identification labels and, for a new or still
        /// unsent ("NF") document, refreshes the flags that make cheque or deferred payments ask
        /// for a password.
        /// </summary>
        void TrocarPessoa(long idPessoa, int idEndereco)
        {
            //Carregando o endereco
            if (idEndereco > 0)
                endereco = ObjP.ExibirEndereco(idPessoa, idEndereco);
            else
                endereco = null;

            // A zero idEndereco or an address that cannot be found both leave the address box
            // empty.
            if (endereco != null)
                txtEndereco.Text = endereco.Extenso;
            else
                txtEndereco.Text = string.Empty;

            dgvListarPessoas.Visible = false;
            // 72 is the collapsed panel height, the same value dgvListarPessoas_VisibleChanged
            // uses when the grid is hidden.
            pnDestinatario.Height = 72;
            txtPessoa.Text = pessoa.Nome;
            lblCodigo.Text = pessoa.idPessoa.ToString();
            lblIdentificacao.Text = pessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = pessoa.CPFCNPJ;
            lblDataAtualizacao.Text = pessoa.Atualizacao.ToString("g");

            //Solicita senha se necessário
            if (DF == null || DF.Status == "NF")
            {
                //Verificar altorização para emissão de cheque
                solSenhaCheque = pessoa.xCheque;

                //Verificar altorização para emissão de boleto/fiado
                solSenhaTitulo = pessoa.xPrazo || (pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc);
            }

            //Atualizando o objeto DF
            if (DF != null)
            {
                // The person's message and observation pop up only while the document is unsent,
                // so reopening an issued document does not show them again.
                if (DF.Status == "NF")
                {
                    //Verificar mensagem e observação
                    if (pessoa.xExibirMensagem) MessageBox.Show("MENSAGEM:\n\n" + pessoa.Mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (pessoa.xExibirObs) MessageBox.Show("OBSERVAÇÃO:\n\n" + pessoa.Obs, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Copies the chosen person into DF, so the financial records and the document
                // itself use the new destinatário.
                DF.idPessoa = pessoa.idPessoa;
                DF.destinatario = pessoa;
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is bound to a PessoasGrid. Otherwise
        /// nothing changes.
        /// </summary>
        void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                PessoasGrid p = dgvListarPessoas.SelectedRows[0].DataBoundItem as PessoasGrid;
                if (p != null)
                {
                    SelecionarPessoa(p.idPessoa, p.idEndereco);
                }
            }
        }

        /// <summary>
        /// Loads the full person record by id, which the grid rows do not carry, and replicates it
        /// into the form and DF.
        /// </summary>
        void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            //Exibindo a pessoa
            pessoa = ObjP.Exibir(idPessoa);
            // A person that is not found leaves the deduction unchecked, and TrocarPessoa is not
            // called.
            chkDeduzir.Checked = pessoa?.xDeduzISS ?? false;
            if (pessoa == null) return;

            //Replicando a alteração no DF
            TrocarPessoa(idPessoa, idEndereco); //Isso faz a edição/solicitação de senha

            //Indo para a natureza da nota
            cboNatureza.Focus();
        }

        #region [Eventos]

        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        /// <summary>
        /// Enlarges the panel to 302 while the grid is visible and shrinks it back to 72 when it is
        /// hidden.
        /// </summary>
        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e) => pnDestinatario.Height = (dgvListarPessoas.Visible ? 302 : 72);

        /// <summary>
        /// The arrow keys move focus into the grid when it has rows. Enter either triggers a load
        /// or tries to finish the selection.
        /// </summary>
        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                //Ir para o grid
                if (dgvListarPessoas.Rows.Count > 0) dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                #region [locate]

                //Procurar/obter os itens
                if (((dgvListarPessoas.DataSource as List<PessoasGrid>)?.Count ?? 0) == 0)
                {
                    //Exibindo o grid
                    dgvListarPessoas.Visible = true;

                    //Carregando a Grid
                    CarregarGridPessoas();
                }
                else
                {
                    //Quantidade de registros localizados, verificar se pode selecionar direto/apenas que digitou e localizou só um registro
                    if (dgvListarPessoas.Rows.Count > 1)
                    {
                        //Exibindo o grid
                        dgvListarPessoas.Visible = true;

                        //Indo para o grid
                        dgvListarPessoas.Focus();
                    }
                    else
                        SelecionarPessoa();
                }

                #endregion
            }
        }

        /// <summary>
        /// A double click selects the highlighted row.
        /// </summary>
        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e) => SelecionarPessoa();

        /// <summary>
        /// Enter in the grid confirms the highlighted row. Handled keeps the grid from also moving
        /// to the next row.
        /// </summary>
        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelecionarPessoa();
            }
        }

        /// <summary>
        /// Opens the full person search as a modal dialog. Saving a person there reloads the grid
        /// so the new record appears in the list.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            //Preparando a exibição
            frmPessoasLocalizar f = new frmPessoasLocalizar(false);
            f.ShowInTaskbar = false;

            //Exibindo o form
            f.ShowDialog();

            //Indo para o txtPessoa e carregando o grid
            if (f.ClicouGravar) CarregarGridPessoas();

            // Selecting in the dialog applies that person directly, using address 0 when none was
            // chosen. If the grid has never been loaded, the load is started in the background
            // first.
            if (f.SelecionouPessoa)
            {
                //Se o grid está vazio, carrega novamente
                if (dgvListarPessoas.DataSource == null) CarregarGridPessoas();

                //Selecionando e replicando os dados
                SelecionarPessoa(f.Pessoa.idPessoa, f.Endereco?.idEndereco ?? 0);
            }
        }

        /// <summary>
        /// Leaving the search box with the grid hidden puts back the selected person's name,
        /// discarding any partial search text.
        /// </summary>
        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            //Restaurando o nome da pessoa selecionada
            if (!dgvListarPessoas.Visible && pessoa != null) txtPessoa.Text = pessoa.Nome;
        }

        #endregion

        #endregion

        #region [Shortcut]

        /// <summary>
        /// Opens the column manager for the person grid.
        /// </summary>
        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);

        #endregion
    }
}
