using System.Collections.Generic;
using GENOMA.Modelos;

namespace GENOMA.BLL.Cloud.Base.Interfaces
{
    /// <summary>
    /// Unidades de medida (códigos de barras) de um produto na nuvem.
    /// </summary>
    public interface IUnidadeMedidaCloudBLL
    {
        IEnumerable<ItensCodBarras> Exibir(long idItem);
        IEnumerable<ItensCodBarras> Gravar(IEnumerable<ItensCodBarras> instances);
        ItensCodBarras Alterar(ItensCodBarras instance);
    }
}
