/*
 * Reads bills (Titulos) and their payment rows from SQL Server and returns them as DataTables,
 * model lists or single bills. Most listing methods build a query string, bind values with
 * SqlParameter on a SqlDataAdapter that takes its connection from Dados.StringDeConexao, and
 * rethrow any failure as a plain Exception with the same message. The linked-bill and per-person
 * listings do not return the stored late charges for overdue open receivables. They recompute
 * interest, fine and total from the issuer's Configuracoes row. The Exibir overloads turn ids, a
 * service record, a fiscal document or a bank slip into WhereCollection conditions. Every
 * non-empty path ends in the overridden Exibir over IWhereCollection, which runs the inherited
 * ExibirEnumerable and materialises the result.
 */
namespace GENOMA.DAL
{
    using GENOMA.DAL.Base.Classes;
    using GENOMA.Modelos;
    using GENOMA.Modelos.Base.Classes;
    using GENOMA.Modelos.Base.Interfaces;
    using GENOMA.Modelos.BoletoApi.Base.Interfaces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    public partial class DALTitulos : DataAccessBaseDB<Titulos>
    {
        /// <summary>
        /// Returns one row per bill found, with the person's name, the financial group and an
        /// Origem text. Origem is "NF." for fiscal documents of Tipo N or F and "CF." for Tipo C,
        /// followed by the number left-padded to 13 digits. Without a fiscal document it is "FT."
        /// plus the service id, or "CT." plus the contract id. A fiscal document of any other Tipo
        /// gives a null Origem. The joins to GFinanceiroH and Pessoas are inner joins, so a bill
        /// missing either is left out.
        /// </summary>
        public DataTable ListarVinculados(long idTitulo, string tipoVinculo)
        {
            // Juros, Multa and Total are recomputed only for open receivables that are neither
            // merged nor renegotiated and whose due date falls before now minus the issuer's
            // tolerance in days. Example: Valor 300, Configuracoes Juros 3 and Multa 2, and a
            // difference counted as 10 days give Juros 300 × 3 / 100 / 30 × 10 = 3.00 and Multa
            // 6.00. Total is then 309.00 plus fees minus discount and deduction. Here GETDATE
            // keeps its time of day in the comparison. All other rows use the stored Juros and
            // Multa.
            try
            {
                // tipoVinculo picks the column matched against @idTitulo. "U" lists the bills
                // merged into this one through idTituloUniao. "R" returns only the bill itself.
                // Any other value lists the bills whose idTituloRepar points to it.
                string SQL = string.Format(" select       t.idTitulo, " +
                                           "\t    t.Emissao, " +
                                           "\t    t.Documento, " +
                                           "\t    case when t.idDFiscal is not null then " +
                                           "\t\t    case when df.Tipo in ('N', 'F') then 'NF.' " +
                                           "\t\t\t     when df.Tipo = 'C' then 'CF.' end + dbo.lpad(cast(df.Numero as varchar), 13, '0') " +
                                           "\t\t    when t.idAtendimento is not null then 'FT.' + dbo.lpad(cast(t.idAtendimento as varchar), 13, '0') " +
                                           "\t\t    when t.idContrato is not null then 'CT.' + dbo.lpad(cast(t.idContrato as varchar), 13, '0') " +
                                           "\t    end Origem, " +
                                           "\t    t.idGFinanceiro, " +
                                           "\t    g.Codigo, " +
                                           "\t    g.Descricao, " +
                                           "\t    g.DescFull, " +
                                           "\t    t.Vencimento, " +
                                           "\t    t.NumControle, " +
                                           "\t    t.Portador, " +
                                           "\t    t.Historico, " +
                                           "\t    t.idPessoa, " +
                                           "\t    p.Nome, " +
                                           "\t    t.Valor, " +
                                           "\t    case when (t.DataBaixa is null and t.idTituloRepar is null and t.idTituloUniao is null and t.RP = 'R' and t.Vencimento < (GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente))) then " +
                                           "\t\t      cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((GETDATE() - t.Vencimento) as integer) as decimal(18, 2)) " +
                                           "\t    else t.Juros end Juros, " +
                                           "\t    case when (t.DataBaixa is null and t.idTituloRepar is null and t.idTituloUniao is null and t.RP = 'R' and t.Vencimento < (GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente))) then " +
                                           "\t\t      cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                                           "\t    else t.Multa end Multa, " +
                                           "\t    t.TxCartorio, " +
                                           "\t    t.TxOutras, " +
                                           "\t    t.Desconto, " +
                                           "\t    t.Deducao, " +
                                           "\t    case when (t.DataBaixa is null and t.idTituloRepar is null and t.idTituloUniao is null and t.RP = 'R' and t.Vencimento < (GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente))) then " +
                                           "\t\t      cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                                           "\t        + cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((GETDATE() - t.Vencimento) as integer) as decimal(18, 2)) " +
                                           "\t        + t.Valor + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao " +
                                           "\t    else t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao end Total, " +
                                           "\t    t.TotalPago, " +
                                           "\t    t.DataBaixa, " +
                                           "\t    t.Inativo, " +
                                           "\t    t.Obs, " +
                                           "\t    t.idVinculado, " +
                                           "\t    t.NumRec, " +
                                           "\t    t.U, " +
                                           "\t    t.R, " +
                                           "\t    t.idTituloUniao, " +
                                           "\t    t.idTituloRepar, " +
                                           "\t    t.idDFiscal, " +
                                           "\t    t.idEmitente, " +
                                           "\t    t.Cadastro, " +
                                           "\t    t.Atualizacao " +
                                           "from Titulos t " +
                                           "join GFinanceiroH g on g.idGFinanceiro = t.idGFinanceiro " +
                                           "left join DocumentosFiscais df on df.idDFiscal = t.idDFiscal " +
                                           "join Pessoas p on p.idPessoa = t.idPessoa " +
                                           "where {0} = @idTitulo " +
                                           "order by t.idTitulo; ", tipoVinculo == "U" ? "t.idTituloUniao" : tipoVinculo == "R" ? "t.idTitulo" : "t.idTituloRepar");

                // The adapter builds its own connection from the connection string. Fill opens it
                // and closes it again, so no connection stays open after the call.
                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                // The single id is compared with whichever column tipoVinculo selected above.
                DA.SelectCommand.Parameters.AddWithValue("@idTitulo", idTitulo);

                DataTable DT = new DataTable();
                // Fill creates the DataTable columns from the result set, including the computed
                // Origem, Juros, Multa and Total columns.
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                // Only the message is kept. The original exception type and stack trace are not
                // passed on to the caller.
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Lists one person's open, active bills for one issuer, sorted by due date. Merged bills
        /// are excluded, and so are renegotiated rows whose idTituloRepar is zero or negative.
        /// </summary>
        public DataTable ListarTitulosPessoa(long idPessoa, int idEmitente)
        {
            try
            {
                // The overdue test compares whole dates. With tolerance 5, a bill due on day 10
                // counts as late from day 16. On day 16 the day count is 6, so Valor 200 with
                // Juros 3 gives 200 × 3 / 100 / 30 × 6 = 1.20. Tipo is CT when Cartao is set,
                // otherwise CH when Cheque is set, otherwise the RP letter, so the card flag wins
                // when both are set. Bills due on the same date sort P before R.
                string SQL = "select " +
                             "\t    t.idTitulo, " +
                             "\t    t.Documento, " +
                             "\t    t.Emissao, " +
                             "\t    t.Vencimento, " +
                             "\t    t.VencimentoOriginal, " +
                             "\t    t.Historico, " +
                             "\t    t.Valor, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) " +
                             "\t    else t.Juros end Juros, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                             "\t    else t.Multa end Multa, " +
                             "\t    t.TxCartorio, " +
                             "\t    t.TxOutras, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                             "\t    + cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) " +
                             "\t    + t.Valor + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao " +
                             "\t    else t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao end Total, " +
                             "\t    case when t.Cartao = 1 then 'CT' else case when t.Cheque = 1 then 'CH' else t.RP end end Tipo " +
                             "from Titulos t " +
                             "where t.Inativo = 0 " +
                             "and t.idTituloUniao is null " +
                             "and (t.idTituloRepar is null or t.idTituloRepar > 0) " +
                             "and t.idEmitente = @idEmitente " +
                             "and t.idPessoa = @idPessoa " +
                             "and t.DataBaixa is null " +
                             "order by t.Vencimento, t.RP ";

                // idEmitente is passed as an int and idPessoa as a long, and AddWithValue takes
                // each SQL type from those values.
                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DA.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Same calculation as ListarTitulosPessoa, but covering every issuer and including settled
        /// bills. Settled rows keep their stored Juros and Multa because DataBaixa is not null for
        /// them.
        /// </summary>
        public DataTable ListarTitulosPessoaGeral(long idPessoa)
        {
            try
            {
                // Because this query is not limited to one issuer, the charges of each overdue row
                // use the Configuracoes row of that bill's own issuer, through t.idEmitente.
                // DataBaixa and TotalPago are included so the caller can tell paid rows from open
                // ones.
                string SQL = "select " +
                             "\t    t.idTitulo, " +
                             "\t    t.Documento, " +
                             "\t    t.Emissao, " +
                             "\t    t.Vencimento, " +
                             "\t    t.VencimentoOriginal, " +
                             "\t    t.DataBaixa, " +
                             "\t    t.Historico, " +
                             "\t    t.Valor, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) " +
                             "\t    else t.Juros end Juros, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                             "\t    else t.Multa end Multa, " +
                             "\t    t.Desconto, " +
                             "\t    t.Deducao, " +
                             "\t    t.TxCartorio, " +
                             "\t    t.TxOutras, " +
                             "\t    case when(t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then " +
                             "\t    cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) " +
                             "\t    + cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) " +
                             "\t    + t.Valor + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao " +
                             "\t    else t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao end Total, " +
                             "\t    t.TotalPago, " +
                             "\t    case when t.Cartao = 1 then 'CT' else case when t.Cheque = 1 then 'CH' else t.RP end end Tipo " +
                             "from Titulos t " +
                             "where t.Inativo = 0 " +
                             "and t.idTituloUniao is null " +
                             "and (t.idTituloRepar is null or t.idTituloRepar > 0) " +
                             "and t.idPessoa = @idPessoa " +
                             "order by t.Vencimento, t.RP ";

                // Only the person is bound. Unlike ListarTitulosPessoa, there is no issuer
                // parameter.
                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when the ledger entry has no bill. Callers must
        /// check for null.
        /// </summary>
        public List<Titulos> ListarTitulosPorLancamento(long idLancamento)
        {
            // The connection is opened explicitly because SqlCommand.ExecuteReader, unlike an
            // adapter's Fill, needs an already open connection.
            SqlConnection sqlConnection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // If opening fails, the connection is released here before the error is raised
                // again, because no reader will ever own it.
                sqlConnection.Open();
            }
            catch (Exception Ex)
            {
                // When opening fails, Close followed by Dispose releases the connection object
                // before the message is rethrown.
                sqlConnection.Close();
                sqlConnection.Dispose();
                throw new Exception(Ex.Message);
            }

            // AppendLine ends each fragment with a line break, so the fragments need no trailing
            // spaces to stay separate tokens.
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT");
            SQL.AppendLine("	t.idTitulo,");
            SQL.AppendLine("	t.Emissao,");
            SQL.AppendLine("	t.Documento,");
            SQL.AppendLine("	t.Portador,");
            SQL.AppendLine("	t.NumControle,");
            SQL.AppendLine("	p.Nome,");
            SQL.AppendLine("	t.VencimentoOriginal,");
            SQL.AppendLine("	t.Vencimento,");
            SQL.AppendLine("	t.Valor,");
            SQL.AppendLine("	t.Juros,");
            SQL.AppendLine("	t.Multa,");
            SQL.AppendLine("	t.Desconto,");
            SQL.AppendLine("	t.Deducao,");
            SQL.AppendLine("	t.TxCartorio,");
            SQL.AppendLine("	t.TxOutras,");
            // Unlike the person listings, Juros, Multa and Total here are the stored columns and
            // are not recomputed.
            SQL.AppendLine("	t.Total,");
            SQL.AppendLine("	t.TotalPago,");
            SQL.AppendLine("	t.DataBaixa,");
            SQL.AppendLine("	t.RP");
            SQL.AppendLine("FROM Titulos t");
            SQL.AppendLine("JOIN Pessoas p ON p.idPessoa = t.idPessoa");
            // The ledger join ties the entry to its bill. With the inner join on Pessoas, a bill
            // without a matching person gives no row.
            SQL.AppendLine("JOIN Lancamentos l ON l.idTitulo = t.idTitulo");
            SQL.AppendLine("WHERE l.idLancamento = @idLancamento");

            SqlCommand Comm = new SqlCommand(SQL.ToString(), sqlConnection);
            // The entry id is the only value bound to the query.
            Comm.Parameters.AddWithValue("@idLancamento", idLancamento);

            SqlDataReader Reader;

            try
            {
                // CloseConnection ties the connection to the reader, so Reader.Close below also
                // closes it.
                Reader = Comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }

            List<Titulos> arrayList = null;

            // HasRows decides between returning null and returning a list, so a returned list
            // always holds at least one bill.
            if (Reader.HasRows)
            {
                arrayList = new List<Titulos>();
                // Each row becomes one Titulos with only the selected columns filled. Its other
                // properties keep their defaults.
                while (Reader.Read())
                {
                    // Every column except DataBaixa goes through Convert directly. A null in any
                    // of them raises an exception instead of producing a default value.
                    arrayList.Add(new Titulos
                    {
                        idTitulo = Convert.ToInt64(Reader["idTitulo"]),
                        Emissao = Convert.ToDateTime(Reader["Emissao"]),
                        Documento = Reader["Documento"].ToString(),
                        Portador = Reader["Portador"].ToString(),
                        NumControle = Reader["NumControle"].ToString(),
                        Nome = Reader["Nome"].ToString(),
                        VencimentoOriginal = Convert.ToDateTime(Reader["VencimentoOriginal"]),
                        Vencimento = Convert.ToDateTime(Reader["Vencimento"]),
                        Valor = Convert.ToDecimal(Reader["Valor"]),
                        Juros = Convert.ToDecimal(Reader["Juros"]),
                        Multa = Convert.ToDecimal(Reader["Multa"]),
                        Desconto = Convert.ToDecimal(Reader["Desconto"]),
                        Deducao = Convert.ToDecimal(Reader["Deducao"]),
                        TxCartorio = Convert.ToDecimal(Reader["TxCartorio"]),
                        TxOutras = Convert.ToDecimal(Reader["TxOutras"]),
                        Total = Convert.ToDecimal(Reader["Total"]),
                        TotalPago = Convert.ToDecimal(Reader["TotalPago"]),
                        DataBaixa = Reader["DataBaixa"] == DBNull.Value ? null : new DateTime?(Convert.ToDateTime(Reader["DataBaixa"])),
                        RP = Reader["RP"].ToString()
                    });
                }
            }

            // Closing the reader here also closes the connection, for both the empty and the
            // filled result.
            Reader.Close();
            return arrayList;
        }

        /// <summary>
        /// Lists the bills of one bank account that belong to one remittance or return file
        /// (idArquivo), read from the RelatTitulos view.
        /// </summary>
        public DataTable ListarTitulosPorRemessa(long idConta, int idArquivo)
        {
            try
            {
                // Reads the RelatTitulos view, matching the bank account on its BoletoidConta
                // column. There is no ORDER BY, so row order is whatever the server returns.
                string SQL = " select " +
                             "\t    idTitulo, " +
                             "\t    Documento, " +
                             "\t    BoletoNossoNumero, " +
                             "\t    BoletoNumeroDocumento, " +
                             "\t    Nome, " +
                             "\t    Vencimento, " +
                             "\t    Valor, " +
                             "\t    DataBaixa, " +
                             "\t    Obs " +
                             "from RelatTitulos " +
                             "where BoletoidConta = @idConta " +
                             "and idArquivo = @idArquivo ";

                // Both the account and the file id are bound as parameters. Fill opens and closes
                // the adapter's own connection.
                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@idConta", idConta);
                DA.SelectCommand.Parameters.AddWithValue("@idArquivo", idArquivo);
                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Returns open bills of one kind (RP) together with a "busca" column that the caller can
        /// filter on as free text.
        /// </summary>
        public DataTable LocalizarTitulo(string RP)
        {
            try
            {
                // busca joins the fields with "|". The due date uses style 103, day/month/year,
                // and decimal points become commas, so a Valor of 150.00 appears as "150,00".
                // NumControle, BoletoNossoNumero and BoletoNumeroDocumento are wrapped in
                // coalesce. Documento, Nome and Historico are not, so under the default
                // concatenation setting a null in any of them makes busca null for that row.
                string SQL = " select " +
                             "\t    idTitulo, " +
                             "\t    Documento, " +
                             "\t    NumControle, " +
                             "\t    Vencimento, " +
                             "\t    Valor, " +
                             "\t    Juros, " +
                             "\t    Multa, " +
                             "\t    Total, " +
                             "\t    Nome, " +
                             "\t    Historico, " +
                             "\t    BoletoNossoNumero, " +
                             "\t    BoletoNumeroDocumento, " +
                             "\t    Inativo, " +
                             "\t    cast(idTitulo as varchar) + '|' + Documento + '|' + coalesce(NumControle, '') + '|' + convert(varchar, Vencimento, 103) + '|' + replace(cast(Valor as varchar), '.', ',') + '|' + replace(cast(Juros as varchar), '.', ',') + '|' + replace(cast(Multa as varchar), '.', ',') + '|' + replace(cast(Total as varchar), '.', ',') + '|' + Nome + '|' + Historico + '|' + cast(coalesce(BoletoNossoNumero, '') as varchar) + '|' + coalesce(BoletoNumeroDocumento, '') busca " +
                             "from RelatTitulos " +
                             "where DataBaixa is null and RP = @RP " +
                             "order by Vencimento, Nome ";

                // Inativo is returned but not filtered, so inactive open bills appear in the
                // result. Hiding them is left to the caller.
                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@RP", RP);
                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// True when any bill of the fiscal document is merged, has R = 1, or is settled. An empty
        /// result, including an unknown idDFiscal, gives false.
        /// </summary>
        public bool VerTituloDFiscal(long idDFiscal)
        {
            try
            {
                // select * is used only to count rows. The parentheses make the idDFiscal filter
                // apply to all three conditions. Example: a document with one open bill and one
                // settled bill returns true.
                string SQL = " select * from Titulos " +
                             " where (idTituloUniao is not null or R = 1 or DataBaixa is not null) " +
                             " and idDFiscal = @idDFiscal ";

                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                // Only the row count matters here. The contents of the returned rows are never
                // read.
                return DT.Rows.Count > 0;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Detaches the bill from its return file by clearing idArquivo. It returns true even when
        /// no row matched idTitulo.
        /// </summary>
        public bool DesvincularTituloArqRetorno(long idTitulo)
        {
            SqlConnection sqlConnection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Only idArquivo changes. DataBaixa and the amounts stay as they were, so a bill
                // that is already settled remains settled after it is detached.
                string SQL = "update Titulos set idArquivo = null where idTitulo = @idTitulo";
                SqlCommand Comm = new SqlCommand(SQL, sqlConnection);
                Comm.Parameters.AddWithValue("@idTitulo", idTitulo);
                sqlConnection.Open();
                Comm.ExecuteNonQuery();
                sqlConnection.Close();
                return true;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
            finally
            {
                // The finally block closes the connection on every path. Close on an already
                // closed SqlConnection has no effect, so the earlier Close on success does no
                // harm.
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Codigos are written straight into the IN list. An empty array produces "IN ()", which
        /// SQL Server rejects, so at least one id is required.
        /// </summary>
        public DataTable ExibirParcelas(long[] Codigos)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            SQL.AppendLine("    t.idTitulo,");
            SQL.AppendLine("    t.Documento,");
            SQL.AppendLine("    t.NumControle,");
            SQL.AppendLine("    t.Portador,");
            SQL.AppendLine("    t.Emissao,");
            SQL.AppendLine("    t.Vencimento,");
            SQL.AppendLine("    t.Valor,");
            SQL.AppendLine("    t.ckNumero,");
            SQL.AppendLine("    t.ckTroco,");
            // Cheque is tested before Cartao, so a bill with both flags shows as CHEQUE here. The
            // person listings above report CT for the same bill.
            SQL.AppendLine("    CASE WHEN t.Cheque = 1 THEN 'CHEQUE' ELSE");
            SQL.AppendLine("    CASE WHEN t.Cartao = 1 THEN 'CARTÃO' ELSE 'CARTEIRA' END END Tipo");
            SQL.AppendLine("FROM Titulos t");
            // Each id is written as a plain number. For {12, 15} this line reads WHERE t.idTitulo
            // IN (12, 15).
            SQL.AppendLine("WHERE t.idTitulo IN (" + string.Join(", ", Codigos) + ")");
            // Sorting by due date and then by id gives instalments that share a date a stable
            // order.
            SQL.AppendLine("ORDER BY t.Vencimento, t.idTitulo");

            SqlDataAdapter DA = new SqlDataAdapter(SQL.ToString(), Dados.StringDeConexao);
            DataTable Dt = new DataTable();

            try
            {
                // The adapter was built outside the try. Only a failure during Fill is rewrapped
                // here.
                DA.Fill(Dt);
                DA.Dispose();

                return Dt;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// Lists the non-cheque instalments of one service record, either only card instalments or
        /// only non-card ones, depending on the cartao flag.
        /// </summary>
        public DataTable ExibirParcelas(long idAtendimento, bool cartao)
        {
            try
            {
                // Cheque = 0 is required, so the CHEQUE branch of Tipo never appears here. Tipo is
                // always CARTÃO when cartao is true and CARTEIRA when it is false.
                string SQL = " select " +
                             "\t    t.idTitulo, " +
                             "\t    t.Documento, " +
                             "\t    t.NumControle, " +
                             "\t    t.Portador, " +
                             "\t    t.Vencimento, " +
                             "\t    t.Valor, " +
                             "\t    t.ckNumero, " +
                             "\t    t.ckTroco, " +
                             "\t    case when t.Cheque = 1 then 'CHEQUE' else " +
                             "\t    case when t.Cartao = 1 then 'CARTÃO' else 'CARTEIRA' end end Tipo " +
                             "from Titulos t " +
                             "where t.Cheque = 0 and t.Cartao = @cartao " +
                             "and t.idAtendimento = @idAtendimento;";

                SqlDataAdapter DA = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                DA.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                // The flag is sent as 0 or 1 to match the bit column Cartao.
                DA.SelectCommand.Parameters.AddWithValue("@cartao", cartao ? 1 : 0 );
                DataTable DT = new DataTable();
                DA.Fill(DT);
                DA.Dispose();

                return DT;
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
        }

        /// <summary>
        /// ToArray runs the query once, immediately, so repeated enumeration neither hits the
        /// database again nor delays errors.
        /// </summary>
        private IEnumerable<BaixaTitulo> ExibirDadosPagamento(IEnumerable<long> idsTitulo) => this.ExibirDadosPagamentoEnumerable(idsTitulo).ToArray();

        /// <summary>
        /// As an iterator, this method runs nothing until it is enumerated. The ids are joined into
        /// the IN list, so an empty sequence produces invalid SQL.
        /// </summary>
        private IEnumerable<BaixaTitulo> ExibirDadosPagamentoEnumerable(IEnumerable<long> idsTitulo) 
        {
            // The ids are joined into the IN list, so {4, 7} reads IN (4, 7). There is no ORDER
            // BY, so rows come back in server order.
            string SQL = "SELECT * FROM TitulosBaixa WHERE idTitulo  IN (" + string.Join(", ", idsTitulo) + ")";

            SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

            DataTable dt = new DataTable();

            // The whole result is loaded before the first item is yielded, so the connection is
            // already closed while the caller processes items.
            da.Fill(dt);
            da.Dispose();

            // When no payment rows exist, the sequence is empty.
            if (!(dt.Rows.Count > 0)){ yield break; }

            // A bill with several TitulosBaixa rows produces one BaixaTitulo per row, not one
            // summed entry. Every column, idConta included, is converted directly, so a null
            // throws when its row is reached.
            foreach (DataRow row in dt.Rows)
            {
                yield return new BaixaTitulo
                {
                    idTitulo = Convert.ToInt64(row["idTitulo"]),
                    Juros = Convert.ToDecimal(row["Juros"]),
                    Multa = Convert.ToDecimal(row["Multa"]),
                    Desconto = Convert.ToDecimal(row["Desconto"]),
                    Deducao = Convert.ToDecimal(row["Deducao"]),
                    TxCartorio = Convert.ToDecimal(row["TxCartorio"]),
                    TxOutras = Convert.ToDecimal(row["TxOutras"]),
                    Valor = Convert.ToDecimal(row["Valor"]),
                    PIX = Convert.ToDecimal(row["PIX"]),
                    Dinheiro = Convert.ToDecimal(row["Dinheiro"]),
                    Cheque = Convert.ToDecimal(row["Cheque"]),
                    CartaoCredito = Convert.ToDecimal(row["CartaoCredito"]),
                    CartaoDebito = Convert.ToDecimal(row["CartaoDebito"]),
                    idConta = Convert.ToInt64(row["idConta"]),
                    TarifaCartao = Convert.ToDecimal(row["TarifaCartao"])
                };
            }
        }

        /// <summary>
        /// Returns null when the id is 0 or has no matching bill.
        /// </summary>
        public Titulos Exibir(long idTitulo, bool exibirCredPendente = false) => this.Exibir(new[] { idTitulo }, exibirCredPendente).FirstOrDefault();
        /// <summary>
        /// A null sequence, or one whose ids are all 0, returns an empty result without querying.
        /// Otherwise ids of 0 mixed with real ids are still sent in the IN list. Pending credits
        /// are added only when exibirCredPendente is set.
        /// </summary>
        public IEnumerable<Titulos> Exibir(IEnumerable<long> idsTitulo, bool exibirCredPendente = false) => idsTitulo is null || !idsTitulo.Any(x => x != default) ? Enumerable.Empty<Titulos>() : exibirCredPendente ? AdicionarCreditosPendentes(this.Exibir(this.GetWhereIds(idsTitulo))) : this.Exibir(this.GetWhereIds(idsTitulo));

        /// <summary>
        /// Builds one condition on the service id and passes it on. Pending credits are never added
        /// on this path.
        /// </summary>
        public IEnumerable<Titulos> ExibirTitulosPorAtendimento(Atendimentos atendimento) => this.Exibir(this.GetWhereIdAtendimento(atendimento));

        /// <summary>
        /// When the fiscal document carries service ids, bills of those services are included along
        /// with the document's own bills. Otherwise only idDFiscal is matched.
        /// </summary>
        public IEnumerable<Titulos> ExibirTitulosPorDocumentoFiscal(DocumentosFiscais documentosFiscais) => documentosFiscais.IdAtendDocFiscal?.Any() == true ? this.Exibir(this.GetWhereIdDFiscalOrIdsAtend(documentosFiscais.idDFiscal, documentosFiscais.IdAtendDocFiscal)) : this.Exibir(this.GetWhereIdDFiscal(documentosFiscais));

        /// <summary>
        /// Matches a bank-API slip to a bill. It matches either by SeuNumero taken as idTitulo, or
        /// by value, due date and payer name all together. The first match found is returned, or
        /// null when nothing matches.
        /// </summary>
        public Titulos ExibirPorBoletoApi(IBoletoApi boleto)
        {
            // When SeuNumero is not numeric, "1 = 0" makes the id branch false, so only the
            // grouped value, date and name test can match.
            var condicao = WhereCollection<Titulos>.CreateWhere(long.TryParse(Convert.ToString(boleto.SeuNumero), out long seuNumero) ? "idTitulo = " + seuNumero : "1 = 0", Modelos.Enums.Operador.Or);
            // Agrupar holds the value, due date and payer name as one group joined by And, and the
            // outer Or places that group beside the id test. The value text loses its points and
            // turns its comma into a point, so "1.234,50" becomes 1234.50. The date is written as
            // an eight-digit yyyyMMdd literal, and single quotes in the payer name are doubled.
            condicao.Agrupar = new[]
            {
                WhereCollection<Titulos>.CreateWhere("t.Valor = " + boleto.ValorBoleto.ToString().Replace(".", string.Empty).Replace(",", "."), Modelos.Enums.Operador.And),
                WhereCollection<Titulos>.CreateWhere(string.Format("t.Vencimento = '{0:yyyyMMdd}'", boleto.DataVencimentoBoleto.Date), Modelos.Enums.Operador.And),
                WhereCollection<Titulos>.CreateWhere("p.Nome = '" + boleto.Pagador.Nome?.Replace("'", "''") + "'")
            };

            // FirstOrDefault keeps the first bill of the materialised result. Any further matches
            // are dropped, and null comes back when there are none.
            return this.Exibir(condicao).FirstOrDefault();
        }

        /// <summary>
        /// For {5, 9} the condition reads t.idTitulo IN (5, 9). Zero ids in the sequence are
        /// written into the list as they are.
        /// </summary>
        private IWhereCollection<Titulos> GetWhereIds(IEnumerable<long> idsTitulo) => WhereCollection<Titulos>.CreateWhere("t.idTitulo IN (" + string.Join(", ", idsTitulo) + ")");

        /// <summary>
        /// A null document renders as "t.idDFiscal = ", which is not valid SQL, so the argument
        /// must not be null.
        /// </summary>
        private IWhereCollection<Titulos> GetWhereIdDFiscal(DocumentosFiscais documentosFiscais) => WhereCollection<Titulos>.CreateWhere($"t.idDFiscal = {documentosFiscais?.idDFiscal}");

        /// <summary>
        /// For idDFiscal 7 and services {3, 4} the condition reads (t.idDFiscal = 7 or
        /// t.idAtendimento in (3,4)). The outer parentheses keep the Or together as a single
        /// condition when it is combined with others.
        /// </summary>
        private IWhereCollection<Titulos> GetWhereIdDFiscalOrIdsAtend(long idDFiscal, List<long> IdsAtend) => WhereCollection<Titulos>.CreateWhere($"(t.idDFiscal = {idDFiscal} or t.idAtendimento in ({string.Join(",", IdsAtend)}))");

        /// <summary>
        /// A null service record renders as "t.idAtendimento = ", which is not valid SQL, so the
        /// argument must not be null.
        /// </summary>
        private IWhereCollection<Titulos> GetWhereIdAtendimento(Atendimentos atendimento) => WhereCollection<Titulos>.CreateWhere($"t.idAtendimento = {atendimento?.idAtendimento}");

        /// <summary>
        /// Materialised with ToArray so the query runs here and each caller enumerates a fixed
        /// result.
        /// </summary>
        public override IEnumerable<Titulos> Exibir(params IWhereCollection<Titulos>[] where) => this.ExibirEnumerable(where).ToArray();
    }
}
