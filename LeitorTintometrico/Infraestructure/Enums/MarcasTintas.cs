using System.ComponentModel.DataAnnotations;

namespace LeitorTintometrico.Infraestructure.Enums
{
    /// <summary>
    /// Paint brands of the tinting files; ShortName is the code kept in TintaCor.MarcaTinta.
    /// </summary>
    public enum MarcasTintas
    {
        [Display(ShortName = "CBZ", Name = "Color Braz")]
        ColorBraz,
        [Display(ShortName = "CRL", Name = "Coral")]
        Coral,
        [Display(ShortName = "SHW", Name = "Sherwin-Williams")]
        SherwinWilliams,
        [Display(ShortName = "MXV", Name = "Max Vinil")]
        MaxVinil,
        [Display(ShortName = "LKS", Name = "Luks Color")]
        LuksColor,
        [Display(ShortName = "BRZ", Name = "Brazilian")]
        Brazilian
    }
}
