/*
 * Stores and reads each emitter's NFS-e settings in the NFSeConfig table, keyed by idEmitente.
 * IncluirAlterar inserts or updates the editable fields, and Exibir maps a row back into an
 * NFSeConfig. AtualizarRPSLote separately writes the RPS number and batch for the default emitter
 * taken from Util.EmitentePadrao. RPS_NumIni is written only by AtualizarRPSLote and is not read
 * back by Exibir.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALNFSeConfig : DataAccessBaseDB<NFSeConfig>
    {
        public DALNFSeConfig() { }

        public DALNFSeConfig(Conexoes conexao)
            : base(conexao)
        { }

        /// <summary>
        /// Atualiza as configurações de NFSe
        /// </summary>
        /// <param name="nConf"></param>
        public void IncluirAlterar(NFSeConfig nConf)
        {
            // A null config returns without touching the database.
            if (nConf == null)
                return;

            SqlConnection conn = new SqlConnection(StringDeConexao);
            try
            {
                // The IF NOT EXISTS check chooses insert or update by idEmitente, so calling this
                // twice for the same emitter updates the existing row. RPS_NumIni is left out of
                // both branches.
                string sql = 
                " IF NOT EXISTS(SELECT * FROM NFSeConfig WHERE idEmitente = @idEmitente)" +
                "        insert into NFSeConfig(" +
                "           idEmitente," +
                "           Homologacao," +
                "           Prefeitura_Login," +
                "           Prefeitura_Senha," +
                "           RegimeTributarioEspecial," +
                "           RPS_Lote)" +
                "        values(" +
                "          @idEmitente, " +
                "           @Homologacao," +
                "           @Prefeitura_Login," +
                "           @Prefeitura_Senha," +
                "           @RegimeTributarioEspecial," +
                "           @RPS_Lote);" +
                "  ELSE" +
                "        update NFSeConfig set " +
                "           Homologacao = @Homologacao," +
                "           Prefeitura_Login = @Prefeitura_Login," +
                "           Prefeitura_Senha = @Prefeitura_Senha," +
                "           RegimeTributarioEspecial = @RegimeTributarioEspecial," +
                "           RPS_Lote = @RPS_Lote " +
                "       where idEmitente = @idEmitente; ";

                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                comm.Parameters.AddWithValue("@Homologacao", nConf.Homologacao);
                // Login and password are written from the object; null values are stored as NULL.
                comm.Parameters.AddWithValue("@Prefeitura_Login", (object)nConf.Prefeitura_Login ?? DBNull.Value);
                comm.Parameters.AddWithValue("@Prefeitura_Senha", (object)nConf.Prefeitura_Senha ?? DBNull.Value);
                // RegimeTributarioEspecial and RPS_Lote are sent as given; Exibir reads a NULL
                // regime back as 0.
                comm.Parameters.AddWithValue("@RegimeTributarioEspecial", nConf.RegimeTributarioEspecial);
                comm.Parameters.AddWithValue("@RPS_Lote", nConf.RPS_Lote);

                conn.Open();
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Atualiza o RPS e o lote e salva no banco de dados.
        /// </summary>
        /// <param name="rps"></param>
        /// <param name="lote"></param>
        public void AtualizarRPSLote(int rps, int lote)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);
            try
            {
                // Only the default emitter's row takes the RPS number and batch.
                string qry = "update NFSeConfig set RPS_NumIni = @rps, RPS_Lote = @lote where idEmitente = @idEmitente";

                SqlCommand comm = new SqlCommand(qry, conn);
                comm.Parameters.AddWithValue("@rps", rps);
                comm.Parameters.AddWithValue("@lote", lote);
                // The emitter comes from the default emitter, not from an argument; if that
                // emitter has no row yet, nothing is updated and no error is raised.
                comm.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
                conn.Open();
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Exibe as configurações de NFSe
        /// </summary>
        /// <param name="idEmitente"></param>
        /// <returns></returns>
        public NFSeConfig Exibir(int idEmitente)
        {
            try
            {
                string qry = "select * from NFSeConfig where idEmitente = @idEmitente";

                SqlDataAdapter adapter = new SqlDataAdapter(qry, StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);

                DataTable dtb = new DataTable();
                adapter.Fill(dtb);
                adapter.Dispose();

                // When the emitter has no row the method returns null, which callers must check
                // before reading any fields.
                if (dtb.Rows.Count > 0)
                {
                    NFSeConfig nConf = new NFSeConfig();
                    nConf.idEmitente = idEmitente;
                    nConf.Homologacao = Convert.ToBoolean(dtb.Rows[0]["Homologacao"]);
                    // RPS_Lote is converted without a NULL check, so a NULL there makes Convert
                    // throw, and the error surfaces as the rethrown exception.
                    nConf.RPS_Lote = Convert.ToInt32(dtb.Rows[0]["RPS_Lote"]);
                    // A NULL login or password becomes an empty string, so a null saved by
                    // IncluirAlterar comes back as "".
                    nConf.Prefeitura_Login = DBNull.Value == dtb.Rows[0]["Prefeitura_Login"] ? string.Empty : dtb.Rows[0]["Prefeitura_Login"].ToString();
                    nConf.Prefeitura_Senha = DBNull.Value == dtb.Rows[0]["Prefeitura_Senha"] ? string.Empty : dtb.Rows[0]["Prefeitura_Senha"].ToString();
                    // Convert.ToInt32 of null yields 0, so a NULL regime reads as 0.
                    nConf.RegimeTributarioEspecial = Convert.ToInt32(DBNull.Value == dtb.Rows[0]["RegimeTributarioEspecial"] ? null : dtb.Rows[0]["RegimeTributarioEspecial"]);
                
                    return nConf;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
