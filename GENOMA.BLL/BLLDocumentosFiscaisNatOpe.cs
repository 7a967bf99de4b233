/*
 * Passes inclusions, deletions and listings of DocumentosFiscaisNatOpe records straight to
 * DALDocumentosFiscaisNatOpe, creating a new DAL object on each call and adding no checks of its
 * own. Relatorio forwards its optional TipoNatOpe filter, which defaults to null.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisNatOpe
    {
        public void Incluir(DocumentosFiscaisNatOpe natureza)
        {
            DALDocumentosFiscaisNatOpe dal = new DALDocumentosFiscaisNatOpe();
            dal.Incluir(natureza);
        }

        public void Excluir(DocumentosFiscaisNatOpe natureza)
        {
            DALDocumentosFiscaisNatOpe dal = new DALDocumentosFiscaisNatOpe();
            dal.Excluir(natureza);
        }

        public List<DocumentosFiscaisNatOpe> Relatorio(TipoNatOpe? tipo = null)
        {
            DALDocumentosFiscaisNatOpe dal = new DALDocumentosFiscaisNatOpe();
            return dal.Relatorio(tipo: tipo);
        }
    }
}
