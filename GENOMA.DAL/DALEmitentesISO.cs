/*
 * Stores and reads rows of the EmitentesISO table for one issuing company, keyed by idEmitente and
 * a per-company idISO, through a data access base class that supplies StringDeConexao. Incluir
 * keeps at most one open entry (null DataFim) per company by closing the current one before
 * inserting, and Exibir(int) reads that open entry back. Each method opens its own connection or
 * adapter, so calls need no order. Any failure reaches callers as a plain Exception carrying only
 * the original message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALEmitentesISO : DataAccessBaseDB<EmitentesISO>
    {
        public DALEmitentesISO(Conexoes conexao) : base(conexao)
        {
        }
        public DALEmitentesISO()
        {

        }

        /// <summary>
        /// Runs one batch of three statements and stores the new key in iso.idISO, so the caller's
        /// object is updated in place.
        /// </summary>
        public void Incluir(EmitentesISO iso)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            try
            {
                // Closing the open entry first makes the new row the only one with a null DataFim;
                // the update is limited to this issuing company.
                string sql = " update EmitentesISO set DataFim = @DataInicio where DataFim is null and idEmitente = @idEmitente; " +
                             " insert into EmitentesISO(idISO," +
                             "       idEmitente, Codigo, Revisao, DataInicio) " +
                             " values((select coalesce(max(idISO), 0) + 1 from EmitentesISO where idEmitente = @idEmitente)," +
                             "       @idEmitente, @Codigo, @Revisao, @DataInicio); " +
                             " select max(idISO) from EmitentesISO where idEmitente = @idEmitente; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idEmitente", iso.idEmitente);
                cmd.Parameters.AddWithValue("@Codigo", iso.Codigo);
                cmd.Parameters.AddWithValue("@Revisao", iso.Revisao);
                cmd.Parameters.AddWithValue("@DataInicio", iso.DataInicio);

                conn.Open();
                iso.idISO = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (SqlException sqlex)
            {
                throw new Exception(sqlex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Close runs on success and on failure, so the connection is released even when
                // the rethrow happens.
                conn.Close();
            }
        }

        /// <summary>
        /// Rewrites Codigo, Revisao and DataInicio of one entry but leaves DataFim as it is, so
        /// changing a start date does not move the end date of the entry it closed; a pair that
        /// matches no row changes nothing and raises no error.
        /// </summary>
        public void Alterar(EmitentesISO iso)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            try
            {
                string sql = " update EmitentesISO set" +
                             "       Codigo = @Codigo," +
                             "       Revisao = @Revisao," +
                             "       DataInicio = @DataInicio" +
                             "  where idEmitente = @idEmitente and idISO = @idISO; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Codigo", iso.Codigo);
                cmd.Parameters.AddWithValue("@Revisao", iso.Revisao);
                cmd.Parameters.AddWithValue("@DataInicio", iso.DataInicio);
                cmd.Parameters.AddWithValue("@idEmitente", iso.idEmitente);
                cmd.Parameters.AddWithValue("@idISO", iso.idISO);

                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                throw new Exception(sqlex.Message);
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
        /// Removing the open entry does not clear DataFim on the entry before it, so the company
        /// may be left with no open entry for Exibir(int) to find.
        /// </summary>
        public void Excluir(int idEmitente, int idISO)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            try
            {
                string sql = " delete from EmitentesISO" +
                             "  where idEmitente = @idEmitente and idISO = @idISO; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
                cmd.Parameters.AddWithValue("@idISO", idISO);

                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                throw new Exception(sqlex.Message);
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
        /// Returns every entry of the company, closed ones included, with all table columns; a
        /// company with no rows gives an empty table.
        /// </summary>
        public DataTable Relatorio(int idEmitente)
        {
            try
            {
                string sql = "select * from EmitentesISO where idEmitente = @idEmitente";

                // The adapter opens and closes its own connection during Fill, so no explicit
                // connection is managed here.
                SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);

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
        /// Builds a single entry from the first matching row; when none matches, Rows[0] throws and
        /// the catch turns it into a plain Exception.
        /// </summary>
        public EmitentesISO Exibir(int idEmitente, int idISO)
        {
            try
            {
                string sql = "select * from EmitentesISO where idEmitente = @idEmitente and idISO = @idISO";

                SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                da.SelectCommand.Parameters.AddWithValue("@idISO", idISO);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                EmitentesISO emissao = new EmitentesISO();
                emissao.idEmitente = idEmitente;
                emissao.idISO = idISO;
                emissao.Codigo = dt.Rows[0]["Codigo"].ToString();
                emissao.Revisao = dt.Rows[0]["Revisao"].ToString();
                emissao.DataInicio = Convert.ToDateTime(dt.Rows[0]["DataInicio"]);
                // DataFim is set only when the column holds a value, so an open entry keeps the
                // model's default.
                if (dt.Rows[0]["DataFim"] != DBNull.Value)
                    emissao.DataFim = Convert.ToDateTime(dt.Rows[0]["DataFim"]);
                emissao.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);

                return emissao;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the current open entry of the company, or null when it has none.
        /// </summary>
        public EmitentesISO Exibir(int idEmitente)
        {
            // The connection is opened in its own try so a failed open can be disposed before the
            // rethrow.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new System.Text.StringBuilder();

            sql.AppendLine("SELECT TOP 1");
            sql.AppendLine("    e.idISO,");
            sql.AppendLine("    e.Codigo,");
            sql.AppendLine("    e.Revisao,");
            sql.AppendLine("    e.DataInicio,");
            sql.AppendLine("    e.Cadastro");
            sql.AppendLine("FROM EmitentesISO e");
            // The newest open entry of the requested idEmitente is taken.
            sql.AppendLine("WHERE e.DataFim IS NULL AND e.idEmitente = @idEmitente");
            sql.AppendLine("ORDER BY e.idISO DESC");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idEmitente", idEmitente);

            SqlDataReader dtr;
            try
            {
                // CloseConnection ties the connection to the reader, so the later dtr.Close also
                // closes the connection.
                dtr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            EmitentesISO iso = null;

            if (dtr.HasRows)
            {
                // TOP 1 limits the loop to one pass; DataFim is not read since the filter makes it
                // null.
                while (dtr.Read())
                {
                    iso = new EmitentesISO()
                    {
                        idEmitente = idEmitente,
                        idISO = Convert.ToInt32(dtr["idISO"]),
                        Codigo = dtr["Codigo"].ToString(),
                        Revisao = dtr["Revisao"].ToString(),
                        DataInicio = Convert.ToDateTime(dtr["DataInicio"]),
                        Cadastro = Convert.ToDateTime(dtr["Cadastro"])
                    };
                }
            }

            dtr.Close();

            return iso;
        }
    }
}
