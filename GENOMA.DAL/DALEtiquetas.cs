/*
 * Reads and writes rows of the Etiquetas table. Each call builds its own SqlConnection or
 * SqlDataAdapter from Dados.StringDeConexao, so no connection is shared between methods. Incluir
 * computes the new idEtiqueta inside the insert statement, and Alterar and Excluir find a row by
 * that id alone. Exibir maps one row back to an Etiquetas object, and Relatorio returns the whole
 * table sorted by Nome. Every method turns any failure into a plain Exception that keeps only the
 * original message, so callers cannot tell a SQL error from a conversion error by its type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no fields, so any instance behaves the same. All outside input comes from
    /// Dados.StringDeConexao and EmitentePadrao.idEmitente.
    /// </summary>
    public class DALEtiquetas
    {
        /// <summary>
        /// Inserts a label layout without returning the generated id. The etiqueta object's
        /// idEtiqueta is left unchanged, so a caller that needs the new key has to look it up, for
        /// instance through Relatorio.
        /// </summary>
        public void Incluir(Etiquetas etiqueta)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The id is computed in the same statement: the highest idEtiqueta in the whole
                // table is divided by 10000 (truncating for an integer column), incremented,
                // multiplied back by 10000, and the emitente code is added in the last four
                // digits. With max 30005 and idEmitente 7 this gives (3 + 1) * 10000 + 7 = 40007,
                // and an empty table gives 10007. This insert writes no separate emitente column,
                // so the emitente exists only inside the id, and the code stays intact only while
                // idEmitente is below 10000.
                string sql = @" insert into Etiquetas
                                         (idEtiqueta,
                                          Nome,
                                          MargSup,
                                          MargLat,
                                          DistVert,
                                          DistHori,
                                          Altura,
                                          Largura,
                                          EtiqLinha,
                                          LinhaPagina,
                                          Estilo,
                                          NomeFonte,
                                          Size_Font_Descricao,
                                          Size_Font_Preco,
                                          Size_Font_CodBarra,
                                          Size_Font_Obs,
                                          Size_Font_Referencia)
                                          
                                  values ((select (coalesce(max(idEtiqueta/10000),0) + 1) * 10000 + @idEmitente from Etiquetas),
                                          @Nome,
                                          @MargSup,
                                          @MargLat,
                                          @DistVert,
                                          @DistHori,
                                          @Altura,
                                          @Largura,
                                          @EtiqLinha,
                                          @LinhaPagina,
                                          @Estilo,
                                          @NomeFonte,
                                          @Size_Font_Descricao,
                                          @Size_Font_Preco,
                                          @Size_Font_CodBarra,
                                          @Size_Font_Obs,
                                          @Size_Font_Referencia) ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                // Parameters bind by name, so their order here need not follow the column list.
                // @idEmitente, added last, is used only by the id subquery.
                sqlComando.Parameters.AddWithValue("@Nome", etiqueta.Nome);
                sqlComando.Parameters.AddWithValue("@MargSup",etiqueta.MargSup);
                sqlComando.Parameters.AddWithValue("@MargLat",etiqueta.MargLat);
                sqlComando.Parameters.AddWithValue("@DistVert",etiqueta.DistVert);
                sqlComando.Parameters.AddWithValue("@DistHori",etiqueta.DistHori);
                sqlComando.Parameters.AddWithValue("@Altura",etiqueta.Altura);
                sqlComando.Parameters.AddWithValue("@Largura",etiqueta.Largura);
                sqlComando.Parameters.AddWithValue("@EtiqLinha", etiqueta.EtiqLinha);
                sqlComando.Parameters.AddWithValue("@LinhaPagina", etiqueta.LinhaPagina);
                sqlComando.Parameters.AddWithValue("@Estilo", etiqueta.Estilo);
                sqlComando.Parameters.AddWithValue("@NomeFonte", etiqueta.NomeFonte);
                sqlComando.Parameters.AddWithValue("@Size_Font_Descricao", etiqueta.Size_Font_Descricao);
                sqlComando.Parameters.AddWithValue("@Size_Font_Preco", etiqueta.Size_Font_Preco);
                sqlComando.Parameters.AddWithValue("@Size_Font_CodBarra", etiqueta.Size_Font_CodBarra);
                sqlComando.Parameters.AddWithValue("@Size_Font_Obs", etiqueta.Size_Font_Obs);
                sqlComando.Parameters.AddWithValue("@Size_Font_Referencia", etiqueta.Size_Font_Referencia);
                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                 // abre a conexao
                sqlCon.Open();
                // executa o comando
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Wrapping in a new Exception drops the original exception type, inner exception
                // and stack trace; only the message text reaches the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether or not Open succeeded. Closing a connection that never opened does
                // nothing, so this is harmless when the failure came earlier.
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row whose idEtiqueta matches; the key itself is
        /// never changed. An unknown id updates zero rows without raising an error, and there is no
        /// emitente filter, so any row with that id is reached.
        /// </summary>
        public void Alterar(Etiquetas etiqueta)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" update Etiquetas set
                                       Nome = @Nome,
                                       MargSup = @MargSup,
                                       MargLat = @MargLat,
                                       DistVert = @DistVert,
                                       DistHori = @DistHori,
                                       Altura = @Altura,
                                       Largura = @Largura,
                                       EtiqLinha = @EtiqLinha,
                                       LinhaPagina = @LinhaPagina,
                                       Estilo = @Estilo,
                                       NomeFonte = @NomeFonte,
                                       Size_Font_Descricao = @Size_Font_Descricao,
                                       Size_Font_Preco = @Size_Font_Preco,
                                       Size_Font_CodBarra = @Size_Font_CodBarra,
                                       Size_Font_Obs = @Size_Font_Obs,
                                       Size_Font_Referencia = @Size_Font_Referencia
                                  where idEtiqueta = @idEtiqueta; ";
                
                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@Nome", etiqueta.Nome);
                sqlComando.Parameters.AddWithValue("@MargSup", etiqueta.MargSup);
                sqlComando.Parameters.AddWithValue("@MargLat", etiqueta.MargLat);
                sqlComando.Parameters.AddWithValue("@DistVert", etiqueta.DistVert);
                sqlComando.Parameters.AddWithValue("@DistHori", etiqueta.DistHori);
                sqlComando.Parameters.AddWithValue("@Altura", etiqueta.Altura);
                sqlComando.Parameters.AddWithValue("@Largura", etiqueta.Largura);
                sqlComando.Parameters.AddWithValue("@EtiqLinha", etiqueta.EtiqLinha);
                sqlComando.Parameters.AddWithValue("@LinhaPagina", etiqueta.LinhaPagina);
                sqlComando.Parameters.AddWithValue("@Estilo", etiqueta.Estilo);
                sqlComando.Parameters.AddWithValue("@NomeFonte", etiqueta.NomeFonte);
                sqlComando.Parameters.AddWithValue("@Size_Font_Descricao", etiqueta.Size_Font_Descricao);
                sqlComando.Parameters.AddWithValue("@Size_Font_Preco", etiqueta.Size_Font_Preco);
                sqlComando.Parameters.AddWithValue("@Size_Font_CodBarra", etiqueta.Size_Font_CodBarra);
                sqlComando.Parameters.AddWithValue("@Size_Font_Obs", etiqueta.Size_Font_Obs);
                sqlComando.Parameters.AddWithValue("@Size_Font_Referencia", etiqueta.Size_Font_Referencia);
                sqlComando.Parameters.AddWithValue("@idEtiqueta", etiqueta.idEtiqueta);

                sqlCon.Open();

                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        } // fim do metodo Alterar

        /// <summary>
        /// Physically deletes the row by id alone. An unknown id deletes nothing and raises no
        /// error.
        /// </summary>
        public void Excluir(int idEtiqueta)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = @" delete from Etiquetas where idEtiqueta = @idEtiqueta; ";
                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEtiqueta", idEtiqueta);

                sqlCon.Open();

                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }           
        } // fim do metodo Excluir


        /// <summary>
        /// Builds an Etiquetas from the row with the given id. When no row is found, it still
        /// returns a new Etiquetas holding only its constructor defaults rather than null, so
        /// callers must inspect a field to know whether a label was found.
        /// </summary>
        public Etiquetas Exibir(int idEtiqueta)
        {
            try
            {
                string sql = "select * from Etiquetas where idEtiqueta = @idEtiqueta;";
                // The adapter opens and closes its own connection during Fill, so no SqlConnection
                // is managed here. Dispose releases the adapter once the rows are copied into the
                // DataTable.
                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEtiqueta", idEtiqueta);

                DataTable tabela = new DataTable();
                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                Etiquetas etiqueta = new Etiquetas();

                // Fields are mapped only when exactly one row matched. Otherwise the freshly
                // created object is returned unchanged.
                if (tabela.Rows.Count == 1)
                {
                    // The id comes from the argument, not the row, since the where clause makes
                    // them equal.
                    etiqueta.idEtiqueta = idEtiqueta;
                    etiqueta.Nome = tabela.Rows[0]["Nome"].ToString();
                    // Convert.ToDecimal and Convert.ToInt32 throw on DBNull, so these columns must
                    // be filled. A NULL here reaches the caller as the wrapped Exception.
                    etiqueta.MargSup = Convert.ToDecimal(tabela.Rows[0]["MargSup"]);
                    etiqueta.MargLat = Convert.ToDecimal(tabela.Rows[0]["MargLat"]);
                    etiqueta.DistVert = Convert.ToDecimal(tabela.Rows[0]["DistVert"]);
                    etiqueta.DistHori = Convert.ToDecimal(tabela.Rows[0]["DistHori"]);
                    etiqueta.Altura = Convert.ToDecimal(tabela.Rows[0]["Altura"]);
                    etiqueta.Largura = Convert.ToDecimal(tabela.Rows[0]["Largura"]);
                    etiqueta.EtiqLinha = Convert.ToInt32(tabela.Rows[0]["EtiqLinha"]);
                    etiqueta.LinhaPagina = Convert.ToInt32(tabela.Rows[0]["LinhaPagina"]);
                    etiqueta.Estilo = Convert.ToInt32(tabela.Rows[0]["Estilo"]);
                    etiqueta.NomeFonte = tabela.Rows[0]["NomeFonte"].ToString();

                    // Each of the five font-size columns may be NULL and falls back to 10. A row
                    // saved with no size therefore reads back as size 10 for that field.
                    if (tabela.Rows[0]["Size_Font_Descricao"] != DBNull.Value)
                        etiqueta.Size_Font_Descricao = Convert.ToInt32(tabela.Rows[0]["Size_Font_Descricao"]);
                    else etiqueta.Size_Font_Descricao = 10;

                    if (tabela.Rows[0]["Size_Font_Preco"] != DBNull.Value)
                        etiqueta.Size_Font_Preco = Convert.ToInt32(tabela.Rows[0]["Size_Font_Preco"]);
                    else etiqueta.Size_Font_Preco = 10;

                    if (tabela.Rows[0]["Size_Font_CodBarra"] != DBNull.Value)
                        etiqueta.Size_Font_CodBarra = Convert.ToInt32(tabela.Rows[0]["Size_Font_CodBarra"]);
                    else etiqueta.Size_Font_CodBarra = 10;

                    if (tabela.Rows[0]["Size_Font_Obs"] != DBNull.Value)
                        etiqueta.Size_Font_Obs = Convert.ToInt32(tabela.Rows[0]["Size_Font_Obs"]);
                    else etiqueta.Size_Font_Obs = 10;

                    if (tabela.Rows[0]["Size_Font_Referencia"] != DBNull.Value)
                        etiqueta.Size_Font_Referencia = Convert.ToInt32(tabela.Rows[0]["Size_Font_Referencia"]);
                    else etiqueta.Size_Font_Referencia = 10;
                }
                
                return etiqueta;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }            
        } // fim do metodo Exibir


        /// <summary>
        /// Returns every label row with all columns, ordered by Nome. An empty table yields an
        /// empty DataTable, not null.
        /// </summary>
        public DataTable Relatorio()
        {
            try
            {
                string sql = "select * from Etiquetas order by Nome";
                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);

                DataTable tabela = new DataTable();
                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }            
        } // fim do metodo Relatorio

    } // fim do DAL        
} // fim do namespace
