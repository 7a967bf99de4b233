/*
 * Builds the DSF cancellation request: a header with the city, the sender and the transaction
 * flag, and a lot holding one Nota per note to cancel. The root is in Dsf.Namespace, while its
 * children are written without a namespace.
 */
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe
{
    // ReqCancelamentoNFSe of the DSF layout 1.00: the notes to cancel, in a signed lot.

    [XmlRoot(Namespace = Dsf.Namespace)]
    public class ReqCancelamentoNFSe : EnvioXmlClassNfse
    {
        /// <summary>
        /// Namespace "" makes Cabecalho unqualified under the namespaced root.
        /// </summary>
        [XmlElement(Namespace = "")]
        public ReqCancelamentoNFSeCabecalho Cabecalho { get; set; }
        [XmlElement(Namespace = "")]
        public tpLoteCancelamentoNFSe Lote { get; set; }
        /// <summary>
        /// Only the Lote element is signed; the header is outside the signature.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "Lote" };
    }

    [XmlType(Namespace = "")]
    public class ReqCancelamentoNFSeCabecalho
    {
        public uint CodCidade { get; set; }
        public string CPFCNPJRemetente { get; set; }
        public bool transacao { get; set; }
        public long Versao { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpLoteCancelamentoNFSe
    {
        [XmlAttribute]
        public string Id { get; set; }
        /// <summary>
        /// Each entry is written as a Nota element directly inside Lote, with no wrapper element.
        /// </summary>
        [XmlElement("Nota")]
        public tpNotaCancelamentoNFSe[] Nota { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpNotaCancelamentoNFSe
    {
        public string InscricaoMunicipalPrestador { get; set; }
        public int NumeroNota { get; set; }
        public string CodigoVerificacao { get; set; }
        public string MotivoCancelamento { get; set; }
    }
}
