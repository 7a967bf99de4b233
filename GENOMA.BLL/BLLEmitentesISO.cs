/*
 * Forwards ISO certification records of an issuer to a new DALEmitentesISO on each call, with no
 * validation at this level.
 */
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLEmitentesISO
    {
        public void Incluir(Modelos.EmitentesISO iso)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            emitentesIso.Incluir(iso);
        }
        public void Alterar(Modelos.EmitentesISO iso)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            emitentesIso.Alterar(iso);
        }
        /// <summary>
        /// The record is addressed by the issuer id together with the ISO id.
        /// </summary>
        public void Excluir(int idEmitente, int idISO)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            emitentesIso.Excluir(idEmitente, idISO);
        }
        public DataTable Relatorio(int idEmitente)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            return emitentesIso.Relatorio(idEmitente);
        }
        public Modelos.EmitentesISO Exibir(int idEmitente, int idISO)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            return emitentesIso.Exibir(idEmitente, idISO);
        }
        /// <summary>
        /// This overload takes only the issuer id, without an ISO id.
        /// </summary>
        public Modelos.EmitentesISO Exibir(int idEmitente)
        {
            DAL.DALEmitentesISO emitentesIso = new DAL.DALEmitentesISO();
            return emitentesIso.Exibir(idEmitente);
        }
    }
}
