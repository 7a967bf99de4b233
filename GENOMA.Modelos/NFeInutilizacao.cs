/*
 * Records a numbered range from NumInicial to NumFinal for an emitter, model, series and year,
 * with its justification, protocol and Homolog flag. dhRecbto and retInutNFe stay raw, unparsed
 * strings, and nothing here checks the range order.
 */
using System;

namespace GENOMA.Modelos
{
    public class NFeInutilizacao
    {
        public int idEmitente { get; set; }
        public int NumInicial { get; set; }
        public int NumFinal { get; set; }
        public string Modelo { get; set; }
        public string Serie { get; set; }
        public int Ano { get; set; }
        public string Justificativa { get; set; }
        public string Protocolo { get; set; }
        public DateTime Cadastro { get; set; }
        public bool Homolog { get; set; }

        public string dhRecbto { get; set; }

        public string retInutNFe { get; set; }
    }
}
