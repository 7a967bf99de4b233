/*
 * Empty model type over ModelBase; it declares no members of its own.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel.DataAnnotations;
using static GENOMA.Modelos.Enums;
namespace GENOMA.Modelos
{
    public class ConverterTintometria : ModelBase
    {
    }
}
