/*
 * A driver linked to an MDFe by idMDFe, with CPF, name, an xInicial flag, a Protocolo and a
 * nullable ProtData.
 */
using System;

namespace GENOMA.Modelos
{
    public class MDFeCondutores
    {
        public long idMDFe { get; set; }
        public bool xInicial { get; set; }
        public string CPF { get; set; }
        public string Nome { get; set; }
        public DateTime Cadastro { get; set; }
        public string Protocolo { get; set; }
        public DateTime? ProtData { get; set; }
    }
}
