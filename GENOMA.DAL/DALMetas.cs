/*
 * Reads and writes three related sets of target data in SQL Server. MetasIndicadores holds
 * indicators with a default target value, MetasIndicadoresClasse holds per-class target values for
 * an indicator, and Metas holds monthly target records with a final value. Each method builds its
 * own connection or data adapter from Dados.StringDeConexao, so calls share no connection or state
 * and need no call order. Writes run parameterized SqlCommand batches; reads fill a DataTable and
 * either map it into GENOMA.Modelos objects or return it unchanged for reports and bindings.
 * Single-record reads and lists return null rather than an empty result when nothing matches, and
 * every caught exception is rethrown as a plain Exception carrying only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL {

    /// <summary>
    /// Holds no fields, so an instance can be reused across calls or created per call; class
    /// lookups go through a DALAtendimentos created inside the method that needs it.
    /// </summary>
    public class DALMetas {

        #region DADOS INDICADORES

        /// <summary>
        /// Inserts one indicator and writes its new key back into indicador.idIndicador. The key is
        /// computed in SQL as the current maximum plus one, and coalesce makes the first key 1 on
        /// an empty table. The VALUES list is positional, so it relies on the table's columns being
        /// in the order id, Descricao, ValorMeta, xUsaClasse, xExibir.
        /// </summary>
        public void Incluir(MetasIndicadores indicador) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " INSERT INTO MetasIndicadores VALUES( " +
                    "      (select coalesce(max(idIndicador), 0) + 1 from MetasIndicadores), " +
                    "      @Descricao, " +
                    "      @ValorMeta, " +
                    "      @xUsaClasse, " +
                    "      @xExibir); " +
                    " SELECT MAX(idIndicador) FROM MetasIndicadores; ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // AddWithValue infers the SQL type from each .NET value, so ValorMeta is sent as a
                // decimal and both flags as bit.
                cmd.Parameters.AddWithValue("@Descricao", indicador.Descricao);
                cmd.Parameters.AddWithValue("@ValorMeta", indicador.ValorMeta);
                cmd.Parameters.AddWithValue("@xUsaClasse", indicador.xUsaClasse);
                cmd.Parameters.AddWithValue("@xExibir", indicador.xExibir);
                conn.Open();
                // The INSERT in the batch yields no result set, so ExecuteScalar returns the first
                // cell of the trailing SELECT MAX. For example, if the highest key was 6, the new
                // row gets 7 and 7 is written back here.
                indicador.idIndicador = Convert.ToInt32(cmd.ExecuteScalar());
            } catch (Exception ex) {
                // Only the message text survives the rewrap, so callers see a plain Exception
                // rather than a SqlException with its error number; every method in this class
                // follows the same pattern.
                throw new Exception(ex.Message);
            } finally {
                // Runs whether opening, executing or converting failed; closing a SqlConnection
                // that never opened does not throw.
                conn.Close();
            }
        }

        /// <summary>
        /// Updates every editable column of the indicator whose key is indicador.idIndicador; an
        /// unknown key updates no row and raises no error.
        /// </summary>
        public void Alterar(MetasIndicadores indicador) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " UPDATE MetasIndicadores SET " +
                    "      Descricao = @Descricao, " +
                    "      ValorMeta = @ValorMeta, " +
                    "      xUsaClasse = @xUsaClasse, " +
                    "      xExibir = @xExibir " +
                    " WHERE idIndicador = @idIndicador; ";

                // When class use is turned off, the same batch also deletes all per-class targets
                // of this indicator, reusing @idIndicador. If class use is turned on again later,
                // ListaIndicadoresClasse therefore shows 0 for every class. Turning class use on
                // leaves the class table untouched.
                if (indicador.xUsaClasse == false)
                    sql += " DELETE FROM MetasIndicadoresClasse WHERE idIndicador = @idIndicador; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Descricao", indicador.Descricao);
                cmd.Parameters.AddWithValue("@ValorMeta", indicador.ValorMeta);
                cmd.Parameters.AddWithValue("@xUsaClasse", indicador.xUsaClasse);
                cmd.Parameters.AddWithValue("@xExibir", indicador.xExibir);
                cmd.Parameters.AddWithValue("@idIndicador", indicador.idIndicador);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes only the MetasIndicadores row. This method sends no statement to
        /// MetasIndicadoresClasse or Metas, so rows there that reference the indicator are not
        /// touched by this call.
        /// </summary>
        public void ExcluirMetasIndicadores(int idIndicador) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " DELETE FROM MetasIndicadores " +
                    " WHERE idIndicador = @idIndicador ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idIndicador", idIndicador);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Loads one indicator by key, or returns null when no row matches. The adapter is built
        /// from the connection string, so Fill opens and closes its own connection.
        /// </summary>
        public MetasIndicadores ExibirMetasIndicadores(int idIndicador) {
            try {
                string sql =
                    " SELECT * FROM MetasIndicadores " +
                    " WHERE idIndicador = @idIndicador ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idIndicador", idIndicador);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0) {
                    MetasIndicadores indicadorRetorno = new MetasIndicadores();
                    // The key comes from the argument rather than from the row, because the WHERE
                    // clause guarantees the two are equal.
                    indicadorRetorno.idIndicador = idIndicador;
                    indicadorRetorno.Descricao = dt.Rows[0]["Descricao"].ToString();
                    // Convert.ToDecimal and Convert.ToBoolean throw on DBNull, so these columns
                    // must hold values in every stored row.
                    indicadorRetorno.ValorMeta = Convert.ToDecimal(dt.Rows[0]["ValorMeta"]);
                    indicadorRetorno.xUsaClasse = Convert.ToBoolean(dt.Rows[0]["xUsaClasse"]);
                    indicadorRetorno.xExibir = Convert.ToBoolean(dt.Rows[0]["xExibir"]);
                    return indicadorRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps every indicator into an object, sorted by description. An empty table returns null
        /// instead of an empty list, so callers must test for null before iterating.
        /// </summary>
        public List<MetasIndicadores> ListaIndicadores() {
            try {
                string sql = "select * from MetasIndicadores order by Descricao";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0) {
                    List<MetasIndicadores> listaIndicadoresRetorno = new List<MetasIndicadores>();
                    foreach (DataRow row in dt.Rows) {
                        MetasIndicadores indicadorRetorno = new MetasIndicadores();
                        indicadorRetorno.idIndicador = Convert.ToInt32(row["idIndicador"]);
                        indicadorRetorno.Descricao = row["Descricao"].ToString();
                        indicadorRetorno.ValorMeta = Convert.ToDecimal(row["ValorMeta"]);
                        indicadorRetorno.xUsaClasse = Convert.ToBoolean(row["xUsaClasse"]);
                        indicadorRetorno.xExibir = Convert.ToBoolean(row["xExibir"]);
                        listaIndicadoresRetorno.Add(indicadorRetorno);
                    }
                    return listaIndicadoresRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the indicator columns as a DataTable for binding. When exibirSelecione is true,
        /// a placeholder row with id -1 and description '(SELECIONE)' is added in front of the real
        /// rows.
        /// </summary>
        public DataTable RelatIndicadores(bool exibirSelecione) {
            try {
                string sql = "select idIndicador, Descricao, ValorMeta, xUsaClasse, xExibir from MetasIndicadores";
                // The placeholder select reads FROM MetasIndicadores, so it produces one identical
                // row per indicator, and UNION collapses these to one. When the table is empty,
                // the placeholder disappears as well and the result has no rows. UNION also
                // removes duplicate rows, and with no ORDER BY the server decides where the
                // placeholder appears.
                if (exibirSelecione == true)
                    sql = "select -1 idIndicador, '(SELECIONE)' Descricao, 0 ValorMeta, 0 xUsaClasse, 0 xExibir from MetasIndicadores UNION " + sql;
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region DADOS INDICADORES CLASSE

        /// <summary>
        /// Adds one per-class target for an indicator. Both indicadorClasse.Indicador and
        /// indicadorClasse.Classe must be set, because their ids are read here. The positional
        /// VALUES list carries no generated key, so the update, delete and read below identify a
        /// row by the pair idIndicador and idClasse.
        /// </summary>
        public void Incluir(MetasIndicadoresClasse indicadorClasse) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " INSERT INTO MetasIndicadoresClasse VALUES( " +
                    "      @idIndicador, " +
                    "      @idClasse, " +
                    "      @ValorMeta) ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idIndicador", indicadorClasse.Indicador.idIndicador);
                cmd.Parameters.AddWithValue("@idClasse", indicadorClasse.Classe.idClasse);
                cmd.Parameters.AddWithValue("@ValorMeta", indicadorClasse.ValorMeta);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Changes only ValorMeta for an existing indicator/class pair. If the pair has no row,
        /// nothing is updated and no row is created; adding a new pair goes through Incluir
        /// instead.
        /// </summary>
        public void Alterar(MetasIndicadoresClasse indicadorClasse) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " UPDATE MetasIndicadoresClasse SET " +
                    "      ValorMeta = @ValorMeta" +
                    " WHERE idIndicador = @idIndicador " +
                    " AND idClasse = @idClasse ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@ValorMeta", indicadorClasse.ValorMeta);
                cmd.Parameters.AddWithValue("@idIndicador", indicadorClasse.Indicador.idIndicador);
                cmd.Parameters.AddWithValue("@idClasse", indicadorClasse.Classe.idClasse);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the target for one indicator/class pair; a pair with no row affects nothing and
        /// raises no error.
        /// </summary>
        public void ExcluirMetasIndicadoresClasse(int idIndicador, int idClasse) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " DELETE FROM MetasIndicadoresClasse " +
                    " WHERE idIndicador = @idIndicador " +
                    " AND idClasse = @idClasse ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idIndicador", idIndicador);
                cmd.Parameters.AddWithValue("@idClasse", idClasse);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Reads one per-class target, then fills in its objects with two further queries: the
        /// indicator through ExibirMetasIndicadores and the class through
        /// DALAtendimentos.ExibirClasse. Returns null when the pair has no row.
        /// </summary>
        public MetasIndicadoresClasse ExibirMetasIndicadoresClasse(int idIndicador, int idClasse) {
            try {
                string sql =
                    " SELECT * FROM MetasIndicadoresClasse " +
                    " WHERE idIndicador = @idIndicador " +
                    " AND idClasse = @idClasse ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idIndicador", idIndicador);
                da.SelectCommand.Parameters.AddWithValue("@idClasse", idClasse);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0) {
                    MetasIndicadoresClasse indicadorClasseRetorno = new MetasIndicadoresClasse();
                    indicadorClasseRetorno.ValorMeta = Convert.ToDecimal(dt.Rows[0]["ValorMeta"]);
                    // ExibirMetasIndicadores returns null when the indicator row is absent, so
                    // Indicador can be null here even though the class row exists.
                    indicadorClasseRetorno.Indicador = ExibirMetasIndicadores(idIndicador);
                    DALAtendimentos dalAtendimentos = new DALAtendimentos();
                    indicadorClasseRetorno.Classe = dalAtendimentos.ExibirClasse(idClasse);
                    return indicadorClasseRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists every class in AtendimentosClasse together with the chosen indicator's target for
        /// it. The joins start from AtendimentosClasse and are left joins, so classes with no
        /// target still appear, with ValorMeta forced to 0 by coalesce and no indicator columns.
        /// Example: with three classes and a stored target of 50 only for class 2, the list has
        /// three entries. Class 2 has ValorMeta 50 and a filled Indicador; the other two have 0 and
        /// Indicador null.
        /// </summary>
        public List<MetasIndicadoresClasse> ListaIndicadoresClasse(int idIndicador) {
            try {
                // The @idIndicador filter sits in the join condition rather than in a WHERE
                // clause, which is what keeps unmatched classes in the result; in a WHERE clause
                // it would drop them.
                string sql =
                    " select " +
                    "     mic.idIndicador, " +
                    "     ac.idClasse, " +
                    "     coalesce(mic.ValorMeta, 0) ValorMeta, " +
                    "     ac.Descricao ac_Descricao, " +
                    "     mi.Descricao mi_Descricao, " +
                    "     mi.ValorMeta mi_ValorMeta, " +
                    "     mi.xUsaClasse, " +
                    "     mi.xExibir " +
                    " from AtendimentosClasse ac " +
                    " left join MetasIndicadoresClasse mic on mic.idClasse = ac.idClasse and mic.idIndicador = @idIndicador " +
                    " left join MetasIndicadores mi on mi.idIndicador = mic.idIndicador ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idIndicador", idIndicador);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Returns null only when AtendimentosClasse itself has no rows, because every
                // class yields a row whether or not it has a target.
                if (dt.Rows.Count > 0) {
                    List<MetasIndicadoresClasse> listaIndicadorClasseRetorno = new List<MetasIndicadoresClasse>();
                    foreach (DataRow row in dt.Rows) {
                        MetasIndicadoresClasse indicadorClasseRetorno = new MetasIndicadoresClasse();
                        // Never DBNull, because the query wraps this column in coalesce.
                        indicadorClasseRetorno.ValorMeta = Convert.ToDecimal(row["ValorMeta"]);
                        // A NULL mic.idIndicador marks a class with no stored target for this
                        // indicator. In that row the mi_ columns are NULL too, so no
                        // MetasIndicadores object is built; converting them would throw.
                        if (row["idIndicador"] != DBNull.Value) {
                            MetasIndicadores indicador = new MetasIndicadores();
                            indicador.idIndicador = Convert.ToInt32(row["idIndicador"]);
                            indicador.Descricao = row["mi_Descricao"].ToString();
                            indicador.ValorMeta = Convert.ToDecimal(row["mi_ValorMeta"]);
                            indicador.xUsaClasse = Convert.ToBoolean(row["xUsaClasse"]);
                            indicador.xExibir = Convert.ToBoolean(row["xExibir"]);
                            indicadorClasseRetorno.Indicador = indicador;
                        } else
                            indicadorClasseRetorno.Indicador = null;
                        AtendimentosClasse atendimentoClasse = new AtendimentosClasse();
                        // idClasse and ac_Descricao come from the driving table, so they are
                        // present in every row.
                        atendimentoClasse.idClasse = Convert.ToInt32(row["idClasse"]);
                        atendimentoClasse.Descricao = row["ac_Descricao"].ToString();
                        indicadorClasseRetorno.Classe = atendimentoClasse;
                        listaIndicadorClasseRetorno.Add(indicadorClasseRetorno);
                    }
                    return listaIndicadorClasseRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report form of the per-class targets. Its inner joins return only classes that have a
        /// stored row for the indicator, unlike ListaIndicadoresClasse. Rows are not mapped and
        /// keep the ac_ and mi_ column aliases.
        /// </summary>
        public DataTable RelatIndicadoresClasse(int idIndicador) {
            try {
                string sql =
                    "select  " +
                    "    mic.idIndicador,  " +
                    "    mic.idClasse,  " +
                    "    mic.ValorMeta,  " +
                    "    ac.Descricao ac_Descricao,  " +
                    "    mi.Descricao mi_Descricao,  " +
                    "    mi.ValorMeta mi_ValorMeta,  " +
                    "    mi.xUsaClasse,  " +
                    "    mi.xExibir  " +
                    "from MetasIndicadoresClasse mic " +
                    "join MetasIndicadores mi on mi.idIndicador = mic.idIndicador " +
                    "join AtendimentosClasse ac on ac.idClasse = mic.idClasse " +
                    "where mic.idIndicador = @idIndicador ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idIndicador", idIndicador);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region METAS PROGRAMAÇÕES MENSAIS

        /// <summary>
        /// Inserts one monthly target and writes the new idMeta back onto meta, using the same
        /// max-plus-one key and trailing SELECT MAX as the indicator insert. meta.Indicador is
        /// required. meta.Classe is optional; when it is null, idClasse is stored as NULL, which
        /// the readers below map back to Classe null.
        /// </summary>
        public void Incluir(Metas meta) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " INSERT INTO Metas VALUES( " +
                    "      (select coalesce(max(idMeta), 0) + 1 from Metas), " +
                    "      @idIndicador, " +
                    "      @idClasse, " +
                    "      @ValorMeta, " +
                    "      @ValorFinal, " +
                    "      @RefMes, " +
                    "      @RefAno); " +
                    " SELECT MAX(idMeta) FROM Metas; ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idIndicador", meta.Indicador.idIndicador);
                // A parameter whose value is a C# null would not be sent at all, so the missing
                // class goes as DBNull.Value to store an SQL NULL.
                if (meta.Classe != null)
                    cmd.Parameters.AddWithValue("@idClasse", meta.Classe.idClasse);
                else
                    cmd.Parameters.AddWithValue("@idClasse", DBNull.Value);
                cmd.Parameters.AddWithValue("@ValorMeta", meta.ValorMeta);
                cmd.Parameters.AddWithValue("@ValorFinal", meta.ValorFinal);
                cmd.Parameters.AddWithValue("@RefMes", meta.RefMes);
                cmd.Parameters.AddWithValue("@RefAno", meta.RefAno);
                conn.Open();
                // ExecuteScalar returns the trailing SELECT MAX(idMeta), as in the indicator
                // insert.
                meta.idMeta = Convert.ToInt32(cmd.ExecuteScalar());
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Updates the monthly target whose idMeta and idIndicador both match. The indicator
        /// appears only in the WHERE clause and not in the SET list, so this method cannot move a
        /// target to another indicator, and a mismatched pair updates nothing.
        /// </summary>
        public void Alterar(Metas meta) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " UPDATE Metas SET " +
                    "      idClasse = @idClasse, " +
                    "      ValorMeta = @ValorMeta, " +
                    "      ValorFinal = @ValorFinal, " +
                    "      RefMes = @RefMes, " +
                    "      RefAno = @RefAno " +
                    " WHERE idMeta = @idMeta " +
                    " AND idIndicador = @idIndicador ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                if (meta.Classe != null)
                    cmd.Parameters.AddWithValue("@idClasse", meta.Classe.idClasse);
                else
                    cmd.Parameters.AddWithValue("@idClasse", DBNull.Value);
                cmd.Parameters.AddWithValue("@ValorMeta", meta.ValorMeta);
                cmd.Parameters.AddWithValue("@ValorFinal", meta.ValorFinal);
                cmd.Parameters.AddWithValue("@RefMes", meta.RefMes);
                cmd.Parameters.AddWithValue("@RefAno", meta.RefAno);
                cmd.Parameters.AddWithValue("@idMeta", meta.idMeta);
                cmd.Parameters.AddWithValue("@idIndicador", meta.Indicador.idIndicador);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes a monthly target only when idMeta and idIndicador match the same row; otherwise
        /// nothing is removed.
        /// </summary>
        public void ExcluirMetas(int idMeta, int idIndicador) {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try {
                string sql =
                    " DELETE FROM Metas " +
                    " WHERE idMeta = @idMeta" +
                    " AND idIndicador = @idIndicador ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idMeta", idMeta);
                cmd.Parameters.AddWithValue("@idIndicador", idIndicador);
                conn.Open();
                cmd.ExecuteNonQuery();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                conn.Close();
            }
        }

        /// <summary>
        /// Loads one monthly target, then fills Indicador with a second query through
        /// ExibirMetasIndicadores and, when idClasse is not NULL, fills Classe through
        /// DALAtendimentos.ExibirClasse. Returns null when no row matches the pair.
        /// </summary>
        public Metas ExibirMetas(int idMeta, int idIndicador) {
            try {
                string sql =
                    " SELECT * FROM Metas " +
                    " WHERE idMeta = @idMeta " +
                    " AND idIndicador = @idIndicador ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idMeta", idMeta);
                da.SelectCommand.Parameters.AddWithValue("@idIndicador", idIndicador);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0) {
                    Metas metaRetorno = new Metas();
                    metaRetorno.idMeta = idMeta;
                    metaRetorno.ValorMeta = Convert.ToDecimal(dt.Rows[0]["ValorMeta"]);
                    metaRetorno.ValorFinal = Convert.ToDecimal(dt.Rows[0]["ValorFinal"]);
                    // The model keeps month and year as Int16, and Convert.ToInt16 throws if a
                    // stored value falls outside that range.
                    metaRetorno.RefMes = Convert.ToInt16(dt.Rows[0]["RefMes"]);
                    metaRetorno.RefAno = Convert.ToInt16(dt.Rows[0]["RefAno"]);
                    metaRetorno.Indicador = ExibirMetasIndicadores(idIndicador);
                    // A NULL idClasse skips the class lookup entirely and leaves Classe null.
                    if (dt.Rows[0]["idClasse"] != DBNull.Value) {
                        DALAtendimentos dalAtendimentos = new DALAtendimentos();
                        metaRetorno.Classe = dalAtendimentos.ExibirClasse(Convert.ToInt32(dt.Rows[0]["idClasse"]));
                    } else
                        metaRetorno.Classe = null;
                    return metaRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists all monthly targets with indicator and class details taken from one joined query,
        /// with no lookup per row. The inner join on MetasIndicadores leaves out any target whose
        /// indicator row is missing, while the left join keeps targets with no class, which get
        /// Classe null. No ORDER BY is given, so the server decides the order; returns null when no
        /// row qualifies.
        /// </summary>
        public List<Metas> ListaMetas() {
            try {
                string sql =
                    " select  " +
                    "	m.idMeta,  " +
                    "	m.idIndicador,  " +
                    "	m.idClasse,  " +
                    "	m.ValorMeta,  " +
                    "	m.ValorFinal,  " +
                    "	m.RefMes,  " +
                    "	m.RefAno,  " +
                    "	ac.Descricao ac_Descricao,  " +
                    "	mi.Descricao mi_Descricao,  " +
                    "	mi.ValorMeta mi_ValorMeta,  " +
                    "	mi.xUsaClasse,  " +
                    "	mi.xExibir  " +
                    "from Metas m  " +
                    "join MetasIndicadores mi on mi.idIndicador = m.idIndicador  " +
                    "left join AtendimentosClasse ac on ac.idClasse = m.idClasse ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0) {
                    List<Metas> listaMetaRetorno = new List<Metas>();
                    foreach (DataRow row in dt.Rows) {
                        Metas metaRetorno = new Metas();
                        metaRetorno.idMeta = Convert.ToInt32(row["idMeta"]);
                        metaRetorno.ValorMeta = Convert.ToDecimal(row["ValorMeta"]);
                        metaRetorno.ValorFinal = Convert.ToDecimal(row["ValorFinal"]);
                        metaRetorno.RefMes = Convert.ToInt16(row["RefMes"]);
                        metaRetorno.RefAno = Convert.ToInt16(row["RefAno"]);
                        MetasIndicadores indicador = new MetasIndicadores();
                        indicador.idIndicador = Convert.ToInt32(row["idIndicador"]);
                        indicador.Descricao = row["mi_Descricao"].ToString();
                        indicador.ValorMeta = Convert.ToDecimal(row["mi_ValorMeta"]);
                        indicador.xUsaClasse = Convert.ToBoolean(row["xUsaClasse"]);
                        indicador.xExibir = Convert.ToBoolean(row["xExibir"]);
                        metaRetorno.Indicador = indicador;
                        // idClasse is NULL both for targets stored without a class and for any
                        // class id that has no AtendimentosClasse row; only the first case applies
                        // here, because idClasse comes from Metas.
                        if (row["idClasse"] != DBNull.Value) {
                            AtendimentosClasse atendimentoClasse = new AtendimentosClasse();
                            atendimentoClasse.idClasse = Convert.ToInt32(row["idClasse"]);
                            atendimentoClasse.Descricao = row["ac_Descricao"].ToString();
                            metaRetorno.Classe = atendimentoClasse;
                        } else
                            metaRetorno.Classe = null;
                        listaMetaRetorno.Add(metaRetorno);
                    }
                    return listaMetaRetorno;
                } else
                    return null;

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the same joined columns as ListaMetas as a DataTable, sorted by year and then
        /// month.
        /// </summary>
        public DataTable RelatMetas() {
            try {
                string sql =
                    " select " +
                    "	m.idMeta, " +
                    "	m.idIndicador, " +
                    "	m.idClasse, " +
                    "	m.ValorMeta, " +
                    "	m.ValorFinal, " +
                    "	m.RefMes, " +
                    "	m.RefAno, " +
                    "	ac.Descricao ac_Descricao, " +
                    "	mi.Descricao mi_Descricao, " +
                    "	mi.ValorMeta mi_ValorMeta, " +
                    "	mi.xUsaClasse, " +
                    "	mi.xExibir " +
                    " from Metas m " +
                    " join MetasIndicadores mi on mi.idIndicador = m.idIndicador " +
                    " left join AtendimentosClasse ac on ac.idClasse = m.idClasse " +
                    " order by m.RefAno, m.RefMes ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the table for one month given by mes and ano. When Metas holds any row for that
        /// month, those stored targets are returned. Otherwise the figures come from the SQL
        /// function MetasPainel over a date range, so a month with nothing recorded still has rows.
        /// Both branches return the same column names, so a caller can bind the result without
        /// knowing which branch ran.
        /// </summary>
        public DataTable RelatMetas(int mes, int ano) {
            try {
                // new DateTime throws ArgumentOutOfRangeException for a month outside 1 to 12, and
                // the catch below rewraps it as a plain Exception.
                DateTime dataIni = new DateTime(ano, mes, 1);
                // The end of the range passed to MetasPainel is whatever
                // Auxiliar.DetalharData.UltimoDia returns for the first day of the month.
                DateTime dataFim = Auxiliar.DetalharData.UltimoDia(dataIni);
                // Percentual here is a plain ratio, not multiplied by 100: ValorFinal 75 over
                // ValorMeta 100 gives 0.7500, while Painel returns 75.0000 for the same figures. A
                // zero target yields 0 instead of a division error. Unlike Painel, this query does
                // not filter on xExibir; it returns it as a column.
                string sql =
                    " if exists(select 1 from Metas where RefMes = @RefMes and RefAno = @RefAno) " +
                    "	select " +
                    "		mi.Descricao Descricao_Indicador," +
                    "		ac.Descricao Descricao_Classe," +
                    "		m.idIndicador," +
                    "		m.idClasse," +
                    "		mi.xExibir," +
                    "		m.ValorMeta," +
                    "		m.ValorFinal," +
                    "		case when m.ValorMeta != 0 then cast(m.ValorFinal / m.ValorMeta as decimal(18, 4))" +
                    "		else 0 end Percentual" +
                    "	from Metas m" +
                    "	join MetasIndicadores mi on mi.idIndicador = m.idIndicador " +
                    "	left join AtendimentosClasse ac on ac.idClasse = m.idClasse" +
                    "	where m.RefMes = @RefMes and m.RefAno = @RefAno" +
                    "	order by mi.Descricao" +
                    " else " +
                    "	select " +
                    "		Descricao_Indicador," +
                    "		Descricao_Classe," +
                    "		idIndicador," +
                    "		idClasse," +
                    "		xExibir," +
                    "		ValorMeta," +
                    "		ValorFinal," +
                    "		case when ValorMeta != 0 then cast(ValorFinal / ValorMeta as decimal(18, 4))" +
                    "		else 0 end Percentual" +
                    "	from MetasPainel(@dataIni, @dataFim) " +
                    "	order by Descricao_Indicador ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                // All four parameters are added whichever branch the server takes. @RefMes and
                // @RefAno feed the existence test and the stored-target branch, and @dataIni and
                // @dataFim feed only the MetasPainel branch.
                da.SelectCommand.Parameters.AddWithValue("@RefMes", mes);
                da.SelectCommand.Parameters.AddWithValue("@RefAno", ano);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Dashboard data taken from MetasPainel for any date range, without reading Metas
        /// directly. Only rows with xExibir = 1 and a positive ValorMeta are kept. Percentual is
        /// scaled to percent, so ValorFinal 30 over ValorMeta 40 gives 75.0000.
        /// </summary>
        public DataTable Painel(DateTime dataIni, DateTime dataFim) {
            try {
                string sql =
                    " select " +
                    "	Descricao_Indicador, " +
                    "	Descricao_Classe, " +
                    "   idIndicador, " +
                    "	idClasse, " +
                    "	ValorMeta, " +
                    "	ValorFinal, " +
                    "   case when ValorMeta != 0 then cast(ValorFinal / ValorMeta * 100 as decimal(18, 4)) " +
                    "	else 0 end Percentual " +
                    " from MetasPainel(@dataIni, @dataFim) " +
                    " where xExibir = 1 and ValorMeta > 0 " +
                    " order by Descricao_Indicador ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the months available for selection: each distinct year and month found in Metas,
        /// plus the current month from the server's getdate(). The current month is therefore
        /// listed even before any target exists for it. Referencia is the Portuguese month name,
        /// then ' de ', then the year. For example, RefMes 3 gives 'Março de ' followed by the
        /// year.
        /// </summary>
        public DataTable MetasReferencias() {
            try {
                // codRef joins the year, a dot, and the month passed through dbo.lpad with length
                // 2 and fill '0'. When Metas already holds the current month, the two rows are
                // identical and UNION keeps only one. ORDER BY 1 sorts on the codRef text.
                string sql =
                    " select distinct " +
                    "    cast(RefAno as varchar) + '.' + dbo.lpad(cast(RefMes as varchar), 2, '0') codRef, " +
                    "    case RefMes " +
                    "        when 1 then 'Janeiro' " +
                    "        when 2 then 'Fevereiro' " +
                    "        when 3 then 'Março' " +
                    "        when 4 then 'Abril' " +
                    "        when 5 then 'Maio' " +
                    "        when 6 then 'Junho' " +
                    "        when 7 then 'Julho' " +
                    "        when 8 then 'Agosto' " +
                    "        when 9 then 'Setembro' " +
                    "        when 10 then 'Outubro' " +
                    "        when 11 then 'Novembro' " +
                    "        when 12 then 'Dezembro' " +
                    "    end + ' de ' + cast(RefAno as varchar) Referencia " +
                    " from Metas " +
                    " UNION " +
                    " select " +
                    "    cast(year(getdate()) as varchar) + '.' + dbo.lpad(cast(month(getdate()) as varchar), 2, '0') codRef, " +
                    "    case month(getdate()) " +
                    "        when 1 then 'Janeiro' " +
                    "        when 2 then 'Fevereiro' " +
                    "        when 3 then 'Março' " +
                    "        when 4 then 'Abril' " +
                    "        when 5 then 'Maio' " +
                    "        when 6 then 'Junho' " +
                    "        when 7 then 'Julho' " +
                    "        when 8 then 'Agosto' " +
                    "        when 9 then 'Setembro' " +
                    "        when 10 then 'Outubro' " +
                    "        when 11 then 'Novembro' " +
                    "        when 12 then 'Dezembro' " +
                    "    end + ' de ' + cast(year(getdate()) as varchar) Referencia " +
                    " ORDER BY 1 ";
                // The query takes no parameters, so the adapter runs it exactly as written.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }

}
