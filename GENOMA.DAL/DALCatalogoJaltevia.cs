/*
 * Reads and replaces the supplier price catalogue table. Relatorio returns every row through the
 * shared ComandosSql.Consultar helper. Importar runs the delete and all inserts on one connection
 * inside one transaction, so if any insert fails the delete is undone as well and the previous
 * catalogue stays in place.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// The supplier Jaltevia's price catalogue (CatalogoJaltevia), keyed by the IP code that items
    /// carry as Referencia; an import replaces the whole catalogue.
    /// </summary>
    public class DALCatalogoJaltevia
    {
        /// <summary>
        /// Returns the twelve catalogue columns sorted by IpCode, using the shared connection
        /// string.
        /// </summary>
        public DataTable Relatorio()
            => ComandosSql.Consultar(Dados.StringDeConexao, "SELECT IpCode, Dimension, Brand, Pattern, NETS1, Impostos, TOTA1, ZZEQ, NETS2, TAX, TOTA2, IBRX FROM CatalogoJaltevia ORDER BY IpCode");

        public void Importar(IEnumerable<CatalogoJaltevia> catalogo)
        {
            using (var cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();
                // The delete and every insert are given this transaction. A command on a
                // connection with a pending local transaction must carry it.
                SqlTransaction t = cn.BeginTransaction();
                try
                {
                    // Emptying the table first makes the import a full replacement. An empty
                    // sequence therefore commits an empty catalogue.
                    new SqlCommand("DELETE FROM CatalogoJaltevia", cn, t).ExecuteNonQuery();
                    foreach (var linha in catalogo)
                    {
                        var cmd = new SqlCommand("INSERT INTO CatalogoJaltevia (IpCode, Dimension, Brand, Pattern, NETS1, Impostos, TOTA1, ZZEQ, NETS2, TAX, TOTA2, IBRX) " +
                                                 "VALUES (@IpCode, @Dimension, @Brand, @Pattern, @NETS1, @Impostos, @TOTA1, @ZZEQ, @NETS2, @TAX, @TOTA2, @IBRX)", cn, t);
                        cmd.Parameters.AddWithValue("@IpCode", linha.IpCode);
                        cmd.Parameters.AddWithValue("@Dimension", linha.Dimension);
                        cmd.Parameters.AddWithValue("@Brand", linha.Brand);
                        cmd.Parameters.AddWithValue("@Pattern", linha.Pattern);
                        cmd.Parameters.AddWithValue("@NETS1", linha.NETS1);
                        cmd.Parameters.AddWithValue("@Impostos", linha.Impostos);
                        cmd.Parameters.AddWithValue("@TOTA1", linha.TOTA1);
                        cmd.Parameters.AddWithValue("@ZZEQ", linha.ZZEQ);
                        cmd.Parameters.AddWithValue("@NETS2", linha.NETS2);
                        cmd.Parameters.AddWithValue("@TAX", linha.TAX);
                        cmd.Parameters.AddWithValue("@TOTA2", linha.TOTA2);
                        cmd.Parameters.AddWithValue("@IBRX", linha.IBRX);
                        // Each line is its own round trip. AddWithValue infers each parameter's
                        // type from the property value.
                        cmd.ExecuteNonQuery();
                    }
                    t.Commit();
                }
                catch
                {
                    // Rolling back undoes the delete too. The bare throw then rethrows the
                    // original exception with its stack trace.
                    t.Rollback();
                    throw;
                }
            }
        }
    }
}
