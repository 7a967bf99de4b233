/*
 * Produto takes the implicit value 0, while Servico is pinned to 9.
 */
using GENOMA.Modelos.Base;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.API
{
    public enum TipoItemAPI
    {
        Produto,
        Servico = 9
    }
}
