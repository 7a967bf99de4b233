using System;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Record of a downloaded electronic invoice. The short property names are kept exactly as
    /// written. NSU is a long so large sequence numbers fit.
    /// </summary>
    public class DownloadDF
    {
        /// <summary>
        /// Chave de acesso da nota
        /// ChaveNFe
        /// </summary>
        public string ChaveNFe { get; set; }

        /// <summary>
        /// CPFCNPJ do Emitente ou destinatario/remetente
        /// CPFCNPJ
        /// </summary>
        public string CPFCNPJ { get; set; }

        /// <summary>
        /// IE do Emitente ou destinatario/remetente
        /// IE
        /// </summary>
        public string IE { get; set; }

        /// <summary>
        /// NSU
        /// NSU
        /// </summary>
        public long NSU { get; set; }

        /// <summary>
        /// cSitNFe
        /// cSitNFe
        /// </summary>
        public int cSitNFe { get; set; }

        /// <summary>
        /// dhEmi
        /// dhEmi
        /// </summary>
        public DateTime dhEmi { get; set; }

        /// <summary>
        /// dhRecbto
        /// dhRecbto
        /// </summary>
        public DateTime dhRecbto { get; set; }

        /// <summary>
        /// digVal
        /// digVal
        /// </summary>
        public string digVal { get; set; }

        /// <summary>
        /// nProt
        /// nProt
        /// </summary>
        public string nProt { get; set; }

        /// <summary>
        /// tpNF
        /// tpNF
        /// </summary>
        public int tpNF { get; set; }

        /// <summary>
        /// vNF
        /// vNF
        /// </summary>
        public decimal vNF { get; set; }

        /// <summary>
        /// xNome
        /// xNome
        /// </summary>
        public string xNome { get; set; }

        /// <summary>
        /// xDel
        /// xDel
        /// </summary>
        public bool xDel { get; set; }

        /// <summary>
        /// Data de Cadastro!
        /// Será atribuida no momento da gravação do objeto...
        /// Cadastro
        /// </summary>
        public DateTime Cadastro { get; set; }

        /// <summary>
        /// Data da última atualização do registro -- no insert tem o mesmo valor de cadastro
        /// Será atribuida no momento da gravação do objeto/atualização do registro...
        /// Atualizacao
        /// </summary>
        public DateTime Atualizacao { get; set; }

        /// <summary>
        /// Flag without a summary; its meaning comes from the code that fills and reads it.
        /// </summary>
        public bool mde { get; set; }
   }
}
