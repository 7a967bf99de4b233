/*
 * Stores and loads saved grid filters and their detail rows in the Filtros and FiltrosDetalhes
 * tables, with SQL Server. Each method takes the connection string that the Filtros and
 * FiltrosDetalhes objects carry and works on its own connection. A filter with idFiltro of zero or
 * less is inserted; any other value is updated. After an insert, the new key is written back into
 * the object, so a second Gravar call updates that row. Errors from ADO.NET come back out as plain
 * Exception objects that keep only the message. Lookups for one row return null when the key does
 * not match.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.MontaFiltro
{
    /// <summary>
    /// Internal data-access layer: the public Filtros, FiltrosDetalhes and ListaFiltros types
    /// forward their persistence calls here, passing themselves or their keys plus the connection
    /// string they were built with.
    /// </summary>
    static class DALFiltros
    {
        internal static bool Gravar(Filtros filtro, string StringDeConexao)
        {
            // One connection per call, created here and closed in finally, so every exit path,
            // including a thrown exception, releases it.
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                SqlCommand cmm;
                string sSql = string.Empty;
                // idFiltro at zero or below marks an object that has never been saved. After the
                // insert, the object holds the generated key, so calling Gravar again on the same
                // instance takes the update branch.
                if (filtro.idFiltro <= 0)
                {
                    // The key is built in blocks of 10000: the highest block in Filtros plus one,
                    // times 10000, plus idEmitente from EmitentePadrao. With an integer idFiltro,
                    // the division truncates. For example, with a current maximum of 20003 and
                    // idEmitente 3: 20003/10000 = 2, then 2+1 = 3, 3*10000 = 30000, and 30000+3 =
                    // 30003. On an empty table, coalesce gives 0, so the first key is 10000 plus
                    // idEmitente. The scalar subquery needs EmitentePadrao to return exactly one
                    // row.
                    sSql = " insert into Filtros(" +
                    "idFiltro," +
                    "      Descricao," +
                    "      NomeGrid," +
                    "      idPessoa," +
                    "      Publico," +
                    "      Script)  " +
                    "values(" +
                    "(select (coalesce(max(idFiltro/10000),0) + 1) * 10000 + (select idEmitente from EmitentePadrao) from Filtros)," +
                    "      @Descricao," +
                    "      @NomeGrid," +
                    "      @idPessoa," +
                    "      @Publico," +
                    "      @Script); " +
                    " select max(idFiltro/10000) * 10000 + (select idEmitente from EmitentePadrao) from Filtros; ";

                    // The batch holds the insert, then a select that recomputes the key from the
                    // highest block. In the example above, the highest block is 3 after the
                    // insert, which gives 30003 again.
                    cmm = new SqlCommand(sSql, cn);
                    cmm.Parameters.AddWithValue("@Descricao", filtro.Descricao);
                    cmm.Parameters.AddWithValue("@NomeGrid", filtro.NomeGrid);
                    cmm.Parameters.AddWithValue("@idPessoa", filtro.idPessoa);
                    // Booleans are sent as the strings "1" or "0", and the server converts them to
                    // the column's type. Exibir reads them back with Convert.ToBoolean.
                    cmm.Parameters.AddWithValue("@Publico", (filtro.Publico ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@Script", filtro.Script);

                    cn.Open();


                    // ExecuteScalar returns the first column of the first row of the first result
                    // set. The insert produces no rows, so this value comes from the trailing
                    // select and becomes the object's new idFiltro.
                    filtro.idFiltro = Convert.ToInt64(cmm.ExecuteScalar());
                }
                else
                {
                    // The update changes only Descricao, Publico and Script. NomeGrid and idPessoa
                    // stay as they were first inserted, whatever the object now holds.
                    sSql = " update Filtros set" +
                    " Descricao = @Descricao," +
                    " Publico = @Publico," +
                    " Script = @Script" +
                    " where idFiltro = @idFiltro; ";

                    cmm = new SqlCommand(sSql, cn);
                    cmm.Parameters.AddWithValue("@Descricao", filtro.Descricao);
                    cmm.Parameters.AddWithValue("@Publico", (filtro.Publico ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@Script", filtro.Script);
                    cmm.Parameters.AddWithValue("@idFiltro", filtro.idFiltro);

                    cn.Open();


                    cmm.ExecuteNonQuery();
                }

                // Returns true on any run that gets this far. Failures never return false; they
                // surface through the catch blocks as exceptions.
                return true;
            }
            catch (SqlException ex)
            {
                // Both handlers rethrow a new Exception that carries only the message. Callers
                // must therefore catch Exception rather than SqlException, and the finally block
                // still closes the connection.
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Deletes only the header row in Filtros. Detail rows in FiltrosDetalhes are removed
        /// separately through ExcluirDetalhes, which Filtros exposes as its own method.
        /// </summary>
        internal static bool Excluir(long idFiltro, string StringDeConexao)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                string sSql = " delete from Filtros where idFiltro = @idFiltro; ";

                SqlCommand cmm = new SqlCommand(sSql, cn);
                cmm.Parameters.AddWithValue("@idFiltro", idFiltro);

                cn.Open();

                cmm.ExecuteNonQuery();

                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                cn.Close();
            }
        }


        /// <summary>
        /// Saves one detail row with the same insert-or-update rule as the header, keyed here by
        /// idFiltroItem.
        /// </summary>
        internal static bool Gravar(FiltrosDetalhes filtroDetalhe, string StringDeConexao)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                SqlCommand cmm;
                string sSql = string.Empty;
                // idFiltroItem at zero or below means the detail row is new. The idFiltro it
                // belongs to must already be set, because both the new item number and the
                // follow-up select are scoped by it.
                if (filtroDetalhe.idFiltroItem <= 0)
                {
                    // Item numbers run separately for each filter: the highest idFiltroItem under
                    // the same idFiltro, plus one. A filter whose items are 1 and 2 gets 3 next,
                    // and a filter with no items starts at 1. The same number can therefore repeat
                    // under different filters.
                    sSql = " insert into FiltrosDetalhes(" +
                    "idFiltroItem," +
                    "      idFiltro," +
                    "      IndiceColuna," +
                    "      IndiceCombo," +
                    "      ValorString," +
                    "      ValorDateIni," +
                    "      ValorDateFim," +
                    "      ValorDecimalIni," +
                    "      ValorDecimalFim," +
                    "      ValorIntegerIni," +
                    "      ValorIntegerFim," +
                    "      ValorBoolean," +
                    "      E," +
                    "      OU)  " +
                    "values(" +
                    "(select (coalesce(max(idFiltroItem),0) + 1) from FiltrosDetalhes where idFiltro = @idFiltro)," +
                    "      @idFiltro," +
                    "      @IndiceColuna," +
                    "      @IndiceCombo," +
                    "      @ValorString," +
                    "      @ValorDateIni," +
                    "      @ValorDateFim," +
                    "      @ValorDecimalIni," +
                    "      @ValorDecimalFim," +
                    "      @ValorIntegerIni," +
                    "      @ValorIntegerFim," +
                    "      @ValorBoolean," +
                    "      @E," +
                    "      @OU); " +
                    " select max(idFiltroItem) from FiltrosDetalhes where idFiltro = @idFiltro; ";

                    // @idFiltro appears three times in the batch, in the key subquery, the values
                    // list and the final select. One parameter serves all three.
                    cmm = new SqlCommand(sSql, cn);
                    cmm.Parameters.AddWithValue("@idFiltro", filtroDetalhe.idFiltro);
                    cmm.Parameters.AddWithValue("@IndiceColuna", filtroDetalhe.IndiceColuna);
                    cmm.Parameters.AddWithValue("@IndiceCombo", filtroDetalhe.IndiceCombo);
                    cmm.Parameters.AddWithValue("@ValorString", filtroDetalhe.ValorString);
                    // An ADO.NET parameter whose value is null is not sent to the server. An empty
                    // nullable date therefore has to be passed as DBNull.Value to store SQL NULL.
                    if (filtroDetalhe.ValorDateIni.HasValue)
                        cmm.Parameters.AddWithValue("@ValorDateIni", filtroDetalhe.ValorDateIni);
                    else
                        cmm.Parameters.AddWithValue("@ValorDateIni", DBNull.Value);
                    if (filtroDetalhe.ValorDateFim.HasValue)
                        cmm.Parameters.AddWithValue("@ValorDateFim", filtroDetalhe.ValorDateFim);
                    else
                        cmm.Parameters.AddWithValue("@ValorDateFim", DBNull.Value);
                    cmm.Parameters.AddWithValue("@ValorDecimalIni", filtroDetalhe.ValorDecimalIni);
                    cmm.Parameters.AddWithValue("@ValorDecimalFim", filtroDetalhe.ValorDecimalFim);
                    cmm.Parameters.AddWithValue("@ValorIntegerIni", filtroDetalhe.ValorIntegerIni);
                    cmm.Parameters.AddWithValue("@ValorIntegerFim", filtroDetalhe.ValorIntegerFim);
                    cmm.Parameters.AddWithValue("@ValorBoolean", (filtroDetalhe.ValorBoolean ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@E", (filtroDetalhe.E ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@OU", (filtroDetalhe.OU ? "1" : "0"));

                    cn.Open();


                    // The trailing select returns the highest item number under this filter. Right
                    // after the insert, that is the number just assigned, which then becomes the
                    // object's idFiltroItem.
                    filtroDetalhe.idFiltroItem = Convert.ToInt32(cmm.ExecuteScalar());
                }
                else
                {
                    // Item numbers repeat across filters, so the update must match on both
                    // idFiltro and idFiltroItem, or it would change the same item number in every
                    // filter.
                    sSql = " update FiltrosDetalhes set" +
                    "      IndiceColuna = @IndiceColuna," +
                    "      IndiceCombo = @IndiceCombo," +
                    "      ValorString = @ValorString," +
                    "      ValorDateIni = @ValorDateIni," +
                    "      ValorDateFim = @ValorDateFim," +
                    "      ValorDecimalIni = @ValorDecimalIni," +
                    "      ValorDecimalFim = @ValorDecimalFim," +
                    "      ValorIntegerIni = @ValorIntegerIni," +
                    "      ValorIntegerFim = @ValorIntegerFim," +
                    "      ValorBoolean = @ValorBoolean," +
                    "      E = @E," +
                    "      OU = @OU " +
                    " where idFiltro = @idFiltro and idFiltroItem = @idFiltroItem; ";

                    cmm = new SqlCommand(sSql, cn);
                    cmm.Parameters.AddWithValue("@IndiceColuna", filtroDetalhe.IndiceColuna);
                    cmm.Parameters.AddWithValue("@IndiceCombo", filtroDetalhe.IndiceCombo);
                    cmm.Parameters.AddWithValue("@ValorString", filtroDetalhe.ValorString);
                    // The update binds nullable dates the same way as the insert, so clearing a
                    // date on the object stores NULL.
                    if (filtroDetalhe.ValorDateIni.HasValue)
                        cmm.Parameters.AddWithValue("@ValorDateIni", filtroDetalhe.ValorDateIni);
                    else
                        cmm.Parameters.AddWithValue("@ValorDateIni", DBNull.Value);
                    if (filtroDetalhe.ValorDateFim.HasValue)
                        cmm.Parameters.AddWithValue("@ValorDateFim", filtroDetalhe.ValorDateFim);
                    else
                        cmm.Parameters.AddWithValue("@ValorDateFim", DBNull.Value);
                    cmm.Parameters.AddWithValue("@ValorDecimalIni", filtroDetalhe.ValorDecimalIni);
                    cmm.Parameters.AddWithValue("@ValorDecimalFim", filtroDetalhe.ValorDecimalFim);
                    cmm.Parameters.AddWithValue("@ValorIntegerIni", filtroDetalhe.ValorIntegerIni);
                    cmm.Parameters.AddWithValue("@ValorIntegerFim", filtroDetalhe.ValorIntegerFim);
                    cmm.Parameters.AddWithValue("@ValorBoolean", (filtroDetalhe.ValorBoolean ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@E", (filtroDetalhe.E ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@OU", (filtroDetalhe.OU ? "1" : "0"));
                    cmm.Parameters.AddWithValue("@idFiltro", filtroDetalhe.idFiltro);
                    cmm.Parameters.AddWithValue("@idFiltroItem", filtroDetalhe.idFiltroItem);

                    cn.Open();


                    cmm.ExecuteNonQuery();
                }

                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Deletes a single detail row. Both key parts are required because idFiltroItem is only
        /// unique within its filter.
        /// </summary>
        internal static bool Excluir(FiltrosDetalhes filtroDetalhe, string StringDeConexao)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                string sSql = " delete from FiltrosDetalhes where idFiltro = @idFiltro and idFiltroItem = @idFiltroItem; ";

                SqlCommand cmm = new SqlCommand(sSql, cn);
                cmm.Parameters.AddWithValue("@idFiltro", filtroDetalhe.idFiltro);
                cmm.Parameters.AddWithValue("@idFiltroItem", filtroDetalhe.idFiltroItem);

                cn.Open();

                cmm.ExecuteNonQuery();

                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Removes every detail row of one filter in a single statement. When the filter has no
        /// details, nothing is deleted and the method still returns true.
        /// </summary>
        internal static bool ExcluirDetalhes(long idFiltro, string StringDeConexao)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                string sSql = " delete from FiltrosDetalhes where idFiltro = @idFiltro; ";

                SqlCommand cmm = new SqlCommand(sSql, cn);
                cmm.Parameters.AddWithValue("@idFiltro", idFiltro);

                cn.Open();

                cmm.ExecuteNonQuery();

                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Reads one header row by key. SqlDataAdapter.Fill opens and closes its own connection
        /// from the string, so no explicit connection handling is needed here.
        /// </summary>
        internal static Filtros Exibir(long idFiltro, string StringDeConexao)
        {
            try
            {
                string sSql = "select * from Filtros where idFiltro = @idFiltro;";


                SqlDataAdapter da = new SqlDataAdapter(sSql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idFiltro", idFiltro);

                DataTable dtb = new DataTable();
                da.Fill(dtb);
                da.Dispose();


                // No matching row gives null rather than an exception. The Filtros(long, string)
                // constructor reads fields from this result directly.
                if (dtb.Rows.Count > 0)
                {
                    // The new object gets the same connection string, so its Gravar, Excluir and
                    // Detalhes members reach the same database.
                    Filtros filtro = new Filtros(StringDeConexao);


                    filtro.idFiltro = idFiltro;
                    // ToString on a NULL column yields an empty string, so Descricao, NomeGrid and
                    // Script come back empty rather than null. The Convert calls that follow throw
                    // on a NULL column instead.
                    filtro.Descricao = dtb.Rows[0]["Descricao"].ToString();
                    filtro.NomeGrid = dtb.Rows[0]["NomeGrid"].ToString();
                    // Cadastro is read here, but neither the insert nor the update in Gravar
                    // writes it, so its value is whatever the table holds for the row.
                    filtro.Cadastro = Convert.ToDateTime(dtb.Rows[0]["Cadastro"]);
                    filtro.idPessoa = Convert.ToInt64(dtb.Rows[0]["idPessoa"]);
                    filtro.Publico = Convert.ToBoolean(dtb.Rows[0]["Publico"]);
                    filtro.Script = dtb.Rows[0]["Script"].ToString();

                    return filtro;

                }
                else
                {
                    return null;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
        }

        /// <summary>
        /// Loads one detail row by its two-part key, with the same null-on-miss rule as the header
        /// lookup.
        /// </summary>
        internal static FiltrosDetalhes Exibir(long idFiltro, int idFiltroItem, string StringDeConexao)
        {
            try
            {
                string sSql = "select * from FiltrosDetalhes where idFiltro = @idFiltro and idFiltroItem = @idFiltroItem;";


                SqlDataAdapter da = new SqlDataAdapter(sSql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idFiltro", idFiltro);
                da.SelectCommand.Parameters.AddWithValue("@idFiltroItem", idFiltroItem);

                DataTable dtb = new DataTable();
                da.Fill(dtb);
                da.Dispose();


                if (dtb.Rows.Count > 0)
                {
                    FiltrosDetalhes filtroDetalhe = new FiltrosDetalhes(StringDeConexao);


                    filtroDetalhe.idFiltro = idFiltro;
                    filtroDetalhe.idFiltroItem = idFiltroItem;
                    filtroDetalhe.IndiceColuna = Convert.ToInt32(dtb.Rows[0]["IndiceColuna"]);
                    filtroDetalhe.IndiceCombo = Convert.ToInt32(dtb.Rows[0]["IndiceCombo"]);
                    filtroDetalhe.ValorString = dtb.Rows[0]["ValorString"].ToString();
                    // Only the two date columns are checked for DBNull and mapped to null. The
                    // numeric and boolean columns go straight through Convert, which throws on
                    // NULL, and that error is rethrown as a plain Exception.
                    if (!dtb.Rows[0]["ValorDateIni"].Equals(DBNull.Value))
                        filtroDetalhe.ValorDateIni = Convert.ToDateTime(dtb.Rows[0]["ValorDateIni"]);
                    else
                        filtroDetalhe.ValorDateIni = null;
                    if (!dtb.Rows[0]["ValorDateFim"].Equals(DBNull.Value))
                        filtroDetalhe.ValorDateFim = Convert.ToDateTime(dtb.Rows[0]["ValorDateFim"]);
                    else
                        filtroDetalhe.ValorDateFim = null;
                    filtroDetalhe.ValorDecimalIni = Convert.ToDecimal(dtb.Rows[0]["ValorDecimalIni"]);
                    filtroDetalhe.ValorDecimalFim = Convert.ToDecimal(dtb.Rows[0]["ValorDecimalFim"]);
                    filtroDetalhe.ValorIntegerIni = Convert.ToInt64(dtb.Rows[0]["ValorIntegerIni"]);
                    filtroDetalhe.ValorIntegerFim = Convert.ToInt64(dtb.Rows[0]["ValorIntegerFim"]);
                    filtroDetalhe.ValorBoolean = Convert.ToBoolean(dtb.Rows[0]["ValorBoolean"]);
                    filtroDetalhe.E = Convert.ToBoolean(dtb.Rows[0]["E"]);
                    filtroDetalhe.OU = Convert.ToBoolean(dtb.Rows[0]["OU"]);

                    return filtroDetalhe;

                }
                else
                {
                    return null;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
        }

        /// <summary>
        /// Returns every detail row of a filter. Filtros.Detalhes calls this on each property read,
        /// so each access queries the database again.
        /// </summary>
        internal static FiltrosDetalhes[] ExibirDetalhes(long idFiltro, string StringDeConexao)
        {
            try
            {
                // The rows are ordered by idFiltroItem descending, so index 0 holds the
                // highest-numbered, most recently inserted item.
                string sSql = "select * from FiltrosDetalhes where idFiltro = @idFiltro order by idFiltroItem desc;";


                SqlDataAdapter da = new SqlDataAdapter(sSql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idFiltro", idFiltro);

                DataTable dtb = new DataTable();
                da.Fill(dtb);
                da.Dispose();


                // A filter with no details yields null rather than an empty array, so callers
                // iterating Detalhes need a null check.
                if (dtb.Rows.Count > 0)
                {
                    FiltrosDetalhes[] filtroDetalhe = new FiltrosDetalhes[dtb.Rows.Count];


                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        FiltrosDetalhes fd = new FiltrosDetalhes(StringDeConexao);
                        fd.idFiltro = idFiltro;
                        // Unlike the single-row lookup, idFiltroItem comes from each row here,
                        // because the caller supplied only the filter key.
                        fd.idFiltroItem = Convert.ToInt32(dtb.Rows[i]["idFiltroItem"]);
                        fd.IndiceColuna = Convert.ToInt32(dtb.Rows[i]["IndiceColuna"]);
                        fd.IndiceCombo = Convert.ToInt32(dtb.Rows[i]["IndiceCombo"]);
                        fd.ValorString = dtb.Rows[i]["ValorString"].ToString();
                        if (!dtb.Rows[i]["ValorDateIni"].Equals(DBNull.Value))
                            fd.ValorDateIni = Convert.ToDateTime(dtb.Rows[i]["ValorDateIni"]);
                        else
                            fd.ValorDateIni = null;
                        if (!dtb.Rows[i]["ValorDateFim"].Equals(DBNull.Value))
                            fd.ValorDateFim = Convert.ToDateTime(dtb.Rows[i]["ValorDateFim"]);
                        else
                            fd.ValorDateFim = null;
                        fd.ValorDecimalIni = Convert.ToDecimal(dtb.Rows[i]["ValorDecimalIni"]);
                        fd.ValorDecimalFim = Convert.ToDecimal(dtb.Rows[i]["ValorDecimalFim"]);
                        fd.ValorIntegerIni = Convert.ToInt64(dtb.Rows[i]["ValorIntegerIni"]);
                        fd.ValorIntegerFim = Convert.ToInt64(dtb.Rows[i]["ValorIntegerFim"]);
                        fd.ValorBoolean = Convert.ToBoolean(dtb.Rows[i]["ValorBoolean"]);
                        fd.E = Convert.ToBoolean(dtb.Rows[i]["E"]);
                        fd.OU = Convert.ToBoolean(dtb.Rows[i]["OU"]);

                        filtroDetalhe[i] = fd;
                    }

                    return filtroDetalhe;

                }
                else
                {
                    return null;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message);
            }
        }

        /// <summary>
        /// Lists the filters available on one grid: the person's own filters plus every filter
        /// marked public, including those that belong to other people.
        /// </summary>
        internal static DataTable Relacao(long idPessoa, string NomeGrid, string StringDeConexao)
        {
            try
            {
                // The parentheses group the owner-or-public test before the AND, so both kinds of
                // filter are still limited to the given NomeGrid.
                string sSql = "select idFiltro, Descricao, Cadastro, Publico, Script from Filtros where (idPessoa = @idPessoa OR Publico = 1) AND NomeGrid = @NomeGrid;";


                SqlDataAdapter da = new SqlDataAdapter(sSql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                da.SelectCommand.Parameters.AddWithValue("@NomeGrid", NomeGrid);

                DataTable dtb = new DataTable();
                da.Fill(dtb);
                da.Dispose();

                // Unlike the Exibir methods, this returns an empty DataTable when nothing matches,
                // never null.
                return dtb;
            }
            catch (Exception ex)
            {
                // This method has a single handler for every exception type, which rethrows only
                // the message, like the other methods.
                throw new Exception(ex.Message);
            }
        }
    }
}
