/*
 * Holds a document's model name, issue date, number and series, and maps the model name to its
 * numeric code.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DataDFeLog
    {
        public string ModeloExtenso { get; set; }

        public DateTime Emissao { get; set; }

        public Int32 Numero { get; set; }

        public Int32 Serie { get; set; }

        public string Modelo
        {
            get
            {
                // Matching is exact and case-sensitive: "NFe" gives "55", "MDFe" gives "58" and
                // "NFCe" gives "65", while any other text, such as "nfe" or null, gives an empty
                // string.
                return ModeloExtenso == "NFe" ? "55" :
                          ModeloExtenso == "MDFe" ? "58" :
                          ModeloExtenso == "NFCe" ? "65" : string.Empty;
            }
        }

        public bool NFe => ModeloExtenso == "NFe";

        public bool MDFe => ModeloExtenso == "MDFe";

        public bool NFCe => ModeloExtenso == "NFCe";

    }
}
