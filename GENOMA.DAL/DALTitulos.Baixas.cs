/*
 * Settles (writes off) a financial title from the values in a BaixaTitulo, posts matching ledger
 * entries, and stores a settlement record. The title is reloaded and its charges and payment are
 * saved through Alterar. When a positive Diferenca triggers the partial-payment path, the
 * settlement moves to the title returned by TituloPagtoParcial. Outside quick-sale mode it creates
 * a main Lancamentos entry plus separate entries for notary fees, other fees and deductions, each
 * only when its financial group is configured. Any unpaid remainder or extra credit becomes a new
 * linked title. Last, it writes one TitulosBaixa row inside its own SQL transaction.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using GENOMA.DAL.Base;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALTitulos : DataAccessBaseDB<Titulos>
    {
        public void BaixarTitulo(BaixaTitulo baixa, string obs, Caixas Caixa, bool vendaRapida)
        {
            // Server time is read once and reused, so the settlement date, the time fill-in and
            // the due date of any remainder or credit title all come from the same moment.
            DateTime DataHoraP = DALGeral.DataHoraServidor;
            // A date with a time of exactly midnight is treated as date-only and takes the
            // server's current time, so a midnight date with a server clock of 14:30:05 becomes
            // that same date at 14:30:05.
            if (baixa.DataBaixa.Hour == 0 && baixa.DataBaixa.Minute == 0 && baixa.DataBaixa.Second == 0)
            {
                baixa.DataBaixa = new DateTime(baixa.DataBaixa.Year, baixa.DataBaixa.Month, baixa.DataBaixa.Day,DataHoraP.Hour, DataHoraP.Minute, DataHoraP.Second);
            }
            // A year of 1935 or earlier is treated as an unset date and replaced with the full
            // server date and time.
            if (baixa.DataBaixa.Year <= 1935) { baixa.DataBaixa = DataHoraP; }
            // encontrar o título a ser baixado
            var TituloClasse = Exibir(baixa.idTitulo, false);

            // A title that already has DataBaixa set cannot be settled twice, and nothing has been
            // written at this point.
            if (TituloClasse.DataBaixa != null) { throw new Exception("Título já baixado."); }

            // The charges from the settlement overwrite those stored on the title before it is
            // saved, so the title reflects what was actually applied.
            TituloClasse.Juros = baixa.Juros;
            TituloClasse.Multa = baixa.Multa;
            TituloClasse.TxCartorio = baixa.TxCartorio;
            TituloClasse.TxOutras = baixa.TxOutras;
            TituloClasse.Desconto = baixa.Desconto;
            TituloClasse.Deducao = baixa.Deducao;
            TituloClasse.Total = baixa.Total;
            TituloClasse.TarifaCartao = baixa.TarifaCartao;

            // The title is saved with the new charges before any partial-payment split, because
            // TituloPagtoParcial then works from the stored title.
            Alterar(TituloClasse);
            long idTituloPai = 0;
            // The id of the title first requested is kept here, because baixa.idTitulo may be
            // switched to the parent title below and the quick-sale branch still needs the
            // original id.
            long idTitulo = baixa.idTitulo;
            // With a positive Diferenca, the settlement moves to the title id returned by
            // TituloPagtoParcial. That title has its charges zeroed and its Total set to its face
            // Valor. The baixa is then pointed at it with zeroed charges, so every later entry and
            // the TitulosBaixa row refer to that title.
            if (baixa.Diferenca > 0)
            {
                idTituloPai = TituloPagtoParcial(idTitulo, baixa.TotalInformado, baixa.Diferenca);

                TituloClasse = Exibir(idTituloPai, false);
                TituloClasse.Juros = 0;
                TituloClasse.Multa = 0;
                TituloClasse.TxCartorio = 0;
                TituloClasse.TxOutras = 0;
                TituloClasse.Desconto = 0;
                TituloClasse.Total = TituloClasse.Valor;
                Alterar(TituloClasse);


                baixa.Juros = 0;
                baixa.Multa = 0;
                baixa.TxCartorio = 0;
                baixa.TxOutras = 0;
                baixa.Desconto = 0;
                baixa.idTitulo = idTituloPai;
                baixa.Valor = TituloClasse.Valor;
            }
            // The card fee is added to the amount informed, so TotalPago includes the fee that the
            // remainder calculation further down adds back.
            TituloClasse.TotalPago = baixa.TotalInformado + baixa.TarifaCartao;
            TituloClasse.DataBaixa = baixa.DataBaixa;

            // An empty or null note keeps whatever Obs the title already has.
            if (!String.IsNullOrEmpty(obs))
                TituloClasse.Obs = obs;



            // Only the normal path builds new ledger entries. Quick sale only relinks an existing
            // entry when a split happened.
            if (vendaRapida == false)
            {
                DALLancamentos LancamentosDal = new DALLancamentos();
                // Template for the main entry. Its idTitulo comes from baixa, so after a split it
                // points at the parent title, and idCaixa falls back to 0 when no cash register is
                // given.
                Modelos.Lancamentos lancamento = new Lancamentos()
                {
                    idEmitente = EmitentePadrao.idEmitente,
                    idPessoa = TituloClasse.idPessoa,
                    idConta = baixa.idConta,
                    idCentro = TituloClasse.idCentro,
                    Documento = TituloClasse.Documento,
                    Historico = TituloClasse.Historico,
                    Nominal = TituloClasse.Nominal,
                    NumControle = TituloClasse.NumControle,
                    idTitulo = baixa.idTitulo,
                    DataVencimento = TituloClasse.Vencimento,
                    DataLancamento = baixa.DataBaixa,
                    DataOcorrencia = baixa.DataBaixa,
                    DataCompensado = baixa.DataBaixa,
                    idGFinanceiro = TituloClasse.idGFinanceiro,
                    idCaixa = Caixa?.idCaixa ?? 0
                };
                // The four branches cover every combination of the two fee groups, so Valor is
                // always set. A fee is taken out of the main amount only when its group is
                // configured, because that fee is then posted as its own entry. For example,
                // TotalInformado 100 and TxCartorio 5 with only the notary group set gives 95.
                if (Config.idGFinanceiroTituloTxCartorio <= 0 && Config.idGFinanceiroTituloTxOutras <= 0)
                {

                    // With Config.Cheque equal to 2 and a cheque smaller than the total, the
                    // cheque part is also taken out. For example, 100 with a 30 cheque and no fee
                    // groups gives 70.
                    if (Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque)
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.Cheque;
                    }
                    else
                    {
                        lancamento.Valor = baixa.TotalInformado;
                    }
                }
                else if (Config.idGFinanceiroTituloTxCartorio > 0 && Config.idGFinanceiroTituloTxOutras > 0)
                {
                    if (Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque)
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxCartorio - baixa.TxOutras - baixa.Cheque;
                    }
                    else
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxCartorio - baixa.TxOutras;
                    }
                }
                else if (Config.idGFinanceiroTituloTxCartorio > 0)
                {
                    if (Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque)
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxCartorio - baixa.Cheque;
                    }
                    else
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxCartorio;
                    }
                }
                else if (Config.idGFinanceiroTituloTxOutras > 0)
                {
                    if (Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque)
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxOutras - baixa.Cheque;
                    }
                    else
                    {
                        lancamento.Valor = baixa.TotalInformado - baixa.TxOutras;
                    }
                }
                // When a deduction group exists, the deduction is added back onto the main amount,
                // regardless of RP.
                if (baixa.Deducao > 0 && Config.idGFinanceiroTituloDeducao > 0)
                {
                    lancamento.Valor += baixa.Deducao;
                }
                // The main entry is skipped when Config.Cheque is 2 and the cheque covers the
                // whole amount. It is also skipped when Config.Cheque is not 1, 2 or 3 and there
                // is no cheque smaller than the total. In every other case it is included.
                if ((Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque != 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque == 2 && baixa.Cheque == 0) || (Config.Cheque == 3) || (Config.Cheque == 1))
                {
                    LancamentosDal.Incluir(lancamento);
                }
                // The title is linked to the main entry only when the entry carries a positive id.
                // The title is then saved again with its payment date, total paid and note.
                if (lancamento.idLancamento > 0)
                    TituloClasse.idLancamento = lancamento.idLancamento;
                Alterar(TituloClasse);

                // A separate notary-fee entry is posted for receivables ("R") when the receivable
                // group is set, and for payables ("P") when the _Desp group is set. After a split
                // the title's fees were zeroed, so this entry does not occur.
                if (TituloClasse.TxCartorio > 0 && ((Config.idGFinanceiroTituloTxCartorio > 0 && TituloClasse.RP == "R") || (Config.idGFinanceiroTituloTxCartorio_Desp > 0 && TituloClasse.RP == "P")))
                {
                    lancamento = new Lancamentos();
                    lancamento.idEmitente = EmitentePadrao.idEmitente;
                    lancamento.idCentro = TituloClasse.idCentro;
                    lancamento.idPessoa = TituloClasse.idPessoa;
                    lancamento.idConta = baixa.idConta;
                    lancamento.Documento = TituloClasse.Documento;
                    lancamento.Historico = TituloClasse.Historico;
                    lancamento.Nominal = TituloClasse.Nominal;
                    lancamento.NumControle = TituloClasse.NumControle;
                    lancamento.idTitulo = baixa.idTitulo;
                    lancamento.DataVencimento = TituloClasse.Vencimento;
                    lancamento.DataLancamento = baixa.DataBaixa;
                    lancamento.DataOcorrencia = baixa.DataBaixa;
                    lancamento.DataCompensado = baixa.DataBaixa;
                    // The group is chosen by RP so that receivables and payables post the fee to
                    // different groups.
                    lancamento.idGFinanceiro = (TituloClasse.RP == "R" ? Config.idGFinanceiroTituloTxCartorio : Config.idGFinanceiroTituloTxCartorio_Desp);
                    lancamento.Valor = TituloClasse.TxCartorio;
                    if (Caixa != null)
                        lancamento.idCaixa = Caixa.idCaixa;
                    // The same cheque rule as the main entry decides whether the fee entry is
                    // written.
                    if ((Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque != 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque == 2 && baixa.Cheque == 0) || (Config.Cheque == 3) || (Config.Cheque == 1))
                    {
                        DALLancamentos LancamentosDal2 = new DALLancamentos();
                        LancamentosDal2.Incluir(lancamento);
                    }
                }
                // Mirrors the notary-fee block for other fees, with its own pair of groups.
                if (TituloClasse.TxOutras > 0 && ((Config.idGFinanceiroTituloTxOutras > 0 && TituloClasse.RP == "R") || (Config.idGFinanceiroTituloTxOutras_Desp > 0 && TituloClasse.RP == "P")))
                {
                    lancamento = new Lancamentos();
                    lancamento.idEmitente = EmitentePadrao.idEmitente;
                    lancamento.idCentro = TituloClasse.idCentro;
                    lancamento.idPessoa = TituloClasse.idPessoa;
                    lancamento.idConta = baixa.idConta;
                    lancamento.Documento = TituloClasse.Documento;
                    lancamento.Historico = TituloClasse.Historico;
                    lancamento.Nominal = TituloClasse.Nominal;
                    lancamento.NumControle = TituloClasse.NumControle;
                    lancamento.idTitulo = baixa.idTitulo;
                    lancamento.DataVencimento = TituloClasse.Vencimento;
                    lancamento.DataLancamento = baixa.DataBaixa;
                    lancamento.DataOcorrencia = baixa.DataBaixa;
                    lancamento.DataCompensado = baixa.DataBaixa;
                    lancamento.idGFinanceiro = (TituloClasse.RP == "R" ? Config.idGFinanceiroTituloTxOutras : Config.idGFinanceiroTituloTxOutras_Desp);
                    lancamento.Valor = TituloClasse.TxOutras;
                    if (Caixa != null)
                        lancamento.idCaixa = Caixa.idCaixa;
                    if ((Config.Cheque == 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque != 2 && baixa.Cheque > 0 && baixa.TotalInformado > baixa.Cheque) || (Config.Cheque == 2 && baixa.Cheque == 0) || (Config.Cheque == 3) || (Config.Cheque == 1))
                    {
                        DALLancamentos LancamentosDal3 = new DALLancamentos();
                        LancamentosDal3.Incluir(lancamento);
                    }
                }
                // A deduction entry is written only for receivables, with the full Deducao as its
                // value and the configured deduction group.
                if (TituloClasse.Deducao > 0 && TituloClasse.RP == "R" && Config.idGFinanceiroTituloDeducao > 0)
                {
                    DALLancamentos LancamentosDal2 = new DALLancamentos();
                    LancamentosDal2.Incluir(new Lancamentos()
                    {
                        idEmitente = EmitentePadrao.idEmitente,
                        idCentro = TituloClasse.idCentro,
                        idPessoa = TituloClasse.idPessoa,
                        idConta = baixa.idConta,
                        Documento = TituloClasse.Documento,
                        Historico = TituloClasse.Historico,
                        Nominal = TituloClasse.Nominal,
                        NumControle = TituloClasse.NumControle,
                        idTitulo = baixa.idTitulo,
                        DataVencimento = TituloClasse.Vencimento,
                        DataLancamento = baixa.DataBaixa,
                        DataOcorrencia = baixa.DataBaixa,
                        DataCompensado = baixa.DataBaixa,
                        idGFinanceiro = Config.idGFinanceiroTituloDeducao,
                        Valor = TituloClasse.Deducao,
                        idCaixa = Caixa?.idCaixa ?? 0
                    });
                }
                // Receivable titles also get a payment detail recorded as cash for the whole
                // TotalPago, dated with the server date, with the cash register id or 0.
                if (TituloClasse.RP == "R")
                {
                    IncluirDetalhePagto(new Modelos.DetalhesPagto()
                    {
                        id = TituloClasse.idTitulo,
                        Documento = TituloClasse.Documento,
                        Vencimento = DALGeral.DataHoraServidor.Date,
                        tPag = (short)Modelos.Enums.MeiosPagto.Dinheiro,
                        vPag = TituloClasse.TotalPago,
                        Troco = 0,
                        GFinanceiro = new GFinanceiros() { idGFinanceiro = TituloClasse.idGFinanceiro },
                        idCCP = Caixa?.idCaixa ?? 0
                    });
                }
            }
            else
            {
                // In quick sale, a split moves the existing entry of the original title over to
                // the parent title. It gets the parent's document and history and an explanatory
                // note, and its payment details are moved from idTitulo to idTituloPai.
                if (idTituloPai != 0)
                {
                    DALLancamentos LancamentosDal = new DALLancamentos();
                    var lancamento = LancamentosDal.ExibirPorTitulo(idTitulo);
                    if (lancamento != null)
                    {
                        lancamento.Documento = TituloClasse.Documento;
                        lancamento.Historico = TituloClasse.Historico;
                        lancamento.idTitulo = TituloClasse.idTitulo;
                        lancamento.Obs = string.Format("Lançamento gerado pelo recebimento de crediário número {0} - Documento {1}", TituloClasse.idTitulo, TituloClasse.Documento);
                        LancamentosDal.Alterar(lancamento);
                    }
                    AlterarIdDetalhesPagto(idTitulo, idTituloPai);
                }

                // The quick-sale path saves the settled title here, because the normal path saves
                // it at the end of its own block.
                Alterar(TituloClasse);

            }


            // Remainder equals Total minus Deducao plus TarifaCartao minus TotalPago. For example,
            // Total 100, card fee 2 and 60 informed give TotalPago 62 and a remainder of 40. That
            // remainder is passed to Incluir as a title due today.
            if (TituloClasse.Total - TituloClasse.Deducao + TituloClasse.TarifaCartao - TituloClasse.TotalPago > 0)
            {
                // The in-memory title is reused as the remainder. Its charges, payment, settlement
                // date and entry link are cleared, and it points back to the settled title through
                // idVinculado. These changes come after the last Alterar, so the settled title is
                // not saved with them here.
                TituloClasse.Valor = TituloClasse.Total - TituloClasse.Deducao + TituloClasse.TarifaCartao - TituloClasse.TotalPago;
                TituloClasse.Juros = 0;
                TituloClasse.Multa = 0;
                TituloClasse.Desconto = 0;
                TituloClasse.Deducao = 0;
                TituloClasse.TxCartorio = 0;
                TituloClasse.TxOutras = 0;
                TituloClasse.Vencimento = DataHoraP.Date;
                TituloClasse.DataBaixa = null;
                TituloClasse.TotalPago = 0;
                TituloClasse.idLancamento = 0;
                TituloClasse.idVinculado = TituloClasse.idTitulo;
                // The document is cut to 22 characters before the 3-character suffix, so it never
                // exceeds 25 characters.
                TituloClasse.Documento = (TituloClasse.Documento.Length > 22 ? TituloClasse.Documento.Substring(0, 22) : TituloClasse.Documento) + ".RT";
                TituloClasse.BoletoNossoNumero = string.Empty;
                Incluir(TituloClasse, TituloClasse.Valor, 1, 0);
            }
            else if (baixa.Credito > 0)
            {
                Titulos Novo = new Titulos();
                Novo.idPessoa = TituloClasse.idPessoa;
                Novo.idCentro = TituloClasse.idCentro;
                Novo.Valor = baixa.Credito;
                Novo.Vencimento = DataHoraP.Date;
                Novo.idVinculado = TituloClasse.idTitulo;
                Novo.Documento = (TituloClasse.Documento.Length > 22 ? TituloClasse.Documento.Substring(0, 22) : TituloClasse.Documento) + ".CR";
                Novo.Historico = Novo.Documento + " - " + TituloClasse.Nome;
                Novo.idGFinanceiro = Config.idGFinanceiroCredito;
                Novo.BoletoNossoNumero = string.Empty;
                Novo.RP = "P";
                Novo.Obs = string.Format("Título gerado referente a um cédito vinculado ao pagamento do título: {0}, documento: {1}", TituloClasse.idTitulo, TituloClasse.Documento);
                Incluir(Novo, Novo.Valor, 1, 0);
            }

            // The settlement row stores the final baixa values. After a split, these are the
            // parent title's id and its zeroed charges.
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine("INSERT INTO TitulosBaixa(");
            Comando.AppendLine("    idTitulo,");
            Comando.AppendLine("    Juros,");
            Comando.AppendLine("    Multa,");
            Comando.AppendLine("    TxCartorio,");
            Comando.AppendLine("    TxOutras,");
            Comando.AppendLine("    Desconto,");
            Comando.AppendLine("    Deducao,");
            Comando.AppendLine("    Credito,");
            Comando.AppendLine("    Valor,");
            Comando.AppendLine("    PIX,");
            Comando.AppendLine("    Dinheiro,");
            Comando.AppendLine("    Cheque,");
            Comando.AppendLine("    CartaoCredito,");
            Comando.AppendLine("    CartaoDebito,");
            Comando.AppendLine("    TarifaCartao,");
            Comando.AppendLine("    idConta)");
            Comando.AppendLine("VALUES(");
            Comando.AppendLine("    @idTitulo,");
            Comando.AppendLine("    @Juros,");
            Comando.AppendLine("    @Multa,");
            Comando.AppendLine("    @TxCartorio,");
            Comando.AppendLine("    @TxOutras,");
            Comando.AppendLine("    @Desconto,");
            Comando.AppendLine("    @Deducao,");
            Comando.AppendLine("    @Credito,");
            Comando.AppendLine("    @Valor,");
            Comando.AppendLine("    @PIX,");
            Comando.AppendLine("    @Dinheiro,");
            Comando.AppendLine("    @Cheque,");
            Comando.AppendLine("    @CartaoCredito,");
            Comando.AppendLine("    @CartaoDebito,");
            Comando.AppendLine("    @TarifaCartao,");
            Comando.AppendLine("    @idConta)");

            // The connection is opened only here, after all earlier saves and inserts. An opening
            // failure is rethrown as a plain Exception carrying the same message.
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                connection.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // The transaction spans only the TitulosBaixa insert, not the title updates and
            // entries written earlier.
            SqlTransaction transaction = connection.BeginTransaction();

            SqlCommand SqlCmd = connection.CreateCommand();
            SqlCmd.CommandText = Comando.ToString();
            SqlCmd.Transaction = transaction;
            // Parameters are bound by name, so their order does not have to follow the column
            // list.
            SqlCmd.Parameters.AddWithValue("@idTitulo", baixa.idTitulo);
            SqlCmd.Parameters.AddWithValue("@Juros", baixa.Juros);
            SqlCmd.Parameters.AddWithValue("@Multa", baixa.Multa);
            SqlCmd.Parameters.AddWithValue("@TxCartorio", baixa.TxCartorio);
            SqlCmd.Parameters.AddWithValue("@TxOutras", baixa.TxOutras);
            SqlCmd.Parameters.AddWithValue("@Credito", baixa.Credito);
            SqlCmd.Parameters.AddWithValue("@Desconto", baixa.Desconto);
            SqlCmd.Parameters.AddWithValue("@Deducao", baixa.Deducao);
            SqlCmd.Parameters.AddWithValue("@Valor", baixa.Valor);
            SqlCmd.Parameters.AddWithValue("@PIX", baixa.PIX);
            SqlCmd.Parameters.AddWithValue("@Dinheiro", baixa.Dinheiro);
            SqlCmd.Parameters.AddWithValue("@Cheque", baixa.Cheque);
            SqlCmd.Parameters.AddWithValue("@CartaoCredito", baixa.CartaoCredito);
            SqlCmd.Parameters.AddWithValue("@CartaoDebito", baixa.CartaoDebito);
            SqlCmd.Parameters.AddWithValue("@TarifaCartao", baixa.TarifaCartao);
            SqlCmd.Parameters.AddWithValue("@idConta", baixa.idConta);
            try
            {
                SqlCmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // On failure the insert is rolled back and the error is rethrown with its message.
                // In both outcomes, the finally block closes and disposes the connection.
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }
        }
    }
}
