/*
 * Business access to rows related to item barcodes, with a guarded lookup by a set of barcodes.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensCodBarrasRelacionados : BusinessBase<ItensCodBarrasRelacionados, DALItensCodBarrasRelacionados>
    {
        public BLLItensCodBarrasRelacionados()
        {
        }

        public BLLItensCodBarrasRelacionados(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// A null or empty barcode sequence returns an empty result without calling the data layer.
        /// </summary>
        public IEnumerable<ItensCodBarrasRelacionados> ExibirPorCodigoDeBarras(IEnumerable<ItensCodBarras> itensCodBarras) 
            => itensCodBarras != null && itensCodBarras.Any() 
            ? DataAccess.ExibirPorCodigoDeBarras(itensCodBarras)
            : Enumerable.Empty<ItensCodBarrasRelacionados>();
    }
}
