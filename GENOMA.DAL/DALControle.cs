using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Persistence for the Controle table: one method inserts a row, one resets the stock baseline
    /// of the default emitente, and one reads a row back.
    /// </summary>
    public class DALControle
    {
        /// <summary>
        /// Inserts a single Controle row; a null EstoqueData or a null or empty string is stored as
        /// database NULL rather than as a value.
        /// </summary>
        public void Incluir(Controle controle)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string SQL = " insert into Controle(" +
                             "idEmitente, EstoqueData, EstoqueNumSerie, ListaMD5) " +
                             " values(@idEmitente, @EstoqueData, @EstoqueNumSerie, @ListaMD5) ";
                SqlCommand cmd = new SqlCommand(SQL, cn);

                // Atribui valores aos parametros.
                cmd.Parameters.AddWithValue("@idEmitente", controle.idEmitente);
                if (controle.EstoqueData != null)
                    cmd.Parameters.AddWithValue("@EstoqueData", Convert.ToDateTime(controle.EstoqueData));
                else
                    cmd.Parameters.AddWithValue("@EstoqueData", DBNull.Value);
                // An empty EstoqueNumSerie or ListaMD5 is treated like null, so "" is never
                // written.
                if (!string.IsNullOrEmpty(controle.EstoqueNumSerie))
                    cmd.Parameters.AddWithValue("@EstoqueNumSerie", controle.EstoqueNumSerie);
                else
                    cmd.Parameters.AddWithValue("@EstoqueNumSerie", DBNull.Value);
                if (!string.IsNullOrEmpty(controle.ListaMD5))
                    cmd.Parameters.AddWithValue("@ListaMD5", controle.ListaMD5);
                else
                    cmd.Parameters.AddWithValue("@ListaMD5", DBNull.Value);

                // The connection is opened only after all parameters are bound; a failure before
                // this leaves it unopened, and the finally block still calls Close.
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // Both handlers rethrow a plain Exception carrying only the message, so callers
                // cannot catch SqlException specifically.
                throw new Exception(exc.Message);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Copies each item's current Quantidade into EstoqueInicial for the default emitente, then
        /// stamps Controle with the current date and the given serial.
        /// </summary>
        public void RegistrarEstoqueInicial(string NumSerie)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The guard compares dates only, ignoring time: if EstoqueData falls on the same
                // day as the latest reduction for this serial, the reset runs. If the serial has
                // no ECFReducaoZ rows, max returns NULL and nothing changes.
                string SQL = " IF EXISTS(select * from Controle where idEmitente = @idEmitente " +
                             "           and cast(EstoqueData as date) <= (select cast(max(DataMovimento) as date) " +
                             "\t\t                                       from ECFReducaoZ where NumSerie = @NumSerie))" +
                             " BEGIN " +
                             "     alter table ItensEmitente disable trigger TG_Atualizacao_ItensEmitente;" +
                             "     update ItensEmitente set EstoqueInicial = Quantidade where idEmitente = @idEmitente;" +
                             "     update Controle set EstoqueData = getdate(), EstoqueNumSerie = @NumSerie where idEmitente = @idEmitente;" +
                             "     alter table ItensEmitente enable trigger TG_Atualizacao_ItensEmitente;" +
                             " END; ";
                SqlCommand cmd = new SqlCommand(SQL, cn);

                // Atribui valores aos parametros.
                cmd.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@NumSerie", NumSerie);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        public Controle Exibir(int idEmitente)
        {
            try
            {
                string Select = "select * from Controle where idEmitente = @idEmitente";
                // The adapter opens and closes its own connection during Fill, so no explicit
                // connection handling is needed here.
                SqlDataAdapter da = new SqlDataAdapter(Select, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                var controle = new Controle();

                // Rows[0] assumes a row exists; with none, the resulting exception is rethrown as
                // a plain Exception by the catch below.
                if (dt.Rows[0]["EstoqueData"] != DBNull.Value)
                    controle.EstoqueData = Convert.ToDateTime(dt.Rows[0]["EstoqueData"]);
                if (dt.Rows[0]["EstoqueNumSerie"] != DBNull.Value)
                    controle.EstoqueNumSerie = dt.Rows[0]["EstoqueNumSerie"].ToString();
                // ListaMD5 is passed through Auxiliar.Converter.DeCripto on read, whereas Incluir
                // stores the value exactly as it receives it.
                if (dt.Rows[0]["ListaMD5"] != DBNull.Value)
                    controle.ListaMD5 = Auxiliar.Converter.DeCripto(dt.Rows[0]["ListaMD5"].ToString());

                return controle;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
    }
}
