/*
 * Records slips settled through a bank API, deletes them by account, and lists them together with
 * the receivables they paid. IncluirLiquidacao and ExcluirRegistros each run one statement in
 * their own transaction, on a connection they open and close themselves. ListarBoletosLiquidados
 * sends one batch with two SELECTs. It reads the slips from the first result set and the matching
 * receivables from the second, then attaches each receivable to its slip in memory. Failures are
 * rethrown as a plain Exception holding only the original message.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALBoletosApi
    {
        /// <summary>
        /// Inserts one settled slip unless a row with the same NossoNumero and IdConta already
        /// exists, so reporting the same settlement twice leaves a single row and raises no error.
        /// The check and the insert run as one statement inside a transaction.
        /// </summary>
        public static void IncluirLiquidacao(BoletosApiLiquidados liquidado)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT 1 FROM BoletosApiLiquidados");
            sb.AppendLine("              WHERE NossoNumero = @NossoNumero AND IdConta = @IdConta)");
            sb.AppendLine("	INSERT INTO BoletosApiLiquidados(");
            sb.AppendLine("		IdConta,");
            sb.AppendLine("		NossoNumero,");
            sb.AppendLine("		SeuNumero,");
            sb.AppendLine("		Valor,");
            sb.AppendLine("		Juros,");
            sb.AppendLine("		Multa,");
            sb.AppendLine("		Abatimento,");
            sb.AppendLine("		Desconto,");
            sb.AppendLine("		ValorPago,");
            sb.AppendLine("		DataVencimento,");
            sb.AppendLine("		DataPagamento,");
            sb.AppendLine("		DataLiquidacao)");
            sb.AppendLine("	VALUES(");
            sb.AppendLine("		@IdConta,");
            sb.AppendLine("		@NossoNumero,");
            sb.AppendLine("		@SeuNumero,");
            sb.AppendLine("		@Valor,");
            sb.AppendLine("		@Juros,");
            sb.AppendLine("		@Multa,");
            sb.AppendLine("		@Abatimento,");
            sb.AppendLine("		@Desconto,");
            sb.AppendLine("		@ValorPago,");
            sb.AppendLine("		@DataVencimento,");
            sb.AppendLine("		@DataPagamento,");
            sb.AppendLine("		@DataLiquidacao)");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@IdConta", liquidado.IdConta);
            cmd.Parameters.AddWithValue("@NossoNumero", liquidado.NossoNumero);
            // A null or empty SeuNumero is stored as NULL; the listing later reads that NULL back
            // as an empty string.
            cmd.Parameters.AddWithValue("@SeuNumero", string.IsNullOrEmpty(liquidado.SeuNumero) ? (object)DBNull.Value : liquidado.SeuNumero);
            cmd.Parameters.AddWithValue("@Valor", liquidado.Valor);
            cmd.Parameters.AddWithValue("@Juros", liquidado.Juros);
            cmd.Parameters.AddWithValue("@Multa", liquidado.Multa);
            cmd.Parameters.AddWithValue("@Abatimento", liquidado.Abatimento);
            cmd.Parameters.AddWithValue("@Desconto", liquidado.Desconto);
            cmd.Parameters.AddWithValue("@ValorPago", liquidado.ValorPago);
            cmd.Parameters.AddWithValue("@DataVencimento", liquidado.DataVencimento);
            cmd.Parameters.AddWithValue("@DataPagamento", liquidado.DataPagamento);
            cmd.Parameters.AddWithValue("@DataLiquidacao", liquidado.DataLiquidacao);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        public static void ExcluirRegistros(long IdConta)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE BoletosApiLiquidados");
            sb.AppendLine("WHERE IdConta = @IdConta");
            sb.AppendLine("OR @IdConta = 0");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@IdConta", IdConta);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns every settled slip with its account, bank and paid receivables. The list is
        /// never null, and it is empty when there are no settled slips.
        /// </summary>
        public static List<DadosBoletosLiquidados> ListarBoletosLiquidados()
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	c.idConta,");
            sb.AppendLine("	c.Descricao,");
            sb.AppendLine("	b.Descricao Banco,");
            // Builds a single display label such as "Agência: 1234-5 Conta: 67890-1". Under SQL
            // Server's default null handling, a NULL in any of the four parts makes the whole
            // label NULL, which reaches the model as an empty string.
            sb.AppendLine("    'Agência: ' + c.Agencia + '-' + c.Agencia_dv + ' Conta: ' + c.Conta + '-' + c.Conta_dv AgenciaConta,");
            sb.AppendLine("	api.NossoNumero,");
            sb.AppendLine("	api.SeuNumero,");
            sb.AppendLine("	api.Valor,");
            sb.AppendLine("	api.Juros,");
            sb.AppendLine("	api.Multa,");
            sb.AppendLine("	api.Abatimento,");
            sb.AppendLine("	api.Desconto,");
            sb.AppendLine("	api.ValorPago,");
            sb.AppendLine("	api.DataVencimento,");
            sb.AppendLine("	api.DataPagamento,");
            sb.AppendLine("	api.DataLiquidacao");
            sb.AppendLine("FROM BoletosApiLiquidados api");
            sb.AppendLine("JOIN Contas c ON c.idConta = api.IdConta");
            sb.AppendLine("JOIN Bancos b ON b.idBanco = c.idBanco");
            // This second SELECT starts a separate result set in the same batch. It repeats the
            // slip and account joins so that only receivables tied to a settled slip come back,
            // each carrying the slip's account as TituloIdConta.
            sb.AppendLine("SELECT");
            sb.AppendLine("	t.idTitulo,");
            sb.AppendLine("	t.Documento,");
            sb.AppendLine("	t.Emissao,");
            sb.AppendLine("	t.Vencimento,");
            sb.AppendLine("	p.CPFCNPJ,");
            sb.AppendLine("	p.Nome,");
            sb.AppendLine("	t.Valor,");
            sb.AppendLine("	t.Juros,");
            sb.AppendLine("	t.Multa,");
            sb.AppendLine("	t.Deducao,");
            sb.AppendLine("	t.TotalPago,");
            sb.AppendLine("	t.DataBaixa,");
            sb.AppendLine("	t.BoletoNossoNumero,");
            sb.AppendLine("	t.BoletoNumeroDocumento,");
            sb.AppendLine("	t.idGFinanceiro,");
            sb.AppendLine("	g.DescFull,");
            sb.AppendLine("	api.IdConta TituloIdConta");
            sb.AppendLine("FROM BoletosApiLiquidados api");
            sb.AppendLine("JOIN Contas c ON c.idConta = api.IdConta");
            sb.AppendLine("JOIN Bancos b ON b.idBanco = c.idBanco");
            // A receivable matches on both NossoNumero and account. The in-memory grouping further
            // down matches on both as well.
            sb.AppendLine("JOIN Titulos t ON t.BoletoNossoNumero = api.NossoNumero AND t.BoletoIdConta = api.IdConta");
            sb.AppendLine("JOIN Pessoas p ON p.idPessoa = t.idPessoa");
            sb.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();

            SqlDataReader rd;

            try
            {
                // CloseConnection ties the connection to the reader, so the rd.Close() call after
                // both result sets also closes the connection.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            var boletosLiquidados = new List<DadosBoletosLiquidados>();

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // These columns are converted without DBNull checks, so the amounts and dates
                    // of a settled slip must be present. Text columns that are NULL, such as
                    // SeuNumero, come back as empty strings through ToString.
                    var boleto = new DadosBoletosLiquidados()
                    {
                        idConta = Convert.ToInt64(rd["idConta"]),
                        Descricao = rd["Descricao"].ToString(),
                        Banco = rd["Banco"].ToString(),
                        AgenciaConta = rd["AgenciaConta"].ToString(),
                        NossoNumero = rd["NossoNumero"].ToString(),
                        SeuNumero = rd["SeuNumero"].ToString(),
                        Valor = Convert.ToDecimal(rd["Valor"]),
                        Juros = Convert.ToDecimal(rd["Juros"]),
                        Multa = Convert.ToDecimal(rd["Multa"]),
                        Abatimento = Convert.ToDecimal(rd["Abatimento"]),
                        Desconto = Convert.ToDecimal(rd["Desconto"]),
                        ValorPago = Convert.ToDecimal(rd["ValorPago"]),
                        DataVencimento = Convert.ToDateTime(rd["DataVencimento"]),
                        DataPagamento = Convert.ToDateTime(rd["DataPagamento"]),
                        DataLiquidacao = Convert.ToDateTime(rd["DataLiquidacao"])
                    };

                    boletosLiquidados.Add(boleto);
                }
            }

            // Moves the reader to the receivables result set; HasRows and Read below refer to that
            // set only.
            rd.NextResult();

            // titulos and contasDosTitulos are parallel lists: the account at index i belongs to
            // the receivable at index i, which lets the grouping below pair them by position.
            var titulos = new List<Titulos>();
            var contasDosTitulos = new List<long>();

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // NULL amounts and ids fall back to 0, while a NULL DataBaixa stays null
                    // rather than becoming a date. Emissao and Vencimento have no such fallback.
                    var titulo = new Titulos()
                    {
                        idTitulo = rd["idTitulo"] != DBNull.Value ? Convert.ToInt64(rd["idTitulo"]) : 0,
                        Documento = rd["Documento"].ToString(),
                        Emissao = Convert.ToDateTime(rd["Emissao"]),
                        Vencimento = Convert.ToDateTime(rd["Vencimento"]),
                        Pessoa = new Pessoas
                        {
                            CPFCNPJ = rd["CPFCNPJ"].ToString(),
                            Nome = rd["Nome"].ToString()
                        },
                        Valor = rd["Valor"] != DBNull.Value ? Convert.ToDecimal(rd["Valor"]) : 0m,
                        Juros = rd["Juros"] != DBNull.Value ? Convert.ToDecimal(rd["Juros"]) : 0m,
                        Multa = rd["Multa"] != DBNull.Value ? Convert.ToDecimal(rd["Multa"]) : 0m,
                        Deducao = rd["Deducao"] != DBNull.Value ? Convert.ToDecimal(rd["Deducao"]) : 0m,
                        TotalPago = rd["TotalPago"] != DBNull.Value ? Convert.ToDecimal(rd["TotalPago"]) : 0m,
                        DataBaixa = rd["DataBaixa"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rd["DataBaixa"]),
                        BoletoNossoNumero = rd["BoletoNossoNumero"].ToString(),
                        BoletoNumeroDocumento = rd["BoletoNumeroDocumento"].ToString(),
                        idGFinanceiro = rd["idGFinanceiro"] != DBNull.Value ? Convert.ToInt64(rd["idGFinanceiro"]) : 0,
                        DescFull = rd["DescFull"].ToString()
                    };

                    titulos.Add(titulo);
                    // Recorded in the same iteration as the Add above, which keeps both lists the
                    // same length and aligned.
                    contasDosTitulos.Add(Convert.ToInt64(rd["TituloIdConta"]));
                }
            }

            rd.Close();
            // Closing the reader has already closed the connection through CloseConnection, and
            // Dispose then releases it. Everything after this point works only on the lists in
            // memory.
            cn.Dispose();

            // Matching here uses NossoNumero and account. A slip with no match gets an empty list,
            // not null.
            var boletosComTitulos = boletosLiquidados.GroupJoin(
                titulos.Select((t, i) => new { Titulo = t, IdConta = contasDosTitulos[i] }),
                b => new { b.NossoNumero, IdConta = b.idConta },
                t => new { NossoNumero = t.Titulo.BoletoNossoNumero, t.IdConta },
                (boleto, titulosDoBoleto) =>
                {
                    // GroupJoin keeps the slips in their read order and fills each slip's Titulos
                    // in place. Example: receivables read as ("100", 3), ("100", 3) and ("100", 4)
                    // give the slip with NossoNumero "100" on account 3 the first two, and the
                    // third goes to the slip "100" on account 4.
                    boleto.Titulos = titulosDoBoleto.Select(x => x.Titulo).ToList();
                    return boleto;
                }
            ).ToList();

            // The returned objects are the same instances read from the first result set, now with
            // Titulos filled.
            return boletosComTitulos;

        }
    }
}
