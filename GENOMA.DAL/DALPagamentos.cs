/*
 * Stores payment forms (PagtoForma) and payment plans (PagtoPlano) in SQL Server, with insert,
 * update, delete and read methods for each; every method opens its own connection or adapter from
 * Dados.StringDeConexao. The database does not generate the keys. Each insert computes the next id
 * inside the INSERT as the table's largest id plus one, then reads max id back into the model.
 * Inserts and updates always set the Integrar column to 1. ExibirPagtoPlano reads the
 * PagtoPlanoFormas link rows and loads each linked form through ExibirPagtoForma, so reading a
 * plan depends on reading forms. Errors are rethrown as a plain Exception that keeps only the
 * original message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALPagamentos
    {
        /// <summary>
        /// Inserts pf and fills pf.idPagtoForma with the new key. Any idPagtoForma already set on
        /// pf is ignored.
        /// </summary>
        public void IncluirPagtoForma(PagtoForma pf)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                // coalesce makes the first id 1 on an empty table (max is NULL, so 0 + 1 = 1).
                // With ids 1, 2 and 7 present, the next id is 8, so gaps are never filled.
                string sql = @" INSERT INTO PagtoForma(
                             idPagtoForma,
                             SiglaF,
                             Descricao,
                             TeclaF,
                             TipoTroco,
                             DescricaoECF,
                             ValorMin,
                             ValorMax,
                             Integrar)
 VALUES(
                             (select coalesce(max(idPagtoForma), 0) + 1 from PagtoForma),
                             @SiglaF,
                             @Descricao,
                             @TeclaF,
                             @TipoTroco,
                             @DescricaoECF,
                             @ValorMin,
                             @ValorMax,
                             1);" +
                        " SELECT max(idPagtoForma) from PagtoForma; ";

                // Parameters are bound by name, so the order they are added in does not matter.
                // idPagtoForma has no parameter because the SQL computes it.
                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@SiglaF", pf.SiglaF);
                cm.Parameters.AddWithValue(@"@Descricao", pf.Descricao);
                cm.Parameters.AddWithValue(@"@TeclaF", pf.TeclaF);
                cm.Parameters.AddWithValue(@"@TipoTroco", pf.TipoTroco);
                cm.Parameters.AddWithValue(@"@DescricaoECF", pf.DescricaoECF);
                cm.Parameters.AddWithValue(@"@ValorMin", pf.ValorMin);
                cm.Parameters.AddWithValue(@"@ValorMax", pf.ValorMax);
                cn.Open();
                // The trailing SELECT is the batch's only result set, so ExecuteScalar returns
                // max(idPagtoForma) after the insert, which is the id computed above.
                pf.idPagtoForma = Convert.ToInt32(cm.ExecuteScalar());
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

        /// <summary>
        /// Updates every field except SiglaF, which keeps the value written at insert. As on
        /// insert, Integrar is set to 1 again on every update.
        /// </summary>
        public void AlterarPagtoForma(PagtoForma pf)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" UPDATE PagtoForma SET 
                            Descricao = @Descricao,
                            TeclaF = @TeclaF,
                            TipoTroco = @TipoTroco,
                            DescricaoECF = @DescricaoECF,
                            ValorMin = @ValorMin,
                            ValorMax = @ValorMax,
                            Integrar = 1
 WHERE idPagtoForma = @idPagtoForma; ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@Descricao", pf.Descricao);
                cm.Parameters.AddWithValue(@"@TeclaF", pf.TeclaF);
                cm.Parameters.AddWithValue(@"@TipoTroco", pf.TipoTroco);
                cm.Parameters.AddWithValue(@"@DescricaoECF", pf.DescricaoECF);
                cm.Parameters.AddWithValue(@"@ValorMin", pf.ValorMin);
                cm.Parameters.AddWithValue(@"@ValorMax", pf.ValorMax);
                cm.Parameters.AddWithValue(@"@idPagtoForma", pf.idPagtoForma);
                cn.Open();
                cm.ExecuteNonQuery();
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

        /// <summary>
        /// Deletes the form by key. The row count is not checked, so an id that does not exist
        /// passes without an error.
        /// </summary>
        public void ExcluirPagtoForma(int idPagtoForma)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" DELETE PagtoForma WHERE idPagtoForma = @idPagtoForma; ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@idPagtoForma", idPagtoForma);
                cn.Open();
                cm.ExecuteNonQuery();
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

        /// <summary>
        /// Returns null when no row matches. Otherwise it maps the first row and takes the key from
        /// the argument.
        /// </summary>
        public PagtoForma ExibirPagtoForma(int idPagtoForma)
        {

            try
            {
                string sql = @" SELECT * FROM PagtoForma WHERE idPagtoForma = @idPagtoForma; ";

                SqlDataAdapter da = new SqlDataAdapter(sql, 
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue(@"@idPagtoForma", idPagtoForma);

                System.Data.DataTable dtRetorno = new DataTable();

                da.Fill(dtRetorno);
                da.Dispose();

                // Accepts any row count above zero, but maps only row 0.
                if (dtRetorno.Rows.Count > 0)
                {
                    PagtoForma pf = new PagtoForma();
                    pf.idPagtoForma = idPagtoForma;
                    pf.SiglaF = dtRetorno.Rows[0]["SiglaF"].ToString();
                    pf.Descricao = dtRetorno.Rows[0]["Descricao"].ToString();
                    // TeclaF, ValorMin and ValorMax are converted without a DBNull check, so a
                    // NULL there makes Convert throw. Text columns that are NULL become empty
                    // strings through ToString.
                    pf.TeclaF = Convert.ToInt16(dtRetorno.Rows[0]["TeclaF"]);
                    pf.TipoTroco = dtRetorno.Rows[0]["TipoTroco"].ToString();
                    pf.DescricaoECF = dtRetorno.Rows[0]["DescricaoECF"].ToString();
                    pf.ValorMin = Convert.ToDecimal(dtRetorno.Rows[0]["ValorMin"]);
                    pf.ValorMax = Convert.ToDecimal(dtRetorno.Rows[0]["ValorMax"]);
                    return pf;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }



        #region Pagamento_Plano
        /// <summary>
        /// Inserts only the plan's own columns and sets pp.idPagtoPlano. The PagtoPlanoFormas list
        /// on pp is not written by this method.
        /// </summary>
        public void IncluirPagtoPlano(PagtoPlano pp)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                // The next key is computed as max + 1, the same way as for PagtoForma: 1 on an
                // empty table, 5 when the highest existing id is 4.
                string sql = @" INSERT INTO PagtoPlano(
                            idPagtoPlano,
                             SiglaP,
                             Descricao,
                             DiasEntrada,
                             PorcEntrada,
                             Parcelas,
                             DiasParcela,
                             MantemDia,
                             ExigeCheque,
                             PrazoMedioMaximo,
                             DescMin,
                             DescMax,
                             AcreMin,
                             AcreMax,
                             DescProd,
                             FPGPNT,
                             Integrar)
 VALUES(
                            (select coalesce(max(idPagtoPlano), 0) + 1 from PagtoPlano),
                             @SiglaP,
                             @Descricao,
                             @DiasEntrada,
                             @PorcEntrada,
                             @Parcelas,
                             @DiasParcela,
                             @MantemDia,
                             @ExigeCheque,
                             @PrazoMedioMaximo,
                             @DescMin,
                             @DescMax,
                             @AcreMin,
                             @AcreMax,
                             @DescProd,
                             @FPGPNT,
                            1);" +
                        " select max(idPagtoPlano)" +
                        "from PagtoPlano; ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@SiglaP", pp.SiglaP);
                cm.Parameters.AddWithValue(@"@Descricao", pp.Descricao);
                cm.Parameters.AddWithValue(@"@DiasEntrada", pp.DiasEntrada);
                cm.Parameters.AddWithValue(@"@PorcEntrada", pp.PorcEntrada);
                cm.Parameters.AddWithValue(@"@Parcelas", pp.Parcelas);
                cm.Parameters.AddWithValue(@"@DiasParcela", pp.DiasParcela);
                cm.Parameters.AddWithValue(@"@MantemDia", pp.MantemDia);
                cm.Parameters.AddWithValue(@"@ExigeCheque", pp.ExigeCheque);
                cm.Parameters.AddWithValue(@"@PrazoMedioMaximo", pp.PrazoMedioMaximo);
                cm.Parameters.AddWithValue(@"@DescMin", pp.DescMin);
                cm.Parameters.AddWithValue(@"@DescMax", pp.DescMax);
                cm.Parameters.AddWithValue(@"@AcreMin", pp.AcreMin);
                cm.Parameters.AddWithValue(@"@AcreMax", pp.AcreMax);
                cm.Parameters.AddWithValue(@"@DescProd", pp.DescProd);
                cm.Parameters.AddWithValue(@"@FPGPNT", pp.FPGPNT);
                cn.Open();
                // ExecuteScalar returns the result of the trailing select max, which is the key
                // just computed, and it is converted to int.
                pp.idPagtoPlano = Convert.ToInt32(cm.ExecuteScalar());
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

        /// <summary>
        /// Rewrites every plan column except SiglaP and the key, and sets Integrar to 1. The plan's
        /// linked forms are left as they are.
        /// </summary>
        public void AlterarPagtoPlano(PagtoPlano pp)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" UPDATE PagtoPlano SET 
                            Descricao = @Descricao,
                            DiasEntrada = @DiasEntrada,
                            PorcEntrada = @PorcEntrada,
                            Parcelas = @Parcelas,
                            DiasParcela = @DiasParcela,
                            MantemDia = @MantemDia,
                            ExigeCheque = @ExigeCheque,
                            PrazoMedioMaximo = @PrazoMedioMaximo,
                            DescMin = @DescMin,
                            DescMax = @DescMax,
                            AcreMin = @AcreMin,
                            AcreMax = @AcreMax,
                            DescProd = @DescProd,
                            FPGPNT = @FPGPNT,
                            Integrar = 1
 WHERE idPagtoPlano = @idPagtoPlano; ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@Descricao", pp.Descricao);
                cm.Parameters.AddWithValue(@"@DiasEntrada", pp.DiasEntrada);
                cm.Parameters.AddWithValue(@"@PorcEntrada", pp.PorcEntrada);
                cm.Parameters.AddWithValue(@"@Parcelas", pp.Parcelas);
                cm.Parameters.AddWithValue(@"@DiasParcela", pp.DiasParcela);
                cm.Parameters.AddWithValue(@"@MantemDia", pp.MantemDia);
                cm.Parameters.AddWithValue(@"@ExigeCheque", pp.ExigeCheque);
                cm.Parameters.AddWithValue(@"@PrazoMedioMaximo", pp.PrazoMedioMaximo);
                cm.Parameters.AddWithValue(@"@DescMin", pp.DescMin);
                cm.Parameters.AddWithValue(@"@DescMax", pp.DescMax);
                cm.Parameters.AddWithValue(@"@AcreMin", pp.AcreMin);
                cm.Parameters.AddWithValue(@"@AcreMax", pp.AcreMax);
                cm.Parameters.AddWithValue(@"@DescProd", pp.DescProd);
                cm.Parameters.AddWithValue(@"@FPGPNT", pp.FPGPNT);
                cm.Parameters.AddWithValue(@"@idPagtoPlano", pp.idPagtoPlano);

                cn.Open();
                cm.ExecuteNonQuery();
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

        /// <summary>
        /// Removes only the PagtoPlano row. PagtoPlanoFormas rows that refer to it are not deleted
        /// here, so whether this succeeds depends on the database's constraints.
        /// </summary>
        public void ExcluirPagtoPlano(int idPagtoPlano)
        {
            SqlConnection cn = new SqlConnection(
    Dados.StringDeConexao
                    );

            try
            {
                string sql = @" DELETE PagtoPlano WHERE idPagtoPlano = @idPagtoPlano; ";

                SqlCommand cm = new SqlCommand(sql, cn);
                cm.Parameters.AddWithValue(@"@idPagtoPlano", idPagtoPlano);
                cn.Open();
                cm.ExecuteNonQuery();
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

        /// <summary>
        /// Builds the plan in two queries: first the plan's own row, then its PagtoPlanoFormas
        /// links. Each link is then resolved into a full PagtoForma with one more query.
        /// </summary>
        public PagtoPlano ExibirPagtoPlano(int idPagtoPlano)
        {

            try
            {
                string sql = @" SELECT * FROM PagtoPlano WHERE idPagtoPlano = @idPagtoPlano; ";

                SqlDataAdapter da = new SqlDataAdapter(sql, 
    Dados.StringDeConexao
                    );
                da.SelectCommand.Parameters.AddWithValue(@"@idPagtoPlano", idPagtoPlano);

                System.Data.DataTable dtRetorno = new DataTable();

                da.Fill(dtRetorno);
                da.Dispose();

                if (dtRetorno.Rows.Count > 0)
                {
                    PagtoPlano pp = new PagtoPlano();
                    pp.idPagtoPlano = idPagtoPlano;
                    pp.SiglaP = dtRetorno.Rows[0]["SiglaP"].ToString();
                    pp.Descricao = dtRetorno.Rows[0]["Descricao"].ToString();
                    // DiasEntrada, Parcelas, DiasParcela and PrazoMedioMaximo become Int16. A
                    // stored value above 32767 makes Convert throw an OverflowException, and a
                    // NULL makes it throw an InvalidCastException.
                    pp.DiasEntrada = Convert.ToInt16(dtRetorno.Rows[0]["DiasEntrada"]);
                    pp.PorcEntrada = Convert.ToDecimal(dtRetorno.Rows[0]["PorcEntrada"]);
                    pp.Parcelas = Convert.ToInt16(dtRetorno.Rows[0]["Parcelas"]);
                    pp.DiasParcela = Convert.ToInt16(dtRetorno.Rows[0]["DiasParcela"]);
                    // MantemDia, ExigeCheque and DescProd go through Convert.ToBoolean, which
                    // accepts a bit value but throws on NULL.
                    pp.MantemDia = Convert.ToBoolean(dtRetorno.Rows[0]["MantemDia"]);
                    pp.ExigeCheque = Convert.ToBoolean(dtRetorno.Rows[0]["ExigeCheque"]);
                    pp.PrazoMedioMaximo = Convert.ToInt16(dtRetorno.Rows[0]["PrazoMedioMaximo"]);
                    pp.DescMin = Convert.ToDecimal(dtRetorno.Rows[0]["DescMin"]);
                    pp.DescMax = Convert.ToDecimal(dtRetorno.Rows[0]["DescMax"]);
                    pp.AcreMin = Convert.ToDecimal(dtRetorno.Rows[0]["AcreMin"]);
                    pp.AcreMax = Convert.ToDecimal(dtRetorno.Rows[0]["AcreMax"]);
                    pp.DescProd = Convert.ToBoolean(dtRetorno.Rows[0]["DescProd"]);
                    // FPGPNT is kept as text, so a NULL there becomes an empty string.
                    pp.FPGPNT = dtRetorno.Rows[0]["FPGPNT"].ToString();

                    // sql, da and dtRetorno are reused for the link query. The plan row has
                    // already been copied into pp, so replacing dtRetorno loses nothing.
                    sql = @" SELECT * FROM PagtoPlanoFormas WHERE idPagtoPlano = @idPagtoPlano; ";

                    da = new SqlDataAdapter(sql, 
    Dados.StringDeConexao
                    );
                    da.SelectCommand.Parameters.AddWithValue(@"@idPagtoPlano", idPagtoPlano);

                    dtRetorno = new DataTable();

                    da.Fill(dtRetorno);
                    da.Dispose();

                    // The list is created before the loop, so a plan with no links gets an empty
                    // list rather than null.
                    pp.PagtoPlanoFormas = new System.Collections.Generic.List<PagtoForma>();
                    foreach (DataRow row in dtRetorno.Rows)
                    {
                        // Each link costs one more query. If a linked idPagtoForma has no
                        // PagtoForma row, ExibirPagtoForma returns null, and that null is added to
                        // the list.
                        PagtoForma pf = this.ExibirPagtoForma(Convert.ToInt32(row["idPagtoForma"]));
                        pp.PagtoPlanoFormas.Add(pf);
                    }
                    return pp;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                // Errors from both queries and from the nested ExibirPagtoForma calls end up here
                // and are rethrown with only their message.
                throw new Exception(ex.Message);
            }
        }


        #endregion
    }
}
