/*
 * Data access on SQL Server for support tickets and their four lookup lists (statuses, categories,
 * processes, origins), each with insert, update, delete, single-row read and list operations.
 * Every method creates and closes its own connection, so the class keeps no state and its calls
 * can be made in any order. Inserts write the new key back onto the model object passed in. Reads
 * rebuild a model from the first matching row and return null when there is none. ExibirChamado
 * assembles a whole ticket by calling this class's lookup readers together with DALPessoas and
 * DALItens. Any failure is rethrown as a plain Exception carrying only the original message, so
 * the original exception type is not passed on.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace GENOMA.DAL
{
    /// <summary>
    /// Has no fields; an instance exists only to reach the methods, and separate instances behave
    /// identically.
    /// </summary>
    public class DALChamados
    {
        #region Incluir

        /// <summary>
        /// Writes the new status and sets status.idStatus to the largest idStatus in the table
        /// after the insert.
        /// </summary>
        public void Incluir(Modelos.ChamadosStatus status)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Padrao marks the default status. When the new status has Padrao true, the first
                // statement clears the flag on every existing row before the insert, leaving the
                // new row as the only flagged one. When it is false, the WHERE is false for every
                // row and nothing is cleared.
                string cmdTexto = " UPDATE ChamadosStatus SET Padrao = 0 WHERE @Padrao = 1; " +
                                  " INSERT INTO ChamadosStatus(Descricao, CorR, CorG, CorB, Padrao) " +
                                  " VALUES(@Descricao, @CorR, @CorG, @CorB, @Padrao); " +
                                  " SELECT MAX(idStatus) FROM ChamadosStatus; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", status.Descricao);
                // The color is stored as three separate R, G, B columns; alpha is not saved, and
                // ExibirStatus rebuilds an opaque color from these three values.
                cmd.Parameters.AddWithValue("@CorR", status.Cor.R);
                cmd.Parameters.AddWithValue("@CorG", status.Cor.G);
                cmd.Parameters.AddWithValue("@CorB", status.Cor.B);
                cmd.Parameters.AddWithValue("@Padrao", status.Padrao);

                conexao.Open();
                // ExecuteScalar returns the first column of the first row of the first result set.
                // The UPDATE and INSERT produce no rows, so the value read is the MAX from the
                // final SELECT.
                status.idStatus = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Same pattern as the status insert, without color or default flag: the new idCategoria is
        /// read back as the largest one in the table and stored on the model.
        /// </summary>
        public void Incluir(Modelos.ChamadosCategorias categoria)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " INSERT INTO ChamadosCategorias(Descricao) " +
                                  " VALUES(@Descricao); " +
                                  " SELECT MAX(idCategoria) FROM ChamadosCategorias; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", categoria.Descricao);

                conexao.Open();
                categoria.idCategoria = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Inserts the description and stores the largest idProcesso in the table back on the
        /// model.
        /// </summary>
        public void Incluir(Modelos.ChamadosProcessos processo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " INSERT INTO ChamadosProcessos(Descricao) " +
                                  " VALUES(@Descricao); " +
                                  " SELECT MAX(idProcesso) FROM ChamadosProcessos; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", processo.Descricao);

                conexao.Open();
                processo.idProcesso = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Inserts the description and stores the largest idOrigem in the table back on the model.
        /// </summary>
        public void Incluir(Modelos.ChamadosOrigens origem)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " INSERT INTO ChamadosOrigens(Descricao) " +
                                  " VALUES(@Descricao); " +
                                  " SELECT MAX(idOrigem) FROM ChamadosOrigens; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", origem.Descricao);

                conexao.Open();
                origem.idOrigem = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Abertura and Atualizacao are not in the column list, so they get whatever the table
        /// gives to omitted columns. Every navigation property (Atendente, Pessoa, Status,
        /// Categoria, Processo, Item, Origem) must be non-null. A null one throws while the
        /// parameters are built, before the connection opens, and reaches the caller as a plain
        /// Exception.
        /// </summary>
        public void Incluir(Modelos.Chamados chamado)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " INSERT INTO Chamados( " +
                                  " 	    idAtendente, " +
                                  " 	    idPessoa, " +
                                  " 	    Contato, " +
                                  " 	    Problema, " +
                                  " 	    Solucao, " +
                                  " 	    idStatus, " +
                                  " 	    idCategoria, " +
                                  " 	    idProcesso, " +
                                  " 	    idItem, " +
                                  " 	    idOrigem) " +
                                  " VALUES( " +
                                  " 	    @idAtendente, " +
                                  " 	    @idPessoa, " +
                                  " 	    @Contato, " +
                                  " 	    @Problema, " +
                                  " 	    @Solucao, " +
                                  " 	    @idStatus, " +
                                  " 	    @idCategoria, " +
                                  " 	    @idProcesso, " +
                                  " 	    @idItem, " +
                                  " 	    @idOrigem); " +
                                  " SELECT SCOPE_IDENTITY(); ";

                // SCOPE_IDENTITY returns the identity created by this batch's INSERT as a decimal.
                // Convert.ToInt32 narrows it, so an id above Int32.MaxValue would throw an
                // OverflowException.
                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                // The attendant is stored by its idPessoa, the same key type as the customer, and
                // ExibirChamado resolves both through DALPessoas.
                cmd.Parameters.AddWithValue("@idAtendente", chamado.Atendente.idPessoa);
                cmd.Parameters.AddWithValue("@idPessoa", chamado.Pessoa.idPessoa);
                cmd.Parameters.AddWithValue("@Contato", chamado.Contato);
                cmd.Parameters.AddWithValue("@Problema", chamado.Problema);
                cmd.Parameters.AddWithValue("@Solucao", chamado.Solucao);
                cmd.Parameters.AddWithValue("@idStatus", chamado.Status.idStatus);
                cmd.Parameters.AddWithValue("@idCategoria", chamado.Categoria.idCategoria);
                cmd.Parameters.AddWithValue("@idProcesso", chamado.Processo.idProcesso);
                cmd.Parameters.AddWithValue("@idItem", chamado.Item.idItem);
                cmd.Parameters.AddWithValue("@idOrigem", chamado.Origem.idOrigem);

                conexao.Open();
                chamado.idChamado = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Order matters here: the clearing statement runs before the row's own update. When Padrao
        /// is true, the other rows lose the flag and this row then sets it again; reversed, the
        /// edited row would be cleared as well. When Padrao is false only this row changes, so
        /// saving the current default with false leaves no default status, and ExibirStatus() then
        /// returns null.
        /// </summary>
        public void Alterar(Modelos.ChamadosStatus status)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " UPDATE ChamadosStatus SET Padrao = 0 WHERE @Padrao = 1; " +
                                  " UPDATE ChamadosStatus SET " +
                                  "      Descricao = @Descricao, " +
                                  "      CorR = @CorR, " +
                                  "      CorG = @CorG, " +
                                  "      CorB = @CorB, " +
                                  "      Padrao = @Padrao " +
                                  " WHERE idStatus = @idStatus; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", status.Descricao);
                cmd.Parameters.AddWithValue("@CorR", status.Cor.R);
                cmd.Parameters.AddWithValue("@CorG", status.Cor.G);
                cmd.Parameters.AddWithValue("@CorB", status.Cor.B);
                cmd.Parameters.AddWithValue("@Padrao", status.Padrao);
                cmd.Parameters.AddWithValue("@idStatus", status.idStatus);

                conexao.Open();
                // If idStatus matches no row the second update changes nothing and raises no
                // error, yet with Padrao true the first statement has still cleared every default
                // flag.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Only the description can change. An id with no matching row updates nothing and raises
        /// no error.
        /// </summary>
        public void Alterar(Modelos.ChamadosCategorias categoria)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " UPDATE ChamadosCategorias SET " +
                                  "      Descricao = @Descricao " +
                                  " WHERE idCategoria = @idCategoria";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", categoria.Descricao);
                cmd.Parameters.AddWithValue("@idCategoria", categoria.idCategoria);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Only the description is written; a missing idProcesso updates nothing and raises no
        /// error.
        /// </summary>
        public void Alterar(Modelos.ChamadosProcessos processo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " UPDATE ChamadosProcessos SET " +
                                  "      Descricao = @Descricao " +
                                  " WHERE idProcesso = @idProcesso";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", processo.Descricao);
                cmd.Parameters.AddWithValue("@idProcesso", processo.idProcesso);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Only the description is written; a missing idOrigem updates nothing and raises no error.
        /// </summary>
        public void Alterar(Modelos.ChamadosOrigens origem)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " UPDATE ChamadosOrigens SET " +
                                  "      Descricao = @Descricao " +
                                  " WHERE idOrigem = @idOrigem";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@Descricao", origem.Descricao);
                cmd.Parameters.AddWithValue("@idOrigem", origem.idOrigem);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Atualizacao is stamped with the database server's GETDATE() rather than a client time,
        /// and Abertura is left untouched. All other columns are overwritten from the model, so
        /// this needs the same non-null navigation properties as Incluir plus an existing
        /// idChamado.
        /// </summary>
        public void Alterar(Modelos.Chamados chamado)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " UPDATE Chamados SET " +
                                  "      Atualizacao = GETDATE(), " +
                                  " 	    idAtendente = @idAtendente, " +
                                  " 	    idPessoa = @idPessoa, " +
                                  " 	    Contato = @Contato, " +
                                  " 	    Problema = @Problema, " +
                                  " 	    Solucao = @Solucao, " +
                                  " 	    idStatus = @idStatus, " +
                                  " 	    idCategoria = @idCategoria, " +
                                  " 	    idProcesso = @idProcesso, " +
                                  " 	    idItem = @idItem, " +
                                  " 	    idOrigem = @idOrigem " +
                                  " WHERE idChamado = @idChamado; ";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@idAtendente", chamado.Atendente.idPessoa);
                cmd.Parameters.AddWithValue("@idPessoa", chamado.Pessoa.idPessoa);
                cmd.Parameters.AddWithValue("@Contato", chamado.Contato);
                cmd.Parameters.AddWithValue("@Problema", chamado.Problema);
                cmd.Parameters.AddWithValue("@Solucao", chamado.Solucao);
                cmd.Parameters.AddWithValue("@idStatus", chamado.Status.idStatus);
                cmd.Parameters.AddWithValue("@idCategoria", chamado.Categoria.idCategoria);
                cmd.Parameters.AddWithValue("@idProcesso", chamado.Processo.idProcesso);
                cmd.Parameters.AddWithValue("@idItem", chamado.Item.idItem);
                cmd.Parameters.AddWithValue("@idOrigem", chamado.Origem.idOrigem);
                cmd.Parameters.AddWithValue("@idChamado", chamado.idChamado);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Deletes by primary key; an id that matches nothing deletes nothing and raises no error.
        /// Any database error comes back as a plain Exception with the database's message.
        /// </summary>
        public void ExcluirStatus(int id)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " DELETE ChamadosStatus WHERE idStatus = @id";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@id", id);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes the category with this id; a missing id is a no-op, and database errors are
        /// rethrown with their message only.
        /// </summary>
        public void ExcluirCategoria(int id)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " DELETE ChamadosCategorias WHERE idCategoria = @id";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@id", id);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes the process with this id; a missing id is a no-op, and database errors are
        /// rethrown with their message only.
        /// </summary>
        public void ExcluirProcesso(int id)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " DELETE ChamadosProcessos WHERE idProcesso = @id";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@id", id);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes the origin with this id; a missing id is a no-op, and database errors are
        /// rethrown with their message only.
        /// </summary>
        public void ExcluirOrigem(int id)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " DELETE ChamadosOrigens WHERE idOrigem = @id";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@id", id);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes the ticket with this id; a missing id is a no-op, and database errors are
        /// rethrown with their message only.
        /// </summary>
        public void ExcluirChamado(int id)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = " DELETE Chamados WHERE idChamado = @id";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@id", id);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        #endregion

        #region Exibir

        /// <summary>
        /// Fill runs the query through its own connection and only the first row is used; null is
        /// returned when the id is not found. For example, CorR 255, CorG 0 and CorB 0 give
        /// Color.FromArgb(255, 0, 0), an opaque red. A stored value outside 0–255 would make
        /// FromArgb throw.
        /// </summary>
        public Modelos.ChamadosStatus ExibirStatus(int id)
        {
            try
            {
                string cmdTexto = "SELECT * FROM ChamadosStatus WHERE idStatus = @id";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var retorno = new Modelos.ChamadosStatus();
                    retorno.idStatus = id;
                    retorno.Descricao = Dt.Rows[0]["Descricao"].ToString();
                    retorno.Cor = Color.FromArgb(Convert.ToInt32(Dt.Rows[0]["CorR"]), Convert.ToInt32(Dt.Rows[0]["CorG"]), Convert.ToInt32(Dt.Rows[0]["CorB"]));
                    retorno.Padrao = Convert.ToBoolean(Dt.Rows[0]["Padrao"]);

                    return retorno;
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
        /// Reads the default status, the row with Padrao = 1. If several rows were flagged, which
        /// one comes first is up to the database, because there is no ORDER BY. If none is flagged,
        /// null is returned, so callers must handle a missing default. Padrao is set to true
        /// without reading the column because the WHERE already guarantees it.
        /// </summary>
        public Modelos.ChamadosStatus ExibirStatus()
        {
            try
            {
                string cmdTexto = "SELECT * FROM ChamadosStatus WHERE Padrao = 1";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var retorno = new Modelos.ChamadosStatus();
                    retorno.idStatus = Convert.ToInt32(Dt.Rows[0]["idStatus"]);
                    retorno.Descricao = Dt.Rows[0]["Descricao"].ToString();
                    retorno.Cor = Color.FromArgb(Convert.ToInt32(Dt.Rows[0]["CorR"]), Convert.ToInt32(Dt.Rows[0]["CorG"]), Convert.ToInt32(Dt.Rows[0]["CorB"]));
                    retorno.Padrao = true;

                    return retorno;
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
        /// Maps only idCategoria and Descricao; the id is copied from the argument rather than from
        /// the row. Returns null when no row matches.
        /// </summary>
        public Modelos.ChamadosCategorias ExibirCategoria(int id)
        {
            try
            {
                string cmdTexto = "SELECT * FROM ChamadosCategorias WHERE idCategoria = @id";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var retorno = new Modelos.ChamadosCategorias();
                    retorno.idCategoria = id;
                    retorno.Descricao = Dt.Rows[0]["Descricao"].ToString();

                    return retorno;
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
        /// Maps only idProcesso and Descricao; the id comes from the argument, and null is returned
        /// when no row matches.
        /// </summary>
        public Modelos.ChamadosProcessos ExibirProcesso(int id)
        {
            try
            {
                string cmdTexto = "SELECT * FROM ChamadosProcessos WHERE idProcesso = @id";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var retorno = new Modelos.ChamadosProcessos();
                    retorno.idProcesso = id;
                    retorno.Descricao = Dt.Rows[0]["Descricao"].ToString();

                    return retorno;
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
        /// Maps only idOrigem and Descricao; the id comes from the argument, and null is returned
        /// when no row matches.
        /// </summary>
        public Modelos.ChamadosOrigens ExibirOrigem(int id)
        {
            try
            {
                string cmdTexto = "SELECT * FROM ChamadosOrigens WHERE idOrigem = @id";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var retorno = new Modelos.ChamadosOrigens();
                    retorno.idOrigem = id;
                    retorno.Descricao = Dt.Rows[0]["Descricao"].ToString();

                    return retorno;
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
        /// Builds a full ticket. The scalar columns come from the row, and each foreign key is
        /// resolved by a further call. DALPessoas.Exibir is called twice, once for the attendant
        /// and once for the customer, and DALItens.Exibir once for the item. The status, category,
        /// process and origin come from this class's own readers. If one of those four lookup rows
        /// no longer exists, that property is left null instead of failing. Returns null when the
        /// ticket id is not found.
        /// </summary>
        public Modelos.Chamados ExibirChamado(int id)
        {
            try
            {
                string cmdTexto = "SELECT * FROM Chamados WHERE idChamado = @id";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                if (Dt.Rows.Count > 0)
                {
                    var linha = Dt.Rows[0];
                    DALPessoas dalPessoas = new DALPessoas();
                    DALItens dalItens = new DALItens();

                    var retorno = new Modelos.Chamados();
                    retorno.idChamado = id;
                    // Convert.ToDateTime throws on DBNull, so Abertura and Atualizacao must both
                    // be non-null in the stored row.
                    retorno.Abertura = Convert.ToDateTime(linha["Abertura"]);
                    retorno.Atendente = dalPessoas.Exibir(Convert.ToInt64(linha["idAtendente"]), 0, "");
                    retorno.Pessoa = dalPessoas.Exibir(Convert.ToInt64(linha["idPessoa"]), 0, "");
                    retorno.Contato = linha["Contato"].ToString();
                    retorno.Atualizacao = Convert.ToDateTime(linha["Atualizacao"]);
                    retorno.Problema = linha["Problema"].ToString();
                    retorno.Solucao = linha["Solucao"].ToString();
                    retorno.Status = this.ExibirStatus(Convert.ToInt32(linha["idStatus"]));
                    retorno.Categoria = this.ExibirCategoria(Convert.ToInt32(linha["idCategoria"]));
                    retorno.Processo = this.ExibirProcesso(Convert.ToInt32(linha["idProcesso"]));
                    retorno.Item = dalItens.Exibir(Convert.ToInt64(linha["idItem"]), 0, 0L, 0L, true, true, true);
                    retorno.Origem = this.ExibirOrigem(Convert.ToInt32(linha["idOrigem"]));

                    return retorno;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Listar

        /// <summary>
        /// Returns statuses sorted by description, since ORDER BY 2 refers to the second column.
        /// With exibir_selecione true, a placeholder row is joined in by UNION with idStatus -1,
        /// white color (255, 255, 255) and Padrao 0. Because this is UNION rather than UNION ALL,
        /// duplicate rows across the combined result are removed.
        /// </summary>
        public DataTable ListarStatus(bool exibir_selecione)
        {
            try
            {
                string cmdTexto = " SELECT idStatus, Descricao, CorR, CorG, CorB, Padrao FROM ChamadosStatus ";

                if (exibir_selecione)
                    cmdTexto = " SELECT -1 idStatus, '(Selecione um Status)' Descricao, 255 CorR, 255 CorG, 255 CorB, 0 Padrao UNION " + cmdTexto;

                // The ORDER BY is appended after the optional UNION, so it sorts the combined
                // result and places the placeholder among the descriptions according to its own
                // text.
                cmdTexto += " ORDER BY 2 ";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ListarStatus: idCategoria and Descricao, an optional placeholder row with
        /// id -1, sorted by Descricao.
        /// </summary>
        public DataTable ListarCategorias(bool exibir_selecione)
        {
            try
            {
                string cmdTexto = " SELECT idCategoria, Descricao FROM ChamadosCategorias ";

                if (exibir_selecione)
                    cmdTexto = " SELECT -1 idCategoria, '(Selecione uma Categoria)' Descricao UNION " + cmdTexto;

                cmdTexto += " ORDER BY 2 ";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ListarStatus: idProcesso and Descricao, an optional placeholder row with
        /// id -1, sorted by Descricao.
        /// </summary>
        public DataTable ListarProcessos(bool exibir_selecione)
        {
            try
            {
                string cmdTexto = " SELECT idProcesso, Descricao FROM ChamadosProcessos ";

                if (exibir_selecione)
                    cmdTexto = " SELECT -1 idProcesso, '(Selecione um Processo)' Descricao UNION " + cmdTexto;

                cmdTexto += " ORDER BY 2 ";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ListarStatus: idOrigem and Descricao, an optional placeholder row with id
        /// -1, sorted by Descricao.
        /// </summary>
        public DataTable ListarOrigens(bool exibir_selecione)
        {
            try
            {
                string cmdTexto = " SELECT idOrigem, Descricao FROM ChamadosOrigens ";

                if (exibir_selecione)
                    cmdTexto = " SELECT -1 idOrigem, '(Selecione uma Origem)' Descricao UNION " + cmdTexto;

                cmdTexto += " ORDER BY 2 ";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Relat

        /// <summary>
        /// filtro is inserted verbatim between the source name and ORDER BY. It must therefore be
        /// empty or a complete clause starting with WHERE, for example " WHERE idStatus = 3". Any
        /// values inside it must already be written as SQL literals, because nothing is bound as a
        /// parameter. Rows come back ordered by Abertura.
        /// </summary>
        public DataTable RelatChamados(string filtro)
        {
            try
            {
                string cmdTexto = " SELECT * FROM RelatChamados " + filtro + " ORDER BY Abertura";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
