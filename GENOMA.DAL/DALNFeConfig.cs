/*
 * Saves and loads the NFe settings row of one emitter in table NFeConfig, keyed by idEmitente.
 * Incluir and Alterar use the connection string inherited from DataAccessBaseDB and close their
 * connection in finally. Exibir instead builds its connection from Dados.StringDeConexao and lets
 * its data reader close it. Incluir must create the row before Alterar can change anything.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.DAL
{
    public class DALNFeConfig : DataAccessBaseDB<NFeConfig>
    {
        /// <summary>
        /// The chosen connection governs only Incluir and Alterar, because Exibir reads through
        /// Dados.StringDeConexao.
        /// </summary>
        public DALNFeConfig(Conexoes conexao)
            : base(conexao)
        { }
        public DALNFeConfig()
        { }


        #region Métodos

        public void Incluir(NFeConfig nConf)
        {
            SqlConnection cnn = new SqlConnection(StringDeConexao);
            try
            {
                // The insert has no column list, so the eleven values are matched by position and
                // must stay in the same order as the table's columns.
                string sql = @"insert into NFeConfig values(
                    @idEmitente, 
                    @tpAmb, 
                    @AvisoExpiraCertificado, 
                    @DanfeCanhoto, 
                    @tpImp, 
                    @DanfeTipoDesconto, 
                    @vProc, 
                    @EmissaoPaP, 
                    @xDesistir, 
                    @AutoModFrete, 
                    @xRemoverAcentosAssuntoEmail) ";
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                cmd.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);
                cmd.Parameters.AddWithValue("@AvisoExpiraCertificado", nConf.AvisoExpiraCertificado);
                cmd.Parameters.AddWithValue("@DanfeCanhoto", nConf.DanfeCanhoto);
                cmd.Parameters.AddWithValue("@tpImp", nConf.tpImp);
                cmd.Parameters.AddWithValue("@DanfeTipoDesconto", nConf.DanfeTipoDesconto);
                cmd.Parameters.AddWithValue("@vProc", nConf.vProc);
                cmd.Parameters.AddWithValue("@EmissaoPaP", nConf.EmissaoPaP);
                cmd.Parameters.AddWithValue("@xDesistir", nConf.xDesistir);
                cmd.Parameters.AddWithValue("@AutoModFrete", nConf.AutoModFrete);
                cmd.Parameters.AddWithValue("@xRemoverAcentosAssuntoEmail", nConf.xRemoverAcentosAssuntoEmail);
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The rewrapped exception keeps only the message, so callers lose the original
                // exception type and stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Updates every setting of the row with the given idEmitente but never idEmitente itself;
        /// zero matching rows is not treated as an error.
        /// </summary>
        public void Alterar(NFeConfig nConf)
        {
            SqlConnection cnn = new SqlConnection(StringDeConexao);
            try
            {
                string sql = @" UPDATE NFeConfig SET     tpAmb = @tpAmb,     AvisoExpiraCertificado = @AvisoExpiraCertificado,     DanfeCanhoto = @DanfeCanhoto,     tpImp = @tpImp,     DanfeTipoDesconto = @DanfeTipoDesconto,     vProc = @vProc,     EmissaoPaP = @EmissaoPaP,     xDesistir = @xDesistir,     AutoModFrete = @AutoModFrete,     xRemoverAcentosAssuntoEmail = @xRemoverAcentosAssuntoEmail  WHERE idEmitente = @idEmitente ";
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);
                cmd.Parameters.AddWithValue("@AvisoExpiraCertificado", nConf.AvisoExpiraCertificado);
                cmd.Parameters.AddWithValue("@DanfeCanhoto", nConf.DanfeCanhoto);
                cmd.Parameters.AddWithValue("@tpImp", nConf.tpImp);
                cmd.Parameters.AddWithValue("@DanfeTipoDesconto", nConf.DanfeTipoDesconto);
                cmd.Parameters.AddWithValue("@vProc", nConf.vProc);
                cmd.Parameters.AddWithValue("@EmissaoPaP", nConf.EmissaoPaP);
                cmd.Parameters.AddWithValue("@xDesistir", nConf.xDesistir);
                // Parameters are named, so the position of @idEmitente in this list does not
                // matter.
                cmd.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                cmd.Parameters.AddWithValue("@AutoModFrete", nConf.AutoModFrete);
                cmd.Parameters.AddWithValue("@xRemoverAcentosAssuntoEmail", nConf.xRemoverAcentosAssuntoEmail);
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Takes TOP 1 of the rows whose idEmitente matches the given id. Returns null when no row
        /// matches.
        /// </summary>
        public NFeConfig Exibir(int idEmitente)
        {
            // Builds the connection from Dados.StringDeConexao rather than the inherited
            // StringDeConexao, so the Conexoes passed to the constructor does not affect this
            // read.
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cnn.Open();
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            var sql = new StringBuilder();
            // TOP 1 limits the result to one row even when several rows share the same idEmitente.
            sql.AppendLine("SELECT TOP 1");
            sql.AppendLine("	n.tpAmb,");
            sql.AppendLine("	n.AvisoExpiraCertificado,");
            sql.AppendLine("	n.DanfeCanhoto,");
            sql.AppendLine("	n.tpImp,");
            sql.AppendLine("	n.DanfeTipoDesconto,");
            sql.AppendLine("	n.NoSerieCertificado,");
            sql.AppendLine("	n.vProc,");
            sql.AppendLine("	n.EmissaoPaP,");
            sql.AppendLine("	n.xDesistir,");
            sql.AppendLine("	n.AutoModFrete,");
            sql.AppendLine("	n.xRemoverAcentosAssuntoEmail");
            sql.AppendLine("FROM NFeConfig n");
            sql.AppendLine("WHERE n.idEmitente = @idEmitente");

            SqlCommand cmd = new SqlCommand(sql.ToString(), cnn);
            cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
            SqlDataReader dr;

            try
            {
                // CloseConnection ties the connection's lifetime to the reader; if ExecuteReader
                // itself fails, the connection is closed and disposed here instead.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when no row matches, and in that case null is the value returned.
            NFeConfig nconf = null;

            // Because of TOP 1, the loop body runs at most once, so nconf ends up holding that
            // single row.
            if (dr.HasRows)
            {
                while (dr.Read())
                {

                    nconf = new NFeConfig();

                    nconf.idEmitente = idEmitente;
                    // A NULL in any numeric or boolean column makes Convert throw, while the text
                    // columns DanfeCanhoto, DanfeTipoDesconto and vProc become "" instead.
                    nconf.tpAmb = Convert.ToInt16(dr["tpAmb"]);
                    nconf.AvisoExpiraCertificado = Convert.ToInt16(dr["AvisoExpiraCertificado"]);
                    nconf.DanfeCanhoto = dr["DanfeCanhoto"].ToString();
                    nconf.tpImp = Convert.ToInt16(dr["tpImp"]);
                    nconf.DanfeTipoDesconto = dr["DanfeTipoDesconto"].ToString();
                    nconf.vProc = dr["vProc"].ToString();
                    nconf.EmissaoPaP = Convert.ToBoolean(dr["EmissaoPaP"]);
                    nconf.xDesistir = Convert.ToBoolean(dr["xDesistir"]);
                    nconf.AutoModFrete = Convert.ToInt16(dr["AutoModFrete"]);
                    nconf.xRemoverAcentosAssuntoEmail = Convert.ToBoolean(dr["xRemoverAcentosAssuntoEmail"]);
                }
            }

            // Closing the reader also closes the underlying connection because of CloseConnection.
            dr.Close();

            return nconf;
        }
        

        #endregion

    }
}
