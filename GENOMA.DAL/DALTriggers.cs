/*
 * Switches five named triggers on the Itens, ItensEmitente, AtendimentosItens and Atendimentos
 * tables all on or all off in one batch, over the base class's StringDeConexao.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALTriggers : DataAccessBaseDB<Triggers>
    {
        public DALTriggers() : base() { }
        public DALTriggers(Conexoes conexao) : base(conexao) { }

        public void AtivaDesativaTriggersCloud(Triggers instance)
        {
            SqlConnection oDbConexao = new SqlConnection(this.StringDeConexao);            
            string sql = " {0} TRIGGER TGR_Itens_Cloud ON Itens; " +
                " {0} TRIGGER TGR_ItensEmitente_Cloud ON ItensEmitente; " +
                " {0} TRIGGER TGR_AtendimentosItens_IU_Cloud ON AtendimentosItens; " +
                " {0} TRIGGER TGR_AtendimentosItens_D_Cloud ON AtendimentosItens; " +
                " {0} TRIGGER TGR_Atendimentos_Cloud ON Atendimentos; ";

            // Only a non-null instance whose TriggerAtiva equals true enables the triggers. A null
            // instance or any other value fills every {0} with DISABLE.
            sql = string.Format(sql, (instance?.TriggerAtiva == true) ? "ENABLE" : "DISABLE");
            try
            {
                SqlCommand oSqlCommand = new SqlCommand(sql, oDbConexao);
                oDbConexao.Open();
                oSqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                oDbConexao.Close();
            }
        }
    }
}
