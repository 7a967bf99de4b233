/*
 * Creates and reads romaneios in ExpedicaoRomaneios for the emitente in
 * Modelos.Util.EmitentePadrao. Incluir assigns the new idRomaneio inside the insert itself and
 * writes it back onto the passed object. Exibir reads one romaneio, and Relatorio and
 * ListaRomaneios return tables that are null when nothing matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALExpedicaoRomaneios
    {
        /// <summary>
        /// Sets romaneio.idRomaneio as a side effect. The id is computed by the SQL, not taken from
        /// the object.
        /// </summary>
        public void Incluir(ExpedicaoRomaneios romaneio)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The new id takes the highest counter in the table across all emitentes, adds
                // one, and puts the emitente in the low four digits. With a current max of 30007
                // and emitente 5, 30007/10000 is 3, so the id is 4*10000+5 = 40005. The second
                // statement reads it back as the largest id ending in that emitente's four digits.
                string query =
                    @" insert into ExpedicaoRomaneios(idEmitente, idRomaneio, idPessoa, Data) 
                        values (@idEmitente, (select (coalesce(max(idRomaneio/10000),0) + 1) * 10000 + @idEmitente from ExpedicaoRomaneios), @idPessoa, @Data); 
                        select max(idRomaneio) from ExpedicaoRomaneios where idRomaneio % 10000 = @idEmitente; ";

                SqlCommand cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@idRomaneio", romaneio.idRomaneio);
                cmd.Parameters.AddWithValue("@idPessoa", romaneio.idPessoa);
                cmd.Parameters.AddWithValue("@Data", romaneio.Data);

                cn.Open();
                // ExecuteScalar returns the result of the trailing select, the only statement that
                // produces rows.
                romaneio.idRomaneio = Convert.ToInt64(cmd.ExecuteScalar());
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
        /// Returns null when the id does not exist for the current emitente.
        /// </summary>
        public ExpedicaoRomaneios Exibir(long idRomaneio)
        {
            try
            {
                DataTable tabela = new DataTable();
                ExpedicaoRomaneios retorno = new ExpedicaoRomaneios();

                string query = "select * from ExpedicaoRomaneios where idRomaneio = @idRomaneio and idEmitente = @idEmitente";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                retorno.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                retorno.idRomaneio = idRomaneio;
                retorno.idPessoa = Convert.ToInt64(tabela.Rows[0]["idPessoa"]);
                retorno.Data = Convert.ToDateTime(tabela.Rows[0]["Data"]);

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// filtro is appended as raw SQL after " and ". An empty or null filtro returns all the
        /// emitente's romaneios.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                DataTable tabela = new DataTable();

                string query = @"select * from ExpedicaoRomaneios where idEmitente = @idEmitente " + (string.IsNullOrEmpty(filtro) ? string.Empty : " and ") + filtro;

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists romaneios dated today by the database server's clock; casting both sides to date
        /// ignores the time of day. The left join keeps romaneios whose person is missing, with
        /// Nome as NULL.
        /// </summary>
        public DataTable ListaRomaneios()
        {
            try
            {
                DataTable tabela = new DataTable();

                string query =
                    @"select r.idRomaneio, p.Nome, r.Data 
                        from ExpedicaoRomaneios r 
                        left join Pessoas p on p.idEmitente = r.idEmitente and p.idPessoa = r.idPessoa 
                        where r.idEmitente = @idEmitente and cast(r.Data as date) = cast(getdate() as date) ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
