/*
 * Reads and writes rows of the Centros table with ADO.NET, one short-lived connection or data
 * adapter per call, all using Dados.StringDeConexao. Incluir computes a new idCentro inside its
 * INSERT from the default emitente in Modelos.Util and writes it back onto the passed object.
 * Alterar, Excluir and the two Exibir lookups then address rows by that id or by CodCentro.
 * Relatorio builds a filtered, ordered list, and VerificarCodCentro looks for another row already
 * holding a code. Every failure reaches callers as a plain Exception carrying only a message text.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALCentros
    {
        public void Incluir(Centros centro)
        {

            // The connection is opened just before execution and closed in finally, so it is
            // released whether the insert succeeds or throws.
            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The new id keeps the emitente in its last four digits and a per-emitente counter
                // above them: integer division by 10000 strips the emitente part, the highest
                // counter is incremented and scaled back up. For emitente 3 whose largest id is
                // 20003, 20003/10000 = 2, so the new id is (2+1)*10000+3 = 30003; with no rows
                // COALESCE gives 0 and the first id is 10003.
                string query =
                    " INSERT INTO Centros(" +
                    "idCentro, " +
                    "idEmitente, " +
                    "CodCentro, " +
                    "Descricao, " +
                    "Obs) " +
                    "VALUES(" +
                    "(SELECT (COALESCE(MAX(idCentro/10000),0) + 1) * 10000 + @idEmitente FROM Centros WHERE idEmitente = @idEmitente), " +
                    "@idEmitente, " +
                    "@CodCentro, " +
                    "@Descricao, " +
                    "@Obs); " +
                    "SELECT MAX(idCentro) FROM Centros WHERE idEmitente = @idEmitente; ";

                var cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@CodCentro", centro.CodCentro);
                cmd.Parameters.AddWithValue("@Descricao", centro.Descricao);
                cmd.Parameters.AddWithValue("@Obs", centro.Obs);
                // Parameters bind by name, so their order does not matter; @idEmitente appears
                // three times in the batch but is bound once.
                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cn.Open();

                // The INSERT yields no result set, so ExecuteScalar returns the MAX from the
                // trailing SELECT, which is the id just generated.
                centro.idCentro = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                //UK_CodCentro
                if (ex.Message.Contains("UK_CodCentro"))
                    throw new Exception("O código informado já está sendo utilizado por outro centro.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                // Reached after the catch has turned any message mentioning the UK_CodCentro
                // constraint into the text about a code already in use, and rewrapped every other
                // error with its message unchanged.
                cn.Close();
            }

        }

        public void Alterar(Centros centro)
        {

            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Only the editable columns change; idEmitente and Cadastro stay as stored, and
                // Atualizacao takes the server clock through GETDATE(). Matching is by idCentro
                // alone, so an id with no row changes nothing and raises no error.
                string query =
                    " UPDATE Centros SET " +
                    "CodCentro = @CodCentro, " +
                    "Descricao = @Descricao, " +
                    "Obs = @Obs, " +
                    "Inativo = @Inativo, " +
                    "Atualizacao = GETDATE() " +
                    "WHERE idCentro = @idCentro; ";

                var cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@CodCentro", centro.CodCentro);
                cmd.Parameters.AddWithValue("@Descricao", centro.Descricao);
                cmd.Parameters.AddWithValue("@Obs", centro.Obs);
                cmd.Parameters.AddWithValue("@Inativo", centro.Inativo ? 1 : 0);
                cmd.Parameters.AddWithValue("@idCentro", centro.idCentro);
                cn.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //UK_CodCentro
                if (ex.Message.Contains("UK_CodCentro"))
                    throw new Exception("O código informado já está sendo utilizado por outro centro.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }

        }

        public void Excluir(long idCentro)
        {

            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // A missing id deletes nothing and raises no error.
                string query =
                    " DELETE FROM Centros " +
                    "WHERE idCentro = @idCentro; ";

                var cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idCentro", idCentro);
                cn.Open();

                cmd.ExecuteNonQuery();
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

        public Centros Exibir(long idCentro)
        {

            try
            {
                string query =
                    " SELECT * FROM Centros " +
                    "WHERE idCentro = @idCentro; ";

                var da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idCentro", idCentro);

                var tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();

                // Only the first row is read, and null means no match. Obs goes through ToString,
                // so a NULL column becomes an empty string, while Inativo, Cadastro and
                // Atualizacao must hold values or the Convert calls throw.
                if (tabela.Rows.Count > 0)
                {
                    var resultado = new Centros();

                    resultado.idCentro = idCentro;
                    resultado.CodCentro = tabela.Rows[0]["CodCentro"].ToString();
                    resultado.Descricao = tabela.Rows[0]["Descricao"].ToString();
                    resultado.Obs = tabela.Rows[0]["Obs"].ToString();
                    resultado.Inativo = Convert.ToBoolean(tabela.Rows[0]["Inativo"]);
                    resultado.Cadastro = Convert.ToDateTime(tabela.Rows[0]["Cadastro"]);
                    resultado.Atualizacao = Convert.ToDateTime(tabela.Rows[0]["Atualizacao"]);

                    return resultado;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public Centros Exibir(string CodCentro)
        {

            try
            {
                // The filter is CodCentro alone, not the emitente, so when several rows share a
                // code the first row the server returns is used.
                string query =
                    " SELECT * FROM Centros " +
                    "WHERE CodCentro = @CodCentro; ";

                var da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@CodCentro", CodCentro);

                var tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();

                if (tabela.Rows.Count > 0)
                {
                    var resultado = new Centros();

                    resultado.idCentro = Convert.ToInt64(tabela.Rows[0]["idCentro"]);
                    resultado.CodCentro = CodCentro;
                    resultado.Descricao = tabela.Rows[0]["Descricao"].ToString();
                    resultado.Obs = tabela.Rows[0]["Obs"].ToString();
                    resultado.Inativo = Convert.ToBoolean(tabela.Rows[0]["Inativo"]);
                    resultado.Cadastro = Convert.ToDateTime(tabela.Rows[0]["Cadastro"]);
                    resultado.Atualizacao = Convert.ToDateTime(tabela.Rows[0]["Atualizacao"]);

                    return resultado;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public List<Centros> Relatorio(string filtro, bool exibirSelecione, bool exibirInativos = false)
        {

            var cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Opening is done apart from the query so a connection failure is reported on its
                // own; cn is disposed here because no finally block covers this method.
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            string filtro2 = string.Empty;
            // Both flags false gives idCentro > 1 AND Inativo = 0, only exibirSelecione false
            // gives idCentro > 1, only exibirInativos false gives Inativo = 0, and both true gives
            // no clause.
            if (!exibirSelecione && !exibirInativos)
                filtro2 = "WHERE idCentro > 1 AND Inativo = 0";
            else if (!exibirSelecione)
                filtro2 = "WHERE idCentro > 1";
            else if (!exibirInativos)
                filtro2 = "WHERE Inativo = 0";

            // filtro is inserted verbatim after that clause, so it must be SQL that continues it,
            // for example starting with AND when filtro2 is not empty or with WHERE when it is.
            string query = string.Format("SELECT * FROM Centros {0} {1} ORDER BY Descricao",
                filtro2, filtro);

            SqlCommand cmd = new SqlCommand(query, cn);

            SqlDataReader leitor;

            try
            {
                // CloseConnection ties cn to the reader, so leitor.Close() below also closes the
                // connection.
                leitor = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // The result stays null when no row matches, so callers must check for null rather
            // than an empty list.
            List<Centros> retorno = null;

            if (leitor.HasRows)
            {
                retorno = new List<Centros>();
                while (leitor.Read())
                {
                    retorno.Add(new Centros
                    {
                        idCentro = Convert.ToInt64(leitor["idCentro"]),
                        CodCentro = leitor["CodCentro"].ToString(),
                        Descricao = leitor["Descricao"].ToString(),
                        Obs = leitor["Obs"].ToString(),
                        Cadastro = Convert.ToDateTime(leitor["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(leitor["Atualizacao"]),
                        Inativo = Convert.ToBoolean(leitor["Inativo"])
                    });
                }
            }
            leitor.Close();

            return retorno;
        }

        public Centros VerificarCodCentro(string CodCentro, long idCentro)
        {

            try
            {
                // Looks for a different centro above id 1 already using CodCentro; passing the
                // row's own idCentro excludes it, and an id matching no row, such as 0, checks
                // them all. A non-null result means the code is taken; Inativo is not filled on
                // it.
                string query = "SELECT * FROM Centros WHERE idCentro != @idCentro AND CodCentro = @CodCentro AND idCentro > 1";

                var da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idCentro", idCentro);
                da.SelectCommand.Parameters.AddWithValue("@CodCentro", CodCentro);

                var tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();

                if (tabela.Rows.Count > 0)
                {
                    var resultado = new Centros();

                    resultado.idCentro = Convert.ToInt64(tabela.Rows[0]["idCentro"]);
                    resultado.CodCentro = CodCentro;
                    resultado.Descricao = tabela.Rows[0]["Descricao"].ToString();
                    resultado.Obs = tabela.Rows[0]["Obs"].ToString();
                    resultado.Cadastro = Convert.ToDateTime(tabela.Rows[0]["Cadastro"]);
                    resultado.Atualizacao = Convert.ToDateTime(tabela.Rows[0]["Atualizacao"]);

                    return resultado;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

    }
}
