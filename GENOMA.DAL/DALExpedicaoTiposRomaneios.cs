/*
 * Reads and writes expedition romaneio types for the current default emitente, which always comes
 * from EmitentePadrao and never from the object passed in. Each call opens its own ADO.NET
 * connection. Incluir builds the key inside the insert statement and writes it back to the object,
 * and Alterar, Exibir and Excluir then find rows by that key plus the emitente. Excluir only flags
 * a row as excluded, so the two listing methods skip it but Exibir still returns it. Every method
 * rethrows failures as a plain Exception that carries only the original message.
 */
using System;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;


namespace GENOMA.DAL
{
    public class DALExpedicaoTiposRomaneios
    {
        public void Incluir(ExpedicaoTiposRomaneios tipo)
        {
            // The finally block closes this connection even when the command fails.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The new key is one ten-thousand block above the highest block in the whole
                // table, plus the emitente number in the low four digits. With a top key of 30005
                // and emitente 5, 30005/10000 is 3, and (3+1)*10000+5 gives 40005; an empty table
                // gives 10000 plus the emitente. The trailing select returns the largest key
                // ending in this emitente's digits, which is the row just inserted. ExecuteScalar
                // hands that key back because the insert itself yields no result set. The split
                // only holds while emitente numbers stay below 10000.
                string SQL = " insert into ExpedicaoTiposRomaneios(idEmitente, idTipoRomaneio, Nome, TipoTotalizador, UsaConversao, UsaGrupos, MostraGruposZerados, MostraItensZerados, Excluido) " +
                             " values (@idEmitente, (select (coalesce(max(idTipoRomaneio/10000),0) + 1) * 10000 + @idEmitente from ExpedicaoTiposRomaneios), @Nome, @TipoTotalizador, @UsaConversao, @UsaGrupos, @MostraGruposZerados, @MostraItensZerados, 0); " +
                             " select max(idTipoRomaneio) from ExpedicaoTiposRomaneios where idTipoRomaneio % 10000 = @idEmitente; ";


                SqlCommand comm = new SqlCommand(SQL, conn);
                // The emitente is taken from EmitentePadrao; tipo.idEmitente is neither read nor
                // set here.
                comm.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                comm.Parameters.AddWithValue("@Nome", tipo.Nome);
                comm.Parameters.AddWithValue("@TipoTotalizador", tipo.TipoTotalizador);
                comm.Parameters.AddWithValue("@UsaConversao", tipo.UsaConversao);
                comm.Parameters.AddWithValue("@UsaGrupos", tipo.UsaGrupos);
                comm.Parameters.AddWithValue("@MostraGruposZerados", tipo.MostraGruposZerados);
                comm.Parameters.AddWithValue("@MostraItensZerados", tipo.MostraItensZerados);

                conn.Open();
                // Writes the generated key into the caller's object so it can go straight to
                // Alterar or Excluir.
                tipo.idTipoRomaneio = Convert.ToInt64(comm.ExecuteScalar());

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

        public void Alterar(ExpedicaoTiposRomaneios tipo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Only the name and the four display flags change. A key that belongs to another
                // emitente matches no row, and the update then changes nothing without raising an
                // error.
                string SQL = " update ExpedicaoTiposRomaneios set Nome = @Nome, TipoTotalizador = @TipoTotalizador, " +
                             " UsaConversao = @UsaConversao, UsaGrupos = @UsaGrupos, MostraGruposZerados = @MostraGruposZerados, MostraItensZerados = @MostraItensZerados " +
                             " where idEmitente = @idEmitente and idTipoRomaneio = @idTipoRomaneio; ";

                SqlCommand comm = new SqlCommand(SQL, conn);
                comm.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                comm.Parameters.AddWithValue("@idTipoRomaneio", tipo.idTipoRomaneio);
                comm.Parameters.AddWithValue("@Nome", tipo.Nome);
                comm.Parameters.AddWithValue("@TipoTotalizador", tipo.TipoTotalizador);
                comm.Parameters.AddWithValue("@UsaConversao", tipo.UsaConversao);
                comm.Parameters.AddWithValue("@UsaGrupos", tipo.UsaGrupos);
                comm.Parameters.AddWithValue("@MostraGruposZerados", tipo.MostraGruposZerados);
                comm.Parameters.AddWithValue("@MostraItensZerados", tipo.MostraItensZerados);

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

        public ExpedicaoTiposRomaneios Exibir(long idTipo)
        {
            try
            {
                var tabela = new System.Data.DataTable();

                ExpedicaoTiposRomaneios obj = new ExpedicaoTiposRomaneios();

                // There is no Excluido filter here, so a soft-deleted type is still returned when
                // asked for by key.
                string SQL = "select * from ExpedicaoTiposRomaneios where idEmitente = @idEmitente and idTipoRomaneio = @idTipoRomaneio";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                da.SelectCommand.Parameters.AddWithValue("@idTipoRomaneio", idTipo);

                da.Fill(tabela);
                da.Dispose();

                // When nothing matches the key for this emitente, the method returns null instead
                // of throwing, so callers must check for it.
                if (tabela.Rows.Count > 0)
                {
                    obj.idEmitente = Convert.ToInt32(tabela.Rows[0]["idEmitente"]);
                    obj.idTipoRomaneio = Convert.ToInt64(tabela.Rows[0]["idTipoRomaneio"]);
                    obj.Nome = tabela.Rows[0]["Nome"].ToString();
                    obj.TipoTotalizador = Convert.ToInt32(tabela.Rows[0]["TipoTotalizador"]);
                    obj.MostraGruposZerados = Convert.ToBoolean(tabela.Rows[0]["MostraGruposZerados"]);
                    obj.MostraItensZerados = Convert.ToBoolean(tabela.Rows[0]["MostraItensZerados"]);
                    obj.UsaConversao = Convert.ToBoolean(tabela.Rows[0]["UsaConversao"]);
                    obj.UsaGrupos = Convert.ToBoolean(tabela.Rows[0]["UsaGrupos"]);
                    return obj;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(long idTipoRomaneio)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Soft delete: the row stays, so existing keys still resolve through Exibir, and
                // only the listing queries hide it.
                string SQL = " update ExpedicaoTiposRomaneios set excluido = 1 where idEmitente = @idEmitente and idTipoRomaneio = @idTipoRomaneio; ";


                SqlCommand comm = new SqlCommand(SQL, conn);
                comm.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                comm.Parameters.AddWithValue("@idTipoRomaneio", idTipoRomaneio);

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

        public System.Data.DataTable RelatorioCombo()
        {
            try
            {
                // Puts a placeholder row with key 0 first for combo boxes. UNION also drops
                // duplicate rows, and with no ORDER BY the row order is left to the server.
                string SQL = "SELECT 0 idTipoRomaneio, '(Selecione)' Nome UNION ";
                SQL += "SELECT idTipoRomaneio, Nome ";
                SQL += " FROM ExpedicaoTiposRomaneios ";
                SQL += " WHERE idEmitente = @idEmitente and Excluido = 0 ";

                var tabela = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                da.Fill(tabela);

                da.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable Relatorio()
        {
            try
            {
                // Uses the same active-row filter as RelatorioCombo but adds no placeholder row.
                string SQL = "SELECT idTipoRomaneio, Nome ";
                SQL += " FROM ExpedicaoTiposRomaneios ";
                SQL += " WHERE idEmitente = @idEmitente and Excluido = 0 ";

                var tabela = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                da.Fill(tabela);

                da.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
