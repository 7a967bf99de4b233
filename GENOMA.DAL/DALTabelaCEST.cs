/*
 * Stores and queries CEST codes together with the NCM ranges they cover: TabelaCEST holds each
 * code and CESTxNCM holds its ranges. IncluirCEST writes one row to each table in a single batch.
 * ListaCESTxNCM finds the codes whose range contains a given NCM and returns them with a formatted
 * label. Exibir returns every range stored for one code as CESTCodigo objects. Errors are rethrown
 * as a plain Exception keeping only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{

    public class DALTabelaCEST
    {

        public void IncluirCEST(CESTCodigo cest)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Neither insert has a column list, so the values must follow each table's column
                // order: code, description and segment for TabelaCEST, then code, first NCM and
                // last NCM for CESTxNCM.
                string cmd = " insert into TabelaCEST values(@cest, @descricao, @idSegmento); ";
                       cmd+= " insert into CESTxNCM values(@cest, @ncm1, @ncm2); ";

                SqlCommand cn_cmd = new SqlCommand(cmd, cn);

                cn_cmd.Parameters.AddWithValue("@cest", cest.CEST);
                cn_cmd.Parameters.AddWithValue("@descricao", cest.Descricao);
                cn_cmd.Parameters.AddWithValue("@idSegmento", cest.idSegmento);
                cn_cmd.Parameters.AddWithValue("@ncm1", cest.NCMInicial);
                cn_cmd.Parameters.AddWithValue("@ncm2", cest.NCMFinal);

                cn.Open();

                // Both statements run in one batch on one connection, and no transaction is opened
                // here.
                cn_cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        public System.Data.DataTable ListaCESTxNCM(int ncm)
        {
            try
            {
                string cmd = "select       tc.CEST,  ";
                       // The result of dbo.lpad(TC.CEST, 7, '0') is cut into characters 1-2, 3-5
                       // and 6-7 and joined with dots. A seven-character result such as '1700100'
                       // is therefore shown as '17.001.00 - ' followed by the description.
                       cmd+= "\t    SUBSTRING(dbo.lpad(TC.CEST, 7, '0'), 1, 2) + '.' +";
                       cmd+= "       SUBSTRING(dbo.lpad(TC.CEST, 7, '0'), 3, 3) + '.' +";
                       cmd+= "       SUBSTRING(dbo.lpad(TC.CEST, 7, '0'), 6, 2) + ' - ' +";
                       cmd+= "       tc.Descricao Descricao  ";
                       cmd+=  "from TabelaCEST tc  ";
                       cmd+=  "join CESTxNCM cn on cn.CEST = tc.CEST  ";
                       // An NCM matches when it lies between NCMinicial and NCMfinal inclusive.
                       // The equality test also matches rows whose NCMfinal is NULL, where BETWEEN
                       // alone yields no match.
                       cmd+=  "where cn.NCMinicial = @ncm  ";
                       cmd+=  "or(@ncm between cn.NCMinicial and cn.NCMfinal)  ";
                       cmd+= "order by tc.CEST ";

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@ncm", ncm);

                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<CESTCodigo> Exibir(int cest)
        {
            try
            {

                string sql = " select       tc.CEST,  ";
                      sql+= "\t    tc.idSegmento,";
                      sql+= "       tc.Descricao,       cn.NCMinicial,       cn.NCMfinal  ";
                      sql+=  "from TabelaCEST tc  ";
                      sql+=  "join CESTxNCM cn on cn.CEST = tc.CEST  ";
                      sql+=  "where tc.CEST = @cest  ";
                      sql+= "order by tc.CEST ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@cest", cest);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                List<CESTCodigo> lst = new List<CESTCodigo>();
                // One CESTCodigo is built per CESTxNCM row, so a code with three ranges yields
                // three items sharing the same CEST, segment and description. An unknown code, or
                // a code with no range rows (excluded by the inner join), yields an empty list.
                foreach (DataRow dr in dt.Rows)
                {
                    CESTCodigo item = new CESTCodigo();
                    item.CEST = Convert.ToInt32(dr["CEST"]);
                    item.idSegmento = Convert.ToInt32(dr["idSegmento"]);
                    item.Descricao = dr["Descricao"].ToString();
                    item.NCMInicial = Convert.ToInt32(dr["NCMInicial"]);
                    // A NULL in any of the numeric columns makes Convert.ToInt32 throw, and the
                    // catch below rethrows it as a plain Exception.
                    item.NCMFinal = Convert.ToInt32(dr["NCMFinal"]);
                    lst.Add(item);
                }
                return lst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
