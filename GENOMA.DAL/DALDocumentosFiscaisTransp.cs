/*
 * Inserts, updates, deletes and reads transport fiscal documents in DocumentosFiscaisTransp,
 * including the stored CT-e XML file. Each method builds its own connection or data adapter from
 * Dados.StringDeConexao, so no state is shared between calls. Incluir has the server derive the
 * new id from the emitente and writes it back onto the object. Alterar, Excluir, Exibir, GravarXML
 * and RetornarArquivoXML then address that row by the id. Failures inside the try blocks are
 * rethrown as a plain Exception that keeps only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.IO;

namespace GENOMA.DAL
{
    public class DALDocumentosFiscaisTransp
    {

        #region Incluir

        /// <summary>
        /// Fills in DFiscalT.idEmitente and DFiscalT.idDFiscalTransp from the database, so the
        /// object that was passed in carries the stored keys when the call returns.
        /// </summary>
        public void Incluir(DocumentosFiscaisTransp DFiscalT)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The id holds a per-emitente counter times 10000 plus the emitente id. With an
                // integer column the division truncates: for emitente 3 whose largest id is 20003,
                // 20003/10000 is 2, plus 1 gives 3, times 10000 plus 3 gives 30003. An emitente
                // with no rows gets 0 from coalesce, so its first id is 10003. The trailing select
                // returns the largest id of that emitente, which is the row just inserted.
                string sql =
                    " INSERT INTO DocumentosFiscaisTransp" +
                    "(idDFiscalTransp,          " +
                    "idEmitente,          " +
                    "idPessoa,          " +
                    "idEndereco,          " +
                    "Nome,          " +
                    "CPFCNPJ,          " +
                    "idResponsavel,          " +
                    "Modelo,          " +
                    "Situacao,          " +
                    "Serie,          " +
                    "Subserie,          " +
                    "Numero,          " +
                    "ChaveCTe,          " +
                    "DataEmissao,          " +
                    "DataAquisicao,          " +
                    "ValorTotal,          " +
                    "DescontoTotal,          " +
                    "TipoFrete,          " +
                    "NaturezaFrete,          " +
                    "ValorTotalServico,          " +
                    "idTabelaA,          " +
                    "idTabelaB,          " +
                    "BC_ICMS,          " +
                    "ALIQT_ICMS,          " +
                    "ICMS,          " +
                    "ValorNaoTributado,          " +
                    "CST_PIS,          " +
                    "Nat_BC_Cred_PIS,          " +
                    "BC_PIS,          " +
                    "ALIQT_PIS,          " +
                    "PIS,          " +
                    "CST_COFINS,          " +
                    "Nat_BC_Cred_COFINS,          " +
                    "BC_COFINS,          " +
                    "ALIQT_COFINS,          " +
                    "COFINS,          " +
                    "CFOP,          " +
                    "Obs) " +
                    "VALUES" +
                    "((select (coalesce(max(idDFiscalTransp/10000),0) + 1) * 10000 + @idEmitente from DocumentosFiscaisTransp where idEmitente = @idEmitente)," +
                    "@idEmitente,          " +
                    "@idPessoa,          " +
                    "@idEndereco,          " +
                    "@Nome,          " +
                    "@CPFCNPJ,          " +
                    "@idResponsavel,          " +
                    "@Modelo,          " +
                    "@Situacao,          " +
                    "@Serie,          " +
                    "@Subserie,          " +
                    "@Numero,          " +
                    "@ChaveCTe,          " +
                    "@DataEmissao,          " +
                    "@DataAquisicao,          " +
                    "@ValorTotal,          " +
                    "@DescontoTotal,          " +
                    "@TipoFrete,          " +
                    "@NaturezaFrete,          " +
                    "@ValorTotalServico,          " +
                    "@idTabelaA,          " +
                    "@idTabelaB,          " +
                    "@BC_ICMS,          " +
                    "@ALIQT_ICMS,          " +
                    "@ICMS,          " +
                    "@ValorNaoTributado,          " +
                    "@CST_PIS,          " +
                    "@Nat_BC_Cred_PIS,          " +
                    "@BC_PIS,          " +
                    "@ALIQT_PIS,          " +
                    "@PIS,          " +
                    "@CST_COFINS,          " +
                    "@Nat_BC_Cred_COFINS,          " +
                    "@BC_COFINS,          " +
                    "@ALIQT_COFINS,          " +
                    "@COFINS,          " +
                    "@CFOP,          " +
                    "@Obs); " +

                    "select max(idDFiscalTransp) from DocumentosFiscaisTransp where idEmitente = @idEmitente; ";

                SqlCommand cmd = new SqlCommand(sql, cn);

                // Whatever emitente the caller set is replaced by the default emitente before it
                // goes into the id formula and the row.
                DFiscalT.idEmitente = EmitentePadrao.idEmitente;
                cmd.Parameters.AddWithValue("@idEmitente", DFiscalT.idEmitente);
                cmd.Parameters.AddWithValue("@idPessoa", DFiscalT.idPessoa);
                cmd.Parameters.AddWithValue("@idEndereco", DFiscalT.idEndereco);
                cmd.Parameters.AddWithValue("@Nome", DFiscalT.Nome);
                cmd.Parameters.AddWithValue("@CPFCNPJ", DFiscalT.CPFCNPJ);
                cmd.Parameters.AddWithValue("@idResponsavel", DFiscalT.idResponsavel);
                cmd.Parameters.AddWithValue("@Modelo", DFiscalT.Modelo);
                cmd.Parameters.AddWithValue("@Situacao", DFiscalT.Situacao);
                cmd.Parameters.AddWithValue("@Serie", DFiscalT.Serie);
                cmd.Parameters.AddWithValue("@Subserie", DFiscalT.Subserie);
                cmd.Parameters.AddWithValue("@Numero", DFiscalT.Numero);
                cmd.Parameters.AddWithValue("@ChaveCTe", DFiscalT.ChaveCTe);
                cmd.Parameters.AddWithValue("@DataEmissao", DFiscalT.DataEmissao);
                cmd.Parameters.AddWithValue("@DataAquisicao", DFiscalT.DataAquisicao);
                cmd.Parameters.AddWithValue("@ValorTotal", DFiscalT.ValorTotal);
                cmd.Parameters.AddWithValue("@DescontoTotal", DFiscalT.DescontoTotal);
                cmd.Parameters.AddWithValue("@TipoFrete", DFiscalT.TipoFrete);
                cmd.Parameters.AddWithValue("@NaturezaFrete", DFiscalT.NaturezaFrete);
                cmd.Parameters.AddWithValue("@ValorTotalServico", DFiscalT.ValorTotalServico);
                cmd.Parameters.AddWithValue("@idTabelaA", DFiscalT.idTabelaA);
                cmd.Parameters.AddWithValue("@idTabelaB", DFiscalT.idTabelaB);
                cmd.Parameters.AddWithValue("@BC_ICMS", DFiscalT.BC_ICMS);
                cmd.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalT.ALIQT_ICMS);
                cmd.Parameters.AddWithValue("@ICMS", DFiscalT.ICMS);
                cmd.Parameters.AddWithValue("@ValorNaoTributado", DFiscalT.ValorNaoTributado);
                cmd.Parameters.AddWithValue("@CST_PIS", DFiscalT.CST_PIS);
                cmd.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalT.Nat_BC_Cred_PIS);
                cmd.Parameters.AddWithValue("@BC_PIS", DFiscalT.BC_PIS);
                cmd.Parameters.AddWithValue("@ALIQT_PIS", DFiscalT.ALIQT_PIS);
                cmd.Parameters.AddWithValue("@PIS", DFiscalT.PIS);
                cmd.Parameters.AddWithValue("@CST_COFINS", DFiscalT.CST_COFINS);
                cmd.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalT.Nat_BC_Cred_COFINS);
                cmd.Parameters.AddWithValue("@BC_COFINS", DFiscalT.BC_COFINS);
                cmd.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalT.ALIQT_COFINS);
                cmd.Parameters.AddWithValue("@COFINS", DFiscalT.COFINS);
                cmd.Parameters.AddWithValue("@CFOP", DFiscalT.CFOP);
                cmd.Parameters.AddWithValue("@Obs", DFiscalT.Obs);

                // The connection is opened only after every parameter is bound, so it stays open
                // just for the execution.
                cn.Open();

                // ExecuteScalar reads the first column of the first result set. Here that is the
                // trailing select max, because the insert returns no rows.
                DFiscalT.idDFiscalTransp = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure. Closing a connection that never opened does not
                // throw.
                cn.Close();
            }            
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Rewrites every editable column of the row with the given idDFiscalTransp. idEmitente,
        /// the id itself and Cadastro are left as they are, and Atualizacao is stamped with the
        /// server clock through getdate().
        /// </summary>
        public void Alterar(DocumentosFiscaisTransp DFiscalT)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " update DocumentosFiscaisTransp set " +
                    "         idPessoa = @idPessoa," +
                    "         idEndereco = @idEndereco," +
                    "         Nome = @Nome," +
                    "         CPFCNPJ = @CPFCNPJ," +
                    "         idResponsavel = @idResponsavel," +
                    "         Modelo = @Modelo," +
                    "         Situacao = @Situacao," +
                    "         Serie = @Serie," +
                    "         Subserie = @Subserie," +
                    "         Numero = @Numero," +
                    "         ChaveCTe = @ChaveCTe," +
                    "         DataEmissao = @DataEmissao," +
                    "         DataAquisicao = @DataAquisicao," +
                    "         ValorTotal = @ValorTotal," +
                    "         DescontoTotal = @DescontoTotal," +
                    "         TipoFrete = @TipoFrete," +
                    "         NaturezaFrete = @NaturezaFrete," +
                    "         ValorTotalServico = @ValorTotalServico," +
                    "         idTabelaA = @idTabelaA," +
                    "         idTabelaB = @idTabelaB," +
                    "         BC_ICMS = @BC_ICMS," +
                    "         ALIQT_ICMS = @ALIQT_ICMS," +
                    "         ICMS = @ICMS," +
                    "         ValorNaoTributado = @ValorNaoTributado," +
                    "         CST_PIS = @CST_PIS," +
                    "         Nat_BC_Cred_PIS = @Nat_BC_Cred_PIS," +
                    "         BC_PIS = @BC_PIS," +
                    "         ALIQT_PIS = @ALIQT_PIS," +
                    "         PIS = @PIS," +
                    "         CST_COFINS = @CST_COFINS," +
                    "         Nat_BC_Cred_COFINS = @Nat_BC_Cred_COFINS," +
                    "         BC_COFINS = @BC_COFINS," +
                    "         ALIQT_COFINS = @ALIQT_COFINS," +
                    "         COFINS = @COFINS," +
                    "         CFOP = @CFOP," +
                    "         Obs = @Obs, " +
                    "         Atualizacao = getdate() " +
                    " where idDFiscalTransp = @idDFiscalTransp; ";

                SqlCommand cmd = new SqlCommand(sql, cn);

                cmd.Parameters.AddWithValue("@idPessoa", DFiscalT.idPessoa);
                cmd.Parameters.AddWithValue("@idEndereco", DFiscalT.idEndereco);
                cmd.Parameters.AddWithValue("@Nome", DFiscalT.Nome);
                cmd.Parameters.AddWithValue("@CPFCNPJ", DFiscalT.CPFCNPJ);
                cmd.Parameters.AddWithValue("@idResponsavel", DFiscalT.idResponsavel);
                cmd.Parameters.AddWithValue("@Modelo", DFiscalT.Modelo);
                cmd.Parameters.AddWithValue("@Situacao", DFiscalT.Situacao);
                cmd.Parameters.AddWithValue("@Serie", DFiscalT.Serie);
                cmd.Parameters.AddWithValue("@Subserie", DFiscalT.Subserie);
                cmd.Parameters.AddWithValue("@Numero", DFiscalT.Numero);
                cmd.Parameters.AddWithValue("@ChaveCTe", DFiscalT.ChaveCTe);
                cmd.Parameters.AddWithValue("@DataEmissao", DFiscalT.DataEmissao);
                cmd.Parameters.AddWithValue("@DataAquisicao", DFiscalT.DataAquisicao);
                cmd.Parameters.AddWithValue("@ValorTotal", DFiscalT.ValorTotal);
                cmd.Parameters.AddWithValue("@DescontoTotal", DFiscalT.DescontoTotal);
                cmd.Parameters.AddWithValue("@TipoFrete", DFiscalT.TipoFrete);
                cmd.Parameters.AddWithValue("@NaturezaFrete", DFiscalT.NaturezaFrete);
                cmd.Parameters.AddWithValue("@ValorTotalServico", DFiscalT.ValorTotalServico);
                cmd.Parameters.AddWithValue("@idTabelaA", DFiscalT.idTabelaA);
                cmd.Parameters.AddWithValue("@idTabelaB", DFiscalT.idTabelaB);
                cmd.Parameters.AddWithValue("@BC_ICMS", DFiscalT.BC_ICMS);
                cmd.Parameters.AddWithValue("@ALIQT_ICMS", DFiscalT.ALIQT_ICMS);
                cmd.Parameters.AddWithValue("@ICMS", DFiscalT.ICMS);
                cmd.Parameters.AddWithValue("@ValorNaoTributado", DFiscalT.ValorNaoTributado);
                cmd.Parameters.AddWithValue("@CST_PIS", DFiscalT.CST_PIS);
                cmd.Parameters.AddWithValue("@Nat_BC_Cred_PIS", DFiscalT.Nat_BC_Cred_PIS);
                cmd.Parameters.AddWithValue("@BC_PIS", DFiscalT.BC_PIS);
                cmd.Parameters.AddWithValue("@ALIQT_PIS", DFiscalT.ALIQT_PIS);
                cmd.Parameters.AddWithValue("@PIS", DFiscalT.PIS);
                cmd.Parameters.AddWithValue("@CST_COFINS", DFiscalT.CST_COFINS);
                cmd.Parameters.AddWithValue("@Nat_BC_Cred_COFINS", DFiscalT.Nat_BC_Cred_COFINS);
                cmd.Parameters.AddWithValue("@BC_COFINS", DFiscalT.BC_COFINS);
                cmd.Parameters.AddWithValue("@ALIQT_COFINS", DFiscalT.ALIQT_COFINS);
                cmd.Parameters.AddWithValue("@COFINS", DFiscalT.COFINS);
                cmd.Parameters.AddWithValue("@CFOP", DFiscalT.CFOP);
                cmd.Parameters.AddWithValue("@Obs", DFiscalT.Obs);
                // This is the only parameter in the where clause. If no row has this id, the
                // update changes nothing and raises no error.
                cmd.Parameters.AddWithValue("@idDFiscalTransp", DFiscalT.idDFiscalTransp);

                cn.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }            
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Deletes the document together with its Lancamentos rows and its Titulos rows whose
        /// DataBaixa is null. Titulos that already have a DataBaixa are kept.
        /// </summary>
        public void Excluir(long idDFiscalTransp)
        {
            // Ids of zero or below return at once without touching the database.
            if (idDFiscalTransp <= 0)
                return;

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Rows that refer to the document are deleted before the document itself, all in
                // one batch sent through one command.
                string sql =
                    " delete from Lancamentos where idDFiscalTransp = @idDFiscalTransp; "+
                    " delete from Titulos where idDFiscalTransp = @idDFiscalTransp and DataBaixa is null; "+
                    " delete from DocumentosFiscaisTransp where idDFiscalTransp = @idDFiscalTransp; ";

                SqlCommand cmd = new SqlCommand(sql, cn);

                cmd.Parameters.AddWithValue("@idDFiscalTransp", idDFiscalTransp);

                cn.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }            
        }

        #endregion

        #region ExisteDFiscalTransp

        /// <summary>
        /// Returns the id of a stored document that matches number, model, series, subseries and
        /// the transporter's CPF/CNPJ, or -1 when the input is incomplete or nothing matches.
        /// </summary>
        public long ExisteDFiscalTransp(int Numero, string Modelo, string Serie, string Subserie, long idTransportador)
        {
            try
            {
                // Subserie is not checked here, so an empty subseries is still searched for.
                if (Numero <= 0 || string.IsNullOrEmpty(Modelo) || string.IsNullOrEmpty(Serie) || idTransportador <= 0)
                    return -1;

                // The series is compared against the given text and against the three dbo.lpad
                // forms of it, with widths 2, 3 and 4 and '0' as fill. The CPF/CNPJ comes from the
                // Pessoas row of idTransportador. When that person does not exist, the subquery
                // yields null, the equality is never true, and the method returns -1.
                string sql =
                    " select idDFiscalTransp " +
                    " from DocumentosFiscaisTransp " +
                    " where Numero = @Numero" +
                    " and Subserie = @Subserie" +
                    " and Modelo = @Modelo " +
                    " and Serie in (dbo.lpad(@Serie, 2, '0'), dbo.lpad(@Serie, 3, '0'), dbo.lpad(@Serie, 4, '0'), @Serie) " +
                    " and CPFCNPJ = (select coalesce(CPFCNPJ, '') from Pessoas where idPessoa = @idTransportador) ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@Numero", Numero);
                da.SelectCommand.Parameters.AddWithValue("@Modelo", Modelo);
                da.SelectCommand.Parameters.AddWithValue("@Serie", Serie);
                da.SelectCommand.Parameters.AddWithValue("@Subserie", Subserie);
                da.SelectCommand.Parameters.AddWithValue("@idTransportador", idTransportador);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Without an order by, the row chosen when several documents match is not fixed.
                if (dt.Rows.Count > 0)
                    return Convert.ToInt64(dt.Rows[0]["idDFiscalTransp"]);

                return -1;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region GravarXML

        /// <summary>
        /// Stores the whole file at pathArquivoXML as bytes in ArquivoCTe of the given document.
        /// </summary>
        public void GravarXML(long idDFiscalTransp, string pathArquivoXML)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                SqlCommand cmd = new SqlCommand("update DocumentosFiscaisTransp set ArquivoCTe = @ArquivoCTe where idDFiscalTransp = @idDFiscalTransp", cn);

                // The file is read completely into memory while the parameters are bound, before
                // the connection opens. A missing or unreadable file throws here and is rethrown
                // as a plain Exception.
                cmd.Parameters.AddWithValue("@ArquivoCTe", File.ReadAllBytes(pathArquivoXML));
                cmd.Parameters.AddWithValue("@idDFiscalTransp", idDFiscalTransp);

                cn.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        #endregion

        #region Relatorio

        /// <summary>
        /// Returns the listed columns, including the ArquivoCTe bytes, for the rows that filtro
        /// selects, ordered by Cadastro and then Numero.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                // filtro goes in place of {0}, between the from and the order by, so it must be
                // empty or a where clause. Because it is a format argument, braces inside it are
                // copied as they are.
                string seleciona = string.Format(
                    " select " +
                    "  idDFiscalTransp, " +
                    "  idEmitente, " +
                    "  idPessoa, " +
                    "  Nome, " +
                    "  CPFCNPJ, " +
                    "  idEndereco, " +
                    "  idResponsavel, " +
                    "  Modelo, " +
                    "  Situacao, " +
                    "  Serie, " +
                    "  Subserie, " +
                    "  Numero, " +
                    "  ChaveCTe, " +
                    "  ArquivoCTe, " +
                    "  DataEmissao, " +
                    "  DataAquisicao, " +
                    "  ValorTotal, " +
                    "  DescontoTotal, " +
                    "  TipoFrete, " +
                    "  NaturezaFrete, " +
                    "  ValorTotalServico, " +
                    "  idTabelaA, " +
                    "  idTabelaB, " +
                    "  BC_ICMS, " +
                    "  ALIQT_ICMS, " +
                    "  ICMS, " +
                    "  ValorNaoTributado, " +
                    "  CST_PIS, " +
                    "  Nat_BC_Cred_PIS, " +
                    "  BC_PIS, " +
                    "  ALIQT_PIS, " +
                    "  PIS, " +
                    "  CST_COFINS, " +
                    "  Nat_BC_Cred_COFINS, " +
                    "  BC_COFINS, " +
                    "  ALIQT_COFINS, " +
                    "  COFINS, " +
                    "  CFOP, " +
                    "  Obs, " +
                    "  Cadastro, " +
                    "  Atualizacao" +
                    " from DocumentosFiscaisTransp {0}" +
                    " order by Cadastro, Numero ", filtro);

                SqlDataAdapter da = new SqlDataAdapter(seleciona, Dados.StringDeConexao);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
        
        #region Exibir

        /// <summary>
        /// Loads the document with the given id into a new object, or returns null when no row has
        /// that id.
        /// </summary>
        public DocumentosFiscaisTransp Exibir(long idDFiscalTransp)
        {
            try
            {
                DocumentosFiscaisTransp DFiscalT = new DocumentosFiscaisTransp();

                string seleciona =
                    " select * from DocumentosFiscaisTransp " +
                    " where idDFiscalTransp = @idDFiscalTransp ";

                SqlDataAdapter da = new SqlDataAdapter(seleciona, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalTransp", idDFiscalTransp);
                
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    // The id is taken from the argument rather than from the row. The two are
                    // equal because the query filtered on it.
                    DFiscalT.idDFiscalTransp = idDFiscalTransp;
                    // Convert.ToInt32, ToInt64, ToInt16, ToDecimal and ToDateTime throw on DBNull.
                    // A null in any of these columns therefore makes the whole call fail with a
                    // rethrown Exception instead of returning a partial object.
                    DFiscalT.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                    DFiscalT.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                    // ToString on a DBNull gives an empty string, so null text columns load as "".
                    DFiscalT.Nome = dt.Rows[0]["Nome"].ToString();
                    DFiscalT.CPFCNPJ = dt.Rows[0]["CPFCNPJ"].ToString();
                    DFiscalT.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);
                    DFiscalT.idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]);
                    DFiscalT.Modelo = dt.Rows[0]["Modelo"].ToString();
                    DFiscalT.Situacao = Convert.ToInt16(dt.Rows[0]["Situacao"]);
                    DFiscalT.Serie = dt.Rows[0]["Serie"].ToString();
                    DFiscalT.Subserie = dt.Rows[0]["Subserie"].ToString();
                    DFiscalT.Numero = Convert.ToInt32(dt.Rows[0]["Numero"]);
                    DFiscalT.ChaveCTe = dt.Rows[0]["ChaveCTe"].ToString();
                    DFiscalT.DataEmissao = Convert.ToDateTime(dt.Rows[0]["DataEmissao"]);
                    DFiscalT.DataAquisicao = Convert.ToDateTime(dt.Rows[0]["DataAquisicao"]);
                    DFiscalT.ValorTotal = Convert.ToDecimal(dt.Rows[0]["ValorTotal"]);
                    DFiscalT.DescontoTotal = Convert.ToDecimal(dt.Rows[0]["DescontoTotal"]);
                    DFiscalT.TipoFrete = dt.Rows[0]["TipoFrete"].ToString();
                    DFiscalT.NaturezaFrete = dt.Rows[0]["NaturezaFrete"].ToString();
                    DFiscalT.ValorTotalServico = Convert.ToDecimal(dt.Rows[0]["ValorTotalServico"]);
                    DFiscalT.idTabelaA = dt.Rows[0]["idTabelaA"].ToString();
                    DFiscalT.idTabelaB = dt.Rows[0]["idTabelaB"].ToString();
                    DFiscalT.BC_ICMS = Convert.ToDecimal(dt.Rows[0]["BC_ICMS"]);
                    DFiscalT.ALIQT_ICMS = Convert.ToDecimal(dt.Rows[0]["ALIQT_ICMS"]);
                    DFiscalT.ICMS = Convert.ToDecimal(dt.Rows[0]["ICMS"]);
                    DFiscalT.ValorNaoTributado = Convert.ToDecimal(dt.Rows[0]["ValorNaoTributado"]);
                    DFiscalT.CST_PIS = Convert.ToInt16(dt.Rows[0]["CST_PIS"]);
                    DFiscalT.Nat_BC_Cred_PIS = dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                    DFiscalT.BC_PIS = Convert.ToDecimal(dt.Rows[0]["BC_PIS"]);
                    DFiscalT.ALIQT_PIS = Convert.ToDecimal(dt.Rows[0]["ALIQT_PIS"]);
                    DFiscalT.PIS = Convert.ToDecimal(dt.Rows[0]["PIS"]);
                    DFiscalT.CST_COFINS = Convert.ToInt16(dt.Rows[0]["CST_COFINS"]);
                    DFiscalT.Nat_BC_Cred_COFINS = dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                    DFiscalT.BC_COFINS = Convert.ToDecimal(dt.Rows[0]["BC_COFINS"]);
                    DFiscalT.ALIQT_COFINS = Convert.ToDecimal(dt.Rows[0]["ALIQT_COFINS"]);
                    DFiscalT.COFINS = Convert.ToDecimal(dt.Rows[0]["COFINS"]);
                    DFiscalT.CFOP = Convert.ToInt16(dt.Rows[0]["CFOP"]);
                    DFiscalT.Obs = dt.Rows[0]["Obs"].ToString();
                    DFiscalT.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                    DFiscalT.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);

                    return DFiscalT;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Exibir

        /// <summary>
        /// Loads the row with the highest id in the whole table, across all emitentes, or returns
        /// null when the table is empty.
        /// </summary>
        public DocumentosFiscaisTransp Exibir()
        {
            try
            {
                DocumentosFiscaisTransp DFiscalT = new DocumentosFiscaisTransp();

                // coalesce turns an empty table's null maximum into 0, and no row matches 0, so
                // the method returns null. Since ids are counter times 10000 plus emitente, the
                // highest id is not always the newest row. For example, 50001 of emitente 1 wins
                // over a later 30002 of emitente 2.
                string seleciona =
                    " select * from DocumentosFiscaisTransp " +
                    " where idDFiscalTransp = (select coalesce(max(idDFiscalTransp), 0) from DocumentosFiscaisTransp) ";

                SqlDataAdapter da = new SqlDataAdapter(seleciona, Dados.StringDeConexao);
                
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    DFiscalT.idDFiscalTransp = Convert.ToInt64(dt.Rows[0]["idDFiscalTransp"]);
                    DFiscalT.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                    DFiscalT.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                    DFiscalT.Nome = dt.Rows[0]["Nome"].ToString();
                    DFiscalT.CPFCNPJ = dt.Rows[0]["CPFCNPJ"].ToString();
                    DFiscalT.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);
                    DFiscalT.idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]);
                    DFiscalT.Modelo = dt.Rows[0]["Modelo"].ToString();
                    DFiscalT.Situacao = Convert.ToInt16(dt.Rows[0]["Situacao"]);
                    DFiscalT.Serie = dt.Rows[0]["Serie"].ToString();
                    DFiscalT.Subserie = dt.Rows[0]["Subserie"].ToString();
                    DFiscalT.Numero = Convert.ToInt32(dt.Rows[0]["Numero"]);
                    DFiscalT.ChaveCTe = dt.Rows[0]["ChaveCTe"].ToString();
                    DFiscalT.DataEmissao = Convert.ToDateTime(dt.Rows[0]["DataEmissao"]);
                    DFiscalT.DataAquisicao = Convert.ToDateTime(dt.Rows[0]["DataAquisicao"]);
                    DFiscalT.ValorTotal = Convert.ToDecimal(dt.Rows[0]["ValorTotal"]);
                    DFiscalT.DescontoTotal = Convert.ToDecimal(dt.Rows[0]["DescontoTotal"]);
                    DFiscalT.TipoFrete = dt.Rows[0]["TipoFrete"].ToString();
                    DFiscalT.NaturezaFrete = dt.Rows[0]["NaturezaFrete"].ToString();
                    DFiscalT.ValorTotalServico = Convert.ToDecimal(dt.Rows[0]["ValorTotalServico"]);
                    DFiscalT.idTabelaA = dt.Rows[0]["idTabelaA"].ToString();
                    DFiscalT.idTabelaB = dt.Rows[0]["idTabelaB"].ToString();
                    DFiscalT.BC_ICMS = Convert.ToDecimal(dt.Rows[0]["BC_ICMS"]);
                    DFiscalT.ALIQT_ICMS = Convert.ToDecimal(dt.Rows[0]["ALIQT_ICMS"]);
                    DFiscalT.ICMS = Convert.ToDecimal(dt.Rows[0]["ICMS"]);
                    DFiscalT.ValorNaoTributado = Convert.ToDecimal(dt.Rows[0]["ValorNaoTributado"]);
                    DFiscalT.CST_PIS = Convert.ToInt16(dt.Rows[0]["CST_PIS"]);
                    DFiscalT.Nat_BC_Cred_PIS = dt.Rows[0]["Nat_BC_Cred_PIS"].ToString();
                    DFiscalT.BC_PIS = Convert.ToDecimal(dt.Rows[0]["BC_PIS"]);
                    DFiscalT.ALIQT_PIS = Convert.ToDecimal(dt.Rows[0]["ALIQT_PIS"]);
                    DFiscalT.PIS = Convert.ToDecimal(dt.Rows[0]["PIS"]);
                    DFiscalT.CST_COFINS = Convert.ToInt16(dt.Rows[0]["CST_COFINS"]);
                    DFiscalT.Nat_BC_Cred_COFINS = dt.Rows[0]["Nat_BC_Cred_COFINS"].ToString();
                    DFiscalT.BC_COFINS = Convert.ToDecimal(dt.Rows[0]["BC_COFINS"]);
                    DFiscalT.ALIQT_COFINS = Convert.ToDecimal(dt.Rows[0]["ALIQT_COFINS"]);
                    DFiscalT.COFINS = Convert.ToDecimal(dt.Rows[0]["COFINS"]);
                    DFiscalT.CFOP = Convert.ToInt16(dt.Rows[0]["CFOP"]);
                    DFiscalT.Obs = dt.Rows[0]["Obs"].ToString();
                    DFiscalT.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                    DFiscalT.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);

                    return DFiscalT;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returns the stored ArquivoCTe bytes of the document as a MemoryStream at position 0.
        /// When no row matches, the stream is empty.
        /// </summary>
        public MemoryStream RetornarArquivoXML(long idDFiscalTransp)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                SqlCommand cmd = new SqlCommand("select ArquivoCTe from DocumentosFiscaisTransp where idDFiscalTransp = @idDFiscalTransp", cn);
                cmd.Parameters.AddWithValue("@idDFiscalTransp", idDFiscalTransp);
                                
                cn.Open();

                SqlDataReader dr = cmd.ExecuteReader();
                
                string extensao = string.Empty;
                byte[] vetor = null;
                // This empty stream is what the caller gets when the reader yields no row.
                MemoryStream ms = new MemoryStream();

                while (dr.Read())
                {
                    // Called with a null buffer, GetBytes returns the total length of the field
                    // instead of copying, and that length sizes the array.
                    vetor = new byte[dr.GetBytes(0, 0, null, 0, int.MaxValue)];

                    try
                    {
                        // Second pass: copies the whole field into the array, starting at offset
                        // 0.
                        dr.GetBytes(0, 0, vetor, 0, vetor.Length);
                    }
                    catch
                    {
                        extensao = string.Empty;
                        // On a failed copy the loop stops and the stream already held in ms is
                        // returned. At that point it is still the empty stream unless an earlier
                        // row was read.
                        break;
                    }

                    // The stream wraps the filled array directly, so its length is exactly the
                    // stored file size.
                    ms = new MemoryStream(vetor);
                }

                return ms;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Lists model 57 documents whose XML is stored and whose ChaveCTe has exactly 44
        /// characters, ordered by emission date, series, subseries and number.
        /// </summary>
        public DataTable RecuperarArqXML(DateTime? dataIni, DateTime? dataFim)
        {
            try
            {
                string filtro = string.Empty;

                // The date range applies only when both bounds are given. With only one bound, or
                // none, every matching document is returned.
                if (dataIni.HasValue && dataFim.HasValue)
                    filtro = "and cast(DataEmissao as date) between @dataIni and @dataFim";

                string sql = string.Format(
                    " select " +
                    "   idDFiscalTransp, " +
                    "   DataEmissao, " +
                    "   Numero, " +
                    "   Serie, " +
                    "   Subserie, " +
                    "   ChaveCTe, " +
                    "   ArquivoCTe " +
                    " from DocumentosFiscaisTransp " +
                    " where Modelo = '57' " +
                    "   and ArquivoCTe is not null " +
                    "   and ChaveCTe is not null " +
                    "   and len(ChaveCTe) = 44 {0} " +
                    " order by DataEmissao, Serie, Subserie, Numero ", filtro);

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

                // The parameters are bound under the same condition that put them into the SQL, so
                // the query never refers to an unbound parameter.
                if (dataIni.HasValue && dataFim.HasValue)
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni.Value);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim.Value);
                }

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
