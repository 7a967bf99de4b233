/*
 * Two-member enum that pins Fisica to 1 and Juridica to 2.
 */
using GENOMA.Modelos.Base;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.API
{
    public enum PessoaTipoEnum
    {
        Fisica = 1,
        Juridica = 2
    }
}
