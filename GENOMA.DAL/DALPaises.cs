/*
 * Maintains the Paises table and supplies country and address lookup data, with each method
 * creating its own connection or adapter from Dados.StringDeConexao. The caller supplies the key
 * on insert. In the write methods, SQL errors are rethrown as an Exception whose message is just
 * the SqlException number, so callers have to read that number from the message text.
 * Enderecamento returns states and cities together in one DataSet linked by a relation, optionally
 * limited to the EX state. The two Exibir overloads read one country by id or by code.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALPaises
    {
        public void Incluir(Paises pais)
        {
            // The connection string is assigned inside try, so an error there is caught as well.
            // Calling Close in finally on a connection that was never opened does nothing.
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
    Dados.StringDeConexao
                    ;
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                cm.CommandText = @"insert into Paises(idPais, Descricao, codPais, TribFavorecida)
                                    values (@idPais, @Descricao, @codPais, @TribFavorecida) ";
                cm.Parameters.AddWithValue("@idPais", pais.idPais);
                cm.Parameters.AddWithValue("@Descricao", pais.Descricao);
                cm.Parameters.AddWithValue("@codPais", pais.codPais);
                cm.Parameters.AddWithValue("@TribFavorecida", pais.TribFavorecida);
                cn.Open();
                // The INSERT returns no row, so ExecuteScalar yields null, which is discarded;
                // only the insert itself matters.
                cm.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // The message becomes just the SQL Server error number as text, for example "2627"
                // for a primary key violation, which callers can parse.
                throw new Exception(ex.Number + "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "");
            }
            finally
            {
                cn.Close();
            }
        }

        public void Alterar(Paises pais)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
    Dados.StringDeConexao
                    ;
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                // Text is already the default CommandType, so this line does not change the
                // command's behavior.
                cm.CommandType = System.Data.CommandType.Text;
                cm.CommandText = "update Paises set Descricao = @Descricao, codPais = @codPais, " +
                                 " TribFavorecida = @TribFavorecida where idPais = @idPais;";
                cm.Parameters.AddWithValue("@Descricao", pais.Descricao);
                cm.Parameters.AddWithValue("@codPais", pais.codPais);
                cm.Parameters.AddWithValue("@TribFavorecida", pais.TribFavorecida);
                cm.Parameters.AddWithValue("@idPais", pais.idPais);
                cn.Open();
                cm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Number + "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "");
            }
            finally
            {
                cn.Close();
            }
        }

        public void Excluir(int idPais)
        {
            SqlConnection cn = new SqlConnection();

            try
            {
                cn.ConnectionString =
    Dados.StringDeConexao
                    ;
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                cm.CommandText = @"delete from Paises where idPais = @idPais";
                cm.Parameters.AddWithValue("@idPais", idPais);
                cn.Open();
                int r = cm.ExecuteNonQuery();

                // Any count other than 1, including 0 when idPais does not exist, throws an
                // Exception whose message is the id. The general catch below rethrows it with that
                // message unchanged.
                if (r != 1)
                {
                    throw new Exception(idPais + "");
                }

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Number + "");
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

        public System.Data.DataTable Relatorio()
        {
            try
            {
                System.Data.DataTable dtRetorno = new System.Data.DataTable();
                // There is no ORDER BY, so the server decides the row order.
                string sql = "select * from Paises";
                SqlDataAdapter da =
                    new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.Fill(dtRetorno);
                return dtRetorno;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message + "");
            }
        }

        /// <summary>
        /// When exterior is true, both queries are limited to idEstado 'EX'; when false, all states
        /// and cities are loaded. There is no try/catch, so errors reach the caller with their
        /// original type.
        /// </summary>
        public DataSet Enderecamento(bool exterior)
        {
            System.Data.DataSet dsRetorno = new System.Data.DataSet();
            SqlDataAdapter daEstados = new SqlDataAdapter(
                string.Format(
                @"select e.idestado, e.descricao, e.codestado from estados e {0} order by e.idEstado"
                , exterior?"where e.idEstado = 'EX'":string.Empty)
                ,
    Dados.StringDeConexao
                    );
            SqlDataAdapter daCidades = new SqlDataAdapter(
                string.Format(
                @"select c.idcidade, c.idestado, c.descricao, c.codcidade from cidades c {0} order by c.descricao"
                ,exterior?"where c.idEstado = 'EX'": string.Empty)
                , 
    Dados.StringDeConexao
                    );

            daEstados.Fill(dsRetorno, "Estados");
            daCidades.Fill(dsRetorno, "Cidades");
            // The ExC relation links each city to its state by idestado. Add also creates
            // constraints by default, so a city whose idestado is missing from Estados, or a
            // repeated idestado in Estados, makes this call throw.
            dsRetorno.Relations.Add("ExC", dsRetorno.Tables["Estados"].Columns["idestado"], dsRetorno.Tables["Cidades"].Columns["idestado"]);
            return dsRetorno;
        }

        public System.Data.DataTable ListarPaises()
        {
            try
            {
                System.Data.DataTable dtRetorno = new System.Data.DataTable();
                // Adds a placeholder row with idpais 0 and the text (SELECIONE) to every country.
                // UNION removes duplicate rows and, without an ORDER BY, leaves the order to the
                // server.
                string sql = @"select 0 idpais, '(SELECIONE)' descricao union select idpais, Descricao from Paises ";
                SqlDataAdapter da =
                    new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.Fill(dtRetorno);
                return dtRetorno;
            }
            catch (SqlException ex)
            {
                // This path keeps both the message and the error number, separated by a newline.
                throw new Exception(ex.Message + "" + "\n" + ex.Number);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message + "");
            }
        }

        /// <summary>
        /// Assumes the id exists. With no match, Rows[0] throws and the catch rethrows it, whereas
        /// the overload that looks up by code returns null.
        /// </summary>
        public Paises Exibir(int idPais)
        {
            try
            {
                System.Data.DataTable dtRetorno = new System.Data.DataTable();
                Paises pais = new Paises();
                string sql = "select * from Paises where idPais = @idPais";
                SqlDataAdapter da =
                    new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue("@idPais", idPais);
                da.Fill(dtRetorno);
                da.Dispose();
                pais.idPais = idPais;
                // Concatenating with "" turns DBNull into an empty string.
                pais.Descricao = dtRetorno.Rows[0]["Descricao"] + "";
                pais.codPais = Convert.ToInt32(dtRetorno.Rows[0]["codPais"]);
                // TribFavorecida is read as an integer and is true only when it equals 1. Any
                // other number gives false, and NULL makes Convert throw.
                pais.TribFavorecida = Convert.ToInt32(dtRetorno.Rows[0]["TribFavorecida"]) == 1;
                return pais;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// codPais arrives as a string and is converted to int before the query, so text that is
        /// not numeric fails in Convert.ToInt32 and comes back as an Exception.
        /// </summary>
        public Paises Exibir(string codPais)
        {
            try
            {
                System.Data.DataTable dtRetorno = new System.Data.DataTable();
                Paises pais = new Paises();
                // top 1 picks a single row when several countries share the same code.
                string sql = "select top 1 * from Paises where codPais = @codPais";
                SqlDataAdapter da =
                    new SqlDataAdapter(sql,
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue("@codPais", Convert.ToInt32(codPais));
                da.Fill(dtRetorno);
                da.Dispose();

                // Returns null when no country has the given code.
                if (dtRetorno.Rows.Count > 0)
                {
                    pais.idPais = Convert.ToInt32(dtRetorno.Rows[0]["idPais"]);
                    pais.Descricao = dtRetorno.Rows[0]["Descricao"] + "";
                    pais.codPais = Convert.ToInt32(dtRetorno.Rows[0]["codPais"]);
                    pais.TribFavorecida = Convert.ToInt32(dtRetorno.Rows[0]["TribFavorecida"]) == 1;
                    return pais;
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
    }
}
