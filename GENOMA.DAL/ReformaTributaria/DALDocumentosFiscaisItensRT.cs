/*
 * Saves, deletes and loads the per-item CBS and IBS tax breakdown stored in
 * DocumentosFiscaisItensRT, where each row is keyed by the pair idDFiscal and idDFiscalItem.
 * Gravar inserts or updates one row with a MERGE inside its own transaction, and it passes every
 * decimal through AddDec so that amounts reach the server rounded to 2 places and rates to 4.
 * Excluir deletes the row for the same key pair. Exibir reads the row back joined to its
 * IBSCBS_cClassTrib classification and that classification's IBSCBS_CST row, building the nested
 * model. Each method opens its own connection from Dados.StringDeConexao, so the methods share no
 * state and can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using GENOMA.Modelos.ReformaTributaria;

namespace GENOMA.DAL.ReformaTributaria
{
    /// <summary>
    /// Stateless data access for one tax row per document item; the key pair (idDFiscal,
    /// idDFiscalItem) identifies the row in every method.
    /// </summary>
    public static class DALDocumentosFiscaisItensRT
    {

        /// <summary>
        /// Inserts or updates the item's row in one round trip: the MERGE matches on the key pair,
        /// so calling this twice for the same item rewrites the row instead of adding a second one.
        /// </summary>
        public static void Gravar(DocumentosFiscaisItensRT dado)
        {
            // A null item is ignored without touching the database; callers get no signal that
            // nothing was written.
            if (dado == null) return;
            // The classification is required because its cClassTrib code is sent as the
            // @cClassTrib parameter below, and a null here would otherwise fail later with a
            // NullReferenceException while the transaction is open.
            if (dado.cClassTrib == null) throw new InvalidOperationException($"cClassTrib nulo para idDFiscal={dado.idDFiscal}, idDFiscalItem={dado.idDFiscalItem}");

            using (var cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();
                // The single MERGE runs inside an explicit transaction, so the commit or the
                // rollback in the catch decides whether the write persists.
                using (var tran = cn.BeginTransaction())
                {
                    try
                    {
                        // The USING clause turns the parameters into a one-row source S, and the
                        // ON clause then chooses the branch: an existing key pair takes UPDATE SET
                        // and a new one takes INSERT. The column lists in both branches must stay
                        // in step with the parameters added below.
                        const string sql = @"
            MERGE dbo.DocumentosFiscaisItensRT AS T
            USING (
                SELECT
                    @idDFiscal       AS idDFiscal,
                    @idDFiscalItem   AS idDFiscalItem,
                    @cClassTrib      AS cClassTrib,
                    @indDoacao       AS indDoacao,
                    @vBC             AS vBC,
                    @pCBS            AS pCBS,
                    @pDifCBS         AS pDifCBS,
                    @pRedAliqCBS     AS pRedAliqCBS,
                    @pAliqEfetCBS    AS pAliqEfetCBS,
                    @vCBS            AS vCBS,
                    @pIBSUF          AS pIBSUF,
                    @pIBSMun         AS pIBSMun,
                    @pDifIBS         AS pDifIBS,
                    @pRedAliqIBS     AS pRedAliqIBS,
                    @pAliqEfetIBS    AS pAliqEfetIBS,
                    @vIBSUF          AS vIBSUF,
                    @vIBSMun         AS vIBSMun,
                    @vIBS            AS vIBS
            ) AS S
            ON  T.idDFiscal     = S.idDFiscal
            AND T.idDFiscalItem = S.idDFiscalItem
            WHEN MATCHED THEN
                UPDATE SET
                    T.idDFiscal     = S.idDFiscal,
                    T.idDFiscalItem = S.idDFiscalItem,
                    T.cClassTrib    = S.cClassTrib,
                    T.indDoacao     = S.indDoacao,
                    T.vBC           = S.vBC,
                    T.pCBS          = S.pCBS,
                    T.pDifCBS       = S.pDifCBS,
                    T.pRedAliqCBS   = S.pRedAliqCBS,
                    T.pAliqEfetCBS  = S.pAliqEfetCBS,
                    T.vCBS          = S.vCBS,
                    T.pIBSUF        = S.pIBSUF,
                    T.pIBSMun       = S.pIBSMun,
                    T.pDifIBS       = S.pDifIBS,
                    T.pRedAliqIBS   = S.pRedAliqIBS,
                    T.pAliqEfetIBS  = S.pAliqEfetIBS,
                    T.vIBSUF        = S.vIBSUF,
                    T.vIBSMun       = S.vIBSMun,
                    T.vIBS          = S.vIBS
            WHEN NOT MATCHED THEN
                INSERT (
                    idDFiscal, idDFiscalItem, cClassTrib, indDoacao, vBC,
                    pCBS, pDifCBS, pRedAliqCBS, pAliqEfetCBS, vCBS,
                    pIBSUF, pIBSMun, pDifIBS, pRedAliqIBS, pAliqEfetIBS, vIBSUF, vIBSMun, vIBS
                )
                VALUES (
                    S.idDFiscal, S.idDFiscalItem, S.cClassTrib, S.indDoacao, S.vBC,
                    S.pCBS, S.pDifCBS, S.pRedAliqCBS, S.pAliqEfetCBS, S.vCBS,
                    S.pIBSUF, S.pIBSMun, S.pDifIBS, S.pRedAliqIBS, S.pAliqEfetIBS, S.vIBSUF, S.vIBSMun, S.vIBS
                );";

                        using (var cmd = new SqlCommand(sql, cn, tran))
                        {
                            cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = dado.idDFiscal;
                            cmd.Parameters.Add("@idDFiscalItem", SqlDbType.Int).Value = dado.idDFiscalItem;
                            // Only the numeric code of the classification is stored; its
                            // description and flags stay in IBSCBS_cClassTrib and are joined back
                            // in by Exibir.
                            cmd.Parameters.Add("@cClassTrib", SqlDbType.Int).Value = dado.cClassTrib.cClassTrib;
                            cmd.Parameters.Add("@indDoacao", SqlDbType.Bit).Value = dado.indDoacao;

                            // Values written with scale 2 are the base and the tax amounts; every
                            // other decimal uses the default scale of 4. For example, a vBC of
                            // 10.125 is sent as 10.13.
                            AddDec(cmd, "@vBC", dado.vBC, 2);
                            AddDec(cmd, "@pCBS", dado.pCBS);
                            AddDec(cmd, "@pDifCBS", dado.pDifCBS);
                            AddDec(cmd, "@pRedAliqCBS", dado.pRedAliqCBS);
                            AddDec(cmd, "@pAliqEfetCBS", dado.pAliqEfetCBS);
                            AddDec(cmd, "@vCBS", dado.vCBS, 2);
                            AddDec(cmd, "@pIBSUF", dado.pIBSUF);
                            AddDec(cmd, "@pIBSMun", dado.pIBSMun);
                            AddDec(cmd, "@pDifIBS", dado.pDifIBS);
                            AddDec(cmd, "@pRedAliqIBS", dado.pRedAliqIBS);
                            AddDec(cmd, "@pAliqEfetIBS", dado.pAliqEfetIBS);
                            AddDec(cmd, "@vIBSUF", dado.vIBSUF, 2);
                            AddDec(cmd, "@vIBSMun", dado.vIBSMun, 2);
                            AddDec(cmd, "@vIBS", dado.vIBS, 2);
                            // The row count returned by ExecuteNonQuery is ignored; a MERGE on one
                            // source row affects exactly one target row whichever branch runs.
                            cmd.ExecuteNonQuery();
                            // The commit is the last step inside the try, so any failure before
                            // it, including in building parameters, falls to the rollback.
                            tran.Commit();
                        }
                    }
                    catch
                    {
                        // Rollback is wrapped in its own try so that an error during rollback, for
                        // example on a broken connection, cannot replace the original exception,
                        // which the bare throw then rethrows with its stack intact.
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a decimal parameter declared as DECIMAL(precisao, escala), which is (18, 4) by
        /// default, and rounds the value in .NET first so the stored number does not depend on how
        /// the server would truncate extra digits.
        /// </summary>
        private static void AddDec(SqlCommand cmd, string name, decimal value, byte escala = 4, byte precisao = 18)
        {
            var p = cmd.Parameters.Add(name, SqlDbType.Decimal);
            p.Precision = precisao; // total de dígitos
            p.Scale = escala;       // casas após a vírgula
            // AwayFromZero rounds exact halves upward in magnitude: 2.345 at scale 2 becomes 2.35
            // and -2.345 becomes -2.35, whereas the default banker's rounding would give 2.34.
            p.Value = Math.Round(value, escala, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Deletes one item row. The key comes from the model when one is passed; otherwise it
        /// comes from the two optional arguments, and these default to 0 when omitted. The method
        /// returns true whenever the statement runs, even if no row matched.
        /// </summary>
        public static bool Excluir(DocumentosFiscaisItensRT dados, long idDFiscal = 0, int idDFiscalItem = 0)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE DocumentosFiscaisItensRT");
            stb.AppendLine("WHERE idDFiscal = @idDFiscal");
            stb.AppendLine("AND idDFiscalItem = @idDFiscalItem");

            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();

                using (SqlTransaction tran = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(stb.ToString(), cn, tran))
                    {
                        // Because dados?.idDFiscal is a nullable long, the ?? operator falls back
                        // to the argument only when dados itself is null; a non-null model always
                        // supplies the key, even if its key values are 0.
                        cmd.Parameters.AddWithValue("@idDFiscal", dados?.idDFiscal ?? idDFiscal);
                        cmd.Parameters.AddWithValue("@idDFiscalItem", dados?.idDFiscalItem ?? idDFiscalItem);

                        try
                        {
                            cmd.ExecuteNonQuery();

                            tran.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            // After rolling back, the method raises a new System.Exception that
                            // carries only the original message, so callers cannot catch the
                            // original SqlException type or see its stack.
                            throw new Exception(ex.Message);
                        }
                        finally
                        {
                            // The finally block closes the connection on both paths before the
                            // using blocks dispose the command, the transaction and the
                            // connection.
                            cn.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads one item together with its classification and that classification's CST. It
        /// returns null when no row matches, and it also returns null when the item's cClassTrib,
        /// or that classification's CST, has no row in its catalogue table, because both joins are
        /// inner joins.
        /// </summary>
        public static DocumentosFiscaisItensRT Exibir(long idDFiscal, int idDFiscalItem)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT");
            stb.AppendLine("	rt.indDoacao,");
            stb.AppendLine("	rt.vBC,");
            stb.AppendLine("	rt.pCBS,");
            stb.AppendLine("	rt.pDifCBS,");
            stb.AppendLine("	rt.pRedAliqCBS,");
            stb.AppendLine("	rt.pAliqEfetCBS,");
            stb.AppendLine("	rt.vCBS,");
            stb.AppendLine("	rt.pIBSUF,");
            stb.AppendLine("	rt.pIBSMun,");
            stb.AppendLine("	rt.pDifIBS,");
            stb.AppendLine("	rt.pRedAliqIBS,");
            stb.AppendLine("	rt.pAliqEfetIBS,");
            stb.AppendLine("	rt.vIBSUF,");
            stb.AppendLine("	rt.vIBSMun,");
            stb.AppendLine("	rt.vIBS,");
            stb.AppendLine("	cc.cClassTrib,");
            stb.AppendLine("	cc.Descricao DescricaoCClassTrib,");
            stb.AppendLine("	cc.pRedIBS,");
            stb.AppendLine("	cc.pRedCBS,");
            stb.AppendLine("	cc.ind_gTribRegular,");
            stb.AppendLine("	cc.ind_gCredPresOper,");
            stb.AppendLine("	cc.ind_gMonoPadrao,");
            stb.AppendLine("	cc.ind_gMonoReten,");
            stb.AppendLine("	cc.ind_gMonoRet,");
            stb.AppendLine("	cc.ind_gMonoDif,");
            stb.AppendLine("	cc.ind_gEstornoCred,");
            stb.AppendLine("	cc.VigDataIni,");
            stb.AppendLine("	cc.VigDataFim,");
            stb.AppendLine("	cc.Atualizacao,");
            stb.AppendLine("	cc.indNFe,");
            stb.AppendLine("	cc.indNFCe,");
            stb.AppendLine("	cc.indNFSe,");
            stb.AppendLine("	cs.CST,");
            stb.AppendLine("	cs.Descricao DescricaoCST,");
            stb.AppendLine("	cs.ind_gIBSCBS,");
            stb.AppendLine("	cs.ind_gIBSCBSMono,");
            stb.AppendLine("	cs.ind_gRed,");
            stb.AppendLine("	cs.ind_gDif,");
            stb.AppendLine("	cs.ind_gTransfCred,");
            stb.AppendLine("	cs.ind_gCredPresIBSZFM,");
            stb.AppendLine("	cs.ind_gAjusteCompet,");
            stb.AppendLine("	cs.ind_RedutorBC");
            stb.AppendLine("FROM DocumentosFiscaisItensRT rt");
            // Both catalogue tables have a Descricao column, so the SELECT aliases them as
            // DescricaoCClassTrib and DescricaoCST, and the reader below reads them by those
            // aliases.
            stb.AppendLine("JOIN IBSCBS_cClassTrib cc ON cc.cClassTrib = rt.cClassTrib");
            stb.AppendLine("JOIN IBSCBS_CST cs ON cs.CST = cc.CST");
            stb.AppendLine("WHERE rt.idDFiscal = @idDFiscal");
            stb.AppendLine("AND rt.idDFiscalItem = @idDFiscalItem");

            // Stays null unless the reader returns a row; if more than one row came back, the loop
            // overwrites this and the last row read wins.
            DocumentosFiscaisItensRT retorno = null;

            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();

                using (SqlCommand cmd = new SqlCommand(stb.ToString(), cn))
                {
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

                    using (var resultado = cmd.ExecuteReader())
                    {
                        if (resultado.HasRows)
                        {
                            while (resultado.Read())
                            {
                                // The key fields are copied from the arguments rather than read
                                // from the row. Apart from VigDataFim, every column goes through
                                // Convert, so a NULL in any other selected column throws
                                // InvalidCastException instead of producing a default value.
                                retorno = new DocumentosFiscaisItensRT()
                                {
                                    idDFiscal = idDFiscal,
                                    idDFiscalItem = idDFiscalItem,

                                    cClassTrib = new IBSCBS_cClassTrib()
                                    {
                                        cClassTrib = Convert.ToInt32(resultado["cClassTrib"]),
                                        CST = new IBSCBS_CST()
                                        {
                                            CST = Convert.ToInt32(resultado["CST"]),
                                            Descricao = resultado["DescricaoCST"].ToString(),
                                            ind_gIBSCBS = Convert.ToBoolean(resultado["ind_gIBSCBS"]),
                                            ind_gIBSCBSMono = Convert.ToBoolean(resultado["ind_gIBSCBSMono"]),
                                            ind_gRed = Convert.ToBoolean(resultado["ind_gRed"]),
                                            ind_gDif = Convert.ToBoolean(resultado["ind_gDif"]),
                                            ind_gTransfCred = Convert.ToBoolean(resultado["ind_gTransfCred"]),
                                            ind_gCredPresIBSZFM = Convert.ToBoolean(resultado["ind_gCredPresIBSZFM"]),
                                            ind_gAjusteCompet =  Convert.ToBoolean(resultado["ind_gAjusteCompet"]),
                                            ind_RedutorBC = Convert.ToBoolean(resultado["ind_RedutorBC"])
                                        },
                                        Descricao = resultado["DescricaoCClassTrib"].ToString(),
                                        pRedIBS = Convert.ToDecimal(resultado["pRedIBS"]),
                                        pRedCBS = Convert.ToDecimal(resultado["pRedCBS"]),
                                        ind_gTribRegular = Convert.ToBoolean(resultado["ind_gTribRegular"]),
                                        ind_gCredPresOper = Convert.ToBoolean(resultado["ind_gCredPresOper"]),
                                        ind_gMonoPadrao = Convert.ToBoolean(resultado["ind_gMonoPadrao"]),
                                        ind_gMonoReten = Convert.ToBoolean(resultado["ind_gMonoReten"]),
                                        ind_gMonoRet = Convert.ToBoolean(resultado["ind_gMonoRet"]),
                                        ind_gMonoDif = Convert.ToBoolean(resultado["ind_gMonoDif"]),
                                        ind_gEstornoCred = Convert.ToBoolean(resultado["ind_gEstornoCred"]),
                                        VigDataIni = Convert.ToDateTime(resultado["VigDataIni"]),
                                        VigDataFim = resultado["VigDataFim"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(resultado["VigDataFim"]),
                                        Atualizacao = Convert.ToDateTime(resultado["Atualizacao"]),
                                        indNFe = Convert.ToBoolean(resultado["indNFe"]),
                                        indNFCe = Convert.ToBoolean(resultado["indNFCe"]),
                                        indNFSe = Convert.ToBoolean(resultado["indNFSe"])
                                    },
                                    indDoacao = Convert.ToBoolean(resultado["indDoacao"]),
                                    vBC = Convert.ToDecimal(resultado["vBC"]),
                                    pCBS = Convert.ToDecimal(resultado["pCBS"]),
                                    pDifCBS = Convert.ToDecimal(resultado["pDifCBS"]),
                                    pRedAliqCBS = Convert.ToDecimal(resultado["pRedAliqCBS"]),
                                    pAliqEfetCBS = Convert.ToDecimal(resultado["pAliqEfetCBS"]),
                                    vCBS = Convert.ToDecimal(resultado["vCBS"]),
                                    pIBSUF = Convert.ToDecimal(resultado["pIBSUF"]),
                                    pIBSMun = Convert.ToDecimal(resultado["pIBSMun"]),
                                    pDifIBS = Convert.ToDecimal(resultado["pDifIBS"]),
                                    pRedAliqIBS = Convert.ToDecimal(resultado["pRedAliqIBS"]),
                                    pAliqEfetIBS = Convert.ToDecimal(resultado["pAliqEfetIBS"]),
                                    vIBSUF = Convert.ToDecimal(resultado["vIBSUF"]),
                                    vIBSMun = Convert.ToDecimal(resultado["vIBSMun"]),
                                    vIBS = Convert.ToDecimal(resultado["vIBS"])
                                };
                            }
                        }
                    }
                }
            }
            // No transaction is used for this read; the connection is closed by the using block
            // before the result is returned.
            return retorno;

        }

    }
}
