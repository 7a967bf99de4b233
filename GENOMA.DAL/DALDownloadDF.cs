/*
 * Stores and reads electronic invoice download records in the DownloadDF table, keyed by ChaveNFe.
 * Each public method opens its own SqlConnection from Dados.StringDeConexao, so calls share no
 * state and need no set order. IncluirAlterar writes a record as a single insert-or-update batch
 * inside a transaction, and Excluir marks a record deleted without removing it. Exibir and Lista
 * map reader rows back into DownloadDF objects, and UltimoNSU reports the highest stored NSU.
 * Errors reach callers as a base Exception carrying only the original message text, so
 * SqlException details such as error numbers are not available to them.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALDownloadDF
    {
        /// <summary>
        /// Inserts the record when its ChaveNFe is absent and otherwise overwrites every column
        /// except ChaveNFe and Cadastro. The update never touches xDel, so writing a record that
        /// Excluir marked deleted leaves it deleted.
        /// </summary>
        public void IncluirAlterar(DownloadDF ddf)
        {
            // Conexão:
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is closed and disposed before rethrowing, because the
            // later finally block has not been entered yet.
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // String SQL:
            StringBuilder strSQL = new StringBuilder();
            // The existence check and the write travel in one batch, so choosing between insert
            // and update needs no separate round trip.
            strSQL.AppendLine("IF NOT EXISTS(SELECT * FROM DownloadDF WHERE ChaveNFe = @ChaveNFe) BEGIN");
            strSQL.AppendLine("     INSERT INTO DownloadDF(ChaveNFe,");
            strSQL.AppendLine("          CPFCNPJ,");
            strSQL.AppendLine("          IE,");
            strSQL.AppendLine("          NSU,");
            strSQL.AppendLine("          cSitNFe,");
            strSQL.AppendLine("          dhEmi,");
            strSQL.AppendLine("          dhRecbto,");
            strSQL.AppendLine("          digVal,");
            strSQL.AppendLine("          nProt,");
            strSQL.AppendLine("          tpNF,");
            strSQL.AppendLine("          vNF,");
            strSQL.AppendLine("          xNome)");
            strSQL.AppendLine("     VALUES(@ChaveNFe,");
            strSQL.AppendLine("          @CPFCNPJ,");
            strSQL.AppendLine("          @IE,");
            strSQL.AppendLine("          @NSU,");
            strSQL.AppendLine("          @cSitNFe,");
            strSQL.AppendLine("          @dhEmi,");
            strSQL.AppendLine("          @dhRecbto,");
            strSQL.AppendLine("          @digVal,");
            strSQL.AppendLine("          @nProt,");
            strSQL.AppendLine("          @tpNF,");
            strSQL.AppendLine("          @vNF,");
            strSQL.AppendLine("          @xNome)");
            strSQL.AppendLine("END ELSE BEGIN");
            // The insert relies on the table for Cadastro, Atualizacao and xDel, while the update
            // stamps Atualizacao with the server clock through getdate().
            strSQL.AppendLine("     UPDATE DownloadDF SET");
            strSQL.AppendLine("     	CPFCNPJ = @CPFCNPJ,");
            strSQL.AppendLine("     	IE = @IE,");
            strSQL.AppendLine("     	NSU = @NSU,");
            strSQL.AppendLine("     	cSitNFe = @cSitNFe,");
            strSQL.AppendLine("     	dhEmi = @dhEmi,");
            strSQL.AppendLine("     	dhRecbto = @dhRecbto,");
            strSQL.AppendLine("     	digVal = @digVal,");
            strSQL.AppendLine("     	nProt = @nProt,");
            strSQL.AppendLine("     	tpNF = @tpNF,");
            strSQL.AppendLine("     	vNF = @vNF,");
            strSQL.AppendLine("     	xNome = @xNome,");
            strSQL.AppendLine("     	Atualizacao = getdate()");
            strSQL.AppendLine("     WHERE ChaveNFe = @ChaveNFe");
            strSQL.AppendLine("END");

            // Transação:
            SqlTransaction trans = conn.BeginTransaction();

            // Command:
            SqlCommand comm = conn.CreateCommand();
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command is enlisted in it.
            comm.Transaction = trans;
            comm.CommandText = strSQL.ToString();
            // AddWithValue infers each SQL parameter type from the .NET type of the property
            // value.
            comm.Parameters.AddWithValue("@ChaveNFe", ddf.ChaveNFe);
            comm.Parameters.AddWithValue("@CPFCNPJ", ddf.CPFCNPJ);
            comm.Parameters.AddWithValue("@IE", ddf.IE);
            comm.Parameters.AddWithValue("@NSU", ddf.NSU);
            comm.Parameters.AddWithValue("@cSitNFe", ddf.cSitNFe);
            comm.Parameters.AddWithValue("@dhEmi", ddf.dhEmi);
            comm.Parameters.AddWithValue("@dhRecbto", ddf.dhRecbto);
            comm.Parameters.AddWithValue("@digVal", ddf.digVal);
            comm.Parameters.AddWithValue("@nProt", ddf.nProt);
            comm.Parameters.AddWithValue("@tpNF", ddf.tpNF);
            comm.Parameters.AddWithValue("@vNF", ddf.vNF);
            comm.Parameters.AddWithValue("@xNome", ddf.xNome);

            // Executando:
            try
            {
                // Commit runs only after the batch succeeds. Any failure jumps to the Rollback
                // below, and finally closes the connection either way.
                comm.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Soft delete: the row stays and Exibir still returns it with xDel true, while Lista
        /// filters it out. An unknown key updates zero rows and raises no error.
        /// </summary>
        public void Excluir(string chave)
        {
            // Conexão:
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Transação:
            SqlTransaction trans = conn.BeginTransaction();

            // Command:
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = trans;
            comm.CommandText = "update DownloadDF set xDel = 1, Atualizacao = getdate() where ChaveNFe = @chave";
            comm.Parameters.AddWithValue("@chave", chave);

            // Executando:
            try
            {
                comm.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns null when no row matches the key. ChaveNFe is copied from the argument rather
        /// than read from the row. A NULL in any numeric, date or bit column makes the Convert call
        /// throw, whereas NULL text columns become empty strings.
        /// </summary>
        public DownloadDF Exibir(string chave)
        {
            // Conexão:
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // String SQL:
            string strSql = "select * from DownloadDF where ChaveNFe = @chave";

            // Commando:
            SqlCommand comm = new SqlCommand(strSql, conn);
            comm.Parameters.AddWithValue("@chave", chave);

            // Leitura:
            SqlDataReader dr = null;
            // CloseConnection ties the connection's lifetime to the reader, so dr.Close() further
            // down also closes the connection.
            try { dr = comm.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Objeto de retorno:
            DownloadDF ddf = null;

            // Exibindo:
            if (dr.HasRows)
            {
                // If several rows matched, each overwrites ddf and the last one read is returned.
                while (dr.Read())
                {
                    ddf = new DownloadDF()
                    {
                        ChaveNFe = chave,
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        IE = dr["IE"].ToString(),
                        NSU = Convert.ToInt64(dr["NSU"]),
                        cSitNFe = Convert.ToInt32(dr["cSitNFe"]),
                        dhEmi = Convert.ToDateTime(dr["dhEmi"]),
                        dhRecbto = Convert.ToDateTime(dr["dhRecbto"]),
                        digVal = dr["digVal"].ToString(),
                        nProt = dr["nProt"].ToString(),
                        tpNF = Convert.ToInt32(dr["tpNF"]),
                        vNF = Convert.ToDecimal(dr["vNF"]),
                        xNome = dr["xNome"].ToString(),
                        Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                        xDel = Convert.ToBoolean(dr["xDel"])
                    };
                }
            }
            // Closing the reader also closes the connection because of CloseConnection. The
            // connection object is not disposed here.
            dr.Close();
            return ddf;
        }
        /// <summary>
        /// Only NSU values above zero count, and coalesce turns "no such row" into 0. Stored NSUs
        /// 0, 15 and 42 give 42, and an empty table or all-zero NSUs give 0.
        /// </summary>
        public long UltimoNSU()
        {
            // Conexão:
            SqlConnection oCon = new SqlConnection(Dados.StringDeConexao);

            // String SQL:
            string strSql = "select coalesce(max(NSU), 0) from DownloadDF where NSU > 0";

            // Command:
            SqlCommand oCmd = new SqlCommand(strSql, oCon);

            // Executando:
            try
            {
                oCon.Open();
                // ExecuteScalar yields the single aggregate cell, which Convert.ToInt64 turns into
                // a long.
                return Convert.ToInt64(oCmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after the return value has been computed, so the connection is closed on
                // success as well as on failure.
                oCon.Close();
                oCon.Dispose();
            }
        }
        /// <summary>
        /// Lists downloaded records that are not soft-deleted and have no matching
        /// DocumentosFiscais row, each flagged by whether it has any MDe rows. The method returns
        /// null rather than an empty list when nothing matches.
        /// </summary>
        public List<DownloadDF> Lista(DateTime? dataini, DateTime ?datafim, decimal valorini, decimal valorfim, string outrasinfo)
        {
            // String SQL:
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("	ddf.cSitNFe,");
            strSQL.AppendLine("	ddf.ChaveNFe,");
            strSQL.AppendLine("	ddf.dhEmi,");
            strSQL.AppendLine("	ddf.xNome,");
            strSQL.AppendLine("	ddf.CPFCNPJ,");
            strSQL.AppendLine("	ddf.vNF,");
            // The LEFT JOIN yields a NULL m.ChaveNFe when no MDe row exists, so COUNT gives 0 for
            // those records.
            strSQL.AppendLine("	COUNT(m.ChaveNFe) mde");
            strSQL.AppendLine("FROM DownloadDF ddf");
            strSQL.AppendLine("LEFT JOIN MDe m ON m.ChaveNFe = ddf.ChaveNFe");
            // Only rows where this join found nothing survive the IS NULL test, which makes it an
            // anti-join that never multiplies rows.
            strSQL.AppendLine("LEFT JOIN DocumentosFiscais df ON df.ChaveNfe = ddf.ChaveNFe");
            strSQL.AppendLine("WHERE df.ChaveNFe IS NULL");
            strSQL.AppendLine("AND ddf.xDel = 0");
            // A null date becomes DateTime.MinValue through GetValueOrDefault, so the filter
            // applies only when both ends are given. Casting dhEmi to DATE drops the time, so an
            // invoice issued late on datafim's day still falls inside the inclusive BETWEEN.
            if (dataini.GetValueOrDefault() != DateTime.MinValue && datafim.GetValueOrDefault() != DateTime.MinValue)
            {
                strSQL.AppendLine("AND CAST(ddf.dhEmi AS DATE) BETWEEN @dataini AND @datafim");
            }
            // A zero sum turns the value filter off. With valorini 100 and valorfim 0 the range
            // has no upper bound, so every value from 100 up matches.
            if ((valorini + valorfim) > 0)
            {
                // valorini 0 with valorfim 500 matches values from 0 through 500.
                strSQL.AppendLine("AND ddf.vNF >= @valorini AND (@valorfim = 0 OR ddf.vNF <= @valorfim)");
            }
            if (!string.IsNullOrWhiteSpace(outrasinfo))
            {
                // The same pattern is tried against the key, the name and the document number, and
                // any match keeps the row. Any % or _ typed by the user keeps its LIKE wildcard
                // meaning.
                strSQL.AppendLine("AND (ddf.ChaveNFe LIKE @outrasinfo OR ddf.xNome LIKE @outrasinfo OR ddf.CPFCNPJ LIKE @outrasinfo)");
            }
            // Grouping on every selected column collapses the extra rows produced by records with
            // several MDe entries into one row each.
            strSQL.AppendLine("GROUP BY");
            strSQL.AppendLine("	ddf.cSitNFe,");
            strSQL.AppendLine("	ddf.ChaveNFe,");
            strSQL.AppendLine("	ddf.dhEmi,");
            strSQL.AppendLine("	ddf.xNome,");
            strSQL.AppendLine("	ddf.CPFCNPJ,");
            strSQL.AppendLine("	ddf.vNF");

            // Conexão:
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Command:
            SqlCommand comm = new SqlCommand(strSQL.ToString(), conn);
            // Parameters are added under exactly the same conditions as their SQL clauses. If the
            // two checks drift apart, execution fails on an undeclared or unused parameter.
            if (dataini.GetValueOrDefault() != DateTime.MinValue && datafim.GetValueOrDefault() != DateTime.MinValue)
            {
                comm.Parameters.AddWithValue("@dataini", dataini.Value);
                comm.Parameters.AddWithValue("@datafim", datafim.Value);
            }
            if ((valorini + valorfim) > 0)
            {
                comm.Parameters.AddWithValue("@valorini", valorini);
                comm.Parameters.AddWithValue("@valorfim", valorfim);
            }
            if (!string.IsNullOrWhiteSpace(outrasinfo))
            {
                // Wrapping the text in % turns it into a substring search. For example, "123"
                // becomes %123%.
                comm.Parameters.AddWithValue("@outrasinfo", $"%{outrasinfo}%");
            }

            // Executando:
            SqlDataReader dr = null;
            try { dr = comm.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Retorno NFe:
            List<DownloadDF> list = null;

            // Exibindo:
            if (dr.HasRows)
            {
                list = new List<DownloadDF>();
                while (dr.Read())
                {
                    // Only the grouped columns are read here, so the other DownloadDF properties
                    // keep their defaults. The mde count converts to true when it is 1 or more.
                    DownloadDF ddf = new DownloadDF()
                    {
                        cSitNFe = Convert.ToInt32(dr["cSitNFe"]),
                        ChaveNFe = dr["ChaveNFe"].ToString(),
                        dhEmi = Convert.ToDateTime(dr["dhEmi"]),
                        xNome = dr["xNome"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        vNF = Convert.ToDecimal(dr["vNF"]),
                        mde = Convert.ToBoolean(dr["mde"])
                    };
                    list.Add(ddf);
                }
            }
            // The connection closes with the reader because of CloseConnection.
            dr.Close();
            return list;
        }
    }
}
