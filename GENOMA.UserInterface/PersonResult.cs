using System.Collections.Generic;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Reply of the CNPJ lookup (CNPJs.BuscarCNPJ) that frmPessoas copies into a new company: the
    /// service's status, the company as a person with its address, its partners, and whether the state
    /// registration found is active.
    /// </summary>
    public class PersonResult
    {
        public RespostaConsulta Response { get; set; } = new RespostaConsulta();
        public Pessoas Person { get; set; }
        public List<PessoasSocios> Socios { get; set; } = new List<PessoasSocios>();
        public bool EnabledIE { get; set; }

        /// <summary>HTTP status of the lookup (200 when found) and the service's message.</summary>
        public class RespostaConsulta
        {
            public int Code { get; set; }
            public string Message { get; set; }
        }
    }
}
