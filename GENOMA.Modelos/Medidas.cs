/*
 * Measure model compared by value over idMedida, Descricao and Fracao. A constant hash of 0 keeps
 * GetHashCode consistent with that Equals.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class Medidas : GENOMA.Modelos.Base.Classes.ModelBase
    {
        /// <summary>
        /// Builds a new instance on each access, with idMedida "UNID", a null Descricao and Fracao
        /// false.
        /// </summary>
        public static Medidas Empty => new Medidas { idMedida = "UNID" };
        /// <summary>
        /// A Medidas with idMedida "UNID" but a non-null Descricao is therefore not empty.
        /// </summary>
        public static bool IsNullOrEmpty(Medidas medidas) => medidas == null || medidas.Equals(Medidas.Empty);
        public override bool Equals(object obj) => obj is Medidas m && m?.idMedida == idMedida && m?.Descricao == Descricao && m?.Fracao == Fracao;
        public override int GetHashCode() => 0;

        [Display(Description = "idMedida")]
        public string idMedida { get; set; }

        [Display(Description = "Descricao")]
        public string Descricao { get; set; }

        [Display(Description = "Fracao")]
        public bool Fracao { get; set; }
    }
}
