/*
 * Persists and loads the NFC-e settings row of one emitter in table NFCeConfig, where idEmitente
 * is the key used by every insert, update and lookup. Each method builds its own connection from
 * the inherited StringDeConexao, runs one parameterized statement and closes the connection
 * whether or not it succeeds. Loading also overlays per-user terminal settings such as TEF use,
 * printer, port and series from the current user's registry under GENOMA\NFCe. It writes default
 * registry values the first time they are missing. Alterar only changes an existing row, so
 * Incluir must have created the row first.
 */
using System;
using System.Data;
using GENOMA.DAL.Base.Classes;
using System.Data.SqlClient;
using Microsoft.Win32;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALNFCeConfig : DataAccessBaseDB<NFCeConfig>
    {
        /// <summary>
        /// Leaves the choice of connection to the base class's parameterless constructor, while the
        /// overload below hands the given Conexoes to the base.
        /// </summary>
        public DALNFCeConfig()
        { }

        public DALNFCeConfig(Conexoes conexao)
            : base(conexao)
        { }

        public void Incluir(NFCeConfig nConf)
        {
            // The connection is created outside the try so the finally block can close it on every
            // path; Close on a connection that never opened does nothing.
            SqlConnection cnn = new SqlConnection(StringDeConexao);
            try
            {
                // Columns are named explicitly, so the statement does not depend on the table's
                // column order; idEmitente is written once here and is the key that Alterar and
                // Exibir match on.
                string sql = @" insert into NFCeConfig(     idEmitente,     Homologacao_NumInicial,     Homologacao_idCSC,     Homologacao_CSC,     Producao_NumInicial,     Producao_idCSC,     Producao_CSC,     tpAmb,     tpEmis,     tpImpressao,     JustCont,     vProc,     vQRCode,     xInfRespTec,     ImprimirDireto,     ContForcada)  values(     @idEmitente,     @Homologacao_NumInicial,     @Homologacao_idCSC,     @Homologacao_CSC,     @Producao_NumInicial,     @Producao_idCSC,     @Producao_CSC,     @tpAmb,     @tpEmis,     @tpImpressao,     @JustCont,     @vProc,     @vQRCode,     @xInfRespTec,     @ImprimirDireto,     @ContForcada) ";
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                cmd.Parameters.AddWithValue("@Homologacao_NumInicial", nConf.Homologacao_NumInicial);
                cmd.Parameters.AddWithValue("@Homologacao_idCSC", nConf.Homologacao_idCSC);
                // A null or empty CSC is stored as SQL NULL rather than as an empty string; Exibir
                // turns that NULL back into "" through ToString, so an empty CSC round-trips as
                // "".
                if (String.IsNullOrEmpty(nConf.Homologacao_CSC)) cmd.Parameters.AddWithValue("@Homologacao_CSC", DBNull.Value);
                else cmd.Parameters.AddWithValue("@Homologacao_CSC", nConf.Homologacao_CSC);
                cmd.Parameters.AddWithValue("@Producao_NumInicial", nConf.Producao_NumInicial);
                cmd.Parameters.AddWithValue("@Producao_idCSC", nConf.Producao_idCSC);
                if (String.IsNullOrEmpty(nConf.Producao_CSC)) cmd.Parameters.AddWithValue("@Producao_CSC", DBNull.Value);
                else  cmd.Parameters.AddWithValue("@Producao_CSC", nConf.Producao_CSC);
                cmd.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);
                cmd.Parameters.AddWithValue("@tpEmis", nConf.tpEmis);
                cmd.Parameters.AddWithValue("@tpImpressao", nConf.tpImpressao);
                cmd.Parameters.AddWithValue("@JustCont", nConf.JustCont);
                cmd.Parameters.AddWithValue("@vProc", nConf.vProc);
                cmd.Parameters.AddWithValue("@vQRCode", nConf.vQRCode);
                cmd.Parameters.AddWithValue("@xInfRespTec", nConf.xInfRespTec);
                cmd.Parameters.AddWithValue("@ImprimirDireto", nConf.ImprimirDireto);
                cmd.Parameters.AddWithValue("@ContForcada", nConf.ContForcada);
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message, so callers receive a plain Exception and
                // cannot catch a SqlException by type or see the original stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Overwrites every setting column of the row whose idEmitente matches, but never
        /// idEmitente itself; if no row matches, the statement affects zero rows and raises no
        /// error.
        /// </summary>
        public void Alterar(NFCeConfig nConf)
        {
            SqlConnection cnn = new SqlConnection(StringDeConexao);
            try
            {
                string sql = @" UPDATE NFCeConfig SET     Homologacao_NumInicial = @Homologacao_NumInicial,     Homologacao_idCSC = @Homologacao_idCSC,     Homologacao_CSC = @Homologacao_CSC,     Producao_NumInicial = @Producao_NumInicial,     Producao_idCSC = @Producao_idCSC,     Producao_CSC = @Producao_CSC,     tpAmb = @tpAmb,     tpEmis = @tpEmis,     tpImpressao = @tpImpressao,     JustCont = @JustCont,     vProc = @vProc,     vQRCode = @vQRCode,     xInfRespTec = @xInfRespTec,     ImprimirDireto = @ImprimirDireto,     ContForcada = @ContForcada  WHERE idEmitente = @idEmitente ";
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@Homologacao_NumInicial", nConf.Homologacao_NumInicial);
                cmd.Parameters.AddWithValue("@Homologacao_idCSC", nConf.Homologacao_idCSC);
                // Uses the same empty-to-NULL rule as Incluir, so both paths store a missing CSC
                // identically.
                if (String.IsNullOrEmpty(nConf.Homologacao_CSC)) cmd.Parameters.AddWithValue("@Homologacao_CSC", DBNull.Value);
                else cmd.Parameters.AddWithValue("@Homologacao_CSC", nConf.Homologacao_CSC);
                cmd.Parameters.AddWithValue("@Producao_NumInicial", nConf.Producao_NumInicial);
                cmd.Parameters.AddWithValue("@Producao_idCSC", nConf.Producao_idCSC);
                if (String.IsNullOrEmpty(nConf.Producao_CSC)) cmd.Parameters.AddWithValue("@Producao_CSC", DBNull.Value);
                else  cmd.Parameters.AddWithValue("@Producao_CSC", nConf.Producao_CSC);
                cmd.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);
                cmd.Parameters.AddWithValue("@tpEmis", nConf.tpEmis);
                cmd.Parameters.AddWithValue("@tpImpressao", nConf.tpImpressao);
                cmd.Parameters.AddWithValue("@JustCont", nConf.JustCont);
                cmd.Parameters.AddWithValue("@vProc", nConf.vProc);
                cmd.Parameters.AddWithValue("@vQRCode", nConf.vQRCode);
                // Parameters bind by name, so adding @idEmitente in the middle of the list has no
                // effect on the SQL.
                cmd.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                cmd.Parameters.AddWithValue("@xInfRespTec", nConf.xInfRespTec);
                cmd.Parameters.AddWithValue("@ImprimirDireto", nConf.ImprimirDireto);
                cmd.Parameters.AddWithValue("@ContForcada", nConf.ContForcada);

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
        /// Returns null when the emitter has no row; otherwise it fills the object from the first
        /// row and then overlays registry values, so different Windows users on the same database
        /// can see different printer and TEF settings for one emitter.
        /// </summary>
        public NFCeConfig Exibir(int idEmitente)
        {
            try
            {
                string sql = @"select * from NFCeConfig where idEmitente = @idEmitente";
                // The adapter opens and closes its own connection around Fill, so no explicit
                // connection handling is needed here.
                SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0)
                {
                    NFCeConfig nConf = new NFCeConfig();
                    nConf.idEmitente = idEmitente;
                    // A database NULL in a numeric or boolean column makes Convert throw on
                    // DBNull, and that error reaches the catch below; the text columns instead
                    // become "" through ToString.
                    nConf.Homologacao_NumInicial = Convert.ToInt32(dt.Rows[0]["Homologacao_NumInicial"]);
                    nConf.Homologacao_idCSC = Convert.ToInt32(dt.Rows[0]["Homologacao_idCSC"]);
                    nConf.Homologacao_CSC = dt.Rows[0]["Homologacao_CSC"].ToString();
                    nConf.Producao_NumInicial = Convert.ToInt32(dt.Rows[0]["Producao_NumInicial"]);
                    nConf.Producao_idCSC = Convert.ToInt32(dt.Rows[0]["Producao_idCSC"]);
                    nConf.Producao_CSC = dt.Rows[0]["Producao_CSC"].ToString();
                    nConf.tpAmb = Convert.ToInt16(dt.Rows[0]["tpAmb"]);
                    nConf.tpEmis = Convert.ToInt16(dt.Rows[0]["tpEmis"]);
                    nConf.tpImpressao = Convert.ToInt16(dt.Rows[0]["tpImpressao"]);
                    nConf.JustCont = dt.Rows[0]["JustCont"].ToString();
                    nConf.vProc = dt.Rows[0]["vProc"].ToString();
                    nConf.vQRCode = dt.Rows[0]["vQRCode"].ToString();
                    nConf.xInfRespTec = Convert.ToBoolean(dt.Rows[0]["xInfRespTec"]);
                    nConf.ImprimirDireto = Convert.ToBoolean(dt.Rows[0]["ImprimirDireto"]);
                    nConf.ContForcada = Convert.ToBoolean(dt.Rows[0]["ContForcada"]);
                    // The key is opened with write access because missing values are written back
                    // below; if the key does not exist, OpenSubKey returns null and every
                    // registry-backed field keeps its NFCeConfig default.
                    RegistryKey Parametros = Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe", true);
                    if (Parametros != null)
                    {
                        // UsaTEF is true only when the stored text is exactly "1"; UsaGETCARD is
                        // also true when the value is absent, so a fresh key leaves it enabled.
                        nConf.UsaTEF = (Parametros.GetValue("UsaTEF").ToString() == "1");
                        nConf.UsaGETCARD = (Parametros.GetValue("UsaGETCARD") == null || Parametros.GetValue("UsaGETCARD").ToString() == "1");
                        // The "Impressora" value is parsed from its text, so a stored "2" gives
                        // Impressao 2.
                        nConf.Impressao = Convert.ToInt32(Parametros.GetValue("Impressora").ToString());
                        object impressoraPorta = Parametros.GetValue("ImpressoraPorta");
                        // When ImpressoraPorta is missing, "COM1" is written to the registry but
                        // nConf.ImpressoraPorta is not set on this call; the port only appears on
                        // a later call to Exibir.
                        if (impressoraPorta != null)
                            nConf.ImpressoraPorta = Parametros.GetValue("ImpressoraPorta").ToString();
                        else
                            Parametros.SetValue("ImpressoraPorta", "COM1", RegistryValueKind.String);
                        // Follows the same seed-on-first-read pattern: the default "7" is stored
                        // as a string, and only a later call converts it into ImpressoraBematech
                        // 7.
                        object impressoraBematech = Parametros.GetValue("ImpressoraBematech");
                        if (impressoraBematech != null)
                            nConf.ImpressoraBematech = Convert.ToInt32(Parametros.GetValue("ImpressoraBematech"));
                        else
                            Parametros.SetValue("ImpressoraBematech", "7", RegistryValueKind.String);
                        // The default series is stored as "001"; a later call converts it with
                        // Convert.ToInt32, giving Producao_Serie 1, so the model does not keep the
                        // leading zeros.
                        object serie = Parametros.GetValue("Serie");
                        if (serie != null)
                            nConf.Producao_Serie = Convert.ToInt32(Parametros.GetValue("Serie"));
                        else
                            Parametros.SetValue("Serie", "001", RegistryValueKind.String);

                    }
                    return nConf;
                }
                else return null;
            }
            catch (Exception ex)
            {
                // Registry and conversion failures are rewrapped in the same way as database
                // errors, leaving only the message.
                throw new Exception(ex.Message);
            }
        }
    }
}
