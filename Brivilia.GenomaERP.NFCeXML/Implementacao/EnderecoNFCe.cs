/*
 * Holds an address as plain settable properties with no behaviour of its own. cMun and cPais are
 * ints while CEP, CodCidade and Fone are strings, so leading zeros survive only in the latter;
 * nothing here keeps xMun/Cidade or UF/Estado in step.
 */
namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public class EnderecoNFCe
    {
        public string xLgr { get; set; }

        public string Nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public int cMun { get; set; }

        public string xMun { get; set; }

        public string UF { get; set; }

        public string CEP { get; set; }

        public int cPais { get; set; }

        public string xPais { get; set; }

        public string Fone { get; set; }

        public string Cidade { get; set; }

        public string CodCidade { get; set; }

        public string Estado { get; set; }

        public string Email { get; set; }
    }
} // Fim classe
