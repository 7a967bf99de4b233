/*
 * Keeps one shortcut and romaneio-type setting per person in ExpedicaoPessoasAtalhos, scoped to
 * the emitente in Modelos.Util.EmitentePadrao. IncluirAlterarExcluir writes the setting as an
 * upsert or a delete, Exibir by id reads it back, Exibir by text resolves a typed shortcut to a
 * person through DALPessoas, and Relatorio lists client persons with their settings. Each method
 * opens its own connection and rethrows failures as a plain Exception holding only the original
 * message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALExpedicaoPessoasAtalhos
    {
        /// <summary>
        /// A non-empty shortcut or a positive romaneio type is saved. An empty shortcut with a type
        /// of zero or less deletes the row instead, so clearing both fields is how a setting is
        /// removed.
        /// </summary>
        public void IncluirAlterarExcluir(ExpedicaoPessoasAtalhos atalho)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                if (!string.IsNullOrEmpty(atalho.Atalho) || atalho.idTipoRomaneio > 0)
                {
                    // The count picks insert when it is 0 and update otherwise, keeping a single
                    // row per emitente and person.
                    string query =
                        @" select count(1) from ExpedicaoPessoasAtalhos 
                        where idEmitente = @idEmitente and idPessoa = @idPessoa";

                    SqlCommand cmd = new SqlCommand(query, cn);

                    cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                    cmd.Parameters.AddWithValue("@idPessoa", atalho.idPessoa);

                    cn.Open();
                    int qtde = 0;
                    object resultado = cmd.ExecuteScalar();
                    // The connection must be closed here because the same connection is opened
                    // again for the write, and Open on an already open SqlConnection throws.
                    cn.Close();

                    if (resultado != null)
                        qtde = Convert.ToInt32(resultado);

                    if (qtde <= 0)
                        query =
                            @" insert into ExpedicaoPessoasAtalhos(idEmitente, idPessoa, Atalho, idTipoRomaneio) 
                            values (@idEmitente, @idPessoa, @Atalho, @idTipoRomaneio) ";
                    else
                        query =
                            @" update ExpedicaoPessoasAtalhos set Atalho = @Atalho, idTipoRomaneio = @idTipoRomaneio 
                            where idEmitente = @idEmitente and idPessoa = @idPessoa";

                    cmd = new SqlCommand(query, cn);

                    cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                    cmd.Parameters.AddWithValue("@idPessoa", atalho.idPessoa);
                    cmd.Parameters.AddWithValue("@Atalho", atalho.Atalho);
                    cmd.Parameters.AddWithValue("@idTipoRomaneio", atalho.idTipoRomaneio);

                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    string query =
                        @" delete from ExpedicaoPessoasAtalhos 
                        where idEmitente = @idEmitente and idPessoa = @idPessoa";

                    SqlCommand cmd = new SqlCommand(query, cn);

                    cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                    cmd.Parameters.AddWithValue("@idPessoa", atalho.idPessoa);

                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Releases the connection on every path, including failures and the delete branch.
                cn.Close();
            }
        }

        /// <summary>
        /// Returns null when the person has no setting. idEmitente and idPessoa come from the
        /// default emitente and the argument, not from the row. A NULL Atalho becomes an empty
        /// string through ToString.
        /// </summary>
        public ExpedicaoPessoasAtalhos Exibir(long idPessoa)
        {
            try
            {
                DataTable tabela = new DataTable();
                ExpedicaoPessoasAtalhos retorno = new ExpedicaoPessoasAtalhos();

                string query = "select * from ExpedicaoPessoasAtalhos where idPessoa = @idPessoa and idEmitente = @idEmitente";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                retorno.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                retorno.idPessoa = idPessoa;
                retorno.Atalho = tabela.Rows[0]["Atalho"].ToString();
                retorno.idTipoRomaneio = Convert.ToInt64(tabela.Rows[0]["idTipoRomaneio"]);

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Finds the person behind a typed shortcut; the value is trimmed first, so " A1 " matches
        /// a stored "A1". A null argument fails on Trim and comes back as the rethrown Exception.
        /// </summary>
        public Pessoas Exibir(string Atalho)
        {
            try
            {
                DataTable tabela = new DataTable();

                string query = "select * from ExpedicaoPessoasAtalhos where idEmitente = @idEmitente and Atalho = @Atalho";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@Atalho", Atalho.Trim());

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                DALPessoas dalPessoas = new DALPessoas();
                // If several rows share the shortcut, only the first row returned is used.
                return dalPessoas.Exibir(Convert.ToInt64(tabela.Rows[0]["idPessoa"]), 0, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists client persons (xCliente = 1) of the emitente by name. The left joins keep persons
        /// without a setting, whose Atalho and type columns come back as NULL. Pessoa 'F' shows as
        /// FÍSICA and any other value as JURÍDICA.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                DataTable tabela = new DataTable();

                // filtro is appended as raw SQL after " AND " and before the ordering, so it must
                // be a complete condition over the aliases p, a and t. An empty or null filtro
                // adds nothing.
                string query =
                    @"SELECT p.idPessoa, p.Nome, CASE p.Pessoa WHEN 'F' then 'FÍSICA' ELSE 'JURÍDICA' END Tipo, 
                        p.CPFCNPJ, a.Atalho, t.idTipoRomaneio, t.Nome TipoRomaneio 
                        FROM Pessoas p 
                        LEFT JOIN ExpedicaoPessoasAtalhos a on a.idEmitente = p.idEmitente and a.idPessoa = p.idPessoa 
                        LEFT JOIN ExpedicaoTiposRomaneios t on t.idEmitente = p.idEmitente and t.idTipoRomaneio = a.idTipoRomaneio 
                        WHERE p.idEmitente = @idEmitente AND p.xCliente = 1 " + (string.IsNullOrEmpty(filtro) ? string.Empty : " AND ") + filtro + " order by p.Nome ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

                adapter.Fill(tabela);
                adapter.Dispose();

                // An empty result returns null rather than an empty table, so callers must check
                // for null.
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
