/*
 * Thin pass-through to DALAuditoria, where each method creates a new instance and forwards its
 * argument.
 */
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLAuditoria
    {
        /// <summary>
        /// Inclui uma auditoria de uma tela de permissão
        /// </summary>
        /// <param name="ap">AuditoriaPermissao</param>

        public void IncluirAuditoriaPermissao(AuditoriaPermissoes ap)
        {
            DALAuditoria dalAuditoria = new DALAuditoria();
            dalAuditoria.IncluirAuditoriaPermissao(ap);
        }

        /// <summary>
        /// The filter string reaches the DAL unchanged.
        /// </summary>
        public System.Data.DataTable Relatorio(string filtro)
        {
            DALAuditoria objAuditoria = new DALAuditoria();
            return objAuditoria.Relatorio(filtro);
        }
    }
}
