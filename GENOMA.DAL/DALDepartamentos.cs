/*
 * Reads and writes rows of the Departamentos table over SQL Server for the data layer, one
 * short-lived connection or adapter per call, using the connection string from
 * Dados.StringDeConexao. Incluir builds the new key in SQL from the default emitente's id and
 * writes it back to the model. Alterar and Excluir work on that key. The report and list methods
 * return DataTables filled by SqlDataAdapter. Exibir maps a single row back to a Departamentos
 * object. Every method rethrows any error as a plain Exception carrying only the message, so the
 * original exception type and stack trace are lost to callers.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALDepartamentos
    {
        /// <summary>
        /// Inserts a department and sets departamento.idDepartamento to the key the database
        /// generated.
        /// </summary>
        public void Incluir(Departamentos departamento)
        {
            SqlConnection Conexao = new SqlConnection();
            try
            {
                Conexao.ConnectionString = Dados.StringDeConexao;
                SqlCommand Comando = new SqlCommand();
                Comando.Connection = Conexao;

                // The key is a per-emitente sequence times 10000 plus idEmitente. For idEmitente 3
                // with existing keys 10003 and 20003, max(id/10000) is 2, so the new key is
                // (2+1)*10000+3 = 30003. With no rows for that emitente, coalesce gives 0 and the
                // key is 10003. The trailing select returns the highest key for the emitente,
                // which is read as the new id.
                Comando.CommandText = "insert into Departamentos(idDepartamento, Descricao, idEmitente) values " +
                    "((select (coalesce(max(idDepartamento/10000),0) + 1) * 10000 + @idEmitente from Departamentos where idEmitente = @idEmitente), " +
                    "@Descricao, @idEmitente); select max(idDepartamento) from Departamentos where idEmitente = @idEmitente;";
                // Any idEmitente already on the model is overwritten with the default emitente
                // before it is bound.
                departamento.idEmitente = EmitentePadrao.idEmitente; 
                Comando.Parameters.AddWithValue("@idEmitente", departamento.idEmitente);
                Comando.Parameters.AddWithValue("@Descricao", departamento.Descricao);
                Conexao.Open();
                
                departamento.idDepartamento = Convert.ToInt64(Comando.ExecuteScalar());
                
            }
            catch (Exception erro) { throw new Exception(erro.Message); }
            finally
            {
                // Runs even when Open or the command failed, so the connection is not left open.
                Conexao.Close(); 
                
            }
        }
        /// <summary>
        /// Only Descricao is updated. If no row has that idDepartamento, nothing changes and no
        /// error is raised.
        /// </summary>
        public void Alterar(Departamentos departamento)
        {
            SqlConnection Conexao = new SqlConnection();
            try
            {
                Conexao.ConnectionString = Dados.StringDeConexao;
                SqlCommand Comando = new SqlCommand();
                Comando.Connection = Conexao;

                Comando.CommandText = "update Departamentos set Descricao = @Descricao where idDepartamento = @idDepartamento";
                Comando.Parameters.AddWithValue("@idDepartamento", departamento.idDepartamento);
                Comando.Parameters.AddWithValue("@Descricao", departamento.Descricao);
                Conexao.Open();
                // The update returns no result set, so the scalar value is ignored.
                Comando.ExecuteScalar();


            }
            catch (Exception erro) { throw new Exception(erro.Message); }
            finally
            {
                Conexao.Close();
            }
        }
        /// <summary>
        /// Deletes by key. A key with no matching row affects nothing and does not raise.
        /// </summary>
        public void Excluir(long idDepartamento)
        {
            SqlConnection Conexao = new SqlConnection();
            try
            {
                Conexao.ConnectionString = Dados.StringDeConexao;
                SqlCommand Comando = new SqlCommand();
                Comando.Connection = Conexao;

                Comando.CommandText = "delete from Departamentos where idDepartamento = @idDepartamento";
                Comando.Parameters.AddWithValue("@idDepartamento", idDepartamento);
                Conexao.Open();
                Comando.ExecuteNonQuery();


            }
            catch (Exception erro) { throw new Exception(erro.Message); }
            finally
            {
                Conexao.Close();
            }
        }
        /// <summary>
        /// The adapter opens and closes its own connection during Fill, so no explicit Open or
        /// Close is needed.
        /// </summary>
        public DataTable RelatorioPorIdEmitente(int idEmitente)
        {
            try
            {
                DataTable Tabela = new DataTable(); // VARIÁVEL TABELA.
                string Consulta = "select * from Departamentos where idEmitente = @idEmitente";
                SqlDataAdapter Adaptador = new SqlDataAdapter(Consulta, Dados.StringDeConexao); // VARIÁVEL RESPONSÁVEL POR CONSULTAR.
                Adaptador.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                Adaptador.Fill(Tabela); // ATRIBUINDO A CONSULTA NA TABELA.
                return Tabela; // RETORNA A CONSULTA EM UMA TABELA.
            }
            catch (Exception erro){ throw new Exception(erro.Message);} // POSSÍVEIS ERROS.
        }

        /// <summary>
        /// Returns every department of all emitentes, unfiltered.
        /// </summary>
        public DataTable Relatorio() {
            try{
                DataTable Tabela = new DataTable(); // VARIÁVEL TABELA.
                string Consulta = "select * from Departamentos"; // VARIÁVEL RESPONSÁVEL PELA STRING DA CONSULTA.
                SqlDataAdapter Adaptador = new SqlDataAdapter(Consulta, Dados.StringDeConexao); // VARIÁVEL RESPONSÁVEL POR CONSULTAR.
                Adaptador.Fill(Tabela); // ATRIBUINDO A CONSULTA NA TABELA.
                return Tabela; // RETORNA A CONSULTA EM UMA TABELA.
            }
            catch(Exception erro){ throw new Exception (erro.Message);} // POSSÍVEIS ERROS.
        }
        /// <summary>
        /// Feeds a selection list. It is not filtered by emitente.
        /// </summary>
        public DataTable ListarDepartamentos()
        {
            try
            {
                DataTable dados = new DataTable();
                // A placeholder row with a null id and '(SELECIONE)' is added by union, and order
                // by 2 sorts all rows by description text.
                string sql = "select null iddepartamento, '(SELECIONE)' descricao union select iddepartamento, Descricao from Departamentos order by 2";
                SqlDataAdapter adpDados = new SqlDataAdapter(sql, Dados.StringDeConexao);
                adpDados.Fill(dados);
                return dados;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Returns null when no row matches the key.
        /// </summary>
        public Departamentos Exibir(Int64 idDepartamento) {
            try{
                DataTable Tabela = new DataTable(); // VARIÁVEL TABELA.
                Departamentos departamento = new Departamentos();
                string Consulta = "select * from Departamentos where idDepartamento = @idDepartamento"; // VARIÁVEL RESPONSÁVEL PELA STRING DA CONSULTA.
                SqlDataAdapter Adaptador = new SqlDataAdapter(Consulta, Dados.StringDeConexao); // VARIÁVEL RESPONSÁVEL POR CONSULTAR.
                Adaptador.SelectCommand.Parameters.AddWithValue("@idDepartamento", idDepartamento);
                Adaptador.Fill(Tabela); // ATRIBUINDO A CONSULTA NA TABELA.
                Adaptador.Dispose();
                if(Tabela.Rows.Count > 0)
                {
                    // idEmitente comes from the default emitente, not from the fetched row.
                    departamento.idEmitente = EmitentePadrao.idEmitente;
                    departamento.idDepartamento = idDepartamento;
                    departamento.Descricao = Tabela.Rows[0]["Descricao"].ToString();
                    return departamento; // RETORNA OS VALORES AO MODELO.
                }
                return null; //RETORNA NULO CASO AS VARIÁVEIS ESTEJA VAZIA.
            }
            catch (Exception erro){ throw new Exception(erro.Message);} // POSSÍVEIS ERROS.
        }
    }
}
