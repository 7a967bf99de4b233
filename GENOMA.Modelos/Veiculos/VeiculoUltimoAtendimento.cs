/*
 * Holds the last service visit's ids and odometer reading. Km is text, and KmUltData may be null.
 */
using System;

namespace GENOMA.Modelos.Veiculos {
    public class VeiculoUltimoAtendimento {

        #region CAMPOS

        public Int64 IdAtendimento { get; set; }

        public Int64 IdPessoa { get; set; }

        public Int32 IdEndereco { get; set; }

        public String Km { get; set; }
        public DateTime? KmUltData { get; set; }

        #endregion
    }
}
