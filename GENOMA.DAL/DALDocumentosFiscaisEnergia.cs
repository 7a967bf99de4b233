/*
 * Reads and writes rows of the DocumentosFiscaisEnergia table in SQL Server. Incluir inserts a
 * document and writes the generated key back into the object. Alterar rewrites a row by that key,
 * Excluir deletes it together with its Lancamentos and unsettled Titulos, and the two Exibir
 * overloads load one row back into a new object. ExisteDFiscalEnergia looks up a matching
 * document, and Relatorio returns a DataTable shaped by a caller-built clause. No state is kept
 * between calls: each method builds its own connection or adapter from DAL.Dados.StringDeConexao,
 * and any failure reaches the caller as a plain Exception carrying only the message.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALDocumentosFiscaisEnergia
    {
        /// <summary>
        /// Inserts one document and sets DFiscalE.idDFiscalEnergia to the generated key. It also
        /// overwrites DFiscalE.idEmitente, so the caller's object changes in two places.
        /// </summary>
        public void Incluir(DocumentosFiscaisEnergia DFiscalE)
        {
            // The connection is opened only just before execution and is closed in the finally
            // block, so a failure while building the command still releases it.
            SqlConnection conn = new SqlConnection(DAL.Dados.StringDeConexao);
            try
            {
                // One batch does the INSERT and then a SELECT of the new key. Only the SELECT
                // produces a result set, so ExecuteScalar below reads its value.
                string sql = " INSERT INTO DocumentosFiscaisEnergia(" +
                    "idDFiscalEnergia," +
                    "idEmitente," +
                    "idResponsavel," +
                    "idPessoa," +
                    "idEndereco," +
                    "Nome," +
                    "CPFCNPJ," +
                    "Modelo," +
                    "Situacao," +
                    "Serie," +
                    "Subserie," +
                    "Classe," +
                    "Numero," +
                    "DataEmissao," +
                    "DataEntrada," +
                    "ValorTotalDocumento," +
                    "DescontoTotal," +
                    "ValorTotalFornecido," +
                    "ValorNaoTributado," +
                    "ValorTerceiros," +
                    "DespesasAcessorias," +
                    "idTabelaA," +
                    "idTabelaB," +
                    "BC_ICMS," +
                    "ALIQT_ICMS," +
                    "ICMS," +
                    "BC_ICMS_ST," +
                    "ICMS_ST," +
                    "CST_PIS," +
                    "Nat_BC_Cred_PIS," +
                    "BC_PIS," +
                    "ALIQT_PIS," +
                    "PIS," +
                    "CST_COFINS," +
                    "Nat_BC_Cred_COFINS," +
                    "BC_COFINS," +
                    "ALIQT_COFINS," +
                    "COFINS," +
                    "TipoLigacao," +
                    "Tensao," +
                    "CHV_DOCe," +
                    "FIN_DOCe," +
                    "CHV_DOCe_REF," +
                    "CFOP) " +
                    " VALUES(" +
                    "(select (coalesce(max(idDFiscalEnergia/10000),0) + 1) * 10000 + @idEmitente from DocumentosFiscaisEnergia where idEmitente = @idEmitente)," +
                       "@idEmitente," +
                       "@idResponsavel," +
                       "@idPessoa," +
                       "@idEndereco," +
                       "@Nome," +
                       "@CPFCNPJ," +
                       "@Modelo," +
                       "@Situacao," +
                       "@Serie," +
                       "@Subserie," +
                       "@Classe," +
                       "@Numero," +
                       "@DataEmissao," +
                       "@DataEntrada," +
                       "@ValorTotalDocumento," +
                       "@DescontoTotal," +
                       "@ValorTotalFornecido," +
                       "@ValorNaoTributado," +
                       "@ValorTerceiros," +
                       "@DespesasAcessorias," +
                     "@idTabelaA," +
                     "@idTabelaB," +
                     "@BC_ICMS," +
                     "@ALIQT_ICMS," +
                     "@ICMS," +
                     "@BC_ICMS_ST," +
                     "@ICMS_ST," +
                     "@CST_PIS," +
                     "@Nat_BC_Cred_PIS," +
                     "@BC_PIS," +
                     "@ALIQT_PIS," +
                     "@PIS," +
                     "@CST_COFINS," +
                     "@Nat_BC_Cred_COFINS," +
                     "@BC_COFINS," +
                     "@ALIQT_COFINS," +
                     "@COFINS," +
                     "@TipoLigacao," +
                     "@Tensao," +
                     "@CHV_DOCe," +
                     "@FIN_DOCe," +
                     "@CHV_DOCe_REF," +
                     "@CFOP);  " +
                     "select max(idDFiscalEnergia) from DocumentosFiscaisEnergia where idEmitente = @idEmitente; ";

                // Each parameter matches a placeholder in the statement by name, so a column added
                // to the INSERT needs a matching AddWithValue here. The order of the calls does
                // not matter.
                SqlCommand sqlcmd = new SqlCommand(sql, conn);
                // The emitente always comes from EmitentePadrao, never from the caller. The key
                // formula and the closing SELECT both filter on this value, so it must be set
                // before @idEmitente is bound on the next line.
                DFiscalE.idEmitente = EmitentePadrao.idEmitente;
                // @idEmitente is used three times in the batch: in the key subquery, as the column
                // value, and in the closing SELECT. A single parameter serves all three.
                sqlcmd.Parameters.AddWithValue("@idEmitente", DFiscalE.idEmitente);
                sqlcmd.Parameters.AddWithValue("@idResponsavel", DFiscalE.idResponsavel);
                sqlcmd.Parameters.AddWithValue("@idPessoa", DFiscalE.idPessoa);
                sqlcmd.Parameters.AddWithValue("@idEndereco", DFiscalE.idEndereco);
                sqlcmd.Parameters.AddWithValue("@Nome", DFiscalE.Nome);
                sqlcmd.Parameters.AddWithValue("@CPFCNPJ", DFiscalE.CPFCNPJ);
                sqlcmd.Parameters.AddWithValue("@Modelo", DFiscalE.Modelo);
                sqlcmd.Parameters.AddWithValue("@Situacao", DFiscalE.Situacao);
                sqlcmd.Parameters.AddWithValue("@Serie", DFiscalE.Serie);
                sqlcmd.Parameters.AddWithValue("@Subserie", DFiscalE.Subserie);
                sqlcmd.Parameters.AddWithValue("@Classe", DFiscalE.Classe);
                sqlcmd.Parameters.AddWithValue("@Numero", DFiscalE.Numero);
                sqlcmd.Parameters.AddWithValue("@DataEmissao", DFiscalE.DataEmissao);
                sqlcmd.Parameters.AddWithValue("@DataEntrada", DFiscalE.DataEntrada);
                sqlcmd.Parameters.AddWithValue("@ValorTotalDocumento", DFiscalE.ValorTotalDocumento);
                sqlcmd.Parameters.AddWithValue("@DescontoTotal", DFiscalE.DescontoTotal);
                sqlcmd.Parameters.AddWithValue("@ValorTotalFornecido", DFiscalE.ValorTotalFornecido);
                sqlcmd.Parameters.AddWithValue("@ValorNaoTributado", DFiscalE.ValorNaoTributado);
                sqlcmd.Parameters.AddWithValue("@ValorTerceiros", DFiscalE.ValorTerceiros);
                sqlcmd.Parameters.AddWithValue("@DespesasAcessorias", DFiscalE.DespesasAcessorias);
                sqlcmd.Parameters.AddWithValue("@idTabelaA", DFiscalE.idTabelaA);
                sqlcmd.Parameters.AddWithValue("@idTabelaB", DFiscalE.idTabelaB);
                sqlcmd.Parameters.AddWithValue("@BC_ICMS", DFiscalE.BC_ICMS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalE.ALIQT_ICMS);
                sqlcmd.Parameters.AddWithValue("@ICMS", DFiscalE.ICMS);
                sqlcmd.Parameters.AddWithValue("@BC_ICMS_ST", DFiscalE.BC_ICMS_ST);
                sqlcmd.Parameters.AddWithValue("@ICMS_ST", DFiscalE.ICMS_ST);
                sqlcmd.Parameters.AddWithValue("@CST_PIS", DFiscalE.CST_PIS);
                sqlcmd.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalE.Nat_BC_Cred_PIS);
                sqlcmd.Parameters.AddWithValue("@BC_PIS", DFiscalE.BC_PIS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_PIS", DFiscalE.ALIQT_PIS);
                sqlcmd.Parameters.AddWithValue("@PIS", DFiscalE.PIS);
                sqlcmd.Parameters.AddWithValue("@CST_COFINS", DFiscalE.CST_COFINS);
                sqlcmd.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalE.Nat_BC_Cred_COFINS);
                sqlcmd.Parameters.AddWithValue("@BC_COFINS", DFiscalE.BC_COFINS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalE.ALIQT_COFINS);
                sqlcmd.Parameters.AddWithValue("@COFINS", DFiscalE.COFINS);
                sqlcmd.Parameters.AddWithValue("@TipoLigacao", DFiscalE.TipoLigacao);
                sqlcmd.Parameters.AddWithValue("@Tensao", DFiscalE.Tensao);
                sqlcmd.Parameters.AddWithValue("@CHV_DOCe", DFiscalE.CHV_DOCe);
                sqlcmd.Parameters.AddWithValue("@FIN_DOCe", DFiscalE.FIN_DOCe);
                sqlcmd.Parameters.AddWithValue("@CHV_DOCe_REF", DFiscalE.CHV_DOCe_REF);
                sqlcmd.Parameters.AddWithValue("@CFOP", DFiscalE.CFOP);

                // The key is computed and read in the same batch. The closing SELECT takes the max
                // for this emitente, and the new key is the largest in the emitente's range. With
                // existing keys 10003 and 20003 for emitente 3, the subquery gives 2, then
                // (2+1)*10000+3 = 30003, which is also the value the SELECT returns. With no rows
                // for the emitente, coalesce gives 0 and the first key is 10003.
                conn.Open();
                // Convert.ToInt64 turns the scalar into the long key and stores it on the object.
                // Later Alterar, Excluir or Exibir(long) calls for this document rely on that
                // stored key.
                DFiscalE.idDFiscalEnergia = Convert.ToInt64(sqlcmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                // Only the message survives. The original exception type, such as SqlException,
                // and its stack are not kept, so callers can only catch Exception.
                throw new Exception(e.Message);
            }
            finally
            {
                // Close runs whether execution succeeded or failed. It does nothing if Open was
                // never reached.
                conn.Close();
            }
        }

        /// <summary>
        /// Updates every editable column of the row whose key is DFiscalE.idDFiscalEnergia.
        /// idEmitente and Cadastro are not in the SET list, so they keep their stored values.
        /// </summary>
        public void Alterar(DocumentosFiscaisEnergia DFiscalE)
        {
            SqlConnection conn = new SqlConnection(DAL.Dados.StringDeConexao);
            try
            {
                // Atualizacao is set from the server clock with getdate(), not from the object. If
                // no row has the given key, the statement changes nothing and raises no error.
                string sql = " update DocumentosFiscaisEnergia set " +
                         "idResponsavel = @idResponsavel," +
                         "idPessoa = @idPessoa," +
                         "idEndereco = @idEndereco," +
                         "Nome = @Nome," +
                         "CPFCNPJ = @CPFCNPJ," +
                         "Modelo = @Modelo," +
                         "Situacao = @Situacao," +
                         "Serie = @Serie," +
                         "Subserie = @Subserie," +
                         "Classe = @Classe," +
                         "Numero = @Numero," +
                         "DataEmissao = @DataEmissao," +
                         "DataEntrada = @DataEntrada," +
                         "ValorTotalDocumento = @ValorTotalDocumento," +
                         "DescontoTotal = @DescontoTotal," +
                         "ValorTotalFornecido = @ValorTotalFornecido," +
                         "ValorNaoTributado = @ValorNaoTributado," +
                         "ValorTerceiros = @ValorTerceiros," +
                         "DespesasAcessorias = @DespesasAcessorias," +
                         "idTabelaA = @idTabelaA," +
                         "idTabelaB = @idTabelaB," +
                         "BC_ICMS = @BC_ICMS," +
                         "ALIQT_ICMS = @ALIQT_ICMS," +
                         "ICMS = @ICMS," +
                         "BC_ICMS_ST = @BC_ICMS_ST," +
                         "ICMS_ST = @ICMS_ST," +
                         "CST_PIS = @CST_PIS," +
                         "Nat_BC_Cred_PIS = @Nat_BC_Cred_PIS," +
                         "BC_PIS = @BC_PIS," +
                         "ALIQT_PIS = @ALIQT_PIS," +
                         "PIS = @PIS," +
                         "CST_COFINS = @CST_COFINS," +
                         "Nat_BC_Cred_COFINS = @Nat_BC_Cred_COFINS," +
                         "BC_COFINS = @BC_COFINS," +
                         "ALIQT_COFINS = @ALIQT_COFINS," +
                         "COFINS = @COFINS," +
                         "TipoLigacao = @TipoLigacao," +
                         "Tensao = @Tensao," +
                         "CHV_DOCe = @CHV_DOCe," +
                         "FIN_DOCe = @FIN_DOCe," +
                         "CHV_DOCe_REF = @CHV_DOCe_REF," +
                         "CFOP = @CFOP," +
                         "Atualizacao = getdate() " +
                         " where idDFiscalEnergia = @idDFiscalEnergia; ";


                // The parameter names must match the SET placeholders exactly. @idDFiscalEnergia
                // feeds only the WHERE clause.
                SqlCommand sqlcmd = new SqlCommand(sql, conn);
                sqlcmd.Parameters.AddWithValue("@idResponsavel", DFiscalE.idResponsavel);
                sqlcmd.Parameters.AddWithValue("@idPessoa", DFiscalE.idPessoa);
                sqlcmd.Parameters.AddWithValue("@idEndereco", DFiscalE.idEndereco);
                sqlcmd.Parameters.AddWithValue("@Nome", DFiscalE.Nome);
                sqlcmd.Parameters.AddWithValue("@CPFCNPJ", DFiscalE.CPFCNPJ);
                sqlcmd.Parameters.AddWithValue("@Modelo", DFiscalE.Modelo);
                sqlcmd.Parameters.AddWithValue("@Situacao", DFiscalE.Situacao);
                sqlcmd.Parameters.AddWithValue("@Serie", DFiscalE.Serie);
                sqlcmd.Parameters.AddWithValue("@Subserie", DFiscalE.Subserie);
                sqlcmd.Parameters.AddWithValue("@Classe", DFiscalE.Classe);
                sqlcmd.Parameters.AddWithValue("@Numero", DFiscalE.Numero);
                sqlcmd.Parameters.AddWithValue("@DataEmissao", DFiscalE.DataEmissao);
                sqlcmd.Parameters.AddWithValue("@DataEntrada", DFiscalE.DataEntrada);
                sqlcmd.Parameters.AddWithValue("@ValorTotalDocumento", DFiscalE.ValorTotalDocumento);
                sqlcmd.Parameters.AddWithValue("@DescontoTotal", DFiscalE.DescontoTotal);
                sqlcmd.Parameters.AddWithValue("@ValorTotalFornecido", DFiscalE.ValorTotalFornecido);
                sqlcmd.Parameters.AddWithValue("@ValorNaoTributado", DFiscalE.ValorNaoTributado);
                sqlcmd.Parameters.AddWithValue("@ValorTerceiros", DFiscalE.ValorTerceiros);
                sqlcmd.Parameters.AddWithValue("@DespesasAcessorias", DFiscalE.DespesasAcessorias);
                sqlcmd.Parameters.AddWithValue("@idTabelaA", DFiscalE.idTabelaA);
                sqlcmd.Parameters.AddWithValue("@idTabelaB", DFiscalE.idTabelaB);
                sqlcmd.Parameters.AddWithValue("@BC_ICMS", DFiscalE.BC_ICMS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalE.ALIQT_ICMS);
                sqlcmd.Parameters.AddWithValue("@ICMS", DFiscalE.ICMS);
                sqlcmd.Parameters.AddWithValue("@BC_ICMS_ST", DFiscalE.BC_ICMS_ST);
                sqlcmd.Parameters.AddWithValue("@ICMS_ST", DFiscalE.ICMS_ST);
                sqlcmd.Parameters.AddWithValue("@CST_PIS", DFiscalE.CST_PIS);
                sqlcmd.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalE.Nat_BC_Cred_PIS);
                sqlcmd.Parameters.AddWithValue("@BC_PIS", DFiscalE.BC_PIS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_PIS", DFiscalE.ALIQT_PIS);
                sqlcmd.Parameters.AddWithValue("@PIS", DFiscalE.PIS);
                sqlcmd.Parameters.AddWithValue("@CST_COFINS", DFiscalE.CST_COFINS);
                sqlcmd.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalE.Nat_BC_Cred_COFINS);
                sqlcmd.Parameters.AddWithValue("@BC_COFINS", DFiscalE.BC_COFINS);
                sqlcmd.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalE.ALIQT_COFINS);
                sqlcmd.Parameters.AddWithValue("@COFINS", DFiscalE.COFINS);
                sqlcmd.Parameters.AddWithValue("@TipoLigacao", DFiscalE.TipoLigacao);
                sqlcmd.Parameters.AddWithValue("@Tensao", DFiscalE.Tensao);
                sqlcmd.Parameters.AddWithValue("@CHV_DOCe", DFiscalE.CHV_DOCe);
                sqlcmd.Parameters.AddWithValue("@FIN_DOCe", DFiscalE.FIN_DOCe);
                sqlcmd.Parameters.AddWithValue("@CHV_DOCe_REF", DFiscalE.CHV_DOCe_REF);
                sqlcmd.Parameters.AddWithValue("@CFOP", DFiscalE.CFOP);
                // The key must be the one Incluir stored or Exibir loaded. A default 0 on a new
                // object would usually match no row.
                sqlcmd.Parameters.AddWithValue("@idDFiscalEnergia", DFiscalE.idDFiscalEnergia);
                conn.Open();
                // The affected-row count is discarded, so callers cannot tell a missing row from a
                // successful update.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the document and its dependent rows. A key of zero or below returns at once,
        /// with no database access and no error.
        /// </summary>
        public void Excluir(long idDFiscalEnergia)
        {
            if (idDFiscalEnergia <= 0)
                return;
            SqlConnection conn = new SqlConnection(DAL.Dados.StringDeConexao);
            try
            {
                // Children go first: Lancamentos, then the Titulos whose DataBaixa is null, then
                // the document itself. Titulos that have a DataBaixa are left in place. All three
                // statements run as one batch on one command.
                string sql =
                    " delete from Lancamentos where idDFiscalEnergia = @idDFiscalEnergia; " +
                    " delete from Titulos where idDFiscalEnergia = @idDFiscalEnergia and DataBaixa is null; " +
                    " delete from DocumentosFiscaisEnergia where idDFiscalEnergia = @idDFiscalEnergia; ";

                SqlCommand sqlcmd = new SqlCommand(sql, conn);
                sqlcmd.Parameters.AddWithValue("@idDFiscalEnergia", idDFiscalEnergia);
                conn.Open();
                sqlcmd.ExecuteNonQuery();
            }
            catch (SqlException se)
            {
                throw new Exception(se.Message);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the key of a document with the same Numero, Modelo, Serie and Subserie whose
        /// CPFCNPJ equals that of Pessoas row idFornecedor. It returns -1 when the inputs are
        /// rejected or nothing matches.
        /// </summary>
        public long ExisteDFiscalEnergia(int Numero, string Modelo, string Serie, string Subserie, long idFornecedor)
        {
            try
            {
                // Rejected inputs are Numero of zero or below, an empty or null Modelo or Serie,
                // and idFornecedor of zero or below. For example, Numero 0 returns -1 without a
                // query. Subserie is not checked and is compared as given.
                if ((Numero <= 0) || string.IsNullOrEmpty(Modelo) || string.IsNullOrEmpty(Serie) || (idFornecedor <= 0))
                    return -1;
                // If no Pessoas row has idFornecedor, the subquery yields NULL, the equality is
                // never true, and the result is -1. A person with a NULL CPFCNPJ becomes ''
                // through coalesce, so it matches documents stored with an empty CPFCNPJ.
                string sql = " select idDFiscalEnergia " +
                             " from DocumentosFiscaisEnergia " +
                             " where Numero = @Numero " +
                             " and Modelo = @Modelo " +
                             " and Serie = @Serie " +
                             " and Subserie = @Subserie " +
                             " and CPFCNPJ = (select coalesce(CPFCNPJ, '') from Pessoas where idPessoa = @idFornecedor) ";
                // Fill opens and closes the adapter's connection itself, so no explicit Open or
                // Close is needed here.
                SqlDataAdapter da = new SqlDataAdapter(sql, DAL.Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@Numero", Numero);
                da.SelectCommand.Parameters.AddWithValue("@Modelo", Modelo);
                da.SelectCommand.Parameters.AddWithValue("@Serie", Serie);
                da.SelectCommand.Parameters.AddWithValue("@Subserie", Subserie);
                da.SelectCommand.Parameters.AddWithValue("@idFornecedor", idFornecedor);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                // With several matches, only the first row returned is used. The query has no
                // ORDER BY, so which row that is depends on the server.
                if (dt.Rows.Count > 0)
                    return Convert.ToInt64(dt.Rows[0]["idDFiscalEnergia"]);
                else
                    return -1;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns selected columns of DocumentosFiscaisEnergia, sorted by Cadastro and then
        /// Numero. The filter is placed as-is after the table name, so it must be a complete clause
        /// such as a WHERE.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                // An empty filter returns every row. CHV_DOCe, FIN_DOCe and CHV_DOCe_REF are not
                // in the column list, so the returned table has no such columns, while Cadastro
                // and Atualizacao are included. The filter is a format argument, not part of the
                // format string, so braces inside it are not parsed.
                string sql = string.Format(" select " +
                         "  idDFiscalEnergia,  " +
                         "  idEmitente,  " +
                         "  idResponsavel,  " +
                         "  idPessoa,  " +
                         "  idEndereco,  " +
                         "  Nome,  " +
                         "  CPFCNPJ,  " +
                         "  Modelo,  " +
                         "  Situacao,  " +
                         "  Serie,  " +
                         "  Subserie,  " +
                         "  Classe,  " +
                         "  Numero,  " +
                         "  DataEmissao,  " +
                         "  DataEntrada,  " +
                         "  ValorTotalDocumento,  " +
                         "  DescontoTotal,  " +
                         "  ValorTotalFornecido,  " +
                         "  ValorNaoTributado,  " +
                         "  ValorTerceiros,  " +
                         "  DespesasAcessorias,  " +
                         "  idTabelaA,  " +
                         "  idTabelaB,  " +
                         "  BC_ICMS,  " +
                         "  ALIQT_ICMS,  " +
                         "  ICMS,  " +
                         "  BC_ICMS_ST,  " +
                         "  ICMS_ST,  " +
                         "  CST_PIS,  " +
                         "  Nat_BC_Cred_PIS,  " +
                         "  BC_PIS,  " +
                         "  ALIQT_PIS,  " +
                         "  PIS,  " +
                         "  CST_COFINS,  " +
                         "  Nat_BC_Cred_COFINS,  " +
                         "  BC_COFINS,  " +
                         "  ALIQT_COFINS,  " +
                         "  COFINS,  " +
                         "  TipoLigacao,  " +
                         "  Tensao,  " +
                         "  CFOP,  " +
                         "  Cadastro,  " +
                         "  Atualizacao  " +
                         "from DocumentosFiscaisEnergia {0} " +
                         " order by Cadastro, Numero ", filtro);
                // No parameters are attached, so any values in the filter must already be written
                // into its text by the caller.
                SqlDataAdapter da = new SqlDataAdapter(sql, DAL.Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the row with the given key into a new object, or returns null when no row has it.
        /// The key is copied from the argument rather than read from the row.
        /// </summary>
        public DocumentosFiscaisEnergia Exibir(long idDFiscalEnergia)
        {
            try
            {
                DocumentosFiscaisEnergia DFiscalE = new DocumentosFiscaisEnergia();
                string sql = " select * from DocumentosFiscaisEnergia " +
                             " where idDFiscalEnergia = @idDFiscalEnergia ";
                SqlDataAdapter da = new SqlDataAdapter(sql, DAL.Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalEnergia", idDFiscalEnergia);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count <= 0)
                    return null;
                DFiscalE.idDFiscalEnergia = idDFiscalEnergia;
                // Integer columns are narrowed to the model's types: Int32 for idEmitente,
                // idEndereco and Numero, and Int16 for Situacao, CST_PIS, CST_COFINS, TipoLigacao
                // and CFOP. A stored value outside those ranges raises an OverflowException, which
                // is rethrown as a plain Exception.
                DFiscalE.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                DFiscalE.idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]);
                DFiscalE.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                DFiscalE.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);
                // Text columns go through ToString, so a NULL becomes an empty string. The Convert
                // calls for numbers and dates throw on DBNull, so a NULL in any of those columns
                // fails the whole load.
                DFiscalE.Nome = dt.Rows[0]["Nome"].ToString();
                DFiscalE.CPFCNPJ = dt.Rows[0]["CPFCNPJ"].ToString();
                DFiscalE.Modelo = dt.Rows[0]["Modelo"].ToString();
                DFiscalE.Situacao = Convert.ToInt16(dt.Rows[0]["Situacao"]);
                DFiscalE.Serie = dt.Rows[0]["Serie"].ToString();
                // The column is read as "SubSerie" while the INSERT names it Subserie. DataTable
                // column lookup falls back to a case-insensitive match, so both refer to the same
                // column.
                DFiscalE.Subserie = dt.Rows[0]["SubSerie"].ToString();
                DFiscalE.Classe = dt.Rows[0]["Classe"].ToString();
                DFiscalE.Numero = Convert.ToInt32(dt.Rows[0]["Numero"]);
                // DataEmissao and DataEntrada come back as full DateTime values, including any
                // time part the database stored.
                DFiscalE.DataEmissao = Convert.ToDateTime(dt.Rows[0]["DataEmissao"]);
                DFiscalE.DataEntrada = Convert.ToDateTime(dt.Rows[0]["DataEntrada"]);
                DFiscalE.ValorTotalDocumento = Convert.ToDecimal(dt.Rows[0]["ValorTotalDocumento"]);
                DFiscalE.DescontoTotal = Convert.ToDecimal(dt.Rows[0]["DescontoTotal"]);
                DFiscalE.ValorTotalFornecido = Convert.ToDecimal(dt.Rows[0]["ValorTotalFornecido"]);
                DFiscalE.ValorNaoTributado = Convert.ToDecimal(dt.Rows[0]["ValorNaoTributado"]);
                DFiscalE.ValorTerceiros = Convert.ToDecimal(dt.Rows[0]["ValorTerceiros"]);
                DFiscalE.DespesasAcessorias = Convert.ToDecimal(dt.Rows[0]["DespesasAcessorias"]);
                DFiscalE.idTabelaA = dt.Rows[0]["idTabelaA"].ToString();
                DFiscalE.idTabelaB = dt.Rows[0]["idTabelaB"].ToString();
                DFiscalE.BC_ICMS = Convert.ToDecimal(dt.Rows[0]["BC_ICMS"]);
                DFiscalE.ALIQT_ICMS = Convert.ToDecimal(dt.Rows[0]["ALIQT_ICMS"]);
                DFiscalE.ICMS = Convert.ToDecimal(dt.Rows[0]["ICMS"]);
                DFiscalE.BC_ICMS_ST = Convert.ToDecimal(dt.Rows[0]["BC_ICMS_ST"]);
                DFiscalE.ICMS_ST = Convert.ToDecimal(dt.Rows[0]["ICMS_ST"]);
                DFiscalE.CST_PIS = Convert.ToInt16(dt.Rows[0]["CST_PIS"]);
                DFiscalE.Nat_BC_Cred_PIS = dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                DFiscalE.BC_PIS = Convert.ToDecimal(dt.Rows[0]["BC_PIS"]);
                DFiscalE.ALIQT_PIS = Convert.ToDecimal(dt.Rows[0]["ALIQT_PIS"]);
                DFiscalE.PIS = Convert.ToDecimal(dt.Rows[0]["PIS"]);
                DFiscalE.CST_COFINS = Convert.ToInt16(dt.Rows[0]["CST_COFINS"]);
                DFiscalE.Nat_BC_Cred_COFINS = dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                DFiscalE.BC_COFINS = Convert.ToDecimal(dt.Rows[0]["BC_COFINS"]);
                DFiscalE.ALIQT_COFINS = Convert.ToDecimal(dt.Rows[0]["ALIQT_COFINS"]);
                DFiscalE.COFINS = Convert.ToDecimal(dt.Rows[0]["COFINS"]);
                DFiscalE.TipoLigacao = Convert.ToInt16(dt.Rows[0]["TipoLigacao"]);
                DFiscalE.Tensao = dt.Rows[0]["Tensao"].ToString();
                DFiscalE.CHV_DOCe = dt.Rows[0]["CHV_DOCe"].ToString();
                DFiscalE.FIN_DOCe = dt.Rows[0]["FIN_DOCe"].ToString();
                DFiscalE.CHV_DOCe_REF = dt.Rows[0]["CHV_DOCe_REF"].ToString();
                DFiscalE.CFOP = Convert.ToInt16(dt.Rows[0]["CFOP"]);
                // Cadastro is never written by Incluir or Alterar, so its value comes from the
                // database side. A NULL there makes this conversion throw.
                DFiscalE.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                DFiscalE.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);
                return DFiscalE;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the row with the largest key in the whole table, across all emitentes, or returns
        /// null when the table is empty.
        /// </summary>
        public DocumentosFiscaisEnergia Exibir()
        {
            try
            {
                DocumentosFiscaisEnergia DFiscalE = new DocumentosFiscaisEnergia();
                // Because the key puts a per-emitente counter above the last four digits, the max
                // is the row with the highest counter. When counters tie, the larger emitente
                // number wins. For example, 30001 beats 20005, and 30002 beats 30001. On an empty
                // table, coalesce yields 0, which matches no row unless a row has key 0.
                string sql = " select * from DocumentosFiscaisEnergia " +
                             " where idDFiscalEnergia = (select coalesce(max(idDFiscalEnergia), 0) from DocumentosFiscaisEnergia) ";
                SqlDataAdapter da = new SqlDataAdapter(sql, DAL.Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count <= 0)
                    return null;
                // Unlike Exibir(long), the key is read from the row, since the caller did not
                // supply one.
                DFiscalE.idDFiscalEnergia = Convert.ToInt64(dt.Rows[0]["idDFiscalEnergia"]);
                DFiscalE.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                DFiscalE.idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]);
                DFiscalE.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                DFiscalE.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);
                DFiscalE.Nome = dt.Rows[0]["Nome"].ToString();
                DFiscalE.CPFCNPJ = dt.Rows[0]["CPFCNPJ"].ToString();
                DFiscalE.Modelo = dt.Rows[0]["Modelo"].ToString();
                DFiscalE.Situacao = Convert.ToInt16(dt.Rows[0]["Situacao"]);
                DFiscalE.Serie = dt.Rows[0]["Serie"].ToString();
                // Same column mapping and NULL rules as Exibir(long). A change to the field list
                // there must be repeated here to keep the two loads identical.
                DFiscalE.Subserie = dt.Rows[0]["SubSerie"].ToString();
                DFiscalE.Classe = dt.Rows[0]["Classe"].ToString();
                DFiscalE.Numero = Convert.ToInt32(dt.Rows[0]["Numero"]);
                DFiscalE.DataEmissao = Convert.ToDateTime(dt.Rows[0]["DataEmissao"]);
                DFiscalE.DataEntrada = Convert.ToDateTime(dt.Rows[0]["DataEntrada"]);
                DFiscalE.ValorTotalDocumento = Convert.ToDecimal(dt.Rows[0]["ValorTotalDocumento"]);
                DFiscalE.DescontoTotal = Convert.ToDecimal(dt.Rows[0]["DescontoTotal"]);
                DFiscalE.ValorTotalFornecido = Convert.ToDecimal(dt.Rows[0]["ValorTotalFornecido"]);
                DFiscalE.ValorNaoTributado = Convert.ToDecimal(dt.Rows[0]["ValorNaoTributado"]);
                DFiscalE.ValorTerceiros = Convert.ToDecimal(dt.Rows[0]["ValorTerceiros"]);
                DFiscalE.DespesasAcessorias = Convert.ToDecimal(dt.Rows[0]["DespesasAcessorias"]);
                DFiscalE.idTabelaA = dt.Rows[0]["idTabelaA"].ToString();
                DFiscalE.idTabelaB = dt.Rows[0]["idTabelaB"].ToString();
                DFiscalE.BC_ICMS = Convert.ToDecimal(dt.Rows[0]["BC_ICMS"]);
                DFiscalE.ALIQT_ICMS = Convert.ToDecimal(dt.Rows[0]["ALIQT_ICMS"]);
                DFiscalE.ICMS = Convert.ToDecimal(dt.Rows[0]["ICMS"]);
                DFiscalE.BC_ICMS_ST = Convert.ToDecimal(dt.Rows[0]["BC_ICMS_ST"]);
                DFiscalE.ICMS_ST = Convert.ToDecimal(dt.Rows[0]["ICMS_ST"]);
                DFiscalE.CST_PIS = Convert.ToInt16(dt.Rows[0]["CST_PIS"]);
                DFiscalE.Nat_BC_Cred_PIS = dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                DFiscalE.BC_PIS = Convert.ToDecimal(dt.Rows[0]["BC_PIS"]);
                DFiscalE.ALIQT_PIS = Convert.ToDecimal(dt.Rows[0]["ALIQT_PIS"]);
                DFiscalE.PIS = Convert.ToDecimal(dt.Rows[0]["PIS"]);
                DFiscalE.CST_COFINS = Convert.ToInt16(dt.Rows[0]["CST_COFINS"]);
                DFiscalE.Nat_BC_Cred_COFINS = dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                DFiscalE.BC_COFINS = Convert.ToDecimal(dt.Rows[0]["BC_COFINS"]);
                DFiscalE.ALIQT_COFINS = Convert.ToDecimal(dt.Rows[0]["ALIQT_COFINS"]);
                DFiscalE.COFINS = Convert.ToDecimal(dt.Rows[0]["COFINS"]);
                DFiscalE.TipoLigacao = Convert.ToInt16(dt.Rows[0]["TipoLigacao"]);
                DFiscalE.Tensao = dt.Rows[0]["Tensao"].ToString();
                DFiscalE.CHV_DOCe = dt.Rows[0]["CHV_DOCe"].ToString();
                DFiscalE.FIN_DOCe = dt.Rows[0]["FIN_DOCe"].ToString();
                DFiscalE.CHV_DOCe_REF = dt.Rows[0]["CHV_DOCe_REF"].ToString();
                DFiscalE.CFOP = Convert.ToInt16(dt.Rows[0]["CFOP"]);
                // Cadastro and Atualizacao are the last fields set. An exception on any field
                // before them means no object is returned.
                DFiscalE.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                DFiscalE.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);
                return DFiscalE;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
