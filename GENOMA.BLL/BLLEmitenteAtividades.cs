/*
 * Forwards issuer activity operations to a new DALEmitenteAtividades on each call, with no
 * validation at this level.
 */
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLEmitenteAtividades
    {
        public void Incluir(Modelos.EmitenteAtividades emitenteAtividade)
        {
            DAL.DALEmitenteAtividades emitente = new DALEmitenteAtividades();
            emitente.Incluir(emitenteAtividade);
        }

        /// <summary>
        /// Removes the activity by its CNAE code.
        /// </summary>
        public void Excluir(string CNAE)
        {
            DAL.DALEmitenteAtividades emitente = new DALEmitenteAtividades();
            emitente.Excluir(CNAE);
        }

        public Modelos.EmitenteAtividades Exibir(string CNAE)
        {
            DAL.DALEmitenteAtividades emitente = new DALEmitenteAtividades();
            return emitente.Exibir(CNAE);
        }

        /// <summary>
        /// Looks the activity up by service-list number instead of by CNAE code.
        /// </summary>
        public Modelos.EmitenteAtividades Exibir(int listaServico)
        {
            DAL.DALEmitenteAtividades emitente = new DALEmitenteAtividades();
            return emitente.Exibir(listaServico);
        }
        public DataTable Relatorio()
        {
            DAL.DALEmitenteAtividades emitente = new DALEmitenteAtividades();
            return emitente.Relatorio();
        }
    }
}
