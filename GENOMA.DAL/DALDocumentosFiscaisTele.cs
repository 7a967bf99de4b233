/*
 * Stores and reads telecommunication fiscal documents in the DocumentosFiscaisTele table of SQL
 * Server, moving each row to and from a DocumentosFiscaisTele model object. Each method opens its
 * own connection or data adapter from Dados.StringDeConexao and keeps no state between calls.
 * Incluir builds the new key on the server and writes it back into the object it received, which
 * Alterar later uses to locate the row. Excluir removes the document together with its dependent
 * Lancamentos rows and its unpaid Titulos rows in a single transaction. ExisteDFiscalTele,
 * Relatorio and the two Exibir overloads only read, and every method rethrows failures as a plain
 * Exception that carries only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no fields, so an instance can be created per call, and separate calls share nothing
    /// but the database.
    /// </summary>
    public class DALDocumentosFiscaisTele
    {

// Método para gravar os dados do documento fiscal de telecomunicação no banco de dados
// Recebe uma instância da classe DocumentosFiscaisTele (DFiscalE)
// Insere um novo registro na tabela DocumentosFiscaisTele com os dados de DFiscalE
        public void Incluir(DocumentosFiscaisTele DFiscalE)
        {
            // The connection is created outside the try so that the finally block can always reach
            // it and close it, even when the failure happens before Open.
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // One batch runs the INSERT and then the SELECT, so that ExecuteScalar can return
                // the new key without a second round trip. The INSERT yields no result set, so the
                // first column of the first row that ExecuteScalar reads comes from the trailing
                // SELECT.
                string strSql = " INSERT INTO DocumentosFiscaisTele(" +
                     "idDFiscalTele," +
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
                     "Numero," +
                     "DataEmissao," +
                     "DataEntrada," +
                     "ValorTotalDocumento," +
                     "DescontoTotal," +
                     "ValorTotalServico," +
                     "ValorNaoTributado," +
                     "ValorTerceiros," +
                     "DespesasAcessorias," +
                     "idTabelaA," +
                     "idTabelaB," +
                     "BC_ICMS," +
                     "ALIQT_ICMS," +
                     "ICMS," +
                     "VL_BC_ICMS_UF," +
                     "VL_ICMS_UF," +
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
                     "TipoAssinante," +
                     "CFOP)" +
                     " VALUES(" +
                     "(select (coalesce(max(idDFiscalTele/10000),0) + 1) * 10000 + @idEmitente from DocumentosFiscaisTele where idEmitente = @idEmitente)," +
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
                     "@Numero," +
                     "@DataEmissao," +
                     "@DataEntrada," +
                     "@ValorTotalDocumento," +
                     "@DescontoTotal," +
                     "@ValorTotalServico," +
                     "@ValorNaoTributado," +
                     "@ValorTerceiros," +
                     "@DespesasAcessorias," +
                     "@idTabelaA," +
                     "@idTabelaB," +
                     "@BC_ICMS," +
                     "@ALIQT_ICMS," +
                     "@ICMS," +
                     "@VL_BC_ICMS_UF," +
                     "@VL_ICMS_UF," +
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
                     "@TipoAssinante," +
                     "@CFOP);" +
                     " select max(idDFiscalTele) from DocumentosFiscaisTele where idEmitente = @idEmitente; ";
                // Every placeholder in the batch, including the two uses of @idEmitente, must have
                // a matching parameter added below, or SQL Server rejects the command.
                SqlCommand Comando = new SqlCommand(strSql, Conexao);
                // Any idEmitente the caller set is replaced by the default emitter's id, and the
                // caller's object is changed in place. The key built in the SQL depends on this
                // value.
                DFiscalE.idEmitente = Util.EmitentePadrao.idEmitente;
                // This single parameter feeds the emitter column, the key calculation and the
                // trailing SELECT, so all three always agree on the emitter.
                Comando.Parameters.AddWithValue("@idEmitente", DFiscalE.idEmitente);
                Comando.Parameters.AddWithValue("@idResponsavel", DFiscalE.idResponsavel);
                Comando.Parameters.AddWithValue("@idPessoa", DFiscalE.idPessoa);
                Comando.Parameters.AddWithValue("@idEndereco", DFiscalE.idEndereco);
                Comando.Parameters.AddWithValue("@Nome", DFiscalE.Nome);
                Comando.Parameters.AddWithValue("@CPFCNPJ", DFiscalE.CPFCNPJ);
                Comando.Parameters.AddWithValue("@Modelo", DFiscalE.Modelo);
                Comando.Parameters.AddWithValue("@Situacao", DFiscalE.Situacao);
                Comando.Parameters.AddWithValue("@Serie", DFiscalE.Serie);
                Comando.Parameters.AddWithValue("@Subserie", DFiscalE.Subserie);
                Comando.Parameters.AddWithValue("@Numero", DFiscalE.Numero);
                Comando.Parameters.AddWithValue("@DataEmissao", DFiscalE.DataEmissao);
                Comando.Parameters.AddWithValue("@DataEntrada", DFiscalE.DataEntrada);
                Comando.Parameters.AddWithValue("@ValorTotalDocumento", DFiscalE.ValorTotalDocumento);
                Comando.Parameters.AddWithValue("@DescontoTotal", DFiscalE.DescontoTotal);
                Comando.Parameters.AddWithValue("@ValorTotalServico", DFiscalE.ValorTotalServico);
                Comando.Parameters.AddWithValue("@ValorNaoTributado", DFiscalE.ValorNaoTributado);
                Comando.Parameters.AddWithValue("@ValorTerceiros", DFiscalE.ValorTerceiros);
                Comando.Parameters.AddWithValue("@DespesasAcessorias", DFiscalE.DespesasAcessorias);
                Comando.Parameters.AddWithValue("@idTabelaA", DFiscalE.idTabelaA);
                Comando.Parameters.AddWithValue("@idTabelaB", DFiscalE.idTabelaB);
                Comando.Parameters.AddWithValue("@BC_ICMS", DFiscalE.BC_ICMS);
                Comando.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalE.ALIQT_ICMS);
                Comando.Parameters.AddWithValue("@ICMS", DFiscalE.ICMS);
                Comando.Parameters.AddWithValue("@VL_BC_ICMS_UF", DFiscalE.VL_BC_ICMS_UF);
                Comando.Parameters.AddWithValue("@VL_ICMS_UF", DFiscalE.VL_ICMS_UF);
                Comando.Parameters.AddWithValue("@CST_PIS", DFiscalE.CST_PIS);
                Comando.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalE.Nat_BC_Cred_PIS);
                Comando.Parameters.AddWithValue("@BC_PIS", DFiscalE.BC_PIS);
                Comando.Parameters.AddWithValue("@ALIQT_PIS", DFiscalE.ALIQT_PIS);
                Comando.Parameters.AddWithValue("@PIS", DFiscalE.PIS);
                Comando.Parameters.AddWithValue("@CST_COFINS", DFiscalE.CST_COFINS);
                Comando.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalE.Nat_BC_Cred_COFINS);
                Comando.Parameters.AddWithValue("@BC_COFINS", DFiscalE.BC_COFINS);
                Comando.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalE.ALIQT_COFINS);
                Comando.Parameters.AddWithValue("@COFINS", DFiscalE.COFINS);
                Comando.Parameters.AddWithValue("@TipoAssinante", DFiscalE.TipoAssinante);
                Comando.Parameters.AddWithValue("@CFOP", DFiscalE.CFOP);
                // The connection opens only after all parameters are bound, which keeps it open
                // for the shortest time.
                Conexao.Open();
                // Convert.ToInt64 turns the scalar into the model's key type. Writing it back lets
                // the caller use the same object at once with Alterar or Excluir.
                DFiscalE.idDFiscalTele = Convert.ToInt64(Comando.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Only the message is passed on. Callers get a plain Exception rather than a
                // SqlException, with no inner exception and no original stack trace, so they
                // cannot filter on SQL error numbers.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after success and after failure. Closing a connection that never opened
                // does nothing, so this step cannot hide the first error.
                Conexao.Close();
            }
        }

// Atualiza os dados de um documento fiscal de telecomunicação no banco de dados
// Recebe uma instância da classe DocumentosFiscaisTele (DFiscalE)
// Atualiza os dados do registro na tabela DocumentosFiscaisTele com os dados de DFiscalE
        public void Alterar(DocumentosFiscaisTele DFiscalE)
        {
            // As in Incluir, the connection is declared before the try so the finally block can
            // close it on every path.
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Every editable column is overwritten from the object, so fields left at their
                // defaults also replace stored values. idEmitente and Cadastro are not in the SET
                // list and keep the values from insertion, while Atualizacao takes the server
                // clock.
                string strSql = " update DocumentosFiscaisTele set " +
                     "idResponsavel = @idResponsavel," +
                     "idPessoa = @idPessoa," +
                     "idEndereco = @idEndereco," +
                     "Nome = @Nome," +
                     "CPFCNPJ = @CPFCNPJ," +
                     "Modelo = @Modelo," +
                     "Situacao = @Situacao," +
                     "Serie = @Serie," +
                     "Subserie = @Subserie," +
                     "Numero = @Numero," +
                     "DataEmissao = @DataEmissao," +
                     "DataEntrada = @DataEntrada," +
                     "ValorTotalDocumento = @ValorTotalDocumento," +
                     "DescontoTotal = @DescontoTotal," +
                     "ValorTotalServico = @ValorTotalServico," +
                     "ValorNaoTributado = @ValorNaoTributado," +
                     "ValorTerceiros = @ValorTerceiros," +
                     "DespesasAcessorias = @DespesasAcessorias," +
                     "idTabelaA = @idTabelaA," +
                     "idTabelaB = @idTabelaB," +
                     "BC_ICMS = @BC_ICMS," +
                     "ALIQT_ICMS = @ALIQT_ICMS," +
                     "ICMS = @ICMS," +
                     "VL_BC_ICMS_UF = @VL_BC_ICMS_UF," +
                     "VL_ICMS_UF = @VL_ICMS_UF," +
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
                     "TipoAssinante = @TipoAssinante," +
                     "CFOP = @CFOP," +
                     "Atualizacao = getdate() " +
                     " where idDFiscalTele = @idDFiscalTele; ";
                // The parameters below mirror the SET list one to one, plus @idDFiscalTele for the
                // WHERE clause.
                SqlCommand Comando = new SqlCommand(strSql, Conexao);
                Comando.Parameters.AddWithValue("@idResponsavel", DFiscalE.idResponsavel);
                Comando.Parameters.AddWithValue("@idPessoa", DFiscalE.idPessoa);
                Comando.Parameters.AddWithValue("@idEndereco", DFiscalE.idEndereco);
                Comando.Parameters.AddWithValue("@Nome", DFiscalE.Nome);
                Comando.Parameters.AddWithValue("@CPFCNPJ", DFiscalE.CPFCNPJ);
                Comando.Parameters.AddWithValue("@Modelo", DFiscalE.Modelo);
                Comando.Parameters.AddWithValue("@Situacao", DFiscalE.Situacao);
                Comando.Parameters.AddWithValue("@Serie", DFiscalE.Serie);
                Comando.Parameters.AddWithValue("@Subserie", DFiscalE.Subserie);
                Comando.Parameters.AddWithValue("@Numero", DFiscalE.Numero);
                Comando.Parameters.AddWithValue("@DataEmissao", DFiscalE.DataEmissao);
                Comando.Parameters.AddWithValue("@DataEntrada", DFiscalE.DataEntrada);
                Comando.Parameters.AddWithValue("@ValorTotalDocumento", DFiscalE.ValorTotalDocumento);
                Comando.Parameters.AddWithValue("@DescontoTotal", DFiscalE.DescontoTotal);
                Comando.Parameters.AddWithValue("@ValorTotalServico", DFiscalE.ValorTotalServico);
                Comando.Parameters.AddWithValue("@ValorNaoTributado", DFiscalE.ValorNaoTributado);
                Comando.Parameters.AddWithValue("@ValorTerceiros", DFiscalE.ValorTerceiros);
                Comando.Parameters.AddWithValue("@DespesasAcessorias", DFiscalE.DespesasAcessorias);
                Comando.Parameters.AddWithValue("@idTabelaA", DFiscalE.idTabelaA);
                Comando.Parameters.AddWithValue("@idTabelaB", DFiscalE.idTabelaB);
                Comando.Parameters.AddWithValue("@BC_ICMS", DFiscalE.BC_ICMS);
                Comando.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalE.ALIQT_ICMS);
                Comando.Parameters.AddWithValue("@ICMS", DFiscalE.ICMS);
                Comando.Parameters.AddWithValue("@VL_BC_ICMS_UF", DFiscalE.VL_BC_ICMS_UF);
                Comando.Parameters.AddWithValue("@VL_ICMS_UF", DFiscalE.VL_ICMS_UF);
                Comando.Parameters.AddWithValue("@CST_PIS", DFiscalE.CST_PIS);
                Comando.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalE.Nat_BC_Cred_PIS);
                Comando.Parameters.AddWithValue("@BC_PIS", DFiscalE.BC_PIS);
                Comando.Parameters.AddWithValue("@ALIQT_PIS", DFiscalE.ALIQT_PIS);
                Comando.Parameters.AddWithValue("@PIS", DFiscalE.PIS);
                Comando.Parameters.AddWithValue("@CST_COFINS", DFiscalE.CST_COFINS);
                Comando.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalE.Nat_BC_Cred_COFINS);
                Comando.Parameters.AddWithValue("@BC_COFINS", DFiscalE.BC_COFINS);
                Comando.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalE.ALIQT_COFINS);
                Comando.Parameters.AddWithValue("@COFINS", DFiscalE.COFINS);
                Comando.Parameters.AddWithValue("@TipoAssinante", DFiscalE.TipoAssinante);
                Comando.Parameters.AddWithValue("@CFOP", DFiscalE.CFOP);
                // The key normally comes from Incluir or Exibir. If no row has this key, the
                // UPDATE changes nothing and no error is raised.
                Comando.Parameters.AddWithValue("@idDFiscalTele", DFiscalE.idDFiscalTele);
                Conexao.Open();
                // The returned count of affected rows is discarded, so callers cannot tell whether
                // a row was actually updated.
                Comando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rethrown as a bare Exception carrying only the message, the same as in the other
                // methods.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether the update succeeded or failed.
                Conexao.Close();
            }
        }

// Exclui um registro da tabela DocumentosFiscaisTele com o idDFiscalTele fornecido
// Recebe o idDFiscalTele como parâmetro
// Exclui também os lançamentos e os títulos não baixados vinculados ao documento
// Lança exceções em caso de erros SQL ou outras exceções
        public void Excluir(Int64 idDFiscalTele)
        {
            // Zero or negative keys leave the method quietly before any connection is made, so a
            // document that was never saved can be passed here without an error.
            if (idDFiscalTele <= 0) return;
            // The connection is declared outside the try so the finally block can always close it.
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // With xact_abort on, any runtime error inside the batch rolls back the whole
                // transaction, so either all three deletes take effect or none do. Child rows are
                // deleted before the document row. Titulos rows that already have a DataBaixa
                // value are kept.
                string strSql = " set xact_abort on; begin tran; " +
                                " delete from Lancamentos"          +
                                " where idDFiscalTele = @idDFiscalTele; "    +
                                " delete from Titulos"              +
                                " where idDFiscalTele = @idDFiscalTele and DataBaixa is null; " +
                                " delete from DocumentosFiscaisTele " +
                                " where idDFiscalTele = @idDFiscalTele; commit tran; ";
                // All three statements share the one @idDFiscalTele parameter, so they always
                // target the same document.
                SqlCommand Comando = new SqlCommand(strSql, Conexao);
                Comando.Parameters.AddWithValue("@idDFiscalTele", idDFiscalTele);
                Conexao.Open();
                Comando.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // This branch and the general one below do the same thing: each rethrows a plain
                // Exception with only the message.
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether the batch committed or failed.
                Conexao.Close();
            }
        }

        // Verifica a existência do DFiscalTele no banco de dados, retorna o idDFiscalTele se existir, ou -1 caso contrário
        // Consulta baseada no Numero da Nota, Modelo, Serie, Subserie e no CPFCNPJ do fornecedor (idFornecedor)
        public Int64 ExisteDFiscalTele(Int32 Numero, String Modelo, String Serie, String Subserie, Int64 idFornecedor)
        {
            // Returns -1 both for invalid input and for "not found", so callers cannot tell these
            // two cases apart.
            try{
                // A missing number, model or series means nothing can match, so the method returns
                // -1 without querying. Subserie is not checked here, and an empty subseries is a
                // valid value to search for.
                if (Numero <= 0 || String.IsNullOrEmpty(Modelo) || String.IsNullOrEmpty(Serie)) return -1;
                // A supplier key of zero or less has no matching person row, so the lookup is
                // skipped.
                if (idFornecedor <= 0) return -1;
                // The supplier is matched through the CPFCNPJ stored on the document, not through
                // idPessoa. If idFornecedor has no row in Pessoas, the subquery yields NULL and no
                // document matches. If the person has a NULL CPFCNPJ, coalesce turns it into '',
                // which matches documents saved with an empty CPFCNPJ.
                string strSql = " select idDFiscalTele " +
                                " from DocumentosFiscaisTele " +
                                " where Numero = @Numero " +
                                " and Modelo = @Modelo " +
                                " and Serie = @Serie " +
                                " and Subserie = @Subserie " +
                                " and CPFCNPJ = (select coalesce(CPFCNPJ, '') from Pessoas where idPessoa = @idFornecedor) ";
                // The adapter opens and closes its own connection inside Fill, so no explicit
                // connection handling is needed here.
                SqlDataAdapter Da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                Da.SelectCommand.Parameters.AddWithValue("@Numero", Numero);
                Da.SelectCommand.Parameters.AddWithValue("@Modelo", Modelo);
                Da.SelectCommand.Parameters.AddWithValue("@Serie", Serie);
                Da.SelectCommand.Parameters.AddWithValue("@Subserie", Subserie);
                Da.SelectCommand.Parameters.AddWithValue("@idFornecedor", idFornecedor);
                DataTable Dt = new DataTable();
                // Fill loads every matching row. There is no ORDER BY, so when duplicates exist
                // the order of the rows is not defined.
                Da.Fill(Dt);
                Da.Dispose();
                // Only the first row is used. If several documents share the same number, model,
                // series, subseries and CPFCNPJ, which one is returned is not fixed.
                if (Dt.Rows.Count > 0)
                    return (Convert.ToInt64(Dt.Rows[0]["idDFiscalTele"]));
                return -1;
            }
            catch (Exception ex)
            {
                // Failures reach the caller as a plain Exception carrying only the message.
                throw new Exception (ex.Message);
            }
        }

        // Retorna um lista todos os DFiscalTele
        public DataTable Relatorio(String filtro)
        {
            // Returns every listed column for the rows the filter selects, sorted by registration
            // time and then by number.
            try
            {
                // The filter text is placed verbatim right after the table name, so it must be a
                // complete clause such as "where Situacao = 0", or empty to list all rows. A null
                // filter is formatted as an empty string, which also lists all rows. Because
                // filtro is an argument and not the format string, braces inside it are not read
                // as placeholders.
                string strSql = string.Format(" select " +
                        " idDFiscalTele," +
                        " idEmitente," +
                        " idResponsavel," +
                        " idPessoa," +
                        " idEndereco," +
                        " Nome," +
                        " CPFCNPJ," +
                        " Modelo," +
                        " Situacao," +
                        " Serie," +
                        " Subserie," +
                        " Numero," +
                        " DataEmissao," +
                        " DataEntrada," +
                        " ValorTotalDocumento," +
                        " DescontoTotal," +
                        " ValorTotalServico," +
                        " ValorNaoTributado," +
                        " ValorTerceiros," +
                        " DespesasAcessorias," +
                        " idTabelaA," +
                        " idTabelaB," +
                        " BC_ICMS," +
                        " ALIQT_ICMS," +
                        " ICMS," +
                        " VL_BC_ICMS_UF," +
                        " VL_ICMS_UF," +
                        " CST_PIS," +
                        " Nat_BC_Cred_PIS," +
                        " BC_PIS," +
                        " ALIQT_PIS," +
                        " PIS," +
                        " CST_COFINS," +
                        " Nat_BC_Cred_COFINS," +
                        " BC_COFINS," +
                        " ALIQT_COFINS," +
                        " COFINS," +
                        " TipoAssinante," +
                        " CFOP," +
                        " Cadastro," +
                        " Atualizacao" +
                        " from DocumentosFiscaisTele {0}" +
                        " order by Cadastro, Numero ", filtro);
                // The adapter manages its own connection, opening and closing it inside Fill.
                SqlDataAdapter Da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                Da.Dispose();

                // The table is returned even when it has no rows, so callers check Rows.Count
                // rather than testing for null.
                return Dt;
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message.
                throw new Exception (ex.Message);
            }
        }

        // Retorna os dados de um DFiscalTele com base no idDFiscalTele
        public DocumentosFiscaisTele Exibir(Int64 idDFiscalTele)
        {
            // Returns a filled object when the key exists and null when it does not. Callers must
            // check for null before using the result.
            try {
                DocumentosFiscaisTele DFiscalE = new DocumentosFiscaisTele();
                // select * loads every column, including Cadastro and Atualizacao, which the
                // mapping below reads and which Relatorio also lists.
                string strSql = " select * from DocumentosFiscaisTele "+
                    " where idDFiscalTele = @idDFiscalTele ";
                SqlDataAdapter Da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                Da.SelectCommand.Parameters.AddWithValue("@idDFiscalTele", idDFiscalTele);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                Da.Dispose();
                // Only the first row is mapped. The key identifies a single document, so at most
                // one row is expected.
                if (Dt.Rows.Count > 0  )
                {
                    // The key is copied from the argument, not read from the row. The two are
                    // equal, because the query filtered on that key.
                    DFiscalE.idDFiscalTele = idDFiscalTele;
                    // Convert.To* on a database NULL (DBNull) throws InvalidCastException, so
                    // every numeric and date column mapped this way must hold a value. The
                    // ToString() columns turn NULL into an empty string instead.
                    DFiscalE.idEmitente = Convert.ToInt32(Dt.Rows[0]["idEmitente"]);
                    DFiscalE.idResponsavel = Convert.ToInt64(Dt.Rows[0]["idResponsavel"]);
                    DFiscalE.idPessoa = Convert.ToInt64(Dt.Rows[0]["idPessoa"]);
                    DFiscalE.idEndereco = Convert.ToInt32(Dt.Rows[0]["idEndereco"]);
                                DFiscalE.Nome = Dt.Rows[0]["Nome"].ToString();
                    DFiscalE.CPFCNPJ = Dt.Rows[0]["CPFCNPJ"].ToString();
                    DFiscalE.Modelo = Dt.Rows[0]["Modelo"].ToString();
                    DFiscalE.Situacao = Convert.ToInt16(Dt.Rows[0]["Situacao"]);
                    DFiscalE.Serie = Dt.Rows[0]["Serie"].ToString();
                    // The row is read as "SubSerie" while the SQL elsewhere uses Subserie. This
                    // works because DataRow column lookup ignores case.
                    DFiscalE.Subserie = Dt.Rows[0]["SubSerie"].ToString();
                    DFiscalE.Numero = Convert.ToInt32(Dt.Rows[0]["Numero"]);
                                DFiscalE.DataEmissao  = Convert.ToDateTime(Dt.Rows[0]["DataEmissao"]);
                                DFiscalE.DataEntrada  = Convert.ToDateTime(Dt.Rows[0]["DataEntrada"]);
                    DFiscalE.ValorTotalDocumento = Convert.ToDecimal(Dt.Rows[0]["ValorTotalDocumento"]);
                    DFiscalE.DescontoTotal = Convert.ToDecimal(Dt.Rows[0]["DescontoTotal"]);
                    DFiscalE.ValorTotalServico = Convert.ToDecimal(Dt.Rows[0]["ValorTotalServico"]);
                    DFiscalE.ValorNaoTributado = Convert.ToDecimal(Dt.Rows[0]["ValorNaoTributado"]);
                    DFiscalE.ValorTerceiros = Convert.ToDecimal(Dt.Rows[0]["ValorTerceiros"]);
                    DFiscalE.DespesasAcessorias = Convert.ToDecimal(Dt.Rows[0]["DespesasAcessorias"]);
                    // idTabelaA and idTabelaB are mapped as text through ToString(), not converted
                    // to numbers, which matches how the model stores them.
                    DFiscalE.idTabelaA = Dt.Rows[0]["idTabelaA"].ToString();
                    DFiscalE.idTabelaB = Dt.Rows[0]["idTabelaB"].ToString();
                    DFiscalE.BC_ICMS = Convert.ToDecimal(Dt.Rows[0]["BC_ICMS"]);
                    DFiscalE.ALIQT_ICMS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_ICMS"]);
                    DFiscalE.ICMS = Convert.ToDecimal(Dt.Rows[0]["ICMS"]);
                    DFiscalE.VL_BC_ICMS_UF = Convert.ToDecimal(Dt.Rows[0]["VL_BC_ICMS_UF"]);
                    DFiscalE.VL_ICMS_UF = Convert.ToDecimal(Dt.Rows[0]["VL_ICMS_UF"]);
                    // CST codes, TipoAssinante and CFOP are narrowed to Int16. A stored value
                    // outside that range makes Convert throw OverflowException.
                    DFiscalE.CST_PIS = Convert.ToInt16(Dt.Rows[0]["CST_PIS"]);
                    DFiscalE.Nat_BC_Cred_PIS = Dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                    DFiscalE.BC_PIS = Convert.ToDecimal(Dt.Rows[0]["BC_PIS"]);
                    DFiscalE.ALIQT_PIS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_PIS"]);
                    DFiscalE.PIS = Convert.ToDecimal(Dt.Rows[0]["PIS"]);
                    DFiscalE.CST_COFINS = Convert.ToInt16(Dt.Rows[0]["CST_COFINS"]);
                    DFiscalE.Nat_BC_Cred_COFINS = Dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                    DFiscalE.BC_COFINS = Convert.ToDecimal(Dt.Rows[0]["BC_COFINS"]);
                    DFiscalE.ALIQT_COFINS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_COFINS"]);
                    DFiscalE.COFINS = Convert.ToDecimal(Dt.Rows[0]["COFINS"]);
                    DFiscalE.TipoAssinante = Convert.ToInt16(Dt.Rows[0]["TipoAssinante"]);
                    DFiscalE.CFOP = Convert.ToInt16(Dt.Rows[0]["CFOP"]);
                    // Cadastro is never written by Incluir or Alterar, so it must come from the
                    // database itself, such as a column default. A NULL here makes Convert throw.
                    DFiscalE.Cadastro = Convert.ToDateTime(Dt.Rows[0]["Cadastro"]);
                    DFiscalE.Atualizacao = Convert.ToDateTime(Dt.Rows[0]["Atualizacao"]);
                    return DFiscalE;
                }
                // No row matched the key.
                return null;
            }
            catch (Exception ex)
            {
                // Conversion and SQL errors alike are rethrown as a plain Exception carrying only
                // the message.
                throw new Exception(ex.Message);
            }
        }

        // Retorna os dados do último documento fiscal incluído na tabela DocumentosFiscaisTele
        public DocumentosFiscaisTele Exibir()
        {
            // Loads the row with the highest key in the whole table, mapped the same way as in the
            // keyed overload.
            try {
                DocumentosFiscaisTele DFiscalE = new DocumentosFiscaisTele();
                // The largest key is taken across all emitters. Under the key scheme in Incluir
                // (block × 10000 + emitter), that is the highest block, and within a block the
                // highest emitter, which is not always the last row inserted in time. On an empty
                // table coalesce gives 0, which no key from Incluir can equal, since the smallest
                // is 10000 plus the emitter, so no row is returned.
                string strSql = " select * from DocumentosFiscaisTele " +
                    " where idDFiscalTele = (select coalesce(max(idDFiscalTele), 0) from DocumentosFiscaisTele) ";
                // No parameters are needed, and the adapter opens and closes its own connection.
                SqlDataAdapter Da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                Da.Dispose();
                // Zero rows means the table is empty, and the method then returns null.
                if (Dt.Rows.Count > 0  )
                {
                    // Unlike the keyed overload, the key must be read from the row, because the
                    // caller did not supply it.
                    DFiscalE.idDFiscalTele = Convert.ToInt64(Dt.Rows[0]["idDFiscalTele"]);
                    DFiscalE.idEmitente = Convert.ToInt32(Dt.Rows[0]["idEmitente"]);
                    DFiscalE.idResponsavel = Convert.ToInt64(Dt.Rows[0]["idResponsavel"]);
                    DFiscalE.idPessoa = Convert.ToInt64(Dt.Rows[0]["idPessoa"]);
                    DFiscalE.idEndereco = Convert.ToInt32(Dt.Rows[0]["idEndereco"]);
                                DFiscalE.Nome = Dt.Rows[0]["Nome"].ToString();
                    DFiscalE.CPFCNPJ = Dt.Rows[0]["CPFCNPJ"].ToString();
                    DFiscalE.Modelo = Dt.Rows[0]["Modelo"].ToString();
                    DFiscalE.Situacao = Convert.ToInt16(Dt.Rows[0]["Situacao"]);
                    DFiscalE.Serie = Dt.Rows[0]["Serie"].ToString();
                    // Same case-insensitive read of the SubSerie column as in the keyed overload.
                    DFiscalE.Subserie = Dt.Rows[0]["SubSerie"].ToString();
                    DFiscalE.Numero = Convert.ToInt32(Dt.Rows[0]["Numero"]);
                                DFiscalE.DataEmissao  = Convert.ToDateTime(Dt.Rows[0]["DataEmissao"]);
                                DFiscalE.DataEntrada  = Convert.ToDateTime(Dt.Rows[0]["DataEntrada"]);
                    DFiscalE.ValorTotalDocumento = Convert.ToDecimal(Dt.Rows[0]["ValorTotalDocumento"]);
                    DFiscalE.DescontoTotal = Convert.ToDecimal(Dt.Rows[0]["DescontoTotal"]);
                    DFiscalE.ValorTotalServico = Convert.ToDecimal(Dt.Rows[0]["ValorTotalServico"]);
                    DFiscalE.ValorNaoTributado = Convert.ToDecimal(Dt.Rows[0]["ValorNaoTributado"]);
                    DFiscalE.ValorTerceiros = Convert.ToDecimal(Dt.Rows[0]["ValorTerceiros"]);
                    DFiscalE.DespesasAcessorias = Convert.ToDecimal(Dt.Rows[0]["DespesasAcessorias"]);
                    DFiscalE.idTabelaA = Dt.Rows[0]["idTabelaA"].ToString();
                    DFiscalE.idTabelaB = Dt.Rows[0]["idTabelaB"].ToString();
                    DFiscalE.BC_ICMS = Convert.ToDecimal(Dt.Rows[0]["BC_ICMS"]);
                    DFiscalE.ALIQT_ICMS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_ICMS"]);
                    DFiscalE.ICMS = Convert.ToDecimal(Dt.Rows[0]["ICMS"]);
                    DFiscalE.VL_BC_ICMS_UF = Convert.ToDecimal(Dt.Rows[0]["VL_BC_ICMS_UF"]);
                    DFiscalE.VL_ICMS_UF = Convert.ToDecimal(Dt.Rows[0]["VL_ICMS_UF"]);
                    // The same Int16 narrowing and DBNull rules as in the keyed overload apply to
                    // every mapped column.
                    DFiscalE.CST_PIS = Convert.ToInt16(Dt.Rows[0]["CST_PIS"]);
                    DFiscalE.Nat_BC_Cred_PIS = Dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                    DFiscalE.BC_PIS = Convert.ToDecimal(Dt.Rows[0]["BC_PIS"]);
                    DFiscalE.ALIQT_PIS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_PIS"]);
                    DFiscalE.PIS = Convert.ToDecimal(Dt.Rows[0]["PIS"]);
                    DFiscalE.CST_COFINS = Convert.ToInt16(Dt.Rows[0]["CST_COFINS"]);
                    DFiscalE.Nat_BC_Cred_COFINS = Dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                    DFiscalE.BC_COFINS = Convert.ToDecimal(Dt.Rows[0]["BC_COFINS"]);
                    DFiscalE.ALIQT_COFINS = Convert.ToDecimal(Dt.Rows[0]["ALIQT_COFINS"]);
                    DFiscalE.COFINS = Convert.ToDecimal(Dt.Rows[0]["COFINS"]);
                    DFiscalE.TipoAssinante = Convert.ToInt16(Dt.Rows[0]["TipoAssinante"]);
                    DFiscalE.CFOP = Convert.ToInt16(Dt.Rows[0]["CFOP"]);
                    // Cadastro and Atualizacao must both be non-NULL for this conversion to
                    // succeed.
                    DFiscalE.Cadastro = Convert.ToDateTime(Dt.Rows[0]["Cadastro"]);
                    DFiscalE.Atualizacao = Convert.ToDateTime(Dt.Rows[0]["Atualizacao"]);
                    return DFiscalE;
                }
                // Reached only when the table has no rows.
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, the same as in every
                // other method here.
                throw new Exception(ex.Message);
            }
        }

    }
}
