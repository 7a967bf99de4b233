/*
 * Enforces a maximum description length before handing inserts and updates to DALHistoricos, and
 * passes deletes and the report table straight through. Validar appends to Mensagem and returns
 * true on failure, and that text is then thrown.
 */
using System;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.BLL
{
    public class BLLHistoricos
    {
        private string Mensagem;
        private bool Validar(Historicos historico)
        {
            int invalido = 0;
            // Exactly 100 characters are allowed; 101 or more are rejected.
            if (historico.Descricao.Length>100)
            {
                Mensagem += "Descrição não deve ter mais de 100 caracteres.\n";
                invalido++;
            }
            return (invalido > 0);
        }
        public void Incluir(Historicos historico)
        {
            if (Validar(historico))
                throw new Exception(Mensagem);
            DALHistoricos oDALHistorico = new DALHistoricos();
            oDALHistorico.Incluir(historico);
        }
        public void Alterar(Historicos historico)
        {
            if (Validar(historico))
                throw new Exception(Mensagem);
            DALHistoricos oDALHistorico = new DALHistoricos();
            oDALHistorico.Alterar(historico);
        }
        public void Excluir(int historico)
        {
            DALHistoricos oDALHistorico= new DALHistoricos();
            oDALHistorico.Excluir(historico);
        }

        /// <summary>
        /// Returns the DataTable from DALHistoricos.Listar unchanged.
        /// </summary>
        public DataTable Relatorio()
        {
            DALHistoricos dal= new DALHistoricos();
            return dal.Listar();
        }
    }
}
