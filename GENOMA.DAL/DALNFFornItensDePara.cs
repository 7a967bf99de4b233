/*
 * Reads and writes rows of NFFornItensDePara, which link a supplier item code (keyed together with
 * CPFCNPJ) to an internal item and one of its barcode entries. It also loads the lookup data used
 * to build those links. Each method creates and opens its own SqlConnection from
 * Dados.StringDeConexao, and the class has no fields, so calls share no state and need no order.
 * Gravar upserts one link and Excluir deletes one, each inside its own transaction. Exibir and
 * ListaItensCodBarrasFornItens bind one parameter per input code and return null rather than an
 * empty list when nothing matches. ListaNFEntradaDePara and RelacaoItensNFFornItemDePara fill a
 * DataTable and a related DataSet.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public class DALNFFornItensDePara
    {
        /// <summary>
        /// Saves the link for the pair (CPFCNPJ, codFornItem). If a row with that pair exists, its
        /// idItem, idCodBarras and desFornItem are overwritten; otherwise a new row is inserted.
        /// Saving the same supplier code twice therefore replaces the earlier link instead of
        /// adding a second row.
        /// </summary>
        public void Gravar(NFFornItensDePara item)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            // The connection is opened before the command is built. If opening fails, the
            // connection is disposed and the error is rethrown as a plain Exception that carries
            // only the message, so the original exception type and stack trace are lost to
            // callers.
            try
            {
                cx.Open();
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            // The existence check and the UPDATE or INSERT go to the server as one batch, so the
            // pair is tested and written in a single round trip.
            sql.AppendLine("IF EXISTS(SELECT * FROM NFFornItensDePara WHERE CPFCNPJ = @CPFCNPJ AND codFornItem = @codFornItem)");
            sql.AppendLine("BEGIN");
            sql.AppendLine("     UPDATE NFFornItensDePara SET idItem = @idItem, idCodBarras = @idCodBarras, desFornItem = @desFornItem");
            sql.AppendLine("     WHERE CPFCNPJ = @CPFCNPJ AND codFornItem = @codFornItem");
            sql.AppendLine("END ELSE BEGIN");
            sql.AppendLine("     INSERT INTO NFFornItensDePara(CPFCNPJ, codFornItem, idItem, idCodBarras, desFornItem)");
            sql.AppendLine("     VALUES(@CPFCNPJ, @codFornItem, @idItem, @idCodBarras, @desFornItem)");
            sql.AppendLine("END");

            // The command must be enlisted in this transaction on the next lines, because
            // SqlClient refuses to run a command on a connection that has a pending local
            // transaction unless the command's Transaction is set.
            SqlTransaction tr = cx.BeginTransaction();

            SqlCommand cm = cx.CreateCommand();
            cm.Transaction = tr;

            cm.CommandText = sql.ToString();
            cm.Parameters.AddWithValue("@CPFCNPJ", item.CPFCNPJ);
            cm.Parameters.AddWithValue("@codFornItem", item.codFornItem);
            cm.Parameters.AddWithValue("@desFornItem", item.desFornItem);
            cm.Parameters.AddWithValue("@idItem", item.idItem);
            cm.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);

            // A successful run commits and any failure rolls back before the message is rethrown.
            // The finally block closes and disposes the connection in both cases.
            try
            {
                cm.ExecuteNonQuery();
                tr.Commit();
            }
            catch(Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
                cx.Dispose();
            }

        }

        /// <summary>
        /// Deletes a link only when all four values match the stored row. A caller must pass the
        /// idItem and idCodBarras currently saved for that supplier code; if either differs, no row
        /// is deleted and no error is raised. desFornItem plays no part in the match.
        /// </summary>
        public void Excluir(NFFornItensDePara item)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cx.Open();
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE NFFornItensDePara");
            sql.AppendLine("WHERE CPFCNPJ = @CPFCNPJ");
            sql.AppendLine("AND codFornItem = @codFornItem");
            sql.AppendLine("AND idItem = @idItem");
            sql.AppendLine("AND idCodBarras = @idCodBarras");

            SqlTransaction tr = cx.BeginTransaction();

            SqlCommand cm = cx.CreateCommand();
            cm.Transaction = tr;

            cm.CommandText = sql.ToString();
            cm.Parameters.AddWithValue("@CPFCNPJ", item.CPFCNPJ);
            cm.Parameters.AddWithValue("@codFornItem", item.codFornItem);
            cm.Parameters.AddWithValue("@idItem", item.idItem);
            cm.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);

            try
            {
                cm.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
                cx.Dispose();
            }

        }

        /// <summary>
        /// Returns one supplier's links for the given supplier codes, enriched with the item's Tipo
        /// and Descricao, the linked barcode's code, unit and factor, the unit description, and the
        /// unit of the item's factor-1 barcode. A link is left out when its ItensEmitente row or
        /// its barcode entry is inactive.
        /// </summary>
        public List<NFFornItensDePara> Exibir(string CPFCNPJ, List<string> codsFornItens)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cx.Open();
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	nfidp.idItem,");
            sql.AppendLine("	nfidp.idCodBarras,");
            sql.AppendLine("	nfidp.codFornItem,");
            sql.AppendLine("	nfidp.desFornItem,");
            sql.AppendLine("	i.Tipo,");
            sql.AppendLine("	i.Descricao,");
            sql.AppendLine("	icb.Codigo,");
            sql.AppendLine("	icb.idMedida,");
            sql.AppendLine("	icb.Fator,");
            sql.AppendLine("	m.Descricao MedidaDescricao,");
            sql.AppendLine("	icb1.idMedida idMedidaFator1");
            sql.AppendLine("FROM NFFornItensDePara nfidp");
            sql.AppendLine("JOIN Itens i ON i.idItem = nfidp.idItem");
            sql.AppendLine("JOIN ItensEmitente ie ON ie.idItem = nfidp.idItem");
            sql.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = nfidp.idItem AND icb.idCodBarras = nfidp.idCodBarras");
            // LEFT JOIN, so a link still appears when the item has no barcode with Fator 1;
            // idMedidaFator1 is then DBNull and is read below as an empty string. If several such
            // barcodes exist, the link comes back once per barcode.
            sql.AppendLine("LEFT JOIN ItensCodBarras icb1 ON icb1.idItem = nfidp.idItem AND icb1.Fator = 1");
            sql.AppendLine("JOIN Medidas m ON m.idMedida = icb.idMedida");
            sql.AppendLine("WHERE nfidp.CPFCNPJ = @CPFCNPJ AND ie.Inativo = 0 AND icb.Inativo = 0");
            // Builds one placeholder per code. For example, three codes give "IN (@codFornItem0,
            // @codFornItem1, @codFornItem2)". An empty list yields "IN ('')", which keeps the SQL
            // valid and can only match a stored empty code.
            List<string> parametrosCods = new List<string>();
            for (int n = 0; n < codsFornItens.Count; n++)
                parametrosCods.Add("@codFornItem" + n);
            string filtroCods = parametrosCods.Count > 0 ? string.Join(", ", parametrosCods) : "''";
            sql.AppendLine($"AND nfidp.codFornItem IN ({filtroCods})");

            SqlCommand cm = new SqlCommand(sql.ToString(), cx);
            cm.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
            for (int n = 0; n < codsFornItens.Count; n++)
                cm.Parameters.AddWithValue("@codFornItem" + n, (object)codsFornItens[n] ?? string.Empty);
            SqlDataReader dr;
            try
            {
                // With CloseConnection, closing the reader further down also closes the
                // connection. If execution itself fails, the connection is closed here instead.
                dr = cm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the query returns no rows, so callers must test for null rather than
            // for an empty list.
            List<NFFornItensDePara> lista = null;
            if (dr.HasRows)
            {
                lista = new List<NFFornItensDePara>();
                while (dr.Read())
                {
                    // CPFCNPJ is taken from the argument because the query does not select it.
                    // DBNull.ToString() gives an empty string, so text columns never fail here,
                    // while the Convert calls on the numeric columns would throw on DBNull.
                    lista.Add(new NFFornItensDePara()
                    {
                        CPFCNPJ = CPFCNPJ,
                        idItem = Convert.ToInt64(dr["idItem"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        codFornItem = dr["codFornItem"].ToString(),
                        desFornItem = dr["desFornItem"].ToString(),
                        Tipo = Convert.ToInt16(dr["Tipo"]),
                        Descricao = dr["Descricao"].ToString(),
                        Codigo = dr["Codigo"].ToString(),
                        idMedida = dr["idMedida"].ToString(),
                        Fator = Convert.ToDecimal(dr["Fator"]),
                        MedidaDescricao = dr["MedidaDescricao"].ToString(),
                        idMedidaFator1 = dr["idMedidaFator1"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection, through
            // CommandBehavior.CloseConnection.
            dr.Close();

            return lista;
        }

        /// <summary>
        /// Finds active barcode entries whose own Codigo, or a code linked to them in
        /// ItensCodBarrasRelacionados, equals any of the given codes. The returned Codigo is the
        /// linked code when one exists and the entry's own code otherwise, because of the COALESCE.
        /// </summary>
        public List<DadosItensCodBarrasFornItens> ListaItensCodBarrasFornItens(List<string> ceansFornItens)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cx.Open();
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	icb.idItem,");
            sql.AppendLine("	icb.idCodBarras,");
            sql.AppendLine("	i.Tipo,");
            sql.AppendLine("	i.Descricao,");
            sql.AppendLine("	COALESCE(icbr.Codigo, icb.Codigo) Codigo,");
            sql.AppendLine("	icb.idMedida,");
            sql.AppendLine("	icb.Fator,");
            sql.AppendLine("	m.Descricao MedidaDescricao");
            sql.AppendLine("FROM Itens i");
            sql.AppendLine("JOIN ItensEmitente ie ON ie.idItem = i.idItem");
            sql.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = i.idItem");
            sql.AppendLine("JOIN Medidas m ON m.idMedida = icb.idMedida");
            // A barcode entry with several linked codes yields one row per linked code, each
            // carrying that linked code as Codigo.
            sql.AppendLine("LEFT JOIN ItensCodBarrasRelacionados icbr ON icbr.idItem = icb.idItem AND icbr.idCodBarras = icb.idCodBarras");
            sql.AppendLine("WHERE ie.Inativo = 0 AND icb.Inativo = 0");
            // One placeholder per code is built, and the same list is used in both IN clauses, so
            // each @ceanN is bound once but referenced twice. An empty list gives "IN ('')" in
            // both places.
            List<string> parametrosCeans = new List<string>();
            for (int n = 0; n < ceansFornItens.Count; n++)
                parametrosCeans.Add("@cean" + n);
            string filtroCeansFornItens = parametrosCeans.Count > 0 ? string.Join(", ", parametrosCeans) : "''";
            sql.AppendLine($"AND (icb.Codigo in ({filtroCeansFornItens})");
            sql.AppendLine($"OR icbr.Codigo in ({filtroCeansFornItens}))");

            SqlCommand cm = new SqlCommand(sql.ToString(), cx);
            for (int n = 0; n < ceansFornItens.Count; n++)
                cm.Parameters.AddWithValue("@cean" + n, (object)ceansFornItens[n] ?? string.Empty);
            SqlDataReader dr;
            try
            {
                dr = cm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cx.Close();
                cx.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when no rows come back, as in Exibir.
            List<DadosItensCodBarrasFornItens> lista = null;
            if (dr.HasRows)
            {
                lista = new List<DadosItensCodBarrasFornItens>();
                while (dr.Read())
                {
                    lista.Add(new DadosItensCodBarrasFornItens()
                    {
                        idItem = Convert.ToInt64(dr["idItem"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        Tipo = Convert.ToInt16(dr["Tipo"]),
                        Descricao = dr["Descricao"].ToString(),
                        Codigo = dr["Codigo"].ToString(),
                        idMedida = dr["idMedida"].ToString(),
                        Fator = Convert.ToDecimal(dr["Fator"]),
                        MedidaDescricao = dr["MedidaDescricao"].ToString(),
                    });
                }
            }
            dr.Close();
            return lista;
        }

        /// <summary>
        /// filtro is pasted as is between the source name and ORDER BY. Callers must pass the whole
        /// clause including WHERE, such as "where X = 1", or an empty string. Fill opens and closes
        /// the adapter's own connection.
        /// </summary>
        public DataTable ListaNFEntradaDePara(string filtro)
        {
            try
            {
                string sql = $@"select * from ListaNFEntradaDePara {filtro} order by Descricao";
                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable tb = new DataTable();
                ad.Fill(tb);
                ad.Dispose();
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a DataSet with tables "Itens" and "CodBarras", linked by the relation "IxC" from
        /// Itens.idItem to CodBarras.idItem, so each item row's barcode rows can be reached through
        /// that relation.
        /// </summary>
        public DataSet RelacaoItensNFFornItemDePara()
        {
            DataSet ds = new DataSet();

            // The first SELECT adds a placeholder row with idItem -1. UNION merges it with the
            // real items, and ORDER BY 2 sorts all rows by Descricao.
            string sql =
                " SELECT -1 idItem, '(Selecione um item)' Descricao " +
                " UNION " +
                " SELECT " +
                "      i.idItem," +
                "      i.Descricao " +
                " FROM Itens i" +
                " JOIN ItensEmitente ie ON ie.idEmitente = i.idEmitente AND ie.idItem = i.idItem " +
                " WHERE i.Tipo != 9 " +
                " AND ie.Inativo = 0" +
                " AND i.UsaKit = 0" +
                " ORDER BY 2;";

            SqlDataAdapter adItens = new SqlDataAdapter(sql, Dados.StringDeConexao);

            // The placeholder row here uses idItem -1 so that it has a parent in Itens. For the
            // description, Fator 1 gives just the unit description; otherwise the text is "<unit>
            // COM <Fator> UNIDADES" with ".00000" removed. For example, a Fator whose text is
            // "12.00000" becomes "<unit> COM 12 UNIDADES".
            sql =
                " SELECT -1 idCodBarras, -1 idItem, '(Selecione)' Descricao " +
                " UNION " +
                " SELECT " +
                "      c.idCodBarras," +
                "      c.idItem," +
                "      REPLACE(CASE WHEN c.Fator = 1 then m.Descricao " +
                "     ELSE m.Descricao + ' COM ' + CAST(c.Fator AS VARCHAR) + ' UNIDADES' END, '.00000', '') Descricao" +
                " FROM ItensCodBarras c" +
                " JOIN Itens i on i.idItem = c.idItem" +
                " JOIN ItensEmitente e on e.idItem = c.idItem" +
                " JOIN Medidas m ON m.idMedida = c.idMedida" +
                " WHERE i.Tipo != 9" +
                " AND e.Inativo = 0" +
                " AND i.UsaKit = 0" +
                " ORDER BY 3 ";

            SqlDataAdapter adCB = new SqlDataAdapter(sql, Dados.StringDeConexao);

            // Both tables must be filled before the relation is added, since Relations.Add needs
            // the named tables and columns to exist.
            adItens.Fill(ds, "Itens");
            adCB.Fill(ds, "CodBarras");

            // Relations.Add also creates a foreign-key constraint by default, so every CodBarras
            // idItem must appear in Itens; the pair of -1 placeholder rows meets this.
            ds.Relations.Add("IxC",
            ds.Tables["Itens"].Columns["idItem"],
            ds.Tables["CodBarras"].Columns["idItem"]);

            return ds;
        }
    }
}
