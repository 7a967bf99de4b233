/*
 * Maintains serial numbers of items in ItensSerie, where a row is identified by the pair idItem
 * and Serie and carries a Retirado flag. Incluir, Alterar and Excluir each open and close their
 * own connection, while Exibir and Relatorio fill a DataTable through an adapter. Exibir stores
 * the loaded object in the instance field before returning it. Failures are rethrown as a plain
 * Exception holding the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace GENOMA.DAL
{
    public class DALItensSerie
    {
        /// <summary>
        /// Every Exibir call sets this to a new object and then returns it. No other method reads
        /// it, and the Incluir parameter of the same name hides it.
        /// </summary>
        private GENOMA.Modelos.ItensSerie itemSerie;

        public void Incluir(GENOMA.Modelos.ItensSerie itemSerie)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText =
                   "insert into ItensSerie(idItem, Serie, Retirado) values (@idItem, @Serie, @Retirado)";
                cmd.Parameters.AddWithValue(
                   "@idItem", itemSerie.idItem);
                cmd.Parameters.AddWithValue(
                    "@Serie", itemSerie.Serie);
                cmd.Parameters.AddWithValue(
                    "@Retirado", itemSerie.Retirado);

                cn.Open();

                // Run only for its insert; the scalar result is discarded.
                cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception(
                   ex.Message); ;
            }
            finally
            {
                cn.Close();
            }
        }//Incluir

        public void Alterar(GENOMA.Modelos.ItensSerie itemSerie)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                // Serie is in the where clause with the same parameter, so it selects the row and
                // is written back unchanged; only Retirado can actually change.
                cmd.CommandText =
                   "update ItensSerie set Serie = @Serie, Retirado = @Retirado where idItem = @idItem and Serie = @Serie;";

                cmd.Parameters.AddWithValue(
                    "@idItem", itemSerie.idItem);
                cmd.Parameters.AddWithValue(
                    "@Serie", itemSerie.Serie);
                cmd.Parameters.AddWithValue(
                    "@Retirado", itemSerie.Retirado);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(
                    ex.Message);
            }
            finally
            {
                cn.Close();
            }

        }//Alterar

        public void Excluir(long idItem, string Serie)
        {
            SqlConnection cn = new SqlConnection();

            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText =
                      "delete from ItensSerie where idItem = @idItem and Serie = @Serie";
                cmd.Parameters.AddWithValue("@idItem", idItem);
                // A null Serie is sent as DBNull. Comparing with = NULL matches no row under the
                // default ANSI_NULLS setting, so the count check below then throws.
                cmd.Parameters.AddWithValue("@Serie", (object)Serie ?? DBNull.Value);

                cn.Open();
                int rows = cmd.ExecuteNonQuery();
                // Deleting zero rows, or more than one, raises an exception whose message is the
                // idItem; the catch below rewraps it with that same message.
                if (rows != 1)
                {
                    throw new Exception(idItem + "");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }//Excluir

        public GENOMA.Modelos.ItensSerie Exibir(long idItem, string Serie)
        {
            try
            {
                DataTable dt = new DataTable();
                itemSerie = new GENOMA.Modelos.ItensSerie();

                string strSQL = "select * from ItensSerie where idItem = @idItem and Serie = @Serie";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                da.SelectCommand.Parameters.AddWithValue("@Serie", Serie);
                da.Fill(dt);
                da.Dispose();

                itemSerie.idItem = idItem;
                itemSerie.Serie = Serie;
                // With no matching row, Rows[0] throws and the caller gets a plain Exception. The
                // key values come from the arguments, not from the row.
                itemSerie.Retirado = Convert.ToBoolean(dt.Rows[0]["Retirado"]);
                return itemSerie;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public DataTable Relatorio(string filtro)
        {
            try
            {
                DataTable dt = new DataTable();
                // filtro is appended right after the table name, so it must be empty or start with
                // a clause such as where or order by.
                string strSQL = "select * from ItensSerie " + filtro;

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                da.Fill(dt);

                return dt;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }//DALItensSerie
}
