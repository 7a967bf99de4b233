using System.Collections.Generic;

namespace InfoContratos
{
    /// <summary>
    /// The customer (the issuer) as the splashes send it to the vendor's contract service; the
    /// answer fills QtdTerminais, the number of terminals the contract allows.
    /// </summary>
    public class Clientes
    {
        public string CPFCNPJ { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public OutrosDados OutrasInformacoes { get; set; }
        public List<Terminais> UUIDs { get; set; } = new List<Terminais>();
        public int QtdTerminais { get; set; }
    }

    /// <summary>The program that asks and its local database.</summary>
    public class OutrosDados
    {
        public string Assembly { get; set; }
        public string ConexaoLocal { get; set; }
    }

    /// <summary>A terminal: the program (APP) and the machine's UUID.</summary>
    public class Terminais
    {
        public string APP { get; set; }
        public string UUID { get; set; }
    }
}
