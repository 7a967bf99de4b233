/*
 * Stores, deletes and reads per-item tax rate rows in the ItensEmitenteRT table, keyed by idItem
 * and a two-character Modelo. Gravar upserts a list: it creates a session temp table, bulk-copies
 * normalized and rounded rows into it and merges them into the target, all on one connection and
 * transaction. The list overload of Excluir follows the same temp-table pattern, adding a
 * deduplicating step before a join delete, while the single-row overload runs one parameterized
 * DELETE. Listar joins each row to its IBSCBS_cClassTrib and IBSCBS_CST records and builds nested
 * model objects from the reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GENOMA.Modelos.ReformaTributaria;
using System.Data.SqlClient;

namespace GENOMA.DAL.ReformaTributaria
{
    /// <summary>
    /// Holds no state; each public method opens its own connection from Dados.StringDeConexao and
    /// disposes it before returning, so calls never share a transaction or a temp table.
    /// </summary>
    public static class DALItensEmitenteRT
    {
        #region Métodos

        /// <summary>
        /// Upserts every row in one transaction: either all rows are merged or, on any failure,
        /// none are. A null or empty list returns before any connection is opened.
        /// </summary>
        public static void Gravar(List<ItensEmitenteRT> dados)
        {
            if (dados == null || dados.Count == 0) return;

            var sqlCreate = new StringBuilder();
            // The temp table exists only for this connection's session, so the bulk copy and MERGE
            // below must run on the same conn and tx. Its columns mirror MontarDataTable in name
            // and type, and DECIMAL(18,4) is why rates are rounded to four places first.
            sqlCreate.AppendLine("CREATE TABLE #tmp_ItensEmitenteRT(");
            sqlCreate.AppendLine("    idEmitente    INT            NOT NULL,");
            sqlCreate.AppendLine("    idItem        BIGINT         NOT NULL,");
            sqlCreate.AppendLine("    Modelo        CHAR(2)");
            // COLLATE DATABASE_DEFAULT gives Modelo the current database's collation instead of
            // tempdb's, so comparing it with the target's Modelo in the MERGE does not raise a
            // collation conflict.
            sqlCreate.AppendLine("        COLLATE DATABASE_DEFAULT NOT NULL,");
            sqlCreate.AppendLine("    cClassTrib    INT            NOT NULL,");
            sqlCreate.AppendLine("    pCBS          DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pDifCBS       DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pRedAliqCBS   DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pAliqEfetCBS  DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pIBSUF        DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pIBSMun       DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pDifIBS       DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pRedAliqIBS   DECIMAL(18,4)  NOT NULL,");
            sqlCreate.AppendLine("    pAliqEfetIBS  DECIMAL(18,4)  NOT NULL)");

            var sqlMerge = new StringBuilder();
            // Matches on idItem plus Modelo only; idEmitente is not part of the key, so a matched
            // row takes the incoming idEmitente. Each idItem+Modelo pair should appear once in the
            // list, since MERGE raises an error when two source rows update the same target row.
            // Target rows absent from the list are left untouched.
            sqlMerge.AppendLine("MERGE dbo.ItensEmitenteRT AS T");
            sqlMerge.AppendLine("USING #tmp_ItensEmitenteRT AS S");
            sqlMerge.AppendLine("ON  T.idItem = S.idItem");
            sqlMerge.AppendLine("AND T.Modelo = S.Modelo");
            sqlMerge.AppendLine("WHEN MATCHED THEN");
            sqlMerge.AppendLine("    UPDATE SET");
            sqlMerge.AppendLine("        T.idEmitente   = S.idEmitente,");
            sqlMerge.AppendLine("        T.cClassTrib   = S.cClassTrib,");
            sqlMerge.AppendLine("        T.pCBS         = S.pCBS,");
            sqlMerge.AppendLine("        T.pDifCBS      = S.pDifCBS,");
            sqlMerge.AppendLine("        T.pRedAliqCBS  = S.pRedAliqCBS,");
            sqlMerge.AppendLine("        T.pAliqEfetCBS = S.pAliqEfetCBS,");
            sqlMerge.AppendLine("        T.pIBSUF       = S.pIBSUF,");
            sqlMerge.AppendLine("        T.pIBSMun      = S.pIBSMun,");
            sqlMerge.AppendLine("        T.pDifIBS      = S.pDifIBS,");
            sqlMerge.AppendLine("        T.pRedAliqIBS  = S.pRedAliqIBS,");
            sqlMerge.AppendLine("        T.pAliqEfetIBS = S.pAliqEfetIBS");
            sqlMerge.AppendLine("WHEN NOT MATCHED BY TARGET THEN");
            sqlMerge.AppendLine("    INSERT (");
            sqlMerge.AppendLine("        idEmitente, idItem, Modelo, cClassTrib,");
            sqlMerge.AppendLine("        pCBS, pDifCBS, pRedAliqCBS, pAliqEfetCBS,");
            sqlMerge.AppendLine("        pIBSUF, pIBSMun, pDifIBS, pRedAliqIBS, pAliqEfetIBS)");
            sqlMerge.AppendLine("    VALUES (");
            sqlMerge.AppendLine("        S.idEmitente, S.idItem, S.Modelo, S.cClassTrib,");
            sqlMerge.AppendLine("        S.pCBS, S.pDifCBS, S.pRedAliqCBS, S.pAliqEfetCBS,");
            sqlMerge.AppendLine(
                "        S.pIBSUF, S.pIBSMun, S.pDifIBS, S.pRedAliqIBS, S.pAliqEfetIBS);");

            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                {
                    try
                    {
                        // Runs inside tx, so the table creation is also undone if the transaction
                        // rolls back.
                        using (var cmdCreate = new SqlCommand(sqlCreate.ToString(), conn, tx))
                        {
                            cmdCreate.ExecuteNonQuery();
                        }

                        // Built only after the temp table exists; all Modelo normalization and
                        // rate rounding happen inside MontarDataTable.
                        var dt = MontarDataTable(dados);

                        // Passing tx enlists the bulk copy in the open transaction; SqlBulkCopy on
                        // a connection that already has a transaction requires it, and the temp
                        // table was created inside that transaction.
                        using (var bulk = new SqlBulkCopy(
                                   conn,
                                   SqlBulkCopyOptions.CheckConstraints,
                                   tx))
                        {
                            bulk.DestinationTableName = "#tmp_ItensEmitenteRT";
                            // Rows go to the server in batches of 5000, but because they run
                            // inside tx a rollback still undoes every batch. A timeout of 0 means
                            // no time limit.
                            bulk.BatchSize = 5000;
                            bulk.BulkCopyTimeout = 0;

                            // Mappings pair DataTable columns with temp-table columns by name;
                            // without them bulk copy maps by ordinal position, so renaming a
                            // column means changing the DataTable, the temp table and this list
                            // together.
                            bulk.ColumnMappings.Add("idEmitente", "idEmitente");
                            bulk.ColumnMappings.Add("idItem", "idItem");
                            bulk.ColumnMappings.Add("Modelo", "Modelo");
                            bulk.ColumnMappings.Add("cClassTrib", "cClassTrib");
                            bulk.ColumnMappings.Add("pCBS", "pCBS");
                            bulk.ColumnMappings.Add("pDifCBS", "pDifCBS");
                            bulk.ColumnMappings.Add("pRedAliqCBS", "pRedAliqCBS");
                            bulk.ColumnMappings.Add("pAliqEfetCBS", "pAliqEfetCBS");
                            bulk.ColumnMappings.Add("pIBSUF", "pIBSUF");
                            bulk.ColumnMappings.Add("pIBSMun", "pIBSMun");
                            bulk.ColumnMappings.Add("pDifIBS", "pDifIBS");
                            bulk.ColumnMappings.Add("pRedAliqIBS", "pRedAliqIBS");
                            bulk.ColumnMappings.Add("pAliqEfetIBS", "pAliqEfetIBS");

                            bulk.WriteToServer(dt);
                        }

                        using (var cmdMerge = new SqlCommand(sqlMerge.ToString(), conn, tx))
                        {
                            // 0 disables the command timeout so a large merge is not cut off.
                            cmdMerge.CommandTimeout = 0;
                            cmdMerge.ExecuteNonQuery();
                        }

                        // Commit runs only after the create, the bulk copy and the merge have all
                        // succeeded.
                        tx.Commit();
                    }
                    catch
                    {
                        // Rollback itself can throw when the connection is broken; that error is
                        // discarded so the bare throw below rethrows the original exception with
                        // its stack trace.
                        try
                        {
                            tx.Rollback();
                        }
                        catch
                        {
                            // ignora erro do rollback (conexão quebrada)
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the bulk-copy source with one row per list item, using the same column names and
        /// order as the temp table. Each item's cClassTrib object must be non-null, because its
        /// inner cClassTrib code is read directly.
        /// </summary>
        private static DataTable MontarDataTable(List<ItensEmitenteRT> dados)
        {
            var dt = new DataTable();

            dt.Columns.Add("idEmitente", typeof(int));
            dt.Columns.Add("idItem", typeof(long));
            dt.Columns.Add("Modelo", typeof(string));
            dt.Columns.Add("cClassTrib", typeof(int));

            dt.Columns.Add("pCBS", typeof(decimal));
            dt.Columns.Add("pDifCBS", typeof(decimal));
            dt.Columns.Add("pRedAliqCBS", typeof(decimal));
            dt.Columns.Add("pAliqEfetCBS", typeof(decimal));
            dt.Columns.Add("pIBSUF", typeof(decimal));
            dt.Columns.Add("pIBSMun", typeof(decimal));
            dt.Columns.Add("pDifIBS", typeof(decimal));
            dt.Columns.Add("pRedAliqIBS", typeof(decimal));
            dt.Columns.Add("pAliqEfetIBS", typeof(decimal));

            foreach (var r in dados)
            {
                // Normaliza Modelo (2 chars)
                string modelo = (r.Modelo ?? "").Trim();
                // A single character is right-padded, so "5" becomes "5 ", the same as the batch
                // delete, so a one-character Modelo saved here is matched by that delete.
                if (modelo.Length == 1) modelo = modelo.PadRight(2);
                // After the one-character case, longer values are cut to their first two
                // characters and an empty value becomes two spaces: " 650" trims to "650" and is
                // stored as "65", while null or "" is stored as two spaces.
                if (modelo.Length > 2) modelo = modelo.Substring(0, 2);
                if (modelo.Length < 2) modelo = modelo.PadRight(2);

                dt.Rows.Add(
                    r.idEmitente,
                    r.idItem,
                    modelo,
                    r.cClassTrib.cClassTrib,

                    Arred4(r.pCBS),
                    Arred4(r.pDifCBS),
                    Arred4(r.pRedAliqCBS),
                    Arred4(r.pAliqEfetCBS),
                    Arred4(r.pIBSUF),
                    Arred4(r.pIBSMun),
                    Arred4(r.pDifIBS),
                    Arred4(r.pRedAliqIBS),
                    Arred4(r.pAliqEfetIBS)
                );
            }

            return dt;
        }

        /// <summary>
        /// Rounds to four decimal places, matching the DECIMAL(18,4) columns, with midpoints going
        /// away from zero: 0.12345 becomes 0.1235 and -0.12345 becomes -0.1235, where the default
        /// banker's rounding would give 0.1234.
        /// </summary>
        private static decimal Arred4(decimal v) =>
            Math.Round(v, 4, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Deletes a single idItem+Modelo row. Values come from dados when it is not null,
        /// otherwise from the idItem and modelo parameters. Modelo is sent as given, without the
        /// trimming and padding the list methods apply. Returns true once committed, and any
        /// failure is rolled back and surfaces as a plain Exception.
        /// </summary>
        public static bool Excluir(
            ItensEmitenteRT dados,
            long idItem = 0,
            string modelo = null)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DELETE ItensEmitenteRT WHERE idItem = @idItem AND Modelo = @Modelo");

            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                {
                    using (var cmd = new SqlCommand(sql.ToString(), conn, tx))
                    {
                        // The ?. and ?? prefer the object's value over the parameter: with dados
                        // null and idItem 42, @idItem is 42, while a non-null dados wins even when
                        // idItem is also passed.
                        cmd.Parameters.AddWithValue("@idItem", dados?.idItem ?? idItem);
                        cmd.Parameters.AddWithValue("@Modelo", dados?.Modelo ?? modelo);

                        try
                        {
                            cmd.ExecuteNonQuery();
                            tx.Commit();
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Rolls back, then rethrows a new Exception holding only the original
                            // message, so callers cannot catch SqlException from this method.
                            tx.Rollback();
                            throw new Exception(e.Message);
                        }
                        finally
                        {
                            // Runs after the commit-and-return or after the rollback-and-throw;
                            // the enclosing using blocks then dispose objects that are already
                            // closed.
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exclui vários itens em lote da tabela ItensEmitenteRT,
        /// utilizando tabela temporária.
        /// </summary>
        public static void Excluir(List<ItensEmitenteRT> dados)
        {
            // A null or empty list returns before any connection is opened. Every deletion below
            // runs in one transaction, so either all listed keys are removed or none are.
            if (dados == null || dados.Count == 0) return;

            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                {
                    try
                    {
                        // 1) Cria temporária SEM IDENTITY e SEM PK (idItem repete)
                        using (
                            var cmdCreate = new SqlCommand(@"
                                CREATE TABLE #tmp_ItensEmitenteRT_Delete(
                                    idItem  BIGINT  NOT NULL,
                                    Modelo  CHAR(2) COLLATE DATABASE_DEFAULT NOT NULL
                                );", conn, tx))
                        {
                            cmdCreate.ExecuteNonQuery();
                        }

                        // 2) Monta DataTable com normalização de Modelo (2 chars alinhados à esquerda)
                        var dt = new DataTable();
                        // Only the two key columns are copied; every other field of each item is
                        // ignored.
                        dt.Columns.Add("idItem", typeof(long));
                        dt.Columns.Add("Modelo", typeof(string));

                        foreach (var r in dados)
                        {
                            // Normalizes the same way Gravar does, so a key saved there is found
                            // here: "55 " trims to "55", "650" becomes "65", and null becomes two
                            // spaces.
                            string modelo = (r.Modelo ?? "").Trim();
                            // Pads on the right, as Gravar does for one-character values.
                            if (modelo.Length > 2) modelo = modelo.Substring(0, 2);
                            if (modelo.Length < 2) modelo = modelo.PadRight(2);

                            dt.Rows.Add(r.idItem, modelo);
                        }

                        // 3) BulkInsert na temporária
                        using (
                            var bulk = new SqlBulkCopy(
                                conn, SqlBulkCopyOptions.Default, tx))
                        {
                            // Enlisted in tx for the same reason as the bulk copy in Gravar; the
                            // batches still commit or roll back together with the delete.
                            bulk.DestinationTableName = "#tmp_ItensEmitenteRT_Delete";
                            bulk.BatchSize = 5000;
                            bulk.BulkCopyTimeout = 0; // sem timeout
                            bulk.ColumnMappings.Add("idItem", "idItem");
                            bulk.ColumnMappings.Add("Modelo", "Modelo");
                            bulk.WriteToServer(dt);
                        }

                        // 4) Remove duplicados na temporária (mantém 1 por idItem+Modelo)
                        using (
                            var cmdDedupe = new SqlCommand(@"
                                ;WITH x AS (
                                    SELECT idItem, Modelo,
                                           rn = ROW_NUMBER() OVER (PARTITION BY idItem, Modelo ORDER BY (SELECT 1))
                                    FROM #tmp_ItensEmitenteRT_Delete
                                )
                                DELETE FROM x WHERE rn > 1;", conn, tx))
                        {
                            // ROW_NUMBER numbers the rows of each idItem+Modelo group in arbitrary
                            // order, which is harmless because they are identical. Deleting from
                            // the CTE removes the temp-table rows numbered above 1, so three
                            // copies of (10, "55") leave one.
                            cmdDedupe.ExecuteNonQuery();
                        }

                        // 5) DELETE final
                        using (var cmdDelete = new SqlCommand(@"
                                DELETE T
                                FROM dbo.ItensEmitenteRT T
                                INNER JOIN #tmp_ItensEmitenteRT_Delete S
                                    ON S.idItem = T.idItem
                                   AND S.Modelo = T.Modelo;", conn, tx))
                        {
                            // No timeout for a delete that may touch many rows. The inner join
                            // removes only target rows whose key is in the temp table; listed keys
                            // with no target row are skipped without error.
                            cmdDelete.CommandTimeout = 0;
                            cmdDelete.ExecuteNonQuery();
                        }

                        // Commits only after the create, the copy, the dedupe and the delete have
                        // all succeeded.
                        tx.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rollback errors are swallowed; the original failure is rethrown as a new
                        // Exception carrying only its message, so SqlException details and the
                        // original stack trace are not passed on.
                        try
                        {
                            tx.Rollback();
                        }
                        catch
                        {
                        }

                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the rows for one idItem: all Modelo values when modelo is null or whitespace,
        /// otherwise only the matching Modelo. Returns null, not an empty list, when nothing
        /// matches, so callers must check for null.
        /// </summary>
        public static List<ItensEmitenteRT> Listar(long idItem, string modelo = null)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	rt.idEmitente,");
            sql.AppendLine("	rt.idItem,");
            sql.AppendLine("	rt.Modelo,");
            sql.AppendLine("	rt.pCBS,");
            sql.AppendLine("	rt.pDifCBS,");
            sql.AppendLine("	rt.pRedAliqCBS,");
            sql.AppendLine("	rt.pAliqEfetCBS,");
            sql.AppendLine("	rt.pIBSUF,");
            sql.AppendLine("	rt.pIBSMun,");
            sql.AppendLine("	rt.pDifIBS,");
            sql.AppendLine("	rt.pRedAliqIBS,");
            sql.AppendLine("	rt.pAliqEfetIBS,");
            sql.AppendLine("	cc.cClassTrib,");
            sql.AppendLine("	cc.Descricao DescricaoCClassTrib,");
            sql.AppendLine("	cc.pRedIBS,");
            sql.AppendLine("	cc.pRedCBS,");
            sql.AppendLine("	cc.ind_gTribRegular,");
            sql.AppendLine("	cc.ind_gCredPresOper,");
            sql.AppendLine("	cc.ind_gMonoPadrao,");
            sql.AppendLine("	cc.ind_gMonoReten,");
            sql.AppendLine("	cc.ind_gMonoRet,");
            sql.AppendLine("	cc.ind_gMonoDif,");
            sql.AppendLine("	cc.ind_gEstornoCred,");
            sql.AppendLine("	cc.VigDataIni,");
            sql.AppendLine("	cc.VigDataFim,");
            sql.AppendLine("	cc.Atualizacao,");
            sql.AppendLine("	cc.indNFe,");
            sql.AppendLine("	cc.indNFCe,");
            sql.AppendLine("	cc.indNFSe,");
            sql.AppendLine("	cs.CST,");
            sql.AppendLine("	cs.Descricao DescricaoCST,");
            sql.AppendLine("	cs.ind_gIBSCBS,");
            sql.AppendLine("	cs.ind_gIBSCBSMono,");
            sql.AppendLine("	cs.ind_gRed,");
            sql.AppendLine("	cs.ind_gDif,");
            sql.AppendLine("	cs.ind_gTransfCred,");
            sql.AppendLine("	cs.ind_gCredPresIBSZFM,");
            sql.AppendLine("	cs.ind_gAjusteCompet,");
            sql.AppendLine("	cs.ind_RedutorBC");
            sql.AppendLine("FROM ItensEmitenteRT rt");
            // Inner joins: a row whose cClassTrib has no IBSCBS_cClassTrib entry, or whose
            // classification has no IBSCBS_CST entry, is left out of the result.
            sql.AppendLine("JOIN IBSCBS_cClassTrib cc ON cc.cClassTrib = rt.cClassTrib");
            sql.AppendLine("JOIN IBSCBS_CST cs ON cs.CST = cc.CST");
            sql.AppendLine("WHERE rt.idItem = @idItem");
            // The filter and its parameter are added under the same condition, so the SQL never
            // refers to a parameter that was not supplied.
            if (!string.IsNullOrWhiteSpace(modelo))
                sql.AppendLine("AND rt.Modelo = @modelo");

            List<ItensEmitenteRT> dados = null;
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                con.Open();
                using (var cmd = new SqlCommand(sql.ToString(), con))
                {
                    cmd.Parameters.AddWithValue("@idItem", idItem);
                    if (!string.IsNullOrWhiteSpace(modelo))
                        cmd.Parameters.AddWithValue("@Modelo", modelo);

                    using (SqlDataReader ret = cmd.ExecuteReader())
                    {
                        // The list is created only when the reader has rows, which is why an empty
                        // result yields null.
                        if (ret.HasRows)
                        {
                            dados = new List<ItensEmitenteRT>();
                            while (ret.Read())
                            {
                                // Only VigDataFim is checked for DBNull; a NULL in any other
                                // converted column makes Convert throw. Unlike the object Gravar
                                // reads, where only the code is used, the cClassTrib built here
                                // carries the full joined classification and CST details.
                                dados.Add(new ItensEmitenteRT
                                {
                                    idEmitente = Convert.ToInt32(ret["idEmitente"]),
                                    idItem = Convert.ToInt64(ret["idItem"]),
                                    Modelo = ret["Modelo"].ToString(),
                                    cClassTrib = new IBSCBS_cClassTrib
                                    {
                                        cClassTrib = Convert.ToInt32(ret["cClassTrib"]),
                                        CST = new IBSCBS_CST
                                        {
                                            CST = Convert.ToInt32(ret["CST"]),
                                            Descricao = ret["DescricaoCST"].ToString(),
                                            ind_gIBSCBS = Convert.ToBoolean(ret["ind_gIBSCBS"]),
                                            ind_gIBSCBSMono = Convert.ToBoolean(ret["ind_gIBSCBSMono"]),
                                            ind_gRed = Convert.ToBoolean(ret["ind_gRed"]),
                                            ind_gDif = Convert.ToBoolean(ret["ind_gDif"]),
                                            ind_gTransfCred = Convert.ToBoolean(ret["ind_gTransfCred"]),
                                            ind_gCredPresIBSZFM = Convert.ToBoolean(ret["ind_gCredPresIBSZFM"]),
                                            ind_gAjusteCompet = Convert.ToBoolean(ret["ind_gAjusteCompet"]),
                                            ind_RedutorBC = Convert.ToBoolean(ret["ind_RedutorBC"]),
                                        },
                                        Descricao = ret["DescricaoCClassTrib"].ToString(),
                                        pRedIBS = Convert.ToDecimal(ret["pRedIBS"]),
                                        pRedCBS = Convert.ToDecimal(ret["pRedCBS"]),
                                        ind_gTribRegular = Convert.ToBoolean(ret["ind_gTribRegular"]),
                                        ind_gCredPresOper = Convert.ToBoolean(ret["ind_gCredPresOper"]),
                                        ind_gMonoPadrao = Convert.ToBoolean(ret["ind_gMonoPadrao"]),
                                        ind_gMonoReten = Convert.ToBoolean(ret["ind_gMonoReten"]),
                                        ind_gMonoRet = Convert.ToBoolean(ret["ind_gMonoRet"]),
                                        ind_gMonoDif = Convert.ToBoolean(ret["ind_gMonoDif"]),
                                        ind_gEstornoCred = Convert.ToBoolean(ret["ind_gEstornoCred"]),
                                        VigDataIni = Convert.ToDateTime(ret["VigDataIni"]),
                                        VigDataFim = ret["VigDataFim"] == DBNull.Value
                                            ? (DateTime?)null
                                            : Convert.ToDateTime(ret["VigDataFim"]),
                                        Atualizacao = Convert.ToDateTime(ret["Atualizacao"]),
                                        indNFe = Convert.ToBoolean(ret["indNFe"]),
                                        indNFCe = Convert.ToBoolean(ret["indNFCe"]),
                                        indNFSe = Convert.ToBoolean(ret["indNFSe"]),
                                    },
                                    pCBS = Convert.ToDecimal(ret["pCBS"]),
                                    pDifCBS = Convert.ToDecimal(ret["pDifCBS"]),
                                    pRedAliqCBS = Convert.ToDecimal(ret["pRedAliqCBS"]),
                                    pAliqEfetCBS = Convert.ToDecimal(ret["pAliqEfetCBS"]),
                                    pIBSUF = Convert.ToDecimal(ret["pIBSUF"]),
                                    pIBSMun = Convert.ToDecimal(ret["pIBSMun"]),
                                    pDifIBS = Convert.ToDecimal(ret["pDifIBS"]),
                                    pRedAliqIBS = Convert.ToDecimal(ret["pRedAliqIBS"]),
                                    pAliqEfetIBS = Convert.ToDecimal(ret["pAliqEfetIBS"]),
                                });
                            }
                        }
                    }
                }
            }

            return dados;
        }

        #endregion
    }
}
