using System.Collections.Generic;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<DocumentosFiscais, DALDocumentosFiscais>
    {
        /// <summary>
        /// Grava uma forma de pagamento do documento fiscal.
        /// </summary>
        public void IncluirDetalhePagto(DetalhesPagto adp) => ObjDFiscal.IncluirDetalhePagto(adp);

        /// <summary>
        /// Exclui as formas de pagamento do documento com o tipo (tPag) dado.
        /// </summary>
        public void ExcluirDetalhePagto_tPag(long idDFiscal, short tPag) => ObjDFiscal.ExcluirDetalhePagto_tPag(idDFiscal, tPag);
    }
}
