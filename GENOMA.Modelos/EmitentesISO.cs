/*
 * Links an issuer to an ISO entry with a code, a revision and a validity window whose DataFim
 * stays null while open-ended.
 */
using GENOMA.Modelos.Base.Classes;
using System;

namespace GENOMA.Modelos
{
    public class EmitentesISO : ModelBase
    {
        public int idEmitente { get; set; }
        public int idISO { get; set; }
        public string Codigo { get; set; }
        public string Revisao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public DateTime Cadastro { get; set; }
    }
}
