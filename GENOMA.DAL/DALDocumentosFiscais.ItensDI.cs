/*
 * Data-access methods for fiscal-document items. They cover technician links, the availability
 * date, item renumbering, import declarations (DI) with their additions, and correction letters
 * (CCe). Each method builds its own SqlConnection from Dados.StringDeConexao, and most writes run
 * in a local transaction that commits on success and rolls back on failure. Errors are rethrown as
 * new exceptions that carry only the original message. IncluirTecnicos and ExcluirTecnicos can
 * join a caller's transaction instead. IncluirDI and AlterarDI write the DI row and then pass each
 * addition to IncluirDIAdic or AlterarDIAdic, each on its own separate connection and transaction.
 */
using System;
using GENOMA.DAL.Base.Classes;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.Text;
using System.Collections.Generic;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Links a technician (idPessoa) to one document item. The insert lists no columns, so the
        /// values must follow the table's column order. With a transaction, the insert runs in it
        /// and the caller commits or rolls back.
        /// </summary>
        private bool IncluirTecnicos(long idDFiscal, int idDFiscalItem, long idPessoa, SqlTransaction transacao = null)
        {
            // When a transaction is passed in, its connection is reused and belongs to the caller.
            // Otherwise a new connection is created, and this method owns it and disposes of it in
            // the finally block.
            SqlConnection cn = transacao?.Connection ?? new SqlConnection(Dados.StringDeConexao);
            // Only a connection this method owns is opened here. A caller's connection already
            // carries an active transaction, so it is open already.
            try { if (transacao == null) cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            // With no caller transaction, a local one is started so the single insert commits on
            // its own.
            var trans = transacao ?? cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            // The insert lists no columns, so the three values fill the table's columns in
            // declared order.
            cmd.CommandText = "insert into DocumentosFiscaisItensAtend values(@idDFiscal, @idDFiscalItem, @idPessoa)";
            cmd.Transaction = trans;
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            try
            {
                cmd.ExecuteNonQuery();
                // Commit happens only for the local transaction. A caller's transaction stays
                // pending until that caller commits or rolls back.
                if (transacao == null) trans.Commit();
            }
            catch (Exception e)
            {
                // Rolling back only the local transaction leaves the caller free to decide what to
                // do with its own.
                if (transacao == null) trans.Rollback();
                // The new exception keeps only the message, so the original exception type and
                // stack trace do not reach the caller.
                throw new Exception(e.Message);
            }
            finally
            {
                // Closing a caller's connection would end its transaction, so only a connection
                // this method created is closed and disposed.
                if (transacao == null)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
            // A normal return is always true, because every failure leaves the method as an
            // exception.
            return true;
        }

        /// <summary>
        /// Removes every technician link for one document item, matching both key columns. It
        /// follows the same connection and transaction ownership rules as IncluirTecnicos. Deleting
        /// zero rows is not an error.
        /// </summary>
        private void ExcluirTecnicos(long idDFiscal, int idDFiscalItem, SqlTransaction transacao = null)
        {
            SqlConnection cn = transacao?.Connection ?? new SqlConnection(Dados.StringDeConexao);
            try { if (transacao == null) cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            var trans = transacao ?? cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            // The command is enlisted in whichever transaction is active, caller's or local,
            // before it runs.
            cmd.Transaction = trans;
            cmd.CommandText = "delete from DocumentosFiscaisItensAtend where idDFiscal = @idDFiscal and idDFiscalItem = @idDFiscalItem";
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            try
            {
                cmd.ExecuteNonQuery();
                if (transacao == null) trans.Commit();
            }
            catch (Exception e)
            {
                if (transacao == null) trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                if (transacao == null)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets or clears DataDisponivel on every item of the document. True stamps DateTime.Now in
        /// local time, and false stores SQL NULL. After the commit, if the default issuer uses the
        /// stock API, each item id from ListarIdItens is sent to
        /// DALItens.APIEstoque_AtualizaProduto one at a time.
        /// </summary>
        public void StatusDisponibilidade(long idDFiscal, bool Disponibilizar)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            // There is no item filter, so all items of the document receive the same timestamp in
            // one statement.
            cmd.CommandText = "update DocumentosFiscaisItens set DataDisponivel = @data where idDFiscal = @idDFiscal";
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            // DBNull.Value is used for the cleared case so the column gets SQL NULL rather than a
            // missing parameter.
            if (Disponibilizar)
                cmd.Parameters.AddWithValue("@data", DateTime.Now);
            else
                cmd.Parameters.AddWithValue("@data", DBNull.Value);
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

            // This block runs after the update is committed and the connection closed. An
            // exception from the stock calls therefore leaves the date change in the database.
            if (GENOMA.Modelos.Util.EmitentePadrao.UsaAPIEstoque)
            {
                var itens = this.ListarIdItens(idDFiscal);
                var dalitens = new DALItens();
                foreach (var item in itens)
                {
                    // Calls run in list order, and an exception stops the items that follow from
                    // being updated.
                    dalitens.APIEstoque_AtualizaProduto(item);
                }
            }
        }

        /// <summary>
        /// Renumbers the document's items so that the item at lista[i] ends up with idDFiscalItem =
        /// i + 1. Pass one adds (i + 1) * 1000000 to each listed item, and pass two divides every
        /// item of the document by 1000000 with integer division. Example: list [item 3, item 1]
        /// gives 1000003 and 2000001, which become 1 and 2. The large offsets keep new numbers from
        /// colliding with numbers not yet moved. Items missing from the list, and original numbers
        /// of 1000000 or more, do not get i + 1.
        /// </summary>
        public bool AlterarSequenciaItens(long idDFiscal, List<DocumentosFiscaisItens> lista)
        {
            StringBuilder SQL = new StringBuilder();
            for (int i = 0; i < lista.Count; i++)
            {
                // The item numbers come from the list's int values and are placed in the SQL text
                // directly. Only idDFiscal is passed as a parameter.
                SQL.AppendLine(string.Format("UPDATE DocumentosFiscaisItens SET idDFiscalItem = idDFiscalItem + {0} * 1000000 WHERE idDFiscal = @idDFiscal AND idDFiscalItem = {1}", i + 1, lista[i].idDFiscalItem));
            }

            // This update covers every item of the document, not just the listed ones, so it
            // depends on pass one having raised each listed item.
            SQL.AppendLine("UPDATE DocumentosFiscaisItens SET idDFiscalItem = idDFiscalItem / 1000000 WHERE idDFiscal = @idDFiscal");

            var cn = new SqlConnection(Dados.StringDeConexao);
            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            // The whole batch of updates runs as one command inside one transaction. A failure on
            // any statement rolls back every renumbering.
            cmd.CommandText = SQL.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new System.Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        #region DI

        /// <summary>
        /// Inserts the DI header for one item and then saves each addition. An addition with a
        /// nonzero idDFiscal is treated as already stored and updated. One with zero takes the DI's
        /// keys and is inserted. Unlike AlterarDI, di.Adicao is iterated directly, so it must not
        /// be null. The header insert and the addition writes use separate connections and are not
        /// in one transaction.
        /// </summary>
        public bool IncluirDI(DocumentosFiscaisItensDI di)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                var SQL = " INSERT INTO DocumentosFiscaisItensDI(idDFiscal, idDFiscalItem, nDI, DataRegistro, CodExportador, DesembUF, DesembLocal, DesembData) "
                        + " VALUES(@idDFiscal, @idDFiscalItem, @nDI, @DataRegistro, @CodExportador, @DesembUF, @DesembLocal, @DesembData); ";

                var cmd = new SqlCommand(SQL, cn);

                cmd.Parameters.AddWithValue("@idDFiscal", di.idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalItem", di.idDFiscalItem);
                cmd.Parameters.AddWithValue("@nDI", di.nDI);

                // A null DataRegistro is sent as DBNull.Value so the column receives SQL NULL.
                if (di.DataRegistro != null)
                    cmd.Parameters.AddWithValue("@DataRegistro", di.DataRegistro);
                else
                    cmd.Parameters.AddWithValue("@DataRegistro", DBNull.Value);

                cmd.Parameters.AddWithValue("@CodExportador", di.CodExportador);
                cmd.Parameters.AddWithValue("@DesembUF", di.DesembUF);
                cmd.Parameters.AddWithValue("@DesembLocal", di.DesembLocal);

                // DesembData gets the same null-to-DBNull mapping as DataRegistro.
                if (di.DesembData != null)
                    cmd.Parameters.AddWithValue("@DesembData", di.DesembData);
                else
                    cmd.Parameters.AddWithValue("@DesembData", DBNull.Value);

                // The connection is opened only once the command is fully built. It is closed
                // right after the insert because the addition methods open their own connections.
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();

                foreach (var item in di.Adicao)
                {
                    if (item.idDFiscal != 0)
                        this.AlterarDIAdic(item);
                    else
                    {
                        // The new addition inherits the header's keys before IncluirDIAdic assigns
                        // its sequence number.
                        item.idDFiscal = di.idDFiscal;
                        item.idDFiscalItem = di.idDFiscalItem;
                        this.IncluirDIAdic(item);
                    }
                }

                return true;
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
                // Closing an already closed SqlConnection is harmless, so this covers both the
                // success path and exceptions thrown before the early Close.
                cn.Close();
            }
        }

        /// <summary>
        /// Updates the DI header found by idDFiscal and idDFiscalItem, then saves additions with
        /// the same rule as IncluirDI. The key fields are only used in the WHERE clause and never
        /// change. If no header row matches, nothing is updated, but the additions are still
        /// processed and true is returned.
        /// </summary>
        public bool AlterarDI(DocumentosFiscaisItensDI di)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                var SQL = " UPDATE DocumentosFiscaisItensDI SET "
                        + "  nDI = @nDI, DataRegistro = @DataRegistro, CodExportador = @CodExportador, DesembUF = @DesembUF, DesembLocal = @DesembLocal, DesembData = @DesembData "
                        + " WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem; ";

                var cmd = new SqlCommand(SQL, cn);
                cmd.Parameters.AddWithValue("@nDI", di.nDI);

                if (di.DataRegistro != null)
                    cmd.Parameters.AddWithValue("@DataRegistro", di.DataRegistro);
                else
                    cmd.Parameters.AddWithValue("@DataRegistro", DBNull.Value);

                cmd.Parameters.AddWithValue("@CodExportador", di.CodExportador);
                cmd.Parameters.AddWithValue("@DesembUF", di.DesembUF);
                cmd.Parameters.AddWithValue("@DesembLocal", di.DesembLocal);

                if (di.DesembData != null)
                    cmd.Parameters.AddWithValue("@DesembData", di.DesembData);
                else
                    cmd.Parameters.AddWithValue("@DesembData", DBNull.Value);

                cmd.Parameters.AddWithValue("@idDFiscal", di.idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalItem", di.idDFiscalItem);

                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();

                // A null Adicao counts as an empty list. Additions stored in the database but
                // absent from this list are left in place, not deleted.
                foreach (var item in di.Adicao ?? new List<DocumentosFiscaisItensDIAdic>())
                {
                    if (item.idDFiscal != 0)
                        this.AlterarDIAdic(item);
                    else
                    {
                        item.idDFiscal = di.idDFiscal;
                        item.idDFiscalItem = di.idDFiscalItem;
                        this.IncluirDIAdic(item);
                    }
                }

                return true;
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

        /// <summary>
        /// Deletes only the DI header row for the item. Rows in DocumentosFiscaisItensDIAdic are
        /// not touched by this statement. Returns true even when no row matched.
        /// </summary>
        public bool ExcluirDI(long idDFiscal, int idDFiscalItem)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                var SQL = " DELETE FROM DocumentosFiscaisItensDI "
                        + " WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem; ";

                var cmd = new SqlCommand(SQL, cn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
                cn.Open();
                cmd.ExecuteNonQuery();

                return true;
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

        /// <summary>
        /// Loads the DI header for one item, or returns null when no row exists. If several rows
        /// matched, the last one read would be kept. Key fields come from the arguments rather than
        /// the row.
        /// </summary>
        public DocumentosFiscaisItensDI ExibirDI(long idDFiscal, int idDFiscalItem)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine(string.Format("SELECT * FROM DocumentosFiscaisItensDI"));
            SQL.AppendLine(string.Format("WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem"));

            var cmd = new SqlCommand(SQL.ToString(), cn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

            SqlDataReader dr;

            // CommandBehavior.CloseConnection ties the connection to the reader, so dr.Close
            // further down also closes the connection.
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            DocumentosFiscaisItensDI item = null;

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Additions are loaded through ExibirTodasDIAdic on its own connection while
                    // this reader is still open. Adicao is null when the item has no additions,
                    // which AlterarDI's null guard tolerates.
                    var di = new DocumentosFiscaisItensDI()
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalItem = idDFiscalItem,
                        nDI = dr["nDI"].ToString(),
                        DataRegistro = dr["DataRegistro"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dr["DataRegistro"]) : null,
                        CodExportador = dr["CodExportador"].ToString(),
                        DesembUF = dr["DesembUF"].ToString(),
                        DesembLocal = dr["DesembLocal"].ToString(),
                        DesembData = dr["DesembData"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dr["DesembData"]) : null,
                        Adicao = this.ExibirTodasDIAdic(idDFiscal, idDFiscalItem)
                    };

                    item = di;
                }
            }

            dr.Close();

            return item;
        }

        #endregion

        #region DIAdic

        /// <summary>
        /// Inserts one addition and numbers it in SQL with nSeqAdic = highest existing value for
        /// the same idDFiscal and idDFiscalItem plus one, starting at 1. Example: existing 1 and 2
        /// give the new row 3. The value is read back and stored in adic.nSeqAdic. Insert and read
        /// run in one command and one transaction.
        /// </summary>
        public bool IncluirDIAdic(DocumentosFiscaisItensDIAdic adic)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine("INSERT INTO DocumentosFiscaisItensDIAdic(idDFiscal, idDFiscalItem, nAdicao, nSeqAdic, cFabricante, vDescDI, xPed, nItemPed)");
            // coalesce turns the NULL from MAX over no rows into 0, so an item's first addition
            // gets sequence 1.
            SQL.AppendLine("VALUES(@idDFiscal, @idDFiscalItem, @nAdicao, (select coalesce(max(nSeqAdic), 0) + 1 from DocumentosFiscaisItensDIAdic where idDFiscal = @idDFiscal and idDFiscalItem = @idDFiscalItem), @cFabricante, @vDescDI, @xPed, @nItemPed)");
            // The INSERT returns no result set, so ExecuteScalar yields this SELECT's first value,
            // the just-assigned highest nSeqAdic.
            SQL.AppendLine("SELECT MAX(nSeqAdic) from DocumentosFiscaisItensDIAdic where idDFiscal = @idDFiscal and idDFiscalItem = @idDFiscalItem");

            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = SQL.ToString();

            cmd.Parameters.AddWithValue("@idDFiscal", adic.idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", adic.idDFiscalItem);
            cmd.Parameters.AddWithValue("@nAdicao", adic.nAdicao);
            cmd.Parameters.AddWithValue("@cFabricante", adic.cFabricante);
            cmd.Parameters.AddWithValue("@vDescDI", adic.vDescDI);

            // An empty or null xPed is stored as NULL. ExibirDIAdic turns NULL back into an empty
            // string through ToString on DBNull.
            if (string.IsNullOrEmpty(adic.xPed))
                cmd.Parameters.AddWithValue("@xPed", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@xPed", adic.xPed);

            // An nItemPed of zero or less is stored as NULL. The read methods map NULL back to 0,
            // so the two directions agree.
            if (adic.nItemPed <= 0)
                cmd.Parameters.AddWithValue("@nItemPed", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@nItemPed", adic.nItemPed);

            try
            {
                // The scalar is converted to int and written back into the caller's object before
                // commit. If commit fails, adic.nSeqAdic already holds the number, even though the
                // insert was rolled back.
                adic.nSeqAdic = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Updates an addition found by idDFiscal, idDFiscalItem and nAdicao. Only cFabricante,
        /// vDescDI, xPed and nItemPed change, and nSeqAdic and nAdicao keep their stored values.
        /// When no row matches, nothing is updated and true is still returned.
        /// </summary>
        public bool AlterarDIAdic(DocumentosFiscaisItensDIAdic adic)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine("UPDATE DocumentosFiscaisItensDIAdic SET");
            SQL.AppendLine("cFabricante = @cFabricante, vDescDI = @vDescDI, xPed = @xPed, nItemPed = @nItemPed");
            SQL.AppendLine("WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem AND nAdicao = @nAdicao");

            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = SQL.ToString();

            cmd.Parameters.AddWithValue("@cFabricante", adic.cFabricante);
            cmd.Parameters.AddWithValue("@vDescDI", adic.vDescDI);

            // The same empty-to-NULL rules as IncluirDIAdic apply, so updated rows read back the
            // same way as inserted ones.
            if (string.IsNullOrEmpty(adic.xPed))
                cmd.Parameters.AddWithValue("@xPed", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@xPed", adic.xPed);

            if (adic.nItemPed <= 0)
                cmd.Parameters.AddWithValue("@nItemPed", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@nItemPed", adic.nItemPed);

            cmd.Parameters.AddWithValue("@idDFiscal", adic.idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", adic.idDFiscalItem);
            cmd.Parameters.AddWithValue("@nAdicao", adic.nAdicao);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Deletes every addition row of the item whose nAdicao matches, in its own transaction.
        /// Returns true even if no row was removed.
        /// </summary>
        public bool ExcluirDIAdic(long idDFiscal, int idDFiscalItem, int nAdicao)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine("DELETE FROM DocumentosFiscaisItensDIAdic");
            SQL.AppendLine("WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem AND nAdicao = @nAdicao");

            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = SQL.ToString();

            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            cmd.Parameters.AddWithValue("@nAdicao", nAdicao);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Reads one addition by idDFiscal, idDFiscalItem and nAdicao, or returns null when nothing
        /// matches. If several rows share that nAdicao, the last one read is kept. A NULL xPed
        /// becomes "" and a NULL nItemPed becomes 0.
        /// </summary>
        public DocumentosFiscaisItensDIAdic ExibirDIAdic(long idDFiscal, int idDFiscalItem, int nAdicao)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine(string.Format("SELECT * FROM DocumentosFiscaisItensDIAdic"));
            SQL.AppendLine(string.Format("WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem AND nAdicao = @nAdicao"));

            var cmd = new SqlCommand(SQL.ToString(), cn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            cmd.Parameters.AddWithValue("@nAdicao", nAdicao);

            SqlDataReader dr;

            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            DocumentosFiscaisItensDIAdic item = null;

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    item = new DocumentosFiscaisItensDIAdic()
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalItem = idDFiscalItem,
                        nAdicao = nAdicao,
                        nSeqAdic = Convert.ToInt32(dr["nSeqAdic"]),
                        cFabricante = dr["cFabricante"].ToString(),
                        vDescDI = Convert.ToDecimal(dr["vDescDI"]),
                        xPed = dr["xPed"].ToString(),
                        nItemPed = dr["nItemPed"] != DBNull.Value ? Convert.ToInt32(dr["nItemPed"]) : 0
                    };
                }
            }

            dr.Close();

            return item;
        }

        /// <summary>
        /// Returns all additions of one item in the order the database returns them, since there is
        /// no ORDER BY. It returns null, not an empty list, when the item has none.
        /// </summary>
        public List<DocumentosFiscaisItensDIAdic> ExibirTodasDIAdic(long idDFiscal, int idDFiscalItem)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            var SQL = new StringBuilder();
            SQL.AppendLine(string.Format("SELECT * FROM DocumentosFiscaisItensDIAdic"));
            SQL.AppendLine(string.Format("WHERE idDFiscal = @idDFiscal AND idDFiscalItem = @idDFiscalItem"));

            var cmd = new SqlCommand(SQL.ToString(), cn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

            SqlDataReader dr;

            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            // The list stays null unless at least one row exists. Callers that iterate it need a
            // null check such as the one AlterarDI uses.
            List<DocumentosFiscaisItensDIAdic> lista = null;

            if (dr.HasRows)
            {
                lista = new List<DocumentosFiscaisItensDIAdic>();

                while (dr.Read())
                {
                    lista.Add(new DocumentosFiscaisItensDIAdic()
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalItem = idDFiscalItem,
                        nAdicao = Convert.ToInt32(dr["nAdicao"]),
                        nSeqAdic = Convert.ToInt32(dr["nSeqAdic"]),
                        cFabricante = dr["cFabricante"].ToString(),
                        vDescDI = Convert.ToDecimal(dr["vDescDI"]),
                        xPed = dr["xPed"].ToString(),
                        nItemPed = dr["nItemPed"] != DBNull.Value ? Convert.ToInt32(dr["nItemPed"]) : 0
                    });
                }
            }

            dr.Close();

            return lista;


        }

        #endregion

        #region CCe

        /// <summary>
        /// Inserts one correction letter for a document in its own transaction. Sequencia is taken
        /// as given, and UltimaSequencia supplies the next free number. Emissao is not in the
        /// column list, so its value is left to the table's definition.
        /// </summary>
        public void IncluirCCe(CCe cce)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            var SQL = new StringBuilder();

            SQL.AppendLine("INSERT INTO CCe(");
            SQL.AppendLine("    idDFiscal,");
            SQL.AppendLine("    Sequencia,");
            SQL.AppendLine("    Protocolo,");
            SQL.AppendLine("    dhRegEvento,");
            SQL.AppendLine("    Correcao)");
            SQL.AppendLine("VALUES(");
            SQL.AppendLine("    @idDFiscal,");
            SQL.AppendLine("    @Sequencia,");
            SQL.AppendLine("    @Protocolo,");
            SQL.AppendLine("    @dhRegEvento,");
            SQL.AppendLine("    @Correcao)");

            var trans = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = SQL.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", cce.idDFiscal);
            cmd.Parameters.AddWithValue("@Sequencia", cce.Sequencia);
            cmd.Parameters.AddWithValue("@Protocolo", cce.Protocolo);
            cmd.Parameters.AddWithValue("@dhRegEvento", cce.dhRegEvento);
            cmd.Parameters.AddWithValue("@Correcao", cce.Correcao);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Lists a document's correction letters ordered by Emissao, or returns null when there are
        /// none. The reader closes the connection when dr.Close runs.
        /// </summary>
        public List<CCe> ListarCCe(long idDFiscal)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);
            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            SQL.AppendLine("    idDFiscal,");
            SQL.AppendLine("    Sequencia,");
            SQL.AppendLine("    Protocolo,");
            SQL.AppendLine("    dhRegEvento,");
            SQL.AppendLine("    Emissao,");
            SQL.AppendLine("    Correcao");
            SQL.AppendLine("FROM CCe");
            SQL.AppendLine("WHERE idDFiscal = @idDFiscal");
            SQL.AppendLine("ORDER BY Emissao");

            var cmd = cn.CreateCommand();
            cmd.CommandText = SQL.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader dr;

            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            List<CCe> lista = null;
            if (dr.HasRows)
            {
                lista = new List<CCe>();
                while (dr.Read())
                {
                    lista.Add(new CCe
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Sequencia = Convert.ToInt16(dr["Sequencia"]),
                        Protocolo = dr["Protocolo"].ToString(),
                        dhRegEvento = dr["dhRegEvento"].ToString(),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Correcao = dr["Correcao"].ToString()

                    });
                }
            }

            dr.Close();
            // After dr.Close has closed the connection through CloseConnection, Dispose releases
            // the connection object.
            cn.Dispose();

            return lista;
        }

        /// <summary>
        /// Returns one correction letter of the document. With Sequencia given, it returns that
        /// letter. With Sequencia null, it returns the one with the highest Sequencia: letters 1, 2
        /// and 3 with null give 3, and with 2 give 2. Returns null when no row matches.
        /// </summary>
        public CCe ExibirCCe(long idDFiscal, short? Sequencia = null)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);
            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder SQL = new StringBuilder();
            // Assigning to @Sequencia in a SELECT produces no result set, so the reader sees only
            // the second query. When the document has no letters, MAX gives NULL and the equality
            // below matches nothing.
            SQL.AppendLine("SELECT @Sequencia = CASE WHEN @Sequencia IS NULL THEN MAX(Sequencia) ELSE @Sequencia END");
            SQL.AppendLine("FROM CCe WHERE idDFiscal = @idDFiscal");
            SQL.AppendLine("SELECT * FROM CCe WHERE idDFiscal = @idDFiscal AND Sequencia = @Sequencia");
            var cmd = cn.CreateCommand();
            cmd.CommandText = SQL.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            if (Sequencia.HasValue)
                cmd.Parameters.AddWithValue("@Sequencia", Sequencia.Value);
            else
                cmd.Parameters.AddWithValue("@Sequencia", DBNull.Value);

            SqlDataReader dr;

            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.Exception(e.Message);
            }

            CCe cce = null;
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cce = new CCe
                    {
                        Correcao = dr["Correcao"].ToString(),
                        dhRegEvento = dr["dhRegEvento"].ToString(),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        idDFiscal = idDFiscal,
                        Protocolo = dr["Protocolo"].ToString(),
                        Sequencia = Convert.ToInt16(dr["Sequencia"])
                    };
                }
            }
            dr.Close();

            return cce;
        }

        /// <summary>
        /// Returns the next free CCe sequence for the document: highest stored Sequencia plus one,
        /// or 1 when none exist. Example: stored 1 and 2 give 3. Convert.ToInt16 throws for results
        /// above 32767, and the exception is rethrown with its message only.
        /// </summary>
        public short UltimaSequencia(long idDFiscal)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);

            try { cn.Open(); }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            var cmd = cn.CreateCommand();
            cmd.CommandText = "select coalesce(max(Sequencia), 0) + 1 from CCe where idDFiscal = @idDFiscal";
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            try { return Convert.ToInt16(cmd.ExecuteScalar()); }
            catch (Exception e) { throw new Exception(e.Message); }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        #endregion

    }
}
