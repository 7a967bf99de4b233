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

        /// <summary>
        /// Formas de pagamento do documento fiscal; com comNSU, só as que têm NSU.
        /// </summary>
        public List<DetalhesPagto> ListarDetalhePagto(long idDFiscal, bool comNSU = false) => ObjDFiscal.ListarDetalhePagto(idDFiscal, comNSU);

        /// <summary>
        /// Formas de pagamento do documento fiscal com o meio (tPag) dado, ou com os da lista (todas quando nula).
        /// </summary>
        public List<DetalhesPagto> RelatDFiscalDetalhesPagtos(long idDFiscal, Enums.MeiosPagto meioPagto) => RelatDFiscalDetalhesPagtos(idDFiscal, new List<short> { (short)meioPagto });
        public List<DetalhesPagto> RelatDFiscalDetalhesPagtos(long idDFiscal, List<short> tPags = null) => ObjDFiscal.RelatDetalhesPagtos(idDFiscal, tPags);
        /// <summary>Os pagamentos da nota agrupados por meio (tipo, quantidade, valor e troco), como as telas das notas os listam.</summary>
        public List<DetalhesPagtoResumo> RelatDFiscalDetalhesPagto(long idDFiscal) => ObjDFiscal.RelatDFiscalDetalhesPagto(idDFiscal);

        /// <summary>
        /// Exclui a movimentação financeira gerada pelo documento fiscal.
        /// </summary>
        public void ExcluirFinanceiro(long idDFiscal) => ObjDFiscal.ExcluirFinanceiro(idDFiscal);
    }
}
