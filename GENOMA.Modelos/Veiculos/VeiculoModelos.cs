/*
 * Holds a model's id and description together with its brand reference.
 */
using System;

namespace GENOMA.Modelos.Veiculos {
    public class VeiculoModelos {

        #region CAMPOS

        public GENOMA.Modelos.Veiculos.VeiculoMarcas Marca { get; set; }

        public Int32 Id { get; set; }

        public String Descricao { get; set; }

        #endregion

        #region SOBREPOSIÇÕES

        /// <summary>
        /// string.Format calls Marca.ToString. A null Marca formats as empty, so "Y" becomes " Y".
        /// </summary>
        public override String ToString() { return string.Format("{0} {1}", this.Marca, this.Descricao); }

        #endregion

    }
}
