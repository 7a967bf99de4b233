/*
 * Stores and reads freight invoice records in the NotaFrete table: insert, update, delete, a
 * joined report, loading one record into a NotaFrete object, and checking whether a
 * number/model/series/carrier combination already exists. Each method opens its own connection or
 * lets a SqlDataAdapter manage one, so no connection is kept between calls. New ids take the form
 * sequence * 10000 + idEmitente, which places the emitente in the last four digits. Errors are
 * rethrown as plain Exceptions carrying only the original message.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.Data;
using static GENOMA.Modelos.Util;
using System.Collections;

namespace GENOMA.DAL
{
    public class DALNotaFrete
    {
        #region Propriedades Privadas
        private NotaFrete NFrete;
        private ArrayList ListaItens = new ArrayList();
        #endregion

        #region Construtores
        public DALNotaFrete()
        {
        }
        public DALNotaFrete(NotaFrete nFrete)
        {
            NFrete = nFrete;
        }
        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Inserts a new freight record under the default emitente and writes the generated id back
        /// into frete.idFrete. frete.idEmitente is also overwritten with EmitentePadrao.idEmitente,
        /// so any value the caller set there is replaced.
        /// </summary>
        public void Incluir(NotaFrete frete)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Worked example of the id formula, using integer division: with idEmitente 3 and
                // a current maximum of 20003, 20003/10000 = 2, so the new id is (2+1)*10000+3 =
                // 30003. The first record for that emitente gets (0+1)*10000+3 = 10003. The scheme
                // decodes correctly only while idEmitente stays below 10000. The trailing SELECT
                // returns the emitente's highest id, which is the one just inserted, and
                // ExecuteScalar returns it because the INSERT produces no result set.
                string sql =
                    " insert into NotaFrete(idFrete, " +
                    "       idEmitente, " +
                    "       idTransportadora, " +
                    "       idResponsavel, " +
                    "       idEnderecoTransportadora, " +
                    "       Numero, " +
                    "       Serie, " +
                    "       Modelo, " +
                    "       CFOP, " +
                    "       DataDocumento, " +
                    "       DataEntrada, " +
                    "       HoraEntrada, " +
                    "       ValorTotal, " +
                    "       ValorPrestacao, " +
                    "       BaseICMS, " +
                    "       ValorICMS, " +
                    "       Modalidade, " +
                    "       Chave, " +
                    "       Observacoes)" +
                    "values(" +
                    "       (select (coalesce(max(idFrete/10000),0) + 1) * 10000 + @idEmitente from NotaFrete where idEmitente = @idEmitente), " +
                    "       @idEmitente, " +
                    "       @idTransportadora, " +
                    "       @idResponsavel, " +
                    "       @idEnderecoTransportadora, " +
                    "       @Numero, " +
                    "       @Serie, " +
                    "       @Modelo, " +
                    "       @CFOP, " +
                    "       @DataDocumento, " +
                    "       @DataEntrada, " +
                    "       @HoraEntrada, " +
                    "       @ValorTotal, " +
                    "       @ValorPrestacao, " +
                    "       @BaseICMS, " +
                    "       @ValorICMS, " +
                    "       @Modalidade, " +
                    "       @Chave, " +
                    "       @Observacoes);" +
                    "select max(idFrete) from NotaFrete where idEmitente = @idEmitente;";

                SqlCommand cm = new SqlCommand(sql, cx);

                // The emitente is set on the object before being bound, so the caller's object and
                // the stored row agree.
                frete.idEmitente = EmitentePadrao.idEmitente;
                cm.Parameters.AddWithValue("@idEmitente", frete.idEmitente);
                cm.Parameters.AddWithValue("@idTransportadora", frete.idTransportadora);
                cm.Parameters.AddWithValue("@idResponsavel", frete.idResponsavel);
                cm.Parameters.AddWithValue("@idEnderecoTransportadora", frete.idEnderecoTransportadora);
                cm.Parameters.AddWithValue("@Numero", frete.Numero);
                cm.Parameters.AddWithValue("@Serie", frete.Serie);
                cm.Parameters.AddWithValue("@Modelo", frete.Modelo);
                cm.Parameters.AddWithValue("@CFOP", frete.CFOP);
                cm.Parameters.AddWithValue("@DataDocumento", frete.DataDocumento);
                cm.Parameters.AddWithValue("@DataEntrada", frete.DataEntrada);
                cm.Parameters.AddWithValue("@HoraEntrada", frete.HoraEntrada);
                cm.Parameters.AddWithValue("@ValorTotal", frete.ValorTotal);
                cm.Parameters.AddWithValue("@ValorPrestacao", frete.ValorPrestacao);
                cm.Parameters.AddWithValue("@BaseICMS", frete.BaseICMS);
                cm.Parameters.AddWithValue("@ValorICMS", frete.ValorICMS);
                cm.Parameters.AddWithValue("@Modalidade", frete.Modalidade);
                cm.Parameters.AddWithValue("@Chave", frete.Chave);
                cm.Parameters.AddWithValue("@Observacoes", frete.Observacoes);

                // The connection is opened only after every parameter is bound. The finally block
                // closes it whether or not the command succeeds.
                cx.Open();
                frete.idFrete = Convert.ToInt64(cm.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// Updates every editable column of the record with this idFrete and stamps Atualizacao
        /// with the server's getdate(). idEmitente is not changed. If no row has the given id,
        /// nothing changes and no error is raised.
        /// </summary>
        public void Alterar(NotaFrete NFrete)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql =
                    " update NotaFrete set" +
                    "       idTransportadora = @idTransportadora," +
                    "       idResponsavel = @idResponsavel," +
                    "       idEnderecoTransportadora = @idEnderecoTransportadora," +
                    "       Numero = @Numero," +
                    "       Serie = @Serie," +
                    "       Modelo = @Modelo," +
                    "       CFOP = @CFOP," +
                    "       DataDocumento = @DataDocumento," +
                    "       DataEntrada = @DataEntrada," +
                    "       HoraEntrada = @HoraEntrada," +
                    "       ValorTotal = @ValorTotal," +
                    "       ValorPrestacao = @ValorPrestacao," +
                    "       BaseICMS = @BaseICMS," +
                    "       ValorICMS = @ValorICMS," +
                    "       Modalidade = @Modalidade," +
                    "       Chave = @Chave," +
                    "       Atualizacao = getdate()," +
                    "       Observacoes = @Observacoes" +
                    " where idFrete = @idFrete; ";

                SqlCommand cm = new SqlCommand(sql, cx);

                cm.Parameters.AddWithValue("@idFrete", NFrete.idFrete);
                cm.Parameters.AddWithValue("@idTransportadora", NFrete.idTransportadora);
                cm.Parameters.AddWithValue("@idEnderecoTransportadora", NFrete.idEnderecoTransportadora);
                cm.Parameters.AddWithValue("@idResponsavel", NFrete.idResponsavel);
                cm.Parameters.AddWithValue("@Numero", NFrete.Numero);
                cm.Parameters.AddWithValue("@Serie", NFrete.Serie);
                cm.Parameters.AddWithValue("@Modelo", NFrete.Modelo);
                cm.Parameters.AddWithValue("@CFOP", NFrete.CFOP);
                cm.Parameters.AddWithValue("@DataDocumento", NFrete.DataDocumento);
                cm.Parameters.AddWithValue("@DataEntrada", NFrete.DataEntrada);
                cm.Parameters.AddWithValue("@HoraEntrada", NFrete.HoraEntrada);
                cm.Parameters.AddWithValue("@ValorTotal", NFrete.ValorTotal);
                cm.Parameters.AddWithValue("@ValorPrestacao", NFrete.ValorPrestacao);
                cm.Parameters.AddWithValue("@BaseICMS", NFrete.BaseICMS);
                cm.Parameters.AddWithValue("@ValorICMS", NFrete.ValorICMS);
                cm.Parameters.AddWithValue("@Modalidade", NFrete.Modalidade);
                cm.Parameters.AddWithValue("@Chave", NFrete.Chave);
                cm.Parameters.AddWithValue("@Observacoes", NFrete.Observacoes);

                cx.Open();
                cm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// Deletes the record with this id. A missing id deletes nothing and raises no error.
        /// </summary>
        public void ExcluirNFF(long nfrete)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand cm =
                    new SqlCommand("delete from NotaFrete where idFrete = @idFrete", cx);
                cm.Parameters.AddWithValue("@idFrete", nfrete);
                cx.Open();
                cm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// sqlFiltro is pasted between the last join and ORDER BY, so it should start with a space
        /// and hold a complete WHERE clause that uses the aliases f, p, h or e, such as " where
        /// f.idEmitente = 1". The LEFT JOINs keep records that have no carrier, responsible person
        /// or address, leaving those columns null. An address joins only when its idPessoa is the
        /// carrier's.
        /// </summary>
        public DataTable Relatorio(string sqlFiltro)
        {
            try
            {
                string sql = string.Format(
                    " select f.*,p.Nome Nome, h.Nome Responsavel, e.Logradouro Endereco from NotaFrete f" +
                    " left join Pessoas p on f.idTransportadora = p.idPessoa " +
                    " left join Pessoas h on f.idResponsavel = h.idPessoa " +
                    " left join Enderecos e on f.idEnderecoTransportadora = e.idEndereco and p.idPessoa = e.idPessoa" +
                    "{0}" +
                    " order by f.idFrete ", sqlFiltro);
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
        /// Loads one record into a new NotaFrete. If no row matches, Rows[0] throws and the error
        /// is rethrown with its message. Only the date and time columns are checked for DBNull; the
        /// other columns go straight through Convert, so a null in, for example, ValorTotal makes
        /// the call fail.
        /// </summary>
        public NotaFrete Exibir(long idFrete)
        {
            try
            {
                DataTable tb = new DataTable();
                NotaFrete frete = new NotaFrete();
                string Sql =
                    " select * from NotaFrete where idFrete = @idFrete; ";
                SqlDataAdapter ad = new SqlDataAdapter(Sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@idFrete", idFrete);
                ad.Fill(tb);
                ad.Dispose();

                frete.idFrete = idFrete;
                frete.idTransportadora = Convert.ToInt64(tb.Rows[0]["idTransportadora"]);
                frete.idEnderecoTransportadora = Convert.ToInt32(tb.Rows[0]["idEnderecoTransportadora"]);
                frete.idResponsavel = Convert.ToInt64(tb.Rows[0]["idResponsavel"]);
                frete.Numero = Convert.ToInt32(tb.Rows[0]["Numero"]);
                frete.Modelo = tb.Rows[0]["Modelo"].ToString();
                frete.Serie = tb.Rows[0]["Serie"].ToString();
                frete.CFOP = Convert.ToInt16(tb.Rows[0]["CFOP"]);
                if (tb.Rows[0]["Cadastro"] != DBNull.Value) frete.Cadastro = Convert.ToDateTime(tb.Rows[0]["Cadastro"]);
                if (tb.Rows[0]["Atualizacao"] != DBNull.Value) frete.DataEntrada = Convert.ToDateTime(tb.Rows[0]["Atualizacao"]);
                // Runs after the Atualizacao line, so a non-null DataEntrada column takes
                // precedence for frete.DataEntrada.
                if (tb.Rows[0]["DataEntrada"] != DBNull.Value) frete.DataEntrada = Convert.ToDateTime(tb.Rows[0]["DataEntrada"]);
                // Uses a cast instead of Convert because SqlClient returns SQL time values as
                // TimeSpan, and Convert has no TimeSpan conversion.
                if (tb.Rows[0]["HoraEntrada"] != DBNull.Value) frete.HoraEntrada = (TimeSpan)tb.Rows[0]["HoraEntrada"];
                if (tb.Rows[0]["DataDocumento"] != DBNull.Value) frete.DataDocumento = Convert.ToDateTime(tb.Rows[0]["DataDocumento"]);
                frete.ValorTotal = Convert.ToDecimal(tb.Rows[0]["ValorTotal"]);
                frete.ValorPrestacao = Convert.ToDecimal(tb.Rows[0]["ValorPrestacao"]);
                frete.BaseICMS = Convert.ToDecimal(tb.Rows[0]["BaseICMS"]);
                frete.ValorICMS = Convert.ToDecimal(tb.Rows[0]["ValorICMS"]);
                frete.Modalidade = Convert.ToInt16(tb.Rows[0]["Modalidade"]);
                frete.Chave = tb.Rows[0]["Chave"].ToString();
                frete.Observacoes = tb.Rows[0]["Observacoes"].ToString();
                return frete;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the idFrete of a record with the same number, model, series and carrier, or -1
        /// when none exists. With several matches, the first row returned is used, and no ORDER BY
        /// fixes which one that is.
        /// </summary>
        public long ExisteNfrete(int Numero, string Modelo, string Serie, long idTransportadora)
        {
            try
            {
                string sql =
                    " select idFrete " +
                    " from NotaFrete " +
                    " where Numero = @Numero " +
                    " and Modelo = @Modelo " +
                    " and Serie = @Serie " +
                    " and idTransportadora = @idTransportadora";

                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@Numero", Numero);
                ad.SelectCommand.Parameters.AddWithValue("@Modelo", Modelo);
                ad.SelectCommand.Parameters.AddWithValue("@Serie", Serie);
                ad.SelectCommand.Parameters.AddWithValue("@idTransportadora", idTransportadora);
                DataTable tb = new DataTable();
                ad.Fill(tb);
                ad.Dispose();
                if (tb.Rows.Count > 0)
                    return Convert.ToInt64(tb.Rows[0]["idFrete"]);
                return -1;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
