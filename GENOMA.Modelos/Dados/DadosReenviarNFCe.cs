using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An NFC-e to be sent again.
    /// </summary>
    public class DadosReenviarNFCe
    {
        public long idDFiscal { get; set; }
        public int Numero { get; set; }
        public DateTime Emissao { get; set; }
        public string Nome { get; set; }
        public decimal TotalNota { get; set; }
        public string Status { get; set; }
    }
}
