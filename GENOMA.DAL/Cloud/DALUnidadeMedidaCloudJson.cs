using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.DAL.Cloud
{
    /// <summary>
    /// Metodo não deverá ser usados, foi apenas mantido para os metodos da interface não ficar lançando execções
    /// </summary>
    public class DALUnidadeMedidaCloudJson : DataAccessJsonBase<ItensCodBarras>
    {
        /// <summary>
        /// Writes return the input unchanged and never call the service.
        /// </summary>
        public override ItensCodBarras Alterar(ItensCodBarras instance, params IWhereCollection<ItensCodBarras>[] whereCollections) => instance;

        public override ItensCodBarras Gravar(ItensCodBarras instance) => instance;

        /// <summary>
        /// Deleting and querying do nothing; a query always yields an empty sequence.
        /// </summary>
        public override void Excluir(params IWhereCollection<ItensCodBarras>[] whereCollections) { }

        public override IEnumerable<ItensCodBarras> Exibir(params IWhereCollection<ItensCodBarras>[] whereCollections) => Enumerable.Empty<ItensCodBarras>();
    }
}
