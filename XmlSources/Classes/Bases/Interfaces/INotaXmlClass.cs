using System;

namespace XmlSources.Classes.Bases.Interfaces
{
    /// <summary>
    /// A note as the municipality returns it: its number, codes, the RPS it came from and, once
    /// cancelled, the reason.
    /// </summary>
    public interface INotaXmlClass : IXmlClass
    {
        int NumeroNota { get; }
        string CodigoVerificacao { get; }
        string ChaveNFSe { get; }
        string NumeroRPS { get; }
        bool NotaEstaCancelada { get; }
        string MotivoCancelamento { get; }
        byte[] ByteXml { get; }

        /// <summary>
        /// The note is the one of this taker (CPF/CNPJ digits, name without accents), issue day and
        /// total.
        /// </summary>
        bool MesmaNota(string cnpjCpf, string razaoSocial, DateTime emissao, decimal valorTotal);
    }
}
