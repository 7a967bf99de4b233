/*
 * Reads and writes collection-letter rows in the CartaCobranca table, opening a new connection for
 * each call from Dados.StringDeConexao. Incluir(CartaCobranca) and Alterar first save the text
 * columns and then pass the signature image to GravarAssinatura. GravarAssinatura shrinks the
 * image to fit 286 by 90 pixels and writes it in a second, separate update. The two Exibir methods
 * read a row back, turn the stored bytes into an Image through Converter.toImage, and return null
 * when no row matches. Errors outside GravarAssinatura are rethrown as a plain Exception that
 * carries only the message.
 */
using Auxiliar;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace GENOMA.DAL
{
    public class DALCartaCobranca
    {
        /// <summary>
        /// Grava uma nova carta
        /// </summary>
        /// <param name="cartaCobranca"></param>
        public void Incluir(CartaCobranca cartaCobranca)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The batch inserts the row and then selects the highest id in the table;
                // ExecuteScalar returns that single value, which is taken as the new row's id.
                string sql =
                    " insert into CartaCobranca(Titulo, Saldacao, Texto1, Texto2)" +
                    " values(@Titulo, @Saldacao, @Texto1, @Texto2);" +
                    " select max(idCartaCobranca) from CartaCobranca; ";

                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@Titulo", cartaCobranca.Titulo);
                comm.Parameters.AddWithValue("@Saldacao", cartaCobranca.Saldacao);
                comm.Parameters.AddWithValue("@Texto1", cartaCobranca.Texto1);
                comm.Parameters.AddWithValue("@Texto2", cartaCobranca.Texto2);

                conn.Open();

                // The id is written back onto the passed object before the signature is saved,
                // because GravarAssinatura needs it to find the row.
                cartaCobranca.idCartaCobranca = Convert.ToInt32(comm.ExecuteScalar());

                // This runs on its own connection after the insert has completed, so if it fails
                // the letter row stays without its signature and no error reaches the caller.
                GravarAssinatura(cartaCobranca.Assinatura, cartaCobranca.idCartaCobranca);

            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers lose the original exception type and stack
                // trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts a row whose only set column is the fixed title; every other column takes the
        /// table default, and the new id is not returned.
        /// </summary>
        public void Incluir()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = " insert into CartaCobranca(Titulo) values('CARTA COBRANÇA')";
                
                SqlCommand comm = new SqlCommand(sql, conn);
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
        /// Atualiza os dados na cartaCobranca
        /// </summary>
        /// <param name="cartaCobranca"></param>
        public void Alterar(CartaCobranca cartaCobranca)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // All four text columns are overwritten, so each text property must be non-null:
                // AddWithValue with a null value leaves the parameter unsupplied and the command
                // fails.
                string sql =
                    " update CartaCobranca set" +
                    "       Titulo = @Titulo," +
                    "       Saldacao = @Saldacao," +
                    "       Texto1 = @Texto1," +
                    "       Texto2 = @Texto2 " +
                    " where idCartaCobranca = @idCartaCobranca";

                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@Titulo", cartaCobranca.Titulo);
                comm.Parameters.AddWithValue("@Saldacao", cartaCobranca.Saldacao);
                comm.Parameters.AddWithValue("@Texto1", cartaCobranca.Texto1);
                comm.Parameters.AddWithValue("@Texto2", cartaCobranca.Texto2);
                comm.Parameters.AddWithValue("@idCartaCobranca", cartaCobranca.idCartaCobranca);

                conn.Open();
                comm.ExecuteNonQuery();

                // The signature is rewritten on every save, so passing a null Assinatura clears
                // the stored one.
                GravarAssinatura(cartaCobranca.Assinatura, cartaCobranca.idCartaCobranca);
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
        /// Remove a carta cobrança
        /// </summary>
        /// <param name="idCartaCobranca"></param>
        public void Excluir(int idCartaCobranca)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Deleting an id that does not exist affects no rows and raises no error.
                string sql = " delete from CartaCobranca where idCartaCobranca = @idCartaCobranca";

                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@idCartaCobranca", idCartaCobranca);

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
        /// Busca por uma carta cobranca específica
        /// </summary>
        /// <param name="idCartaCobranca"></param>
        /// <returns></returns>
        public CartaCobranca Exibir(int idCartaCobranca)
        {
            try
            {
                string sql = "select * from CartaCobranca where idCartaCobranca = @idCartaCobranca";

                SqlDataAdapter adapter = new SqlDataAdapter(sql, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idCartaCobranca", idCartaCobranca);

                DataTable dtb = new DataTable();
                // Fill opens and closes the connection itself, so no explicit Open or Close is
                // needed here.
                adapter.Fill(dtb);
                adapter.Dispose();

                if (dtb.Rows.Count > 0)
                {
                    CartaCobranca cartaCobranca = new CartaCobranca();
                    // The id comes from the argument rather than from the row, since the where
                    // clause guarantees they match.
                    cartaCobranca.idCartaCobranca = idCartaCobranca;
                    cartaCobranca.Titulo = dtb.Rows[0]["Titulo"].ToString();
                    cartaCobranca.Saldacao = dtb.Rows[0]["Saldacao"].ToString();
                    cartaCobranca.Texto1 = dtb.Rows[0]["Texto1"].ToString();
                    // The {telefone} placeholder is kept as stored, so saving the letter again keeps
                    // it; the printed letter (DALTitulos.GerarCartaCobranca) puts the phone in.
                    cartaCobranca.Texto2 = dtb.Rows[0]["Texto2"].ToString();

                    // A NULL signature column maps to a null Image; any other value is cast to the
                    // byte array that GravarAssinatura wrote.
                    if (dtb.Rows[0]["Assinatura"] == DBNull.Value)
                        cartaCobranca.Assinatura = null;
                    else
                        cartaCobranca.Assinatura = Converter.toImage((Byte[])dtb.Rows[0]["Assinatura"]);

                    return cartaCobranca;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca por uma cartaCobranca qualquer, sempre a primeira
        /// </summary>
        /// <returns></returns>
        public CartaCobranca Exibir()
        {
            try
            {
                // No ORDER BY is given, so the server decides which row comes back; when the table
                // holds a single letter, that letter is returned.
                string sql = "select top 1 * from CartaCobranca";

                SqlDataAdapter adapter = new SqlDataAdapter(sql, Dados.StringDeConexao);

                DataTable dtb = new DataTable();
                adapter.Fill(dtb);
                adapter.Dispose();

                if (dtb.Rows.Count > 0)
                {
                    CartaCobranca cartaCobranca = new CartaCobranca();
                    // Unlike the overload above, no id was supplied, so it must be read from the
                    // row.
                    cartaCobranca.idCartaCobranca = Convert.ToInt32(dtb.Rows[0]["idCartaCobranca"]);
                    cartaCobranca.Titulo = dtb.Rows[0]["Titulo"].ToString();
                    cartaCobranca.Saldacao = dtb.Rows[0]["Saldacao"].ToString();
                    cartaCobranca.Texto1 = dtb.Rows[0]["Texto1"].ToString();
                    cartaCobranca.Texto2 = dtb.Rows[0]["Texto2"].ToString();

                    if (dtb.Rows[0]["Assinatura"] == DBNull.Value)
                        cartaCobranca.Assinatura = null;
                    else
                        cartaCobranca.Assinatura = Converter.toImage((Byte[])dtb.Rows[0]["Assinatura"]);

                    return cartaCobranca;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Salva a assinatura
        /// </summary>
        /// <param name="assinatura"></param>
        /// <param name="idCartaCobranca"></param>
        private void GravarAssinatura(Image assinatura, int idCartaCobranca)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // Every exception from the resize or the update is swallowed by the empty catch below,
            // so callers cannot tell whether the signature was stored.
            try
            {
                // Only images wider than 286 or taller than 90 are redrawn, and they are stretched
                // to exactly 286 by 90 without keeping the aspect ratio. For example, 572x180
                // halves evenly, while 300x50 is narrowed and stretched taller to 90. A 200x60
                // image passes through unchanged.
                if (assinatura != null && (assinatura.Width > 286 || assinatura.Height > 90))
                {
                    // The image is converted to bytes and loaded back to get a Bitmap to draw
                    // from.
                    MemoryStream ms = new MemoryStream(Converter.toBytes(assinatura));
                    const int x = 0;
                    const int y = 0;
                    Bitmap imagemOriginal = Image.FromStream(ms) as Bitmap;

                    Image novaImagem = new Bitmap(286, 90);

                    Graphics graphics = Graphics.FromImage(novaImagem);
                    graphics.DrawImage(imagemOriginal, x, y, 286, 90);

                    assinatura = novaImagem;
                }

                string sql = "update CartaCobranca set Assinatura = @Assinatura where idCartaCobranca = @idCartaCobranca";

                SqlCommand comm = new SqlCommand(sql, conn);

                // The parameter is typed as SqlDbType.Image so that a DBNull value still carries a
                // known SQL type.
                if (assinatura != null)
                    comm.Parameters.Add("@Assinatura", SqlDbType.Image).Value = Converter.toBytes(assinatura);
                else
                    comm.Parameters.Add("@Assinatura", SqlDbType.Image).Value = DBNull.Value;

                comm.Parameters.AddWithValue("@idCartaCobranca", idCartaCobranca);

                conn.Open();
                comm.ExecuteNonQuery();
            }
            catch { }
            finally
            {
                conn.Close();
            }
        }
    }
}
