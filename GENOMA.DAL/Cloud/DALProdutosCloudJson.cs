/*
 * Gives ProdutosCloud the cloud base, so saving or deleting a batch uses the list URL segment.
 */
using GENOMA.DAL.Cloud.Base;
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALProdutosCloudJson : DataAccessCloudBase<ProdutosCloud>
    {
    }
}
