/*
 * Holds a brand's id, description and logo. ToString returns Descricao, which VeiculoModelos
 * prints inline.
 */
using System;
using System.Drawing;

namespace GENOMA.Modelos.Veiculos {
    public class VeiculoMarcas {

        #region CAMPOS

        public Int32 Id { get; set; }

        public String Descricao { get; set; }
        public Image Logo { get; set; }

        #endregion

        #region SOBREPOSIÇÕES

        public override String ToString() { return this.Descricao; }

        #endregion
    }
}
