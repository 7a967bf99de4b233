/*
 * Reads and writes rows of the PContasContabil table as PContasContabil model objects through
 * ADO.NET, and every method builds its own connection or adapter from Dados.StringDeConexao.
 * Incluir inserts a row and writes the new identity back into idPCC, which Alterar and Excluir
 * then use as the key. The two Exibir overloads turn one matching row back into a model, found
 * either by id or by the pair DT_ALT and COD_CTA, and return null unless exactly one row comes
 * back. RelatPCC and Listar return DataTables for reports and selection lists. Every failure is
 * rethrown as a plain Exception that carries only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALPContasContabil
    {
        /// <summary>
        /// Inserts pcc and sets pcc.idPCC to the identity the database generated, so the same
        /// object can afterwards be passed to Alterar or Excluir.
        /// </summary>
        public void Incluir(PContasContabil pcc)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                // SCOPE_IDENTITY runs in the same batch and scope as the INSERT, so it returns the
                // identity this statement created. It comes back as a numeric value, which is why
                // it is converted to int below.
                string sql = @" INSERT INTO PContasContabil(
                    DT_ALT,
                    COD_NAT_CC,
                    IND_CTA,
                    NIVEL,
                    COD_CTA,
                    NOME_CTA,
                    COD_CTA_REF,
                    CNPJ_EST)
 VALUES(
                    @DT_ALT,
                    @COD_NAT_CC,
                    @IND_CTA,
                    @NIVEL,
                    @COD_CTA,
                    @NOME_CTA,
                    @COD_CTA_REF,
                    @CNPJ_EST)" +
                        " SELECT SCOPE_IDENTITY() ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@DT_ALT", pcc.DT_ALT);
                cm.Parameters.AddWithValue(@"@COD_NAT_CC", pcc.COD_NAT_CC);
                cm.Parameters.AddWithValue(@"@IND_CTA", pcc.IND_CTA);
                cm.Parameters.AddWithValue(@"@NIVEL", pcc.NIVEL);
                cm.Parameters.AddWithValue(@"@COD_CTA", pcc.COD_CTA);
                cm.Parameters.AddWithValue(@"@NOME_CTA", pcc.NOME_CTA);
                cm.Parameters.AddWithValue(@"@COD_CTA_REF", pcc.COD_CTA_REF);
                cm.Parameters.AddWithValue(@"@CNPJ_EST", pcc.CNPJ_EST);
                cn.Open();
                // The INSERT returns no rows, so the first column of the first row that
                // ExecuteScalar reads is the SCOPE_IDENTITY value.
                pcc.idPCC = Convert.ToInt32(cm.ExecuteScalar());
            }
            catch (Exception ex)
            {

                // Only the message is passed on. Callers cannot catch SqlException or read its
                // Number from this method.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even when
                // ExecuteScalar throws.
                cn.Close();
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose idPCC equals pcc.idPCC. When no row matches,
        /// ExecuteNonQuery affects zero rows and nothing reports it.
        /// </summary>
        public void Alterar(PContasContabil pcc)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" UPDATE PContasContabil SET 
                    DT_ALT = @DT_ALT,
                    COD_NAT_CC = @COD_NAT_CC,
                    IND_CTA = @IND_CTA,
                    NIVEL = @NIVEL,
                    COD_CTA = @COD_CTA,
                    NOME_CTA = @NOME_CTA,
                    COD_CTA_REF = @COD_CTA_REF,
                    CNPJ_EST = @CNPJ_EST
 WHERE idPCC = @idPCC ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@DT_ALT", pcc.DT_ALT);
                cm.Parameters.AddWithValue(@"@COD_NAT_CC", pcc.COD_NAT_CC);
                cm.Parameters.AddWithValue(@"@IND_CTA", pcc.IND_CTA);
                cm.Parameters.AddWithValue(@"@NIVEL", pcc.NIVEL);
                cm.Parameters.AddWithValue(@"@COD_CTA", pcc.COD_CTA);
                cm.Parameters.AddWithValue(@"@NOME_CTA", pcc.NOME_CTA);
                cm.Parameters.AddWithValue(@"@COD_CTA_REF", pcc.COD_CTA_REF);
                cm.Parameters.AddWithValue(@"@CNPJ_EST", pcc.CNPJ_EST);
                cm.Parameters.AddWithValue(@"@idPCC", pcc.idPCC);
                cn.Open();
                cm.ExecuteNonQuery();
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
        /// Deletes by key. An id that does not exist deletes nothing and raises no error.
        /// </summary>
        public void Excluir(int idPCC)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" DELETE FROM PContasContabil " +
                 " WHERE idPCC = @idPCC ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@idPCC", idPCC);
                cn.Open();
                cm.ExecuteNonQuery();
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


        public PContasContabil Exibir(int idPCC)
        {
            try
            {
                string sql = @" SELECT * FROM PContasContabil " +
                 " WHERE idPCC = @idPCC ";

                SqlDataAdapter da = new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue(@"@idPCC", idPCC);

                DataTable dt = new DataTable();

                // Fill opens and closes its own connection from the connection string, so no
                // SqlConnection has to be managed here.
                da.Fill(dt);
                da.Dispose();

                // Requires exactly one row. Both zero rows and more than one row give null.
                if (dt.Rows.Count == 1)
                {
                    PContasContabil pcc = new PContasContabil();
                    // The key comes from the argument rather than from the row, because the WHERE
                    // clause makes them equal.
                    pcc.idPCC = idPCC;
                    // DT_ALT, COD_NAT_CC and NIVEL are converted without a DBNull check. A NULL in
                    // any of them makes Convert throw, and the catch rethrows that error.
                    pcc.DT_ALT = Convert.ToDateTime(dt.Rows[0]["DT_ALT"]);
                    pcc.COD_NAT_CC = Convert.ToInt16(dt.Rows[0]["COD_NAT_CC"]);
                    // ToString on DBNull gives an empty string, so a NULL text column becomes ""
                    // rather than null.
                    pcc.IND_CTA = dt.Rows[0]["IND_CTA"].ToString();
                    pcc.NIVEL = Convert.ToInt16(dt.Rows[0]["NIVEL"]);
                    pcc.COD_CTA = dt.Rows[0]["COD_CTA"].ToString();
                    pcc.NOME_CTA = dt.Rows[0]["NOME_CTA"].ToString();
                    // COD_CTA_REF and CNPJ_EST are the only columns checked for DBNull. When they
                    // are NULL, the model keeps whatever default value a new object has.
                    if (dt.Rows[0]["COD_CTA_REF"] != DBNull.Value)
                        pcc.COD_CTA_REF = dt.Rows[0]["COD_CTA_REF"].ToString();
                    if (dt.Rows[0]["CNPJ_EST"] != DBNull.Value)
                        pcc.CNPJ_EST = dt.Rows[0]["CNPJ_EST"].ToString();
                    return pcc;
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
        /// Finds the row by DT_ALT together with COD_CTA. The date must equal the stored value
        /// exactly, including its time part.
        /// </summary>
        public PContasContabil Exibir(DateTime DAT_ALT, string COD_CTA)
        {
            try
            {
                string sql = @" SELECT * FROM PContasContabil " +
                 " WHERE DT_ALT = @DAT_ALT AND COD_CTA = @COD_CTA ";

                SqlDataAdapter da = new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue(@"@DAT_ALT", DAT_ALT);
                da.SelectCommand.Parameters.AddWithValue(@"@COD_CTA", COD_CTA);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                // Two rows sharing the same date and code give a count of 2 and therefore null,
                // the same result as no match.
                if (dt.Rows.Count == 1)
                {
                    PContasContabil pcc = new PContasContabil();
                    // idPCC is the one value not known in advance, so it is read from the row; the
                    // date and code are copied from the arguments.
                    pcc.idPCC = Convert.ToInt32(dt.Rows[0]["idPCC"]);
                    pcc.DT_ALT = DAT_ALT;
                    pcc.COD_NAT_CC = Convert.ToInt16(dt.Rows[0]["COD_NAT_CC"]);
                    pcc.IND_CTA = dt.Rows[0]["IND_CTA"].ToString();
                    pcc.NIVEL = Convert.ToInt16(dt.Rows[0]["NIVEL"]);
                    pcc.COD_CTA = COD_CTA;
                    pcc.NOME_CTA = dt.Rows[0]["NOME_CTA"].ToString();
                    if (dt.Rows[0]["COD_CTA_REF"] != DBNull.Value)
                        pcc.COD_CTA_REF = dt.Rows[0]["COD_CTA_REF"].ToString();
                    if (dt.Rows[0]["CNPJ_EST"] != DBNull.Value)
                        pcc.CNPJ_EST = dt.Rows[0]["CNPJ_EST"].ToString();
                    return pcc;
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
        /// filtro is inserted verbatim between FROM PContasContabil and ORDER BY. It must therefore
        /// be either empty or a complete clause, such as WHERE NIVEL = 2.
        /// </summary>
        public System.Data.DataTable RelatPCC(string filtro)
        {
            try
            {
                // The CASE expressions swap the codes for labels but keep the original column
                // names. A COD_NAT_CC outside 1–5 and 9, or an IND_CTA other than S or A, shows as
                // NULL in the report.
                string sql = @" SELECT 
    idPCC,
    DT_ALT,
    CASE COD_NAT_CC
        WHEN 1 THEN 'CONTAS DE ATIVO'
        WHEN 2 THEN 'CONTAS DE PASSIVO'
        WHEN 3 THEN 'PATRIMÔNIO LÍQUIDO'
        WHEN 4 THEN 'CONTAS DE RESULTADO'
        WHEN 5 THEN 'CONTAS DE COMPENSAÇÃO'
        WHEN 9 THEN 'OUTRAS' END COD_NAT_CC,
    CASE IND_CTA
        WHEN 'S' THEN 'SINTÉTICA'
        WHEN 'A' THEN 'ANALÍTICA' END IND_CTA,
    NIVEL,
    COD_CTA,
    NOME_CTA,
    COD_CTA_REF,
    CNPJ_EST " +
 $" FROM PContasContabil {filtro} ORDER BY NOME_CTA";

                SqlDataAdapter da = new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );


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

        /// <summary>
        /// Builds the list for a selection control: one placeholder row with idPCC -1 and the text
        /// (Selecione), then one row per account in the form COD_CTA - NOME_CTA.
        /// </summary>
        public System.Data.DataTable Listar()
        {
            try
            {
                // UNION without ALL also removes duplicate rows. ORDER BY 2 sorts the combined
                // result by the NOME text, so where the placeholder appears depends on how '('
                // sorts against the names under the column collation.
                string sql = @" SELECT -1 idPCC, '(Selecione)' NOME UNION " +
                            @" SELECT idPCC, COD_CTA + ' - ' + NOME_CTA NOME FROM PContasContabil ORDER BY 2 ";

                SqlDataAdapter da = new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );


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
