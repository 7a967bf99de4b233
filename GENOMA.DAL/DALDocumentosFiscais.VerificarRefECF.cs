/*
 * Two checks that each join an array of ids into a SQL IN list, run one query against the database
 * named by Dados.StringDeConexao, and report whether any row came back. One looks for referencing
 * records and the other for documents issued in another month. Neither method depends on the
 * other, and neither keeps state between calls.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Returns true when any document with Status 'AU' has a DocumentosFiscaisRefECF row whose
        /// idDFiscalVinculado is one of the given ids. Only the row count is used; the selected
        /// nCOO values are never read.
        /// </summary>
        public bool VerificarRefECF(long[] idsCupons)
        {
            checked
            {
                try
                {
                    string text = string.Empty;
                    // Builds a comma-separated list, so {5, 9} becomes "5, 9" and the query ends
                    // with "in (5, 9)". An empty array leaves the list empty, giving "in ()",
                    // which SQL Server rejects, so the call throws.
                    foreach (long num in idsCupons)
                    {
                        if (string.IsNullOrEmpty(text))
                        {
                            text = num.ToString();
                        }
                        else
                        {
                            text = text + ", " + num.ToString();
                        }
                    }
                    string selectCommandText = string.Format(" select e.nCOO\r\n                                                              from DocumentosFiscaisRefECF e\r\n                                                              join DocumentosFiscais df on df.idDFiscal = e.idDFiscal\r\n                                                              where df.Status = 'AU' and e.idDFiscalVinculado in ({0}) ", text);
                    SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, Dados.StringDeConexao);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adapter.Fill(dt);
                    adapter.Dispose();
                    return dt.Rows.Count > 0;
                }
                catch (Exception ex)
                {
                    // Callers receive a plain Exception that carries only the original message,
                    // without the original exception type or stack trace.
                    throw new Exception(ex.Message);
                }
            }
        }

        public bool VerificarRefECFDiferenteMesAno(long[] idsCupons)
        {
            checked
            {
                try
                {
                    string text = string.Empty;
                    foreach (long num in idsCupons)
                    {
                        if (string.IsNullOrEmpty(text))
                        {
                            text = num.ToString();
                        }
                        else
                        {
                            text = text + ", " + num.ToString();
                        }
                    }
                    // Month and year are both compared with the server's getdate(), so a document
                    // issued in the same month of an earlier year still counts as a different
                    // period and makes the method return true.
                    string selectCommandText = string.Format(
                        " select df.idDFiscal\r\n " +
                        "from DocumentosFiscais df\r\n" +
                        "where df.Status = 'AU'\r\n" +
                        "and df.idDFiscal in ({0})\r\n" +
                        "and (Month(df.Emissao) != Month(getdate()) OR Year(df.Emissao) != Year(getdate())) ",
                        text
                    );
                    SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, Dados.StringDeConexao);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adapter.Fill(dt);
                    adapter.Dispose();
                    return dt.Rows.Count > 0;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }
    }
}
