/*
 * Stores and reads vehicle rows in the Veiculos table over ADO.NET. No state is kept between
 * calls: each public method builds its own SqlConnection from Dados.StringDeConexao. Incluir,
 * Alterar and Excluir each run one parameterized statement inside a local transaction, committing
 * on success or rolling back and raising a plain Exception that carries the original message.
 * Exibir and ListarVeiculos add a WHERE clause to the shared SELECT from SQLVeiculos and open a
 * reader with CommandBehavior.CloseConnection. Lista then turns that reader into VeiculosMDFe
 * objects and closes it, which also closes the connection. Relatorio instead fills a DataTable in
 * which type codes are turned into text labels.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public class DALPessoasVeiculos
    {
        /// <summary>
        /// Empty constructor; the class holds no fields, so instances are interchangeable.
        /// </summary>
        public DALPessoasVeiculos() { }

        /// <summary>
        /// Inserts the vehicle and writes the id generated in SQL back into veiculo.idVeiculo.
        /// veiculo.UF must be non-null because its idEstado is read unconditionally.
        /// </summary>
        public void Incluir(VeiculosMDFe veiculo)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // If Open fails, the connection is disposed here, because the later finally block only
            // guards the command.
            try { con.Open(); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DECLARE @idVeiculo INT");
            // The new id is the highest existing idVeiculo plus 10000, or idEmitente plus 10000
            // when the table is empty. For example, a max of 30005 gives 40005, and an empty table
            // with idEmitente 5 gives 10005. UPDLOCK with HOLDLOCK keeps the read range locked
            // until the transaction ends, so a concurrent insert waits instead of reading the same
            // MAX.
            sql.AppendLine("SELECT @idVeiculo = COALESCE(MAX(idVeiculo), @idEmitente) + 10000 FROM Veiculos WITH (UPDLOCK, HOLDLOCK)");
            sql.AppendLine("INSERT INTO Veiculos(idVeiculo,");
            sql.AppendLine("     idPessoa,");
            sql.AppendLine("     Reboque,");
            sql.AppendLine("     Placa,");
            sql.AppendLine("     idUF,");
            sql.AppendLine("     TipoCarroceria,");
            sql.AppendLine("     TipoRodado,");
            sql.AppendLine("     Tara,");
            sql.AppendLine("     RENAVAM,");
            sql.AppendLine("     xNaoProprio,");
            sql.AppendLine("     CPFCNPJ,");
            sql.AppendLine("     RNTRC,");
            sql.AppendLine("     Nome,");
            sql.AppendLine("     IE,");
            sql.AppendLine("     IEUF,");
            sql.AppendLine("     tpProp,");
            sql.AppendLine("     CapacidadeKG,");
            sql.AppendLine("     CapacidadeM3)");
            sql.AppendLine("VALUES(@idVeiculo,");
            sql.AppendLine("     @idPessoa,");
            sql.AppendLine("     @Reboque,");
            sql.AppendLine("     @Placa,");
            sql.AppendLine("     @idUF,");
            sql.AppendLine("     @TipoCarroceria,");
            sql.AppendLine("     @TipoRodado,");
            sql.AppendLine("     @Tara,");
            sql.AppendLine("     @RENAVAM,");
            sql.AppendLine("     @xNaoProprio,");
            sql.AppendLine("     @CPFCNPJ,");
            sql.AppendLine("     @RNTRC,");
            sql.AppendLine("     @Nome,");
            sql.AppendLine("     @IE,");
            sql.AppendLine("     @IEUF,");
            sql.AppendLine("     @tpProp,");
            sql.AppendLine("     @CapacidadeKG,");
            sql.AppendLine("     @CapacidadeM3)");
            // Returns the generated id as the single scalar that ExecuteScalar reads.
            sql.AppendLine("SELECT @idVeiculo");

            // The transaction keeps the HOLDLOCK range lock in place through the INSERT. The
            // command must be enlisted in it, since SqlClient rejects a command without a
            // Transaction on a connection that has a pending local transaction.
            SqlTransaction transacao = con.BeginTransaction();
            SqlCommand comando = con.CreateCommand();

            comando.Transaction = transacao;
            comando.CommandText = sql.ToString();

            comando.Parameters.AddWithValue("@idPessoa", veiculo.idPessoa);
            comando.Parameters.AddWithValue("@Reboque", veiculo.Reboque);
            comando.Parameters.AddWithValue("@Placa", veiculo.Placa);
            comando.Parameters.AddWithValue("@idUF", veiculo.UF.idEstado);
            comando.Parameters.AddWithValue("@TipoCarroceria", veiculo.TipoCarroceria);
            comando.Parameters.AddWithValue("@TipoRodado", veiculo.TipoRodado);
            comando.Parameters.AddWithValue("@Tara", veiculo.Tara);
            // Empty or null strings are stored as NULL rather than as ''. The same applies to
            // CPFCNPJ, Nome and IE below.
            if (string.IsNullOrEmpty(veiculo.RENAVAM)) comando.Parameters.AddWithValue("@RENAVAM", DBNull.Value); else comando.Parameters.AddWithValue("@RENAVAM", veiculo.RENAVAM);
            // The bool is sent as 1 or 0 and is later read back with Convert.ToBoolean.
            comando.Parameters.AddWithValue("@xNaoProprio", veiculo.xNaoProprio ? 1 : 0);
            if (string.IsNullOrEmpty(veiculo.CPFCNPJ)) comando.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value); else comando.Parameters.AddWithValue("@CPFCNPJ", veiculo.CPFCNPJ);
            // An RNTRC of zero or less is treated as absent and stored as NULL. Lista maps NULL
            // back to 0.
            if (veiculo.RNTRC <= 0) comando.Parameters.AddWithValue("@RNTRC", DBNull.Value); else comando.Parameters.AddWithValue("@RNTRC", veiculo.RNTRC);
            if (string.IsNullOrEmpty(veiculo.Nome)) comando.Parameters.AddWithValue("@Nome", DBNull.Value); else comando.Parameters.AddWithValue("@Nome", veiculo.Nome);
            if (string.IsNullOrEmpty(veiculo.IE)) comando.Parameters.AddWithValue("@IE", DBNull.Value); else comando.Parameters.AddWithValue("@IE", veiculo.IE);
            // Only the state id of IEUF is stored. A null IEUF becomes NULL, and Lista then
            // substitutes the vehicle's own UF when reading.
            if (veiculo.IEUF == null) comando.Parameters.AddWithValue("@IEUF", DBNull.Value); else comando.Parameters.AddWithValue("@IEUF", veiculo.IEUF.idEstado);
            // A tpProp of zero or less is replaced by 2 rather than stored as NULL.
            if (veiculo.tpProp <= 0) comando.Parameters.AddWithValue("@tpProp", 2); else comando.Parameters.AddWithValue("@tpProp", veiculo.tpProp);
            comando.Parameters.AddWithValue("@CapacidadeKG", veiculo.CapacidadeKG);
            comando.Parameters.AddWithValue("@CapacidadeM3", veiculo.CapacidadeM3);
            // Used only in the COALESCE seed, so it affects the id only when Veiculos has no rows.
            comando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

            try
            {
                // Only after the insert succeeds is the id copied into the object; on failure
                // veiculo.idVeiculo keeps its previous value.
                veiculo.idVeiculo = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
            }
            catch (Exception erro)
            {
                // Undoes the insert and releases the range lock before the error is raised again.
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on both the success and failure paths, so the connection is released either
                // way.
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row matching veiculo.idVeiculo, using the same
        /// NULL and default rules as Incluir. The affected-row count is ignored, so an unknown id
        /// updates nothing and raises no error.
        /// </summary>
        public void Alterar(VeiculosMDFe veiculo)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Veiculos SET");
            sql.AppendLine("     idPessoa = @idPessoa,");
            sql.AppendLine("     Reboque = @Reboque,");
            sql.AppendLine("     Placa = @Placa,");
            sql.AppendLine("     idUF = @idUF,");
            sql.AppendLine("     TipoCarroceria = @TipoCarroceria,");
            sql.AppendLine("     TipoRodado = @TipoRodado,");
            sql.AppendLine("     Tara = @Tara,");
            sql.AppendLine("     RENAVAM = @RENAVAM,");
            sql.AppendLine("     xNaoProprio = @xNaoProprio,");
            sql.AppendLine("     CPFCNPJ = @CPFCNPJ,");
            sql.AppendLine("     RNTRC = @RNTRC,");
            sql.AppendLine("     Nome = @Nome,");
            sql.AppendLine("     IE = @IE,");
            sql.AppendLine("     IEUF = @IEUF,");
            sql.AppendLine("     tpProp = @tpProp,");
            sql.AppendLine("     CapacidadeKG = @CapacidadeKG,");
            sql.AppendLine("     CapacidadeM3 = @CapacidadeM3,");
            // Stamps the change with the server's clock; Cadastro is left untouched.
            sql.AppendLine("     Atualizacao = getdate()");
            sql.AppendLine("WHERE idVeiculo = @idVeiculo");

            SqlTransaction transacao = con.BeginTransaction();
            SqlCommand comando = con.CreateCommand();

            comando.Transaction = transacao;
            comando.CommandText = sql.ToString();

            comando.Parameters.AddWithValue("@idPessoa", veiculo.idPessoa);
            comando.Parameters.AddWithValue("@Reboque", veiculo.Reboque);
            comando.Parameters.AddWithValue("@Placa", veiculo.Placa);
            comando.Parameters.AddWithValue("@idUF", veiculo.UF.idEstado);
            comando.Parameters.AddWithValue("@TipoCarroceria", veiculo.TipoCarroceria);
            comando.Parameters.AddWithValue("@TipoRodado", veiculo.TipoRodado);
            comando.Parameters.AddWithValue("@Tara", veiculo.Tara);
            if (string.IsNullOrEmpty(veiculo.RENAVAM)) comando.Parameters.AddWithValue("@RENAVAM", DBNull.Value); else comando.Parameters.AddWithValue("@RENAVAM", veiculo.RENAVAM);
            comando.Parameters.AddWithValue("@xNaoProprio", veiculo.xNaoProprio ? 1 : 0);
            if (string.IsNullOrEmpty(veiculo.CPFCNPJ)) comando.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value); else comando.Parameters.AddWithValue("@CPFCNPJ", veiculo.CPFCNPJ);
            if (veiculo.RNTRC <= 0) comando.Parameters.AddWithValue("@RNTRC", DBNull.Value); else comando.Parameters.AddWithValue("@RNTRC", veiculo.RNTRC);
            if (string.IsNullOrEmpty(veiculo.Nome)) comando.Parameters.AddWithValue("@Nome", DBNull.Value); else comando.Parameters.AddWithValue("@Nome", veiculo.Nome);
            if (string.IsNullOrEmpty(veiculo.IE)) comando.Parameters.AddWithValue("@IE", DBNull.Value); else comando.Parameters.AddWithValue("@IE", veiculo.IE);
            if (veiculo.IEUF == null) comando.Parameters.AddWithValue("@IEUF", DBNull.Value); else comando.Parameters.AddWithValue("@IEUF", veiculo.IEUF.idEstado);
            if (veiculo.tpProp <= 0) comando.Parameters.AddWithValue("@tpProp", 2); else comando.Parameters.AddWithValue("@tpProp", veiculo.tpProp);
            comando.Parameters.AddWithValue("@CapacidadeKG", veiculo.CapacidadeKG);
            comando.Parameters.AddWithValue("@CapacidadeM3", veiculo.CapacidadeM3);
            // The key is bound separately from the SET values and must be the id previously
            // assigned by Incluir.
            comando.Parameters.AddWithValue("@idVeiculo", veiculo.idVeiculo);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Deletes by id inside a transaction. An id with no row affects zero rows and does not
        /// raise an error.
        /// </summary>
        public void Excluir(int idVeiculo)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = con.BeginTransaction();
            SqlCommand comando = con.CreateCommand();

            comando.Transaction = transacao;
            comando.CommandText = "DELETE Veiculos WHERE idVeiculo = @idVeiculo";

            comando.Parameters.AddWithValue("@idVeiculo", idVeiculo);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Returns the base SELECT with no WHERE clause, so callers can append their own filter.
        /// The inner joins leave out any vehicle whose idUF has no Estados row or whose idPessoa
        /// has no Pessoas row.
        /// </summary>
        private StringBuilder SQLVeiculos()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("    v.idVeiculo,");
            sql.AppendLine("    v.idPessoa,");
            sql.AppendLine("    v.Reboque,");
            sql.AppendLine("    v.Placa,");
            sql.AppendLine("    v.idUF,");
            sql.AppendLine("    e.idPais uf_idPais,");
            sql.AppendLine("    e.Descricao uf_Descricao,");
            sql.AppendLine("    e.codEstado uf_codEstado,");
            sql.AppendLine("    v.TipoCarroceria,");
            sql.AppendLine("    v.TipoRodado,");
            sql.AppendLine("    v.Tara,");
            sql.AppendLine("    v.CapacidadeKG,");
            sql.AppendLine("    v.CapacidadeM3,");
            sql.AppendLine("    v.Cadastro,");
            sql.AppendLine("    v.Atualizacao,");
            sql.AppendLine("    v.RENAVAM,");
            sql.AppendLine("    v.xNaoProprio,");
            // When xNaoProprio is 1, owner data comes from the vehicle's own columns; otherwise it
            // comes from the linked Pessoas row. As a result, values Incluir stored on a vehicle
            // with xNaoProprio false are not what reads return.
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.CPFCNPJ else p.CPFCNPJ end CPFCNPJ,");
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.RNTRC else p.RNTRC end RNTRC,");
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.Nome else p.Nome end Nome,");
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.IE else p.IE end IE,");
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.IEUF else p.IEUF end IEUF,");
            // For vehicles that are not flagged, tpProp is read from the person's TipoProprietario
            // column.
            sql.AppendLine("    case when v.xNaoProprio = 1 then v.tpProp else p.TipoProprietario end tpProp");
            sql.AppendLine("FROM Veiculos v");
            sql.AppendLine("JOIN Estados e ON e.idEstado = v.idUF");
            sql.AppendLine("JOIN Pessoas p ON p.idPessoa = v.idPessoa");

            return sql;
        }

        /// <summary>
        /// Materializes the reader into a list. Without exibirSelecione it returns null when there
        /// are no rows. With exibirSelecione the list is never null and starts with two placeholder
        /// entries.
        /// </summary>
        private List<VeiculosMDFe> Lista(SqlDataReader dr, bool exibirSelecione = false)
        {
            List<VeiculosMDFe> lista = null;

            if (exibirSelecione)
            {
                lista = new List<VeiculosMDFe>();
                // Two placeholders with id -1 and placa "(Selecione)": this one has Reboque false,
                // the next has Reboque true. They carry no UF or dates.
                lista.Add(new VeiculosMDFe
                {
                    idPessoa = -1,
                    idVeiculo = -1,
                    Reboque = false,
                    Placa = "(Selecione)"
                });
                lista.Add(new VeiculosMDFe
                {
                    idPessoa = -1,
                    idVeiculo = -1,
                    Reboque = true,
                    Placa = "(Selecione)"
                });
            }

            if (dr.HasRows)
            {
                // Creates the list only if the placeholder branch did not already create it.
                if (!exibirSelecione) lista = new List<VeiculosMDFe>();

                while (dr.Read())
                {
                    // NomePessoa and Nome both take the CASE-resolved Nome column, so for flagged
                    // vehicles NomePessoa holds the vehicle's own Nome. Tara, the capacities,
                    // Cadastro and Atualizacao are converted without a DBNull check, so those
                    // columns must be non-NULL. Only RNTRC and tpProp fall back to 0, and IEUF
                    // falls back to idUF when it is empty or NULL.
                    lista.Add(new VeiculosMDFe
                    {
                        idVeiculo = Convert.ToInt32(dr["idVeiculo"]),
                        Placa = dr["Placa"].ToString(),
                        UF = new Estados
                        {
                            idEstado = dr["idUF"].ToString(),
                            Pais = new Paises { idPais = Convert.ToInt32(dr["uf_idPais"]) },
                            Descricao = dr["uf_Descricao"].ToString(),
                            codEstado = Convert.ToInt16(dr["uf_codEstado"])
                        },
                        idPessoa = Convert.ToInt64(dr["idPessoa"]),
                        NomePessoa = dr["Nome"].ToString(),
                        TipoCarroceria = Convert.ToInt16(dr["TipoCarroceria"]),
                        TipoRodado = Convert.ToInt16(dr["TipoRodado"]),
                        Tara = Convert.ToDecimal(dr["Tara"]),
                        RENAVAM = dr["RENAVAM"].ToString(),
                        xNaoProprio = Convert.ToBoolean(dr["xNaoProprio"]),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        RNTRC = dr["RNTRC"] != DBNull.Value ? Convert.ToInt32(dr["RNTRC"]) : 0,
                        Nome = dr["Nome"].ToString(),
                        IE = dr["IE"].ToString(),
                        IEUF = new Estados { idEstado = !string.IsNullOrEmpty(dr["IEUF"].ToString()) ? dr["IEUF"].ToString() : dr["idUF"].ToString() },
                        tpProp = dr["tpProp"] != DBNull.Value ? Convert.ToInt16(dr["tpProp"]) : (short)0,
                        CapacidadeKG = Convert.ToDecimal(dr["CapacidadeKG"]),
                        CapacidadeM3 = Convert.ToDecimal(dr["CapacidadeM3"]),
                        Reboque = Convert.ToBoolean(dr["Reboque"]),
                        Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
                    });
                }
            }

            // Closing the reader also closes the connection, because the callers open it with
            // CommandBehavior.CloseConnection.
            dr.Close();

            return lista;
        }

        public VeiculosMDFe Exibir(int idVeiculo, string placa)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = SQLVeiculos();
            sql.AppendLine("WHERE v.idVeiculo = @idVeiculo OR v.Placa = @Placa");

            SqlCommand comando = new SqlCommand(sql.ToString(), con);
            comando.Parameters.AddWithValue("@idVeiculo", idVeiculo);
            comando.Parameters.AddWithValue("@Placa", placa);

            SqlDataReader dr = null;

            // CloseConnection ties the connection's lifetime to the reader, which Lista closes.
            try { dr = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            // The null-conditional operator covers the null list Lista returns when nothing
            // matched, so the method returns null.
            return Lista(dr)?.FirstOrDefault();
        }

        /// <summary>
        /// Lists the vehicles of one person, preceded by the two placeholder entries, so the result
        /// is never null.
        /// </summary>
        public List<VeiculosMDFe> ListarVeiculos(long idPessoa)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = SQLVeiculos();
            sql.AppendLine("WHERE v.idPessoa = @idPessoa");
            // The ordinal refers to the second select column, v.idPessoa, which every row here
            // shares.
            sql.AppendLine("ORDER BY 2");

            SqlCommand comando = new SqlCommand(sql.ToString(), con);
            comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader dr = null;

            try { dr = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception erro)
            {
                con.Close();
                con.Dispose();
                throw new Exception(erro.Message);
            }

            // Passing true prepends the placeholders.
            return Lista(dr, true);
        }

        /// <summary>
        /// Returns report rows for one person, or for every vehicle when idPessoa is -1. The SQL
        /// translates TipoCarroceria and TipoRodado codes 0 to 5 into labels; any other code comes
        /// out as NULL.
        /// </summary>
        public DataTable Relatorio(long idPessoa)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("    v.idVeiculo,");
            sql.AppendLine("\tv.Placa,");
            sql.AppendLine("\tv.idUF,");
            sql.AppendLine("\tv.idPessoa,");
            sql.AppendLine("\tcase v.TipoCarroceria");
            sql.AppendLine("        when 0 then 'Não aplicável'");
            sql.AppendLine("\t\twhen 1 then 'Aberta'");
            sql.AppendLine("\t\twhen 2 then 'Fechada/Baú'");
            sql.AppendLine("\t\twhen 3 then 'Granelera'");
            sql.AppendLine("\t\twhen 4 then 'Porta-contêiner'");
            sql.AppendLine("\t\twhen 5 then 'Sider' end TipoCarroceria,");
            sql.AppendLine("\tcase v.TipoRodado");
            sql.AppendLine("        when 0 then 'Truck'");
            sql.AppendLine("\t\twhen 1 then 'Toco'");
            sql.AppendLine("\t\twhen 2 then 'Cavalo Mecânico'");
            sql.AppendLine("\t\twhen 3 then 'VAN'");
            sql.AppendLine("\t\twhen 4 then 'Utilitário'");
            sql.AppendLine("\t\twhen 5 then 'Outros' end TipoRodado,");
            sql.AppendLine("\tv.Tara,");
            sql.AppendLine("\tv.CapacidadeKG,");
            sql.AppendLine("\tv.CapacidadeM3,");
            sql.AppendLine("\tv.Reboque,");
            sql.AppendLine("\tv.Cadastro,");
            sql.AppendLine("\tv.Atualizacao");
            sql.AppendLine("from Veiculos v");
            sql.AppendLine("where v.idPessoa = @idPessoa or @idPessoa = -1");
            sql.AppendLine("order by v.Placa");

            // The adapter is built from the connection string, so Fill opens and closes its own
            // connection and no explicit SqlConnection is managed here.
            SqlDataAdapter adapter = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            adapter.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
            DataTable tabela = new DataTable();

            try
            {
                // Fill runs the query; on failure the exception is raised again with only its
                // message, and the adapter is disposed in either case.
                adapter.Fill(tabela);
                return tabela;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally { adapter.Dispose(); }
        }
    }
}
