/*
 * Builds lookup lists of people, and of their addresses, for selection controls. Each method runs
 * one or two SELECT statements against pessoas and returns a List<PessoasIdNome>, a DataTable or a
 * DataSet. Most results begin with a '(Selecione)' placeholder: the lists add it in C#, and the
 * tables merge it in SQL through UNION. The list methods open their own SqlConnection and read
 * with CommandBehavior.CloseConnection, so closing the reader also closes the connection. The
 * DataSet methods fill a people table and an Enderecos table from two adapters and link them with
 * a DataRelation on idPessoa; several filters compare CPFCNPJ with the default emitter's CNPJ or
 * its first ten characters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.Data;
using System.Text;
using System.Linq;

namespace GENOMA.DAL
{
    public partial class DALPessoas : Base.Classes.DataAccessBaseDB<Pessoas>
    {

        /// <summary>
        /// Returns active employees whose function has xAtendente set, ordered by name. With
        /// exibirSelecione true, a '(Selecione)' entry whose Id is left unset goes first, so real
        /// people start at index 1.
        /// </summary>
        public List<PessoasIdNome> ListarAtendente(bool exibirSelecione)
        {
            // This method owns the connection until ExecuteReader succeeds; after that the reader
            // owns it through CommandBehavior.CloseConnection.
            var conexao = (new SqlConnection(Dados.StringDeConexao));

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                // Close and Dispose release the failed connection before the error is raised
                // again. The new Exception carries only the original message, not its type or
                // stack trace, so callers see a plain Exception rather than a SqlException.
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var comandaSQL = new StringBuilder();

            comandaSQL.AppendLine("SELECT");
            comandaSQL.AppendLine("     p.idPessoa,");
            comandaSQL.AppendLine("     p.Nome");
            comandaSQL.AppendLine("FROM Pessoas p");
            // The inner join drops any person without a matching Funcoes row, and the xAtendente
            // flag is read from the person's function rather than from the person.
            comandaSQL.AppendLine("JOIN Funcoes f ON f.idFuncao = p.idFuncao");
            comandaSQL.AppendLine("WHERE p.xFuncionario = 1");
            comandaSQL.AppendLine("AND f.xAtendente = 1");
            comandaSQL.AppendLine("AND p.Inativo = 0");
            comandaSQL.AppendLine("ORDER BY p.Nome");

            var comando = new SqlCommand(comandaSQL.ToString(), conexao);

            SqlDataReader retorno;

            try
            {
                // If execution fails, the catch below disposes the connection. On success, closing
                // retorno is what closes the connection.
                retorno = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var lista = new List<PessoasIdNome>();

            if (exibirSelecione)
            {
                lista.Add(new PessoasIdNome()
                {
                    Nome = "(Selecione)"
                });
            }

            // When there are no rows, the list holds only the placeholder, or is empty when
            // exibirSelecione is false; the method never returns null.
            if (retorno.HasRows)
            {
                while (retorno.Read())
                {
                    // Convert.ToInt64 turns the idPessoa column into Id. Nome uses ToString, so a
                    // NULL name (DBNull) becomes an empty string.
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(retorno["idPessoa"]),
                        Nome = retorno["Nome"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection because of CloseConnection. The list
            // is fully built at this point, so nothing stays open after return.
            retorno.Close();
            return lista;
        }

        /// <summary>
        /// Returns a DataTable (idPessoa, Nome) of active employees, plus the person idPessoa even
        /// when inactive, so the current selection stays available.
        /// </summary>
        public DataTable ListarFuncionarios(Int64 idPessoa)
        {
            try
            {
                // UNION merges the NULL-id placeholder with the query and removes duplicate rows,
                // and ORDER BY sorts the merged result. AND binds tighter than OR, so the filter
                // reads (xFuncionario = 1 and Inativo = 0) or idPessoa = @idPessoa. The inner join
                // with funcoes still applies to that extra person.
                string SQL = " select NULL idPessoa, '(Selecione)' Nome " +
                             " union " +
                             " select " +
                             "       p.idPessoa, " +
                             "       p.Nome " +
                             " from pessoas p " +
                             " join funcoes f on f.idFuncao = p.idFuncao " +
                             " where p.xFuncionario = 1 " +
                             " and p.Inativo = 0 or p.idPessoa = @idPessoa " +
                             " order by Nome ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, StringDeConexao);
                // AddWithValue infers the parameter type from the Int64 argument. An id that
                // matches no person adds no extra row.
                da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;

            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection inside Fill to a SQL error, reaches the
                // caller as a plain Exception carrying only the message.
                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// Same shape as the idPessoa overload, but no person is forced in. The flag alone decides
        /// whether inactive employees appear.
        /// </summary>
        public DataTable ListarFuncionarios(bool ExibirInativos)
        {
            try
            {
                DataTable dt = new DataTable();

                var SQL = " select NULL idPessoa, '(Selecione)' Nome " +
                             " union " +
                             " select " +
                             "       p.idPessoa, " +
                             "       p.Nome " +
                             " from pessoas p " +
                             " join funcoes f on f.idFuncao = p.idFuncao " +
                             " where p.xFuncionario = 1 ";

                // The condition is appended before ORDER BY, so it extends the WHERE clause. With
                // ExibirInativos true, every employee with a function row is listed.
                if (!ExibirInativos)
                    SQL = SQL + " and inativo = 0 ";

                SQL = SQL + " order by Nome ";

                // Fill opens and closes the adapter's own connection built from StringDeConexao,
                // so no connection stays open after return.
                SqlDataAdapter da = new SqlDataAdapter(SQL, StringDeConexao);
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns employees with xAcesso set, plus the person idPessoa. There is no join with
        /// funcoes here, so a function row is not required.
        /// </summary>
        public DataTable ListarResponsaveis(Int64 idPessoa)
        {
            try
            {
                // Precedence groups the filter as (xFuncionario = 1 and xAcesso = 1 and Inativo =
                // 0) or idPessoa = @idPessoa, so the given person is added whatever their flags or
                // status.
                string SQL = " select NULL idPessoa, '(Selecione)' Nome " +
                             " union " +
                             " select " +
                             "       p.idPessoa, " +
                             "       p.Nome " +
                             " from pessoas p " +
                             " where p.xFuncionario = 1 " +
                             " and p.xAcesso = 1 " +
                             " and p.Inativo = 0 " +
                             " or p.idPessoa = @idPessoa " +
                             " order by Nome ";


                SqlDataAdapter da = new SqlDataAdapter(SQL, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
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
        /// Returns active people flagged xCondutor, plus the person idPessoa regardless of flags or
        /// status, under a NULL-id '(Selecione)' row.
        /// </summary>
        public DataTable ListarCondutores(Int64 idPessoa)
        {
            try
            {
                string SQL = " select NULL idPessoa, '(Selecione)' Nome " +
                             " union " +
                             " select " +
                             "       p.idPessoa, " +
                             "       p.Nome " +
                             " from pessoas p " +
                             " where p.xCondutor = 1 " +
                             " and p.Inativo = 0 or p.idPessoa = @idPessoa " +
                             " order by Nome ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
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
        /// Same flow as ListarAtendente, but the function filter uses xTecnico. Here the
        /// placeholder's Id is set explicitly to null.
        /// </summary>
        public List<PessoasIdNome> ListarTecnico(bool exibirSelecione)
        {
            // The connection is disposed when opening or executing fails; otherwise it is closed
            // by closing the reader at the end.
            var conexao = (new SqlConnection(Dados.StringDeConexao));

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var comandaSQL = new StringBuilder();

            comandaSQL.AppendLine("SELECT");
            comandaSQL.AppendLine("     p.idPessoa,");
            comandaSQL.AppendLine("     p.Nome");
            comandaSQL.AppendLine("FROM pessoas p");
            comandaSQL.AppendLine("JOIN funcoes f ON f.idFuncao = p.idFuncao");
            comandaSQL.AppendLine("WHERE p.xFuncionario = 1");
            comandaSQL.AppendLine("AND f.xTecnico = 1");
            comandaSQL.AppendLine("AND p.Inativo = 0");
            comandaSQL.AppendLine("ORDER BY Nome");

            var comando = new SqlCommand(comandaSQL.ToString(), conexao);

            SqlDataReader retorno;

            try
            {
                retorno = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var lista = new List<PessoasIdNome>();

            if (exibirSelecione)
            {
                lista.Add(new PessoasIdNome()
                {
                    Id = default(long?),
                    Nome = "(Selecione)"
                });
            }

            // An empty result leaves only the optional placeholder.
            if (retorno.HasRows)
            {
                while (retorno.Read())
                {
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(retorno["idPessoa"]),
                        Nome = retorno["Nome"].ToString()
                    });
                }
            }

            retorno.Close();
            return lista;
        }

        /// <summary>
        /// Lists active clients or suppliers plus the person idPessoa. The '(Selecione)' entry is
        /// always added, with Id 0 rather than null, so code that detects the placeholder must
        /// check for 0 here.
        /// </summary>
        public List<PessoasIdNome> ListarCliente(long idPessoa)
        {
            var conexao = (new SqlConnection(Dados.StringDeConexao));

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var comandaSQL = new StringBuilder();

            comandaSQL.AppendLine("SELECT");
            comandaSQL.AppendLine("     p.idPessoa,");
            comandaSQL.AppendLine("     p.Nome");
            comandaSQL.AppendLine("FROM pessoas p");
            // The parentheses keep the client-or-supplier test under Inativo = 0. The final OR
            // stands alone, so the row for idPessoa is returned even when that person is inactive
            // or is neither a client nor a supplier.
            comandaSQL.AppendLine("WHERE p.Inativo = 0");
            comandaSQL.AppendLine("AND (p.xCliente = 1 OR p.xFornecedor = 1)");
            comandaSQL.AppendLine("OR p.idPessoa = @idPessoa");
            comandaSQL.AppendLine("ORDER BY Nome");

            var comando = new SqlCommand(comandaSQL.ToString(), conexao);

            // The command text refers to @idPessoa, so this parameter must exist before
            // ExecuteReader runs.
            comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader retorno;

            try
            {
                retorno = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var lista = new List<PessoasIdNome>();

            lista.Add(new PessoasIdNome()
            {
                Id = 0,
                Nome = "(Selecione)"
            });

            if (retorno.HasRows)
            {
                while (retorno.Read())
                {
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(retorno["idPessoa"]),
                        Nome = retorno["Nome"].ToString()
                    });
                }
            }

            retorno.Close();
            return lista;
        }

        /// <summary>
        /// Lists every active person, whatever their role, plus idPessoa. The display text joins
        /// name, CPFCNPJ and idAuxiliar, and the placeholder's Id is 0.
        /// </summary>
        public List<PessoasIdNome> ListarPessoas(long idPessoa)
        {
            var conexao = (new SqlConnection(Dados.StringDeConexao));

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var comandaSQL = new StringBuilder();

            comandaSQL.AppendLine("SELECT");
            comandaSQL.AppendLine("     p.idPessoa,");
            // Under SQL Server's default CONCAT_NULL_YIELDS_NULL, a NULL CPFCNPJ or idAuxiliar
            // makes the whole Nome NULL, which ToString below turns into an empty string. For
            // example, Nome 'Loja', CPFCNPJ '123' and idAuxiliar 7 give 'Loja (123) Identificação:
            // 7'.
            comandaSQL.AppendLine("     p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) Nome");
            comandaSQL.AppendLine("FROM pessoas p");
            comandaSQL.AppendLine("WHERE p.Inativo = 0");
            comandaSQL.AppendLine("OR p.idPessoa = @idPessoa");
            comandaSQL.AppendLine("ORDER BY Nome");

            var comando = new SqlCommand(comandaSQL.ToString(), conexao);

            comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader retorno;

            try
            {
                retorno = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var lista = new List<PessoasIdNome>();

            // The placeholder always comes first in the list, ahead of the ordered rows.
            lista.Add(new PessoasIdNome()
            {
                Id = 0,
                Nome = "(Selecione)"
            });

            if (retorno.HasRows)
            {
                while (retorno.Read())
                {
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(retorno["idPessoa"]),
                        Nome = retorno["Nome"].ToString()
                    });
                }
            }

            retorno.Close();
            return lista;
        }

        /// <summary>
        /// Returns tables Clientes (idPessoa, Nome) and Enderecos (idEndereco, idPessoa, Descricao)
        /// linked by relation CxE. Rows are filtered by the role in Tipo, by active status and,
        /// unless listarTodos is true, by whether CPFCNPJ shares the emitter's CNPJ root.
        /// </summary>
        public DataSet ListarClienteEnderecos(long idPessoa, bool Transferencia, bool listarTodos, PessoaTipo Tipo)
        {
            DataSet ds = new DataSet();

            string SQL;

            string SQLwhere = string.Empty;

            switch (Tipo)
            {
                case PessoaTipo.Cliente:
                    SQLwhere = "p.xCliente = 1";
                    break;
                case PessoaTipo.Funcionario:
                    SQLwhere = "p.xFuncionario = 1";
                    break;
                case PessoaTipo.Fornecedor:
                    SQLwhere = "p.xFornecedor = 1";
                    break;
                case PessoaTipo.Transportador:
                    SQLwhere = "p.xTransportador = 1";
                    break;
                case PessoaTipo.Condutor:
                    SQLwhere = "p.xCondutor = 1";
                    break;
                case PessoaTipo.Contador:
                    SQLwhere = "p.xContador = 1";
                    break;
                case PessoaTipo.Colaborador:
                    SQLwhere = "p.xColaborador = 1";
                    break;
                case PessoaTipo.Todos:
                default:
                    SQLwhere = "p.xCliente = 1 " +
                               "or p.xFornecedor = 1 " +
                               "or p.xTransportador = 1 " +
                               "or p.xColaborador = 1 " +
                               "or p.xContador = 1 " +
                               "or p.xFuncionario = 1 " +
                               "or p.xCondutor = 1";
                    break;
            }

            // This clause sits inside the parentheses built below, so it only widens the role
            // test. The person idPessoa must still be active and pass the CNPJ test, except
            // through the CPFCNPJ = @CNPJ branch.
            SQLwhere += " or p.idPessoa = @idPessoa";

            // The -1 id matches the -1 idPessoa of the address placeholder, so through CxE the
            // '(Selecione)' client owns the '(Selecione)' address. The unaliased second column
            // takes its name, Nome, from the first SELECT of the UNION.
            SQL = $" select -1 idPessoa, '(Selecione)' Nome " +
                  $" union " +
                  $" select " +
                  $"       p.idPessoa, " +
                  $"       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) " +
                  $" from pessoas p " +
                  $" where ({SQLwhere}) and p.inativo = 0 ";

            // Transferencia with a non-empty emitter CNPJ keeps people whose CPFCNPJ starts with
            // the emitter's ten-character root; otherwise it keeps people outside that root.
            // Because AND binds tighter than OR, the else branch reads (... and not like root) or
            // CPFCNPJ = @CNPJ, so the emitter's own record is returned whatever its role or
            // status.
            if (!listarTodos)
            {
                if (Transferencia && !string.IsNullOrEmpty(Modelos.Util.EmitentePadrao.CNPJ))
                    SQL += " and p.CPFCNPJ like @raizCNPJ + '%' ";
                else
                    SQL += " and p.CPFCNPJ not like @raizCNPJ + '%' or p.CPFCNPJ = @CNPJ ";
            }

            // order by 2 sorts the combined UNION result by the display text.
            SQL += " order by 2 ";

            SqlDataAdapter daCliente = new SqlDataAdapter(SQL, StringDeConexao);

            daCliente.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            // Both CNPJ parameters are added whichever branch was chosen. When listarTodos is
            // false, Substring(0, 10) requires the emitter CNPJ to be non-null with at least ten
            // characters, or it throws before any query runs.
            if (!listarTodos)
            {
                daCliente.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
                daCliente.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ);
            }


            // Rural addresses (Tipo 'R') combine TipoRural, NomeRural, city and state; all others
            // combine Logradouro, Numero, city and state, as in 'Rua A, 10, Cidade/UF'. A NULL
            // part makes the whole Descricao NULL. The same SQLwhere in the join limits addresses
            // to people who pass the role test.
            SQL = $" select null idEndereco, -1 idPessoa, '(Selecione)' Descricao " +
                  $" union " +
                  $" select " +
                  $"     e.idEndereco," +
                  $"     e.idPessoa," +
                  $"     case e.Tipo when 'R' then " +
                  $"          e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado \t   " +
                  $"else \t        e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado \t   end Descricao " +
                  $" from Enderecos e " +
                  $" join Cidades c on e.idCidade = c.idCidade " +
                  $" join pessoas p on p.idPessoa = e.idPessoa and ({SQLwhere}) " +
                  $" where p.inativo = 0 ";

            // The people query's CNPJ clause is repeated here, so every address owner also
            // satisfies the people query's conditions and appears in Clientes, which the relation
            // requires.
            if (!listarTodos)
            {
                if (Transferencia && !string.IsNullOrEmpty(Modelos.Util.EmitentePadrao.CNPJ))
                    SQL += " and p.CPFCNPJ like @raizCNPJ + '%' ";
                else
                    SQL += " and p.CPFCNPJ not like @raizCNPJ + '%' or p.CPFCNPJ = @CNPJ ";
            }

            // order by 3 sorts by Descricao; the placeholder's idEndereco is NULL.
            SQL += " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            daEndereco.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            if (!listarTodos)
            {
                daEndereco.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
                daEndereco.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ);
            }

            // Each adapter opens and closes its own connection, so the two queries run one after
            // the other.
            daCliente.Fill(ds, "Clientes");
            daEndereco.Fill(ds, "Enderecos");
            // Adding a relation by columns creates a unique constraint on Clientes.idPessoa and a
            // foreign key on Enderecos.idPessoa. The call throws if an address refers to an
            // idPessoa missing from Clientes, or if Clientes holds a duplicate id.
            ds.Relations.Add("CxE", ds.Tables["Clientes"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }
        
        /// <summary>
        /// Client-only variant. Tipo 'T' with an emitter CNPJ set lists clients sharing the
        /// emitter's ten-character root; any other value lists only clients whose CPFCNPJ equals
        /// the emitter's CNPJ. Both modes also add the person idPessoa.
        /// </summary>
        public DataSet ListarClienteEnderecos(long idPessoa, string Tipo)
        {
            DataSet ds = new DataSet();

            // A null or empty emitter CNPJ forces the non-transfer branch, so Substring is never
            // called on it.
            bool transferencia = Tipo == "T" && !string.IsNullOrEmpty(Modelos.Util.EmitentePadrao.CNPJ);

            var SQL = " select -1 idPessoa, '(Selecione)' Nome " +
                      " union " +
                      " select " +
                      "       p.idPessoa, " +
                      "       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) " +
                      " from pessoas p " +
                      " where p.xCliente = 1 and p.inativo = 0 ";


            // Precedence makes the filter (xCliente = 1 and inativo = 0 and CNPJ test) or idPessoa
            // = @idPessoa.
            if (transferencia)
                SQL += " and p.CPFCNPJ like @raizCNPJ + '%' or p.idPessoa = @idPessoa ";
            else
                SQL += " and p.CPFCNPJ = @CNPJ or p.idPessoa = @idPessoa ";

            SQL += " order by 2 ";

            SqlDataAdapter daCliente = new SqlDataAdapter(SQL, StringDeConexao);

            daCliente.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            // Only the parameter used by the chosen branch is added. ?? string.Empty gives @CNPJ a
            // value when the emitter CNPJ is null.
            if (transferencia)
                daCliente.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
            else
                daCliente.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ ?? string.Empty);


            // Uses the same address text as the other overloads, with the join restricted to
            // clients and the same CNPJ and idPessoa clause as the people query.
            SQL = " select null idEndereco, -1 idPessoa, '(Selecione)' Descricao " +
                  " union " +
                  " select " +
                  "     e.idEndereco," +
                  "     e.idPessoa," +
                  "     case e.Tipo when 'R' then " +
                  "          e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado \t   " +
                  "else \t        e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado \t   end Descricao " +
                  " from Enderecos e " +
                  " join Cidades c on e.idCidade = c.idCidade " +
                  " join pessoas p on p.idPessoa = e.idPessoa and p.xCliente = 1 " +
                  " where p.inativo = 0 ";

            if (transferencia)
                SQL += " and p.CPFCNPJ like @raizCNPJ + '%' or p.idPessoa = @idPessoa ";
            else
                SQL += " and p.CPFCNPJ = @CNPJ or p.idPessoa = @idPessoa ";

            SQL += " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            daEndereco.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            if (transferencia)
                daEndereco.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
            else
                daEndereco.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ ?? string.Empty);

            daCliente.Fill(ds, "Clientes");
            daEndereco.Fill(ds, "Enderecos");
            // The -1 placeholder rows pair through CxE, and the relation's constraints apply as in
            // the Tipo overload.
            ds.Relations.Add("CxE", ds.Tables["Clientes"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }

        /// <summary>
        /// Returns only one person's addresses as (idEndereco, Descricao), plus a placeholder whose
        /// idEndereco is NULL. Nothing checks the person's role or status.
        /// </summary>
        public DataTable ListarClienteEnderecos(long idPessoa)
        {

            // order by 1 sorts by idEndereco. SQL Server puts NULL first in ascending order, so
            // the placeholder comes first and the addresses follow in id order.
            var SQL = " select null idEndereco, '(Selecione)' Descricao " +
                      " union " +
                      " select " +
                      "     e.idEndereco," +
                      "     case e.Tipo when 'R' then e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado " +
                      "     else e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado end Descricao " +
                      " from Enderecos e " +
                      " join Cidades c on e.idCidade = c.idCidade " +
                      " where e.idPessoa = @idPessoa " +
                      " order by 1 ";

            SqlDataAdapter da = new SqlDataAdapter(SQL, StringDeConexao);

            da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            DataTable dt = new DataTable();
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        public DataSet ListarClienteEnderecos(bool ExibirInativos, bool Transferencia, bool listarTodos, PessoaTipo Tipo)
        {
            DataSet ds = new DataSet();

            string SQL;

            string SQLwhere = string.Empty;

            switch (Tipo)
            {
                case PessoaTipo.Cliente:
                    SQLwhere = "p.xCliente = 1";
                    break;
                case PessoaTipo.Funcionario:
                    SQLwhere = "p.xFuncionario = 1";
                    break;
                case PessoaTipo.Fornecedor:
                    SQLwhere = "p.xFornecedor = 1";
                    break;
                case PessoaTipo.Transportador:
                    SQLwhere = "p.xTransportador = 1";
                    break;
                case PessoaTipo.Condutor:
                    SQLwhere = "p.xCondutor = 1";
                    break;
                case PessoaTipo.Contador:
                    SQLwhere = "p.xContador = 1";
                    break;
                case PessoaTipo.Colaborador:
                    SQLwhere = "p.xColaborador = 1";
                    break;
                case PessoaTipo.Todos:
                default:
                    SQLwhere = "p.xCliente = 1 " +
                               "or p.xFornecedor = 1 " +
                               "or p.xTransportador = 1 " +
                               "or p.xColaborador = 1 " +
                               "or p.xContador = 1 " +
                               "or p.xFuncionario = 1 " +
                               "or p.xCondutor = 1";
                    break;
            }

            SQL = $" select -1 idPessoa, '(Selecione)' Nome " +
                  $" union " +
                  $" select " +
                  $"       p.idPessoa, " +
                  $"       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) " +
                  $" from pessoas p " +
                  $" where ({SQLwhere}) ";

            // The inactive filter is appended separately to each query, so with ExibirInativos
            // true both tables include inactive people.
            if (!ExibirInativos)
                SQL += $" and p.inativo = 0 ";

            if (!listarTodos)
            {
                if (Transferencia && !string.IsNullOrEmpty(Modelos.Util.EmitentePadrao.CNPJ))
                    SQL += " and p.CPFCNPJ like @raizCNPJ + '%' ";
                else
                    SQL += " and p.CPFCNPJ not like @raizCNPJ + '%' or p.CPFCNPJ = @CNPJ ";
            }

            SQL += " order by 2 ";

            SqlDataAdapter daCliente = new SqlDataAdapter(SQL, StringDeConexao);

            if (!listarTodos)
            {
                daCliente.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
                daCliente.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ);
            }

            // This address query opens no WHERE of its own. The inactive test below lands in the
            // ON clause of the pessoas join, and with listarTodos true the query has no WHERE at
            // all.
            SQL = $" select null idEndereco, -1 idPessoa, '(Selecione)' Descricao " +
                  $" union " +
                  $" select " +
                  $"     e.idEndereco," +
                  $"     e.idPessoa," +
                  $"     case e.Tipo when 'R' then " +
                  $"          e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado \t   " +
                  $"else \t        e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado \t   end Descricao " +
                  $" from Enderecos e " +
                  $" join Cidades c on e.idCidade = c.idCidade " +
                  $" join pessoas p on p.idPessoa = e.idPessoa and ({SQLwhere}) ";

            if (!ExibirInativos)
                SQL += $" and p.inativo = 0 ";

            // Here the CNPJ clause starts with WHERE rather than AND, because nothing earlier
            // opened a WHERE clause.
            if (!listarTodos)
            {
                if (Transferencia && !string.IsNullOrEmpty(Modelos.Util.EmitentePadrao.CNPJ))
                    SQL += " where p.CPFCNPJ like @raizCNPJ + '%' ";
                else
                    SQL += " where p.CPFCNPJ not like @raizCNPJ + '%' or p.CPFCNPJ = @CNPJ ";
            }

            SQL += " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            if (!listarTodos)
            {
                daEndereco.SelectCommand.Parameters.AddWithValue("@raizCNPJ", Modelos.Util.EmitentePadrao.CNPJ.Substring(0, 10));
                daEndereco.SelectCommand.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ);
            }

            daCliente.Fill(ds, "Clientes");
            daEndereco.Fill(ds, "Enderecos");
            // Every address owner must appear in Clientes, or adding the relation throws.
            ds.Relations.Add("CxE", ds.Tables["Clientes"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }

        /// <summary>
        /// Lists active suppliers plus idPessoa, after a '(Selecione)' entry whose Id is 0. The
        /// reader flow matches ListarCliente.
        /// </summary>
        public List<PessoasIdNome> ListarFornecedores(long idPessoa)
        {
            var conexao = (new SqlConnection(Dados.StringDeConexao));

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var comandaSQL = new StringBuilder();

            comandaSQL.AppendLine("SELECT");
            comandaSQL.AppendLine("     p.idPessoa,");
            comandaSQL.AppendLine("     p.Nome");
            comandaSQL.AppendLine("FROM pessoas p");
            // Without parentheses, the filter reads (Inativo = 0 and xFornecedor = 1) or idPessoa
            // = @idPessoa.
            comandaSQL.AppendLine("WHERE p.Inativo = 0");
            comandaSQL.AppendLine("AND p.xFornecedor = 1");
            comandaSQL.AppendLine("OR p.idPessoa = @idPessoa");
            comandaSQL.AppendLine("ORDER BY Nome");

            var comando = new SqlCommand(comandaSQL.ToString(), conexao);

            comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader retorno;

            try
            {
                retorno = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var lista = new List<PessoasIdNome>();

            lista.Add(new PessoasIdNome()
            {
                Id = 0,
                Nome = "(Selecione)"
            });

            if (retorno.HasRows)
            {
                while (retorno.Read())
                {
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(retorno["idPessoa"]),
                        Nome = retorno["Nome"].ToString()
                    });
                }
            }

            retorno.Close();
            return lista;
        }

        /// <summary>
        /// Supplier counterpart of ListarClienteEnderecos, returning tables Fornecedores and
        /// Enderecos linked by relation FxE, with -1 placeholders on both sides.
        /// </summary>
        public DataSet ListarFornecedorEnderecos(long idPessoa)
        {
            DataSet ds = new DataSet();

            // The filter groups as (xFornecedor = 1 and Inativo = 0) or idPessoa = @idPessoa.
            var SQL = " select -1 idPessoa, '(Selecione)' Nome " +
                      " union " +
                      " select " +
                      "       p.idPessoa, " +
                      "       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) Nome " +
                      " from pessoas p " +
                      " where p.xFornecedor = 1 and p.Inativo = 0 or p.idPessoa = @idPessoa " +
                      " order by 2 ";

            SqlDataAdapter daFornecedor = new SqlDataAdapter(SQL, StringDeConexao);

            daFornecedor.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);


            // The join requires a supplier, and the trailing OR lets an inactive person's
            // addresses through only when that person is idPessoa. Every address owner therefore
            // also appears in the Fornecedores table.
            SQL = " select null idEndereco, -1 idPessoa, '(Selecione)' Descricao " +
                  " union " +
                  " select " +
                  "     e.idEndereco," +
                  "     e.idPessoa," +
                  "     case e.Tipo when 'R' then " +
                  "          e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado \t   " +
                  "else \t        e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado \t   end Descricao " +
                  " from Enderecos e " +
                  " join Cidades c on e.idCidade = c.idCidade " +
                  " join pessoas p on p.idPessoa = e.idPessoa and p.xFornecedor = 1 " +
                  " where p.inativo = 0 or p.idPessoa = @idPessoa " +
                  " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            daEndereco.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            daFornecedor.Fill(ds, "Fornecedores");
            daEndereco.Fill(ds, "Enderecos");
            // FxE adds a unique constraint on the supplier ids and a foreign key on the address
            // ids, which both tables must satisfy.
            ds.Relations.Add("FxE", ds.Tables["Fornecedores"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }

        /// <summary>
        /// Same as the one-argument overload, but addresses are restricted to cities whose idEstado
        /// equals UF. The supplier list is not filtered by state, so a supplier may have no child
        /// addresses.
        /// </summary>
        public DataSet ListarFornecedorEnderecos(long idPessoa, string UF)
        {
            DataSet ds = new DataSet();

            var SQL = " select -1 idPessoa, '(Selecione)' Nome " +
                      " union " +
                      " select " +
                      "       p.idPessoa, " +
                      "       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) Nome " +
                      " from pessoas p " +
                      " where p.xFornecedor = 1 and p.inativo = 0 or p.idPessoa = @idPessoa " +
                      " order by 2 ";

            SqlDataAdapter daFornecedor = new SqlDataAdapter(SQL, StringDeConexao);

            daFornecedor.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);


            SQL = " select null idEndereco, -1 idPessoa, '(Selecione)' Descricao " +
                  " union " +
                  " select " +
                  "     e.idEndereco," +
                  "     e.idPessoa," +
                  "     case e.Tipo when 'R' then " +
                  "          e.TipoRural + ' ' + e.NomeRural + ', ' + c.Descricao + '/' + c.idEstado \t   " +
                  "else \t        e.Logradouro + ', ' + e.Numero + ', ' + c.Descricao + '/' + c.idEstado \t   end Descricao " +
                  " from Enderecos e " +
                  " join Cidades c on e.idCidade = c.idCidade and c.idEstado = @idEstado " +
                  " join pessoas p on p.idPessoa = e.idPessoa and p.xFornecedor = 1 " +
                  " where p.inativo = 0 or p.idPessoa = @idPessoa " +
                  " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            // Only the address adapter uses @idEstado. A UF that matches no city leaves only the
            // placeholder address.
            daEndereco.SelectCommand.Parameters.AddWithValue("@idEstado", UF);
            daEndereco.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            daFornecedor.Fill(ds, "Fornecedores");
            daEndereco.Fill(ds, "Enderecos");
            ds.Relations.Add("FxE", ds.Tables["Fornecedores"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }

        /// <summary>
        /// Transporter counterpart, returning tables Transportador and Enderecos linked by relation
        /// TxE. Here both placeholders use a NULL idPessoa instead of -1.
        /// </summary>
        public DataSet ListarTransportadorEnderecos(long idPessoa)
        {
            DataSet ds = new DataSet();

            var SQL = " select NULL idPessoa, '(Selecione)' Nome " +
                      " union " +
                      " select " +
                      "       p.idPessoa, " +
                      "       p.Nome + ' (' + p.CPFCNPJ + ') Identificação: ' + cast(p.idAuxiliar as varchar) Nome " +
                      " from pessoas p " +
                      " where p.xTransportador = 1 and p.Inativo = 0 or p.idPessoa = @idPessoa " +
                      " order by 2 ";


            SqlDataAdapter daTransportador = new SqlDataAdapter(SQL, StringDeConexao);

            daTransportador.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);


            // For rural addresses, this Descricao holds only TipoRural and NomeRural, without the
            // city and state used in the other address queries.
            SQL = " select null idEndereco, null idPessoa, '(Selecione)' Descricao " +
                  " union " +
                  " select " +
                  "     e.idEndereco," +
                  "     e.idPessoa," +
                  "     case e.Tipo when 'R' then " +
                  "     \te.TipoRural + ' ' + e.NomeRural " +
                  "\telse " +
                  "\t    e.Logradouro +', '+ e.Numero +', '+ c.Descricao +'/'+ c.idEstado " +
                  "\tend Descricao " +
                  " from Enderecos e " +
                  " join Cidades c on e.idCidade = c.idCidade " +
                  " join pessoas p on p.idPessoa = e.idPessoa and p.xTransportador = 1 " +
                  " where p.inativo = 0 or p.idPessoa = @idPessoa " +
                  " order by 3 ";

            SqlDataAdapter daEndereco = new SqlDataAdapter(SQL, StringDeConexao);

            daEndereco.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

            daTransportador.Fill(ds, "Transportador");
            daEndereco.Fill(ds, "Enderecos");
            // A foreign key accepts NULL child values, so the NULL-id placeholder address needs no
            // parent. Every other address must match a Transportador idPessoa.
            ds.Relations.Add("TxE", ds.Tables["Transportador"].Columns["idPessoa"], ds.Tables["Enderecos"].Columns["idPessoa"]);

            return ds;
        }
    }
}
