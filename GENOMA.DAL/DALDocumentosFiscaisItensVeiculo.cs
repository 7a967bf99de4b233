/*
 * Reads and writes rows of the DocumentosFiscaisItensVeiculo table, each row identified by the
 * pair idDFiscal and idDFiscalItem and mapped column by column to the
 * DocumentosFiscaisItensVeiculo model's 26 properties. Every method builds its SQL text with a
 * StringBuilder and opens its own SqlConnection from Dados.StringDeConexao, so no connection or
 * state is shared between calls. IncluirOuAlterar ties the others together: it calls Exibir for
 * the key and routes to Alterar when a row comes back or to Incluir when Exibir returns null.
 * Database errors reach callers as a plain Exception carrying only the original message, except a
 * failed open in Exibir, which becomes an ApplicationException wrapping the original.
 */
using GENOMA.Modelos;
using System;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    #region Incluir, Alterar, IncluirOuALterar, Excluir, Exibir

    /// <summary>
    /// Stateless static class with no fields, so its methods can be called from any thread without
    /// shared setup; each call manages its own connection lifetime.
    /// </summary>
    public static class DALDocumentosFiscaisItensVeiculo
    {
        /// <summary>
        /// Adiciona um novo registro à tabela no banco de dados.
        /// </summary>
        public static void Incluir(DocumentosFiscaisItensVeiculo dfiVeiculo)
        {
            // The column list and the VALUES list must keep the same count and order, and each
            // @name must match a parameter added below, or SQL Server rejects the statement.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO DocumentosFiscaisItensVeiculo(");
            sql.AppendLine("    idDFiscal,");
            sql.AppendLine("    idDFiscalItem,");
            sql.AppendLine("    tpOp,");
            sql.AppendLine("    chassi,");
            sql.AppendLine("    cCor,");
            sql.AppendLine("    xCor,");
            sql.AppendLine("    pot,");
            sql.AppendLine("    cilin,");
            sql.AppendLine("    pesoL,");
            sql.AppendLine("    pesoB,");
            sql.AppendLine("    nSerie,");
            sql.AppendLine("    tpComb,");
            sql.AppendLine("    nMotor,");
            sql.AppendLine("    CMT,");
            sql.AppendLine("    dist,");
            sql.AppendLine("    anoMod,");
            sql.AppendLine("    anoFab,");
            sql.AppendLine("    tpPint,");
            sql.AppendLine("    tpVeic,");
            sql.AppendLine("    espVeic,");
            sql.AppendLine("    VIN,");
            sql.AppendLine("    condVeic,");
            sql.AppendLine("    cMod,");
            sql.AppendLine("    cCorDENATRAN,");
            sql.AppendLine("    lota,");
            sql.AppendLine("    tpRest)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idDFiscal,");
            sql.AppendLine("    @idDFiscalItem,");
            sql.AppendLine("    @tpOp,");
            sql.AppendLine("    @chassi,");
            sql.AppendLine("    @cCor,");
            sql.AppendLine("    @xCor,");
            sql.AppendLine("    @pot,");
            sql.AppendLine("    @cilin,");
            sql.AppendLine("    @pesoL,");
            sql.AppendLine("    @pesoB,");
            sql.AppendLine("    @nSerie,");
            sql.AppendLine("    @tpComb,");
            sql.AppendLine("    @nMotor,");
            sql.AppendLine("    @CMT,");
            sql.AppendLine("    @dist,");
            sql.AppendLine("    @anoMod,");
            sql.AppendLine("    @anoFab,");
            sql.AppendLine("    @tpPint,");
            sql.AppendLine("    @tpVeic,");
            sql.AppendLine("    @espVeic,");
            sql.AppendLine("    @VIN,");
            sql.AppendLine("    @condVeic,");
            sql.AppendLine("    @cMod,");
            sql.AppendLine("    @cCorDENATRAN,");
            sql.AppendLine("    @lota,");
            sql.AppendLine("    @tpRest)");
            // The connection is created here but only opened inside the try, so a failure to open
            // is handled by the same catch and finally as a failure to insert.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql.ToString(), con);
            // AddWithValue infers each SQL type from the .NET type of the property, and ADO.NET
            // treats a parameter whose value is null as not supplied, so a string property left
            // null makes the INSERT fail.
            cmd.Parameters.AddWithValue("@idDFiscal", dfiVeiculo.idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", dfiVeiculo.idDFiscalItem);
            cmd.Parameters.AddWithValue("@tpOp", dfiVeiculo.tpOp);
            cmd.Parameters.AddWithValue("@chassi", dfiVeiculo.chassi);
            cmd.Parameters.AddWithValue("@cCor", dfiVeiculo.cCor);
            cmd.Parameters.AddWithValue("@xCor", dfiVeiculo.xCor);
            cmd.Parameters.AddWithValue("@pot", dfiVeiculo.pot);
            cmd.Parameters.AddWithValue("@cilin", dfiVeiculo.cilin);
            cmd.Parameters.AddWithValue("@pesoL", dfiVeiculo.pesoL);
            cmd.Parameters.AddWithValue("@pesoB", dfiVeiculo.pesoB);
            cmd.Parameters.AddWithValue("@nSerie", dfiVeiculo.nSerie);
            cmd.Parameters.AddWithValue("@tpComb", dfiVeiculo.tpComb);
            cmd.Parameters.AddWithValue("@nMotor", dfiVeiculo.nMotor);
            cmd.Parameters.AddWithValue("@CMT", dfiVeiculo.CMT);
            cmd.Parameters.AddWithValue("@dist", dfiVeiculo.dist);
            cmd.Parameters.AddWithValue("@anoMod", dfiVeiculo.anoMod);
            cmd.Parameters.AddWithValue("@anoFab", dfiVeiculo.anoFab);
            cmd.Parameters.AddWithValue("@tpPint", dfiVeiculo.tpPint);
            cmd.Parameters.AddWithValue("@tpVeic", dfiVeiculo.tpVeic);
            cmd.Parameters.AddWithValue("@espVeic", dfiVeiculo.espVeic);
            cmd.Parameters.AddWithValue("@VIN", dfiVeiculo.VIN);
            cmd.Parameters.AddWithValue("@condVeic", dfiVeiculo.condVeic);
            cmd.Parameters.AddWithValue("@cMod", dfiVeiculo.cMod);
            cmd.Parameters.AddWithValue("@cCorDENATRAN", dfiVeiculo.cCorDENATRAN);
            cmd.Parameters.AddWithValue("@lota", dfiVeiculo.lota);
            cmd.Parameters.AddWithValue("@tpRest", dfiVeiculo.tpRest);
            try
            {
                // Both Open and ExecuteNonQuery sit in the try, so any failure from either is
                // rethrown below and the finally still runs.
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                // Rethrowing as new Exception keeps only the message text, so callers catch
                // Exception rather than SqlException.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and failure alike; Close on a connection that never opened does
                // nothing, so an Open failure is also covered.
                con.Close();
            }
        }

        /// <summary>
        /// Atualiza os dados de um registro no banco de dados.
        /// </summary>
        public static void Alterar(DocumentosFiscaisItensVeiculo dfiVeiculo)
        {
            // Unlike Incluir, the connection is opened before the SQL is built because
            // BeginTransaction below needs an open connection; if Open fails it is closed,
            // disposed and the error rethrown.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder sql = new StringBuilder();
            // The key columns are left out of SET and appear only in the WHERE clause, so an
            // update can change every field except which row it targets. If no row has the key,
            // zero rows are affected, the transaction still commits and the method returns without
            // error.
            sql.AppendLine("UPDATE DocumentosFiscaisItensVeiculo SET");
            sql.AppendLine("    tpOp = @tpOp,");
            sql.AppendLine("    chassi = @chassi,");
            sql.AppendLine("    cCor = @cCor,");
            sql.AppendLine("    xCor = @xCor,");
            sql.AppendLine("    pot = @pot,");
            sql.AppendLine("    cilin = @cilin,");
            sql.AppendLine("    pesoL = @pesoL,");
            sql.AppendLine("    pesoB = @pesoB,");
            sql.AppendLine("    nSerie = @nSerie,");
            sql.AppendLine("    tpComb = @tpComb,");
            sql.AppendLine("    nMotor = @nMotor,");
            sql.AppendLine("    CMT = @CMT,");
            sql.AppendLine("    dist = @dist,");
            sql.AppendLine("    anoMod = @anoMod,");
            sql.AppendLine("    anoFab = @anoFab,");
            sql.AppendLine("    tpPint = @tpPint,");
            sql.AppendLine("    tpVeic = @tpVeic,");
            sql.AppendLine("    espVeic = @espVeic,");
            sql.AppendLine("    VIN = @VIN,");
            sql.AppendLine("    condVeic = @condVeic,");
            sql.AppendLine("    cMod = @cMod,");
            sql.AppendLine("    cCorDENATRAN = @cCorDENATRAN,");
            sql.AppendLine("    lota = @lota,");
            sql.AppendLine("    tpRest = @tpRest");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");
            sql.AppendLine("AND idDFiscalItem = @idDFiscalItem");

            // The command must have its Transaction set, because SqlClient refuses to run a
            // command on a connection that has a pending local transaction unless the command is
            // enlisted in it.
            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();
            // Parameters are bound by name, not position, so adding the SET values before the key
            // values is fine even though the order differs from Incluir.
            cmd.Parameters.AddWithValue("@tpOp", dfiVeiculo.tpOp);
                cmd.Parameters.AddWithValue("@chassi", dfiVeiculo.chassi);
                cmd.Parameters.AddWithValue("@cCor", dfiVeiculo.cCor);
                cmd.Parameters.AddWithValue("@xCor", dfiVeiculo.xCor);
                cmd.Parameters.AddWithValue("@pot", dfiVeiculo.pot);
                cmd.Parameters.AddWithValue("@cilin", dfiVeiculo.cilin);
                cmd.Parameters.AddWithValue("@pesoL", dfiVeiculo.pesoL);
                cmd.Parameters.AddWithValue("@pesoB", dfiVeiculo.pesoB);
                cmd.Parameters.AddWithValue("@nSerie", dfiVeiculo.nSerie);
                cmd.Parameters.AddWithValue("@tpComb", dfiVeiculo.tpComb);
                cmd.Parameters.AddWithValue("@nMotor", dfiVeiculo.nMotor);
                cmd.Parameters.AddWithValue("@CMT", dfiVeiculo.CMT);
                cmd.Parameters.AddWithValue("@dist", dfiVeiculo.dist);
                cmd.Parameters.AddWithValue("@anoMod", dfiVeiculo.anoMod);
                cmd.Parameters.AddWithValue("@anoFab", dfiVeiculo.anoFab);
                cmd.Parameters.AddWithValue("@tpPint", dfiVeiculo.tpPint);
                cmd.Parameters.AddWithValue("@tpVeic", dfiVeiculo.tpVeic);
                cmd.Parameters.AddWithValue("@espVeic", dfiVeiculo.espVeic);
                cmd.Parameters.AddWithValue("@VIN", dfiVeiculo.VIN);
                cmd.Parameters.AddWithValue("@condVeic", dfiVeiculo.condVeic);
                cmd.Parameters.AddWithValue("@cMod", dfiVeiculo.cMod);
                cmd.Parameters.AddWithValue("@cCorDENATRAN", dfiVeiculo.cCorDENATRAN);
                cmd.Parameters.AddWithValue("@lota", dfiVeiculo.lota);
                cmd.Parameters.AddWithValue("@tpRest", dfiVeiculo.tpRest);
            // These two fill the WHERE clause; for example idDFiscal 10 and idDFiscalItem 1 update
            // only the row with that exact pair.
            cmd.Parameters.AddWithValue("@idDFiscal", dfiVeiculo.idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", dfiVeiculo.idDFiscalItem);

            try
            {
                // Commit happens only after ExecuteNonQuery returns, so a failed UPDATE never
                // reaches it and is undone in the catch instead.
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception erro)
            {
                // Rollback discards the statement's effect before the message is rethrown to the
                // caller.
                tr.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                // Close and Dispose run after either Commit or Rollback, releasing the connection
                // in both outcomes.
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Chooses between UPDATE and INSERT by first reading the key with Exibir, which opens and
        /// closes its own connection; Alterar or Incluir then opens another, so the read and the
        /// write run on separate connections.
        /// </summary>
        public static void IncluirOuAlterar(DocumentosFiscaisItensVeiculo dfiVeiculo)
        {
            //verifica a existência de registro na tabela
            try
            {
                var resultado = Exibir(dfiVeiculo.idDFiscal, dfiVeiculo.idDFiscalItem);
                // A non-null result only proves a row with the key exists; the values written are
                // always those of the dfiVeiculo argument, not of the row read. With key (10, 1)
                // absent, Exibir returns null and Incluir runs.
                if (resultado != null)
                    Alterar(dfiVeiculo);
                else
                    Incluir(dfiVeiculo);
            }
            catch (Exception erro)
            {
                // Inner errors are already plain Exceptions, so their message passes through
                // unchanged; when Exibir fails to open, the text "Erro ao abrir conexão com o
                // banco de dados." becomes the message and the wrapped original error is no longer
                // attached.
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes the row with the given key pair using the same open, execute, close pattern as
        /// Incluir; a key with no matching row affects zero rows and raises no error.
        /// </summary>
        public static void Excluir(long idDFiscal, int idDFiscalItem)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE DocumentosFiscaisItensVeiculo");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");
            sql.AppendLine("AND idDFiscalItem = @idDFiscalItem");
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql.ToString(), con);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns the row for the key pair as a new model object, or null when no row matches,
        /// which IncluirOuAlterar relies on to choose between insert and update.
        /// </summary>
        public static DocumentosFiscaisItensVeiculo Exibir(long idDFiscal, int idDFiscalItem)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
                // The key columns are selected, but the object built below takes idDFiscal and
                // idDFiscalItem from the method's arguments instead of from the reader.
                sql.AppendLine("	idDFiscal,");
                sql.AppendLine("    idDFiscalItem,");
                sql.AppendLine("    tpOp,");
                sql.AppendLine("    chassi,");
                sql.AppendLine("    cCor,");
                sql.AppendLine("    xCor,");
                sql.AppendLine("    pot,");
                sql.AppendLine("    cilin,");
                sql.AppendLine("    pesoL,");
                sql.AppendLine("    pesoB,");
                sql.AppendLine("    nSerie,");
                sql.AppendLine("    tpComb,");
                sql.AppendLine("    nMotor,");
                sql.AppendLine("    CMT,");
                sql.AppendLine("    dist,");
                sql.AppendLine("    anoMod,");
                sql.AppendLine("    anoFab,");
                sql.AppendLine("    tpPint,");
                sql.AppendLine("    tpVeic,");
                sql.AppendLine("    espVeic,");
                sql.AppendLine("    VIN,");
                sql.AppendLine("    condVeic,");
                sql.AppendLine("    cMod,");
                sql.AppendLine("    cCorDENATRAN,");
                sql.AppendLine("    lota,");
                sql.AppendLine("    tpRest");
            sql.AppendLine("FROM DocumentosFiscaisItensVeiculo");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");
            sql.AppendLine("AND idDFiscalItem = @idDFiscalItem");
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd;
            SqlDataReader reader;
            DocumentosFiscaisItensVeiculo dfiVeiculo;
            // Opening is tried on its own so that a connection failure becomes an
            // ApplicationException that keeps the original error as its inner exception, unlike
            // the other failures in this class.
            try
            {
                con.Open();
            }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }
            cmd = new SqlCommand(sql.ToString(), con);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so the
                // reader.Close call at the end also closes the connection.
                reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                // ExecuteReader failed, so no reader exists to close the connection; it is closed
                // and disposed here before rethrowing.
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }
            
            // Stays null when the query returns nothing, which is the method's signal that the key
            // is absent.
            dfiVeiculo = null;
            if (reader.HasRows)
            {
                // Each pass builds a fresh object and overwrites the previous one, so if more than
                // one row shares the key, the last one read is returned.
                while (reader.Read())
                {
                    // A NULL string column comes back as an empty string because DBNull.ToString()
                    // returns "", while a NULL numeric column makes Convert throw
                    // InvalidCastException. Most numeric fields use ToInt16, whose range is -32768
                    // to 32767, so a stored value of 40000 throws OverflowException; cMod uses
                    // ToInt32 and the weights use ToDecimal.
                    dfiVeiculo = new DocumentosFiscaisItensVeiculo
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalItem = idDFiscalItem,
                        tpOp = Convert.ToInt16(reader["tpOp"]),
                        chassi = reader["chassi"].ToString(),
                        cCor = reader["cCor"].ToString(),
                        xCor = reader["xCor"].ToString(),
                        pot = reader["pot"].ToString(),
                        cilin = reader["cilin"].ToString(),
                        pesoL = Convert.ToDecimal(reader["pesoL"]),
                        pesoB = Convert.ToDecimal(reader["pesoB"]),
                        nSerie = reader["nSerie"].ToString(),
                        tpComb = Convert.ToInt16(reader["tpComb"]),
                        nMotor = reader["nMotor"].ToString(),
                        CMT = Convert.ToDecimal(reader["CMT"]),
                        dist = reader["dist"].ToString(),
                        anoMod = Convert.ToInt16(reader["anoMod"]),
                        anoFab = Convert.ToInt16(reader["anoFab"]),
                        tpPint = reader["tpPint"].ToString(),
                        tpVeic = Convert.ToInt16(reader["tpVeic"]),
                        espVeic = Convert.ToInt16(reader["espVeic"]),
                        VIN = reader["VIN"].ToString(),
                        condVeic = Convert.ToInt16(reader["condVeic"]),
                        cMod = Convert.ToInt32(reader["cMod"]),
                        cCorDENATRAN = Convert.ToInt16(reader["cCorDENATRAN"]),
                        lota = Convert.ToInt16(reader["lota"]),
                        tpRest = Convert.ToInt16(reader["tpRest"])
                };
                }
            }
            // Closing the reader also closes the connection because of CloseConnection; the method
            // returns null if the loop never ran.
            reader.Close();
            return dfiVeiculo;
        }
    }

    #endregion
}
