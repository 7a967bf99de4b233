/*
 * Stores and loads the ConfigVendaRapida settings of one emitente, a single row of boolean flags
 * keyed by idEmitente, using the StringDeConexao inherited from DataAccessBaseDB. IncluirAlterar
 * writes that row as an insert or update in one batch. Exibir reads it and, when an emitente has
 * none yet, builds defaults and persists them through IncluirAlterar, so after one Exibir call the
 * row exists. Errors from either method reach callers as plain Exceptions with the original
 * message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public class DALConfigVendaRapida : DataAccessBaseDB<ConfigVendaRapida>
    {
        public DALConfigVendaRapida() : base() { }
        public DALConfigVendaRapida(Conexoes conexao) : base(conexao) { }

        public void IncluirAlterar(ConfigVendaRapida config)
        {

            var cn = new SqlConnection(StringDeConexao);

            try
            {
                var query = new StringBuilder();

                // The IF NOT EXISTS test makes the batch an upsert keyed on idEmitente: the first
                // save inserts the row with all nine flags, later saves update the same nine
                // columns and leave idEmitente unchanged.
                query.AppendLine("IF NOT EXISTS(SELECT * FROM ConfigVendaRapida WHERE idEmitente = @idEmitente)");
                query.AppendLine(" INSERT INTO ConfigVendaRapida(" +
                    "idEmitente," +
                    "       CaixaIndividual," +
                    "       EditarCaixaValores," +
                    "       EditarGridItens," +
                    "       LogarAtendimento," +
                    "       xNovoAtendAuto," +
                    "       xPagCartaoAutoNFCe," +
                    "       xPagPIXAutoNFCe," +
                    "       xSelTabelaPreco," +
                    "       xFullScreen)");
                query.AppendLine(" VALUES(@idEmitente," +
                    "       @CaixaIndividual," +
                    "       @EditarCaixaValores," +
                    "       @EditarGridItens," +
                    "       @LogarAtendimento," +
                    "       @xNovoAtendAuto," +
                    "       @xPagCartaoAutoNFCe," +
                    "       @xPagPIXAutoNFCe," +
                    "       @xSelTabelaPreco," +
                    "       @xFullScreen);");
                query.AppendLine("ELSE");
                query.AppendLine(" UPDATE ConfigVendaRapida SET" +
                    "       CaixaIndividual = @CaixaIndividual," +
                    "       EditarCaixaValores = @EditarCaixaValores," +
                    "       EditarGridItens = @EditarGridItens," +
                    "       LogarAtendimento = @LogarAtendimento," +
                    "       xNovoAtendAuto = @xNovoAtendAuto," +
                    "       xPagCartaoAutoNFCe = @xPagCartaoAutoNFCe," +
                    "       xPagPIXAutoNFCe = @xPagPIXAutoNFCe," +
                    "       xSelTabelaPreco = @xSelTabelaPreco," +
                    "       xFullScreen = @xFullScreen" +
                    " WHERE idEmitente = @idEmitente;");

                var cmd = new SqlCommand(query.ToString(), cn);

                // Parameters match by name, so binding them in another order than the column lists
                // is harmless; every flag named in the SQL needs a binding here or execution
                // fails.
                cmd.Parameters.AddWithValue("@CaixaIndividual", config.CaixaIndividual);
                cmd.Parameters.AddWithValue("@EditarCaixaValores", config.EditarCaixaValores);
                cmd.Parameters.AddWithValue("@EditarGridItens", config.EditarGridItens);
                cmd.Parameters.AddWithValue("@LogarAtendimento", config.LogarAtendimento);
                cmd.Parameters.AddWithValue("@xNovoAtendAuto", config.xNovoAtendAuto);
                cmd.Parameters.AddWithValue("@xFullScreen", config.xFullScreen);
                cmd.Parameters.AddWithValue("@xPagCartaoAutoNFCe", config.xPagCartaoAutoNFCe);
                cmd.Parameters.AddWithValue("@xPagPIXAutoNFCe", config.xPagPIXAutoNFCe);
                cmd.Parameters.AddWithValue("@xSelTabelaPreco", config.xSelTabelaPreco);

                // The key comes from the object itself, not from a default emitente, so the caller
                // must set IdEmitente before saving.
                cmd.Parameters.AddWithValue("@idEmitente", config.IdEmitente);

                cn.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Both catch branches do the same thing: rethrow a plain Exception holding only
                // the message.
                throw new Exception(ex.Message);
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

        public ConfigVendaRapida Exibir(int idEmitente)
        {

            try
            {
                string query = 
                    " select " +
                    "       CaixaIndividual," +
                    "       EditarCaixaValores," +
                    "       EditarGridItens," +
                    "       LogarAtendimento," +
                    "       xNovoAtendAuto," +
                    "       xPagCartaoAutoNFCe," +
                    "       xPagPIXAutoNFCe," +
                    "       xSelTabelaPreco," +
                    "       xFullScreen" +
                    "  from ConfigVendaRapida " +
                    " where idEmitente = @idEmitente; ";

                var da = new SqlDataAdapter(query, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);

                var tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();

                var config = new ConfigVendaRapida();
                //Inclui registro padrão
                if (tabela.Rows.Count == 0)
                {
                    config.IdEmitente = idEmitente;
                    config.CaixaIndividual = false;
                    config.EditarCaixaValores = false;
                    config.EditarGridItens = false;
                    config.xNovoAtendAuto = false;
                    config.xFullScreen = true;
                    config.xPagCartaoAutoNFCe = false;
                    config.xPagPIXAutoNFCe = false;
                    config.xSelTabelaPreco = false;

                    this.IncluirAlterar(config);
                }
                //Preenche objeto com valores encontrados no banco
                else
                {
                    config.IdEmitente = idEmitente;
                    // Convert.ToBoolean is applied to each column, so a NULL in any flag column
                    // makes the read throw.
                    config.CaixaIndividual = Convert.ToBoolean(tabela.Rows[0]["CaixaIndividual"]);
                    config.EditarCaixaValores = Convert.ToBoolean(tabela.Rows[0]["EditarCaixaValores"]);
                    config.EditarGridItens = Convert.ToBoolean(tabela.Rows[0]["EditarGridItens"]);
                    config.LogarAtendimento = Convert.ToBoolean(tabela.Rows[0]["LogarAtendimento"]);
                    config.xNovoAtendAuto = Convert.ToBoolean(tabela.Rows[0]["xNovoAtendAuto"]);
                    config.xPagCartaoAutoNFCe = Convert.ToBoolean(tabela.Rows[0]["xPagCartaoAutoNFCe"]);
                    config.xPagPIXAutoNFCe = Convert.ToBoolean(tabela.Rows[0]["xPagPIXAutoNFCe"]);
                    config.xSelTabelaPreco = Convert.ToBoolean(tabela.Rows[0]["xSelTabelaPreco"]);
                    config.xFullScreen = Convert.ToBoolean(tabela.Rows[0]["xFullScreen"]);
                }

                // Both branches set IdEmitente from the argument, so the result can go straight
                // back to IncluirAlterar.
                return config;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

    }
}
