/*
 * Reads and writes the records that tie titles into an advance, and the payment-detail rows of a
 * title, against SQL Server. Each method opens its own connection from Dados.StringDeConexao and
 * shares no other state with the rest. An advance is looked up by id or by Numero, titles are
 * attached to it from an id list, and two stored procedures process it or undo the processing. Two
 * report methods return DataTables. Payment details are inserted with a per-title sequence number
 * computed in SQL, updated by that composite key, deleted per title with an optional tPag filter,
 * and summed per tPag.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALTitulos : GENOMA.DAL.Base.Classes.DataAccessBaseDB<Titulos>
    {
        #region Antecipações

        /// <summary>
        /// Maps the first row of the parameterized select into a new TitulosAntecipacao, or returns
        /// null when no row matches. The adapter was built from a connection string, so Fill opens
        /// and closes the connection by itself and nothing else needs closing.
        /// </summary>
        public TitulosAntecipacao ExibirAntecipacao(long idAntecipacao)
        {
            try
            {
                // Columns are read by name further down, so renaming one in the table makes the
                // lookups below throw instead of returning a partial object.
                string qrySelect = " SELECT * " +
                             "   FROM TitulosAntecipacao " +
                             "  WHERE idAntecipacao = @idAntecipacao; ";

                SqlDataAdapter adapter = new SqlDataAdapter(qrySelect, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count > 0)
                {
                    TitulosAntecipacao retorno = new TitulosAntecipacao();
                    // The id comes from the argument, not from the row; it must equal the stored
                    // value because the WHERE clause matched on it.
                    retorno.idAntecipacao = idAntecipacao;
                    retorno.Numero = tabela.Rows[0]["Numero"].ToString();
                    // DataContrato, Desconto and idGFinanceiro are converted without a DBNull
                    // check, so a NULL in any of them makes Convert throw, and the catch below
                    // rewraps that.
                    retorno.DataContrato = Convert.ToDateTime(tabela.Rows[0]["DataContrato"]);
                    // DataProcessamento may be NULL. Convert.ToDateTime on DBNull.Value throws
                    // InvalidCastException, so the column is converted only when present, and the
                    // property otherwise keeps its default.
                    if (tabela.Rows[0]["DataProcessamento"] != DBNull.Value)
                        retorno.DataProcessamento = Convert.ToDateTime(tabela.Rows[0]["DataProcessamento"]);
                    retorno.Desconto = Convert.ToDecimal(tabela.Rows[0]["Desconto"]);
                    retorno.idGFinanceiro = Convert.ToInt64(tabela.Rows[0]["idGFinanceiro"]);
                    return retorno;
                }
                else
                {
                    // Null means "not found", so callers must test the result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so callers receive a plain Exception whatever
                // the original type was.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same mapping as the id overload, keyed on Numero instead. The id is read from the row
        /// and Numero is echoed from the argument. The query has no ORDER BY, so if several rows
        /// share a Numero, which one becomes Rows[0] is up to the server.
        /// </summary>
        public TitulosAntecipacao ExibirAntecipacao(string Numero)
        {
            try
            {
                string qrySelect = " SELECT * " +
                             "   FROM TitulosAntecipacao " +
                             "  WHERE Numero = @Numero; ";

                SqlDataAdapter adapter = new SqlDataAdapter(qrySelect, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@Numero", Numero);

                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count > 0)
                {
                    TitulosAntecipacao retorno = new TitulosAntecipacao();
                    retorno.idAntecipacao = Convert.ToInt64(tabela.Rows[0]["idAntecipacao"]);
                    retorno.Numero = Numero;
                    retorno.DataContrato = Convert.ToDateTime(tabela.Rows[0]["DataContrato"]);
                    if (tabela.Rows[0]["DataProcessamento"] != DBNull.Value)
                        retorno.DataProcessamento = Convert.ToDateTime(tabela.Rows[0]["DataProcessamento"]);
                    retorno.Desconto = Convert.ToDecimal(tabela.Rows[0]["Desconto"]);
                    retorno.idGFinanceiro = Convert.ToInt64(tabela.Rows[0]["idGFinanceiro"]);
                    return retorno;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Attaches titles to an advance by inserting one TitulosAntecipacaoItens row per title id
        /// in a comma-separated list. The connection is opened only just before execution and
        /// closed in finally on every path.
        /// </summary>
        public void AntecipacaoIncluirBoletos(long idAntecipacao, string ids)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Normalizes the list: split on commas, trim, drop empty pieces, parse each piece
                // as long and rejoin. For example, "12, 7,,30 " becomes "12,7,30". A non-numeric
                // piece makes long.Parse throw FormatException before any SQL runs. Because the
                // result is re-formatted from parsed longs, the spliced text holds only integers
                // and commas.
                string idsSeguros = string.Join(",", (ids ?? string.Empty)
                    .Split(',')
                    .Select(x => x.Trim())
                    .Where(x => x.Length > 0)
                    .Select(x => long.Parse(x)));

                // IN lists cannot take one parameter, so the normalized ids are spliced into the
                // text. Selecting from Titulos means ids with no matching title are skipped
                // without error, and a repeated id such as "7,7" still yields one row. A null or
                // empty ids gives "IN ()", which SQL Server rejects, and that surfaces as an
                // exception.
                string qryInsert = string.Format(" INSERT INTO TitulosAntecipacaoItens(idAntecipacao, idTitulo) " +
                             "         SELECT @idAntecipacao, idTitulo FROM Titulos WHERE idTitulo IN ({0}) ", idsSeguros);

                SqlCommand cmd = new SqlCommand(qryInsert, conexao);
                // Only the advance id travels as a real parameter.
                cmd.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Close runs on success and on failure alike. Calling it on a connection that
                // never opened does nothing.
                conexao.Close();
            }
        }

        /// <summary>
        /// Runs the TitulosAntecipacaoProcessar procedure for one advance. The method either
        /// returns true or throws, so false is never returned and callers should rely on
        /// exceptions.
        /// </summary>
        public bool ProcessarAntecipacao(long idAntecipacao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string qryDelete = "EXEC TitulosAntecipacaoProcessar @idAntecipacao;";

                SqlCommand cmd = new SqlCommand(qryDelete, conexao);
                cmd.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                conexao.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Counterpart of ProcessarAntecipacao that runs TitulosAntecipacaoDesfazProcessar. It has
        /// the same contract: true on success, an exception on failure.
        /// </summary>
        public bool DesfazProcessarAntecipacao(long idAntecipacao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string qryDelete = "EXEC TitulosAntecipacaoDesfazProcessar @idAntecipacao;";

                SqlCommand cmd = new SqlCommand(qryDelete, conexao);
                cmd.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                conexao.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// filtro is placed verbatim between the FROM view and ORDER BY. The caller must therefore
        /// pass a whole clause including its WHERE keyword, for example " WHERE DataProcessamento
        /// IS NULL ". An empty or null filtro (string.Format writes null as empty) returns every
        /// row.
        /// </summary>
        public DataTable RelatAntecipacao(string filtro)
        {
            try
            {
                // ValorLiquido is computed in SQL per row. For example, ValorTotal 1000 and
                // Desconto 25 give 975. A NULL in either column yields NULL.
                string qrySelect = string.Format(" SELECT " +
                             "      idAntecipacao, " +
                             "      Numero, " +
                             "      DataContrato, " +
                             "      DataProcessamento, " +
                             "      ValorTotal, " +
                             "      Desconto, " +
                             "      (ValorTotal - Desconto) ValorLiquido, " +
                             "      DescFull " +
                             "  FROM RelatTitulosAntecipacao {0} " +
                             " ORDER BY DataContrato ", filtro);

                // Fill opens and closes the connection itself. No parameters are added, since the
                // only variable part is the spliced filter.
                SqlDataAdapter adapter = new SqlDataAdapter(qrySelect, Dados.StringDeConexao);

                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                adapter.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the items of one advance from the RelatTitulosAntecipacaoItens view. Rows are
        /// sorted by Vencimento, and rows sharing a Vencimento are sorted by Valor. No match gives
        /// an empty table, not null.
        /// </summary>
        public DataTable RelatAntecipacaoItens(long idAntecipacao)
        {
            try
            {
                string qrySelect = " SELECT * " +
                             "   FROM RelatTitulosAntecipacaoItens " +
                             "  WHERE idAntecipacao = @idAntecipacao " +
                             "  ORDER BY Vencimento, Valor ";

                SqlDataAdapter adapter = new SqlDataAdapter(qrySelect, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                adapter.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Detalhes de pagamento

        /// <summary>
        /// Inserts one payment detail for title adp.id and writes the number it received back into
        /// adp.idDetalhePagto. The number is the highest existing idTituloDetalhePagto for that
        /// title plus one, so it restarts per title. A title with details 1, 2 and 5 gets 6, and a
        /// title with none gets 1 through COALESCE. The insert runs inside a transaction.
        /// </summary>
        public void IncluirDetalhePagto(DetalhesPagto adp)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            // The connection is opened before anything else. If opening fails, it is disposed at
            // once because the finally below is not reached yet.
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.AppendLine("DECLARE @ProximoIdDetalhePagto INT");
            // The number is computed in the same batch as the INSERT, so both run under the one
            // transaction begun further down.
            sqlInsert.AppendLine("SELECT @ProximoIdDetalhePagto = COALESCE(MAX(idTituloDetalhePagto), 0) + 1 FROM TitulosDetalhesPagto WHERE idTitulo = @idTitulo");
            sqlInsert.AppendLine("    INSERT INTO TitulosDetalhesPagto(");
            sqlInsert.AppendLine("    	idTitulo,");
            sqlInsert.AppendLine("    	idTituloDetalhePagto,");
            sqlInsert.AppendLine("    	idCaixa,");
            sqlInsert.AppendLine("    	idGFinanceiro,");
            sqlInsert.AppendLine("    	idContaPrevista,");
            sqlInsert.AppendLine("    	Documento,");
            sqlInsert.AppendLine("    	Portador,");
            sqlInsert.AppendLine("    	Vencimento,");
            sqlInsert.AppendLine("    	ckNumero,");
            sqlInsert.AppendLine("    	ckTitular,");
            sqlInsert.AppendLine("    	ckCPFCNPJ,");
            sqlInsert.AppendLine("    	ckidBanco,");
            sqlInsert.AppendLine("    	ckCMC7,");
            sqlInsert.AppendLine("    	ckNumConta,");
            sqlInsert.AppendLine("    	ckAgencia,");
            sqlInsert.AppendLine("    	tPag,");
            sqlInsert.AppendLine("    	vPag,");
            sqlInsert.AppendLine("    	idCartao,");
            sqlInsert.AppendLine("    	CNPJ_Opc,");
            sqlInsert.AppendLine("    	tBand_Opc,");
            sqlInsert.AppendLine("    	cAut_Opc,");
            sqlInsert.AppendLine("    	NSU,");
            sqlInsert.AppendLine("    	dhTransacao,");
            sqlInsert.AppendLine("    	rede,");
            sqlInsert.AppendLine("    	Troco,");
            sqlInsert.AppendLine("    	ChavePIX,");
            sqlInsert.AppendLine("    	TipoChavePIX)");
            sqlInsert.AppendLine("    VALUES(");
            sqlInsert.AppendLine("    	@idTitulo,");
            sqlInsert.AppendLine("    	@ProximoIdDetalhePagto,");
            sqlInsert.AppendLine("    	@idCaixa,");
            sqlInsert.AppendLine("    	@idGFinanceiro,");
            sqlInsert.AppendLine("    	@idContaPrevista,");
            sqlInsert.AppendLine("    	@Documento,");
            sqlInsert.AppendLine("    	@Portador,");
            sqlInsert.AppendLine("    	@Vencimento,");
            sqlInsert.AppendLine("    	@ckNumero,");
            sqlInsert.AppendLine("    	@ckTitular,");
            sqlInsert.AppendLine("    	@ckCPFCNPJ,");
            sqlInsert.AppendLine("    	@ckidBanco,");
            sqlInsert.AppendLine("    	@ckCMC7,");
            sqlInsert.AppendLine("    	@ckNumConta,");
            sqlInsert.AppendLine("    	@ckAgencia,");
            sqlInsert.AppendLine("    	@tPag,");
            sqlInsert.AppendLine("    	@vPag,");
            sqlInsert.AppendLine("    	@idCartao,");
            sqlInsert.AppendLine("    	@CNPJ_Opc,");
            sqlInsert.AppendLine("    	@tBand_Opc,");
            sqlInsert.AppendLine("    	@cAut_Opc,");
            sqlInsert.AppendLine("    	@NSU,");
            sqlInsert.AppendLine("    	@dhTransacao,");
            sqlInsert.AppendLine("    	@rede,");
            sqlInsert.AppendLine("    	@Troco,");
            sqlInsert.AppendLine("    	@ChavePIX,");
            sqlInsert.AppendLine("    	@TipoChavePIX)");
            // This trailing SELECT makes the new number the batch's scalar result, which
            // ExecuteScalar reads below.
            sqlInsert.AppendLine("SELECT @ProximoIdDetalhePagto");

            // Once a local transaction is open on the connection, every command on it must have
            // Transaction set, or SqlClient refuses to execute it.
            SqlTransaction tran = conexao.BeginTransaction();

            SqlCommand cmdInsert = conexao.CreateCommand();
            cmdInsert.Transaction = tran;
            cmdInsert.CommandText = sqlInsert.ToString();
            cmdInsert.Parameters.AddWithValue("@idTitulo", adp.id);
            // The convention here and below is that an id of zero or less, or a null or empty
            // string, is stored as NULL. For example, idCaixa 0 becomes NULL rather than a
            // reference to a row with id 0.
            if (adp.idCaixa > 0) cmdInsert.Parameters.AddWithValue("@idCaixa", adp.idCaixa); else cmdInsert.Parameters.AddWithValue("@idCaixa", DBNull.Value);
            // GFinanceiro is dereferenced without a null check, so it must be set before calling.
            cmdInsert.Parameters.AddWithValue("@idGFinanceiro", adp.GFinanceiro.idGFinanceiro);
            if (adp.idCCP > 0) cmdInsert.Parameters.AddWithValue("@idContaPrevista", adp.idCCP); else cmdInsert.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
            // Documento, Vencimento, tPag, vPag and Troco are passed through with no NULL mapping,
            // unlike the optional columns around them.
            cmdInsert.Parameters.AddWithValue("@Documento", adp.Documento);
            if (!string.IsNullOrEmpty(adp.Portador)) cmdInsert.Parameters.AddWithValue("@Portador", adp.Portador); else cmdInsert.Parameters.AddWithValue("@Portador", DBNull.Value);
            cmdInsert.Parameters.AddWithValue("@Vencimento", adp.Vencimento);
            if (string.IsNullOrEmpty(adp.ckNumero)) cmdInsert.Parameters.AddWithValue("@ckNumero", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckNumero", adp.ckNumero);
            if (string.IsNullOrEmpty(adp.ckTitular)) cmdInsert.Parameters.AddWithValue("@ckTitular", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckTitular", adp.ckTitular);
            if (string.IsNullOrEmpty(adp.ckCPFCNPJ)) cmdInsert.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckCPFCNPJ", adp.ckCPFCNPJ);
            if (adp.ckidBanco <= 0) cmdInsert.Parameters.AddWithValue("@ckidBanco", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckidBanco", adp.ckidBanco);
            if (string.IsNullOrEmpty(adp.ckCMC7)) cmdInsert.Parameters.AddWithValue("@ckCMC7", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckCMC7", adp.ckCMC7);
            if (string.IsNullOrEmpty(adp.ckNumConta)) cmdInsert.Parameters.AddWithValue("@ckNumConta", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckNumConta", adp.ckNumConta);
            if (string.IsNullOrEmpty(adp.ckAgencia)) cmdInsert.Parameters.AddWithValue("@ckAgencia", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@ckAgencia", adp.ckAgencia);
            cmdInsert.Parameters.AddWithValue("@tPag", adp.tPag);
            cmdInsert.Parameters.AddWithValue("@vPag", adp.vPag);
            if (adp.Cartao != null && adp.Cartao.idCartao > 0) cmdInsert.Parameters.AddWithValue("@idCartao", adp.Cartao.idCartao); else cmdInsert.Parameters.AddWithValue("@idCartao", DBNull.Value);
            if (string.IsNullOrEmpty(adp.CNPJ_Opc)) cmdInsert.Parameters.AddWithValue("@CNPJ_Opc", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@CNPJ_Opc", adp.CNPJ_Opc);
            if (adp.tBand_Opc <= 0) cmdInsert.Parameters.AddWithValue("@tBand_Opc", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@tBand_Opc", adp.tBand_Opc);
            if (string.IsNullOrEmpty(adp.cAut_Opc)) cmdInsert.Parameters.AddWithValue("@cAut_Opc", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@cAut_Opc", adp.cAut_Opc);
            if (adp.NSU <= 0) cmdInsert.Parameters.AddWithValue("@NSU", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@NSU", adp.NSU);
            // A null dhTransacao and DateTime.MinValue both count as "not set" and are stored as
            // NULL.
            if (!adp.dhTransacao.HasValue || adp.dhTransacao.Value == DateTime.MinValue) cmdInsert.Parameters.AddWithValue("@dhTransacao", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@dhTransacao", adp.dhTransacao);
            if (string.IsNullOrEmpty(adp.rede)) cmdInsert.Parameters.AddWithValue("@rede", DBNull.Value); else cmdInsert.Parameters.AddWithValue("@rede", adp.rede);
            cmdInsert.Parameters.AddWithValue("@Troco", adp.Troco);
            // This check uses IsNullOrWhiteSpace, unlike the IsNullOrEmpty checks above, so a key
            // of only spaces also counts as absent. Without a key, TipoChavePIX is stored as NULL
            // whatever value it holds, which keeps the two columns paired.
            if (string.IsNullOrWhiteSpace(adp.ChavePIX))
            {
                cmdInsert.Parameters.AddWithValue("@ChavePIX", DBNull.Value);
                cmdInsert.Parameters.AddWithValue("@TipoChavePIX", DBNull.Value);
            }
            else
            {
                cmdInsert.Parameters.AddWithValue("@ChavePIX", adp.ChavePIX);
                cmdInsert.Parameters.AddWithValue("@TipoChavePIX", adp.TipoChavePIX);
            }

            try
            {
                // The result of the trailing SELECT is converted to int and stored on the passed
                // object, so the caller sees the new number through adp.
                adp.idDetalhePagto = Convert.ToInt32(cmdInsert.ExecuteScalar());
                tran.Commit();
            }
            catch (Exception ex)
            {
                // After rollback, check-constraint names found in the server message are turned
                // into user-facing messages. Each branch throws, so only the first match applies.
                // Any other error keeps its own message.
                tran.Rollback();
                if (ex.Message.Contains("CK_CNPJ_Opc")) throw new Exception("CNPJ da operadora de cartões é inválido.");
                if (ex.Message.Contains("CK_tPag")) throw new Exception("Forma de pagamento inválida.");
                if (ex.Message.Contains("CK_tBand_Opc")) throw new Exception("Bandeira da operadora de cartões é inválida.");
                else throw new Exception(ex.Message);
            }
            finally
            {
                // This runs after commit and after the rethrow alike, so the connection is
                // released on every path past the open.
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every column of the detail row identified by adp.id and adp.idDetalhePagto.
        /// It uses the same NULL conventions as IncluirDetalhePagto but no transaction. The
        /// affected-row count is discarded, so a key pair that matches no row completes silently
        /// with no change.
        /// </summary>
        public void AlterarDetalhePagto(DetalhesPagto adp)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string qryUpdate = " UPDATE TitulosDetalhesPagto SET " +
                                   "       Documento = @Documento, " +
                                   "       idGFinanceiro = @idGFinanceiro, " +
                                   "       idCaixa = @idCaixa, " +
                                   "       idContaPrevista = @idContaPrevista, " +
                                   "       Portador = @Portador, " +
                                   "       Vencimento = @Vencimento, " +
                                   "       ckNumero = @ckNumero, " +
                                   "       ckTitular = @ckTitular, " +
                                   "       ckCPFCNPJ = @ckCPFCNPJ, " +
                                   "       ckidBanco = @ckidBanco, " +
                                   "       ckCMC7 = @ckCMC7, " +
                                   "       ckNumConta = @ckNumConta, " +
                                   "       ckAgencia = @ckAgencia, " +
                                   "       tPag = @tPag, " +
                                   "       vPag = @vPag, " +
                                   "       idCartao = @idCartao, " +
                                   "       CNPJ_Opc = @CNPJ_Opc, " +
                                   "       tBand_Opc = @tBand_Opc, " +
                                   "       cAut_Opc = @cAut_Opc, " +
                                   "       NSU = @NSU, " +
                                   "       dhTransacao = @dhTransacao, " +
                                   "       rede = @rede, " +
                                   "       Troco = @Troco, " +
                                   "       ChavePIX = @ChavePIX, " +
                                   "       TipoChavePIX = @TipoChavePIX " +
                                   " WHERE idTitulo = @idTitulo and idTituloDetalhePagto = @idTituloDetalhePagto; ";

                SqlCommand cmd = new SqlCommand(qryUpdate, conexao);

                cmd.Parameters.AddWithValue("@Documento", adp.Documento);
                // GFinanceiro must be non-null here as well, or a NullReferenceException is raised
                // and rewrapped by the catch.
                cmd.Parameters.AddWithValue("@idGFinanceiro", adp.GFinanceiro.idGFinanceiro);
                if (adp.idCaixa > 0) cmd.Parameters.AddWithValue("@idCaixa", adp.idCaixa); else cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);
                if (adp.idCCP > 0) cmd.Parameters.AddWithValue("@idContaPrevista", adp.idCCP); else cmd.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
                if (!string.IsNullOrEmpty(adp.Portador)) cmd.Parameters.AddWithValue("@Portador", adp.Portador); else cmd.Parameters.AddWithValue("@Portador", DBNull.Value);
                cmd.Parameters.AddWithValue("@Vencimento", adp.Vencimento);
                if (string.IsNullOrEmpty(adp.ckNumero)) cmd.Parameters.AddWithValue("@ckNumero", DBNull.Value); else cmd.Parameters.AddWithValue("@ckNumero", adp.ckNumero);
                if (string.IsNullOrEmpty(adp.ckTitular)) cmd.Parameters.AddWithValue("@ckTitular", DBNull.Value); else cmd.Parameters.AddWithValue("@ckTitular", adp.ckTitular);
                if (string.IsNullOrEmpty(adp.ckCPFCNPJ)) cmd.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value); else cmd.Parameters.AddWithValue("@ckCPFCNPJ", adp.ckCPFCNPJ);
                if (adp.ckidBanco <= 0) cmd.Parameters.AddWithValue("@ckidBanco", DBNull.Value); else cmd.Parameters.AddWithValue("@ckidBanco", adp.ckidBanco);
                if (string.IsNullOrEmpty(adp.ckCMC7)) cmd.Parameters.AddWithValue("@ckCMC7", DBNull.Value); else cmd.Parameters.AddWithValue("@ckCMC7", adp.ckCMC7);
                if (string.IsNullOrEmpty(adp.ckNumConta)) cmd.Parameters.AddWithValue("@ckNumConta", DBNull.Value); else cmd.Parameters.AddWithValue("@ckNumConta", adp.ckNumConta);
                if (string.IsNullOrEmpty(adp.ckAgencia)) cmd.Parameters.AddWithValue("@ckAgencia", DBNull.Value); else cmd.Parameters.AddWithValue("@ckAgencia", adp.ckAgencia);
                cmd.Parameters.AddWithValue("@tPag", adp.tPag);
                cmd.Parameters.AddWithValue("@vPag", adp.vPag);
                if (adp.Cartao != null && adp.Cartao.idCartao > 0) cmd.Parameters.AddWithValue("@idCartao", adp.Cartao.idCartao); else cmd.Parameters.AddWithValue("@idCartao", DBNull.Value);
                if (string.IsNullOrEmpty(adp.CNPJ_Opc)) cmd.Parameters.AddWithValue("@CNPJ_Opc", DBNull.Value); else cmd.Parameters.AddWithValue("@CNPJ_Opc", adp.CNPJ_Opc);
                if (adp.tBand_Opc <= 0) cmd.Parameters.AddWithValue("@tBand_Opc", DBNull.Value); else cmd.Parameters.AddWithValue("@tBand_Opc", adp.tBand_Opc);
                if (string.IsNullOrEmpty(adp.cAut_Opc)) cmd.Parameters.AddWithValue("@cAut_Opc", DBNull.Value); else cmd.Parameters.AddWithValue("@cAut_Opc", adp.cAut_Opc);
                if (adp.NSU <= 0) cmd.Parameters.AddWithValue("@NSU", DBNull.Value); else cmd.Parameters.AddWithValue("@NSU", adp.NSU);
                if (!adp.dhTransacao.HasValue || adp.dhTransacao.Value == DateTime.MinValue) cmd.Parameters.AddWithValue("@dhTransacao", DBNull.Value); else cmd.Parameters.AddWithValue("@dhTransacao", adp.dhTransacao);
                if (string.IsNullOrEmpty(adp.rede)) cmd.Parameters.AddWithValue("@rede", DBNull.Value); else cmd.Parameters.AddWithValue("@rede", adp.rede);
                cmd.Parameters.AddWithValue("@Troco", adp.Troco);
                // As in the insert, a blank key clears both ChavePIX and TipoChavePIX.
                if (string.IsNullOrWhiteSpace(adp.ChavePIX))
                {
                    cmd.Parameters.AddWithValue("@ChavePIX", DBNull.Value);
                    cmd.Parameters.AddWithValue("@TipoChavePIX", DBNull.Value);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@ChavePIX", adp.ChavePIX);
                    cmd.Parameters.AddWithValue("@TipoChavePIX", adp.TipoChavePIX);
                }
                cmd.Parameters.AddWithValue("@idTitulo", adp.id);
                // idDetalhePagto is the per-title number, such as the one IncluirDetalhePagto
                // wrote back. It identifies a row only together with idTitulo.
                cmd.Parameters.AddWithValue("@idTituloDetalhePagto", adp.idDetalhePagto);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // These are the same constraint translations as the insert, with slightly shorter
                // messages. Nothing was opened as a transaction, so nothing is rolled back.
                if (ex.Message.Contains("CK_CNPJ_Opc")) throw new Exception("CNPJ da operadora inválido.");
                if (ex.Message.Contains("CK_tPag")) throw new Exception("Forma de pagamento inválida.");
                if (ex.Message.Contains("CK_tBand_Opc")) throw new Exception("Bandeira da operadora inválida.");
                else throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes payment details of one title, either all of them or only those whose tPag is in
        /// tPags. Nothing is deleted once the title has a DataBaixa. The list is cleaned first:
        /// nulls become empty, values of zero or less are dropped and duplicates are removed. For
        /// example, [0, 3, 3, -1] becomes [3].
        /// </summary>
        public void ExcluirDetalhePagto(long idTitulo, List<short> tPags)
        {
            List<short> tPagsFiltrados = (tPags ?? new List<short>()).Where(x => x > 0).Distinct().ToList();

            using (var conexao = new SqlConnection(Dados.StringDeConexao))
            {
                conexao.Open();

                using (var tran = conexao.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    // XACT_ABORT makes any runtime error abort the whole transaction, and NOCOUNT
                    // suppresses row-count messages. The join to Titulos restricts deletion to
                    // titles with a NULL DataBaixa, so a title that has one is left as is without
                    // an error. With @FiltrarTPag = 0 the OR is true for every row, so the LEFT
                    // JOIN does not restrict anything. With 1, only rows whose tPag appears in
                    // @tPags survive.
                    const string sqlDelete = @"
SET NOCOUNT ON;
SET XACT_ABORT ON;

DELETE tdp
FROM TitulosDetalhesPagto tdp
INNER JOIN Titulos t ON t.idTitulo = tdp.idTitulo
LEFT JOIN @tPags p ON p.Value = tdp.tPag
WHERE tdp.idTitulo = @idTitulo
  AND t.DataBaixa IS NULL
  AND ( @FiltrarTPag = 0 OR p.Value IS NOT NULL );
";

                    using (var cmd = new SqlCommand(sqlDelete, conexao, tran))
                    {
                        try
                        {
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;
                            // The flag is computed from the cleaned list. A list made only of
                            // zeros or negatives therefore behaves like no list and deletes every
                            // detail of the title.
                            cmd.Parameters.Add("@FiltrarTPag", SqlDbType.Bit).Value = (tPagsFiltrados.Count > 0);

                            DataTable tvp = new DataTable();
                            // The column name and type must match the dbo.SmallIntList table type
                            // on the server, and the SQL refers to the column as p.Value. Distinct
                            // above keeps one row per value, so each detail meets at most one
                            // filter row.
                            tvp.Columns.Add("Value", typeof(short));
                            foreach (short v in tPagsFiltrados)
                                tvp.Rows.Add(v);

                            // Structured plus TypeName turn the DataTable into a table-valued
                            // parameter. Without them, SqlClient cannot send a DataTable.
                            SqlParameter p = cmd.Parameters.AddWithValue("@tPags", tvp);
                            p.SqlDbType = SqlDbType.Structured;
                            p.TypeName = "dbo.SmallIntList";

                            cmd.ExecuteNonQuery();
                            tran.Commit();         // commit obrigatório.
                        }
                        catch
                        {
                            // A failure during rollback is swallowed so that the bare throw
                            // re-raises the original exception with its stack. The using blocks
                            // then dispose the transaction and the connection.
                            try { tran.Rollback(); } catch { }
                            throw;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Summarizes one title's payment details, one entry per tPag in ascending order, with
        /// count, total paid and total change. For example, three rows of tPag 3 with vPag 50, 30
        /// and 20 and Troco 0 give tPag 3, Qtd "3 x", vPag 100 and Troco 0. A title without details
        /// yields an empty list, not null.
        /// </summary>
        public List<DetalhesPagtoResumo> RelatTituloDetalhesPagto(long idTitulo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            // As in the insert, a failed open disposes the connection before rethrowing.
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT");
            sqlSelect.AppendLine("	tdp.tPag,");
            // Qtd is built as text in SQL, so the entry carries a ready-made label rather than a
            // number.
            sqlSelect.AppendLine("	CAST(COUNT(1) AS VARCHAR) + ' x' Qtd,");
            sqlSelect.AppendLine("	SUM(tdp.vPag) vPag,");
            // If every Troco in a group is NULL, the SUM is NULL and Convert.ToDecimal below
            // throws on DBNull.
            sqlSelect.AppendLine("	SUM(tdp.Troco) Troco");
            sqlSelect.AppendLine("FROM TitulosDetalhesPagto tdp");
            sqlSelect.AppendLine("WHERE tdp.idTitulo = @id");
            sqlSelect.AppendLine("GROUP BY tdp.tPag");
            sqlSelect.AppendLine("ORDER BY tdp.tPag");

            SqlCommand cmdSelect = new SqlCommand(sqlSelect.ToString(), conexao);
            cmdSelect.Parameters.AddWithValue("@id", idTitulo);

            SqlDataReader dr;
            // CloseConnection ties the connection's lifetime to the reader, so closing the reader
            // further down also closes the connection. If ExecuteReader fails, the connection is
            // closed here instead.
            try { dr = cmdSelect.ExecuteReader(CommandBehavior.CloseConnection); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            List<DetalhesPagtoResumo> lista = new List<DetalhesPagtoResumo>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lista.Add(new DetalhesPagtoResumo()
                    {
                        tPag = Convert.ToInt16(dr["tPag"]),
                        Qtd = dr["Qtd"].ToString(),
                        vPag = Convert.ToDecimal(dr["vPag"]),
                        Troco = Convert.ToDecimal(dr["Troco"])
                    });
                }
            }
            // Because of CloseConnection, this also closes the connection. The list is fully built
            // before this point, so nothing reads from the reader afterwards.
            dr.Close();

            return lista;
        }

        #endregion
    }
}
