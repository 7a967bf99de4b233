/*
 * Reads the DSF answer to a cancellation: a header whose flag decides Sucesso, plus a list of
 * errors with numeric codes. It never carries notes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.DSF.V1_00.RetornoCancelamento
{
    /// <summary>
    /// RetornoCancelamentoNFSe of the DSF layout 1.00: the cancellation done, or its errors.
    /// </summary>
    [XmlRoot(Namespace = Dsf.Namespace)]
    public class RetornoCancelamentoNFSe : RetornoComNotaXmlClass
    {
        [XmlElement(Namespace = "")]
        public RetornoCancelamentoNFSeCabecalho Cabecalho { get; set; }
        [XmlArray(Namespace = ""), XmlArrayItem("Erro", Namespace = "")]
        public tpEvento[] Erros { get; set; }

        /// <summary>
        /// Only the header flag counts. With no header the answer is treated as failed, even when
        /// Erros is empty.
        /// </summary>
        public override bool Sucesso => Cabecalho?.Sucesso ?? false;
        public override string CodigoErro => Erros?.FirstOrDefault()?.Codigo.ToString();
        public override string MensagemRetorno => Erros == null ? null : string.Join("\n", Erros.Select(e => $"{e.Codigo} - {e.Descricao}"));
        public override IEnumerable<INotaXmlClass> NotasFiscais => new INotaXmlClass[0];
    }

    [XmlType(Namespace = "")]
    public class RetornoCancelamentoNFSeCabecalho
    {
        public bool Sucesso { get; set; }
    }

    /// <summary>
    /// A separate type with the same shape as the tpEvento in the other DSF answers, declared in
    /// this namespace.
    /// </summary>
    [XmlType(Namespace = "")]
    public class tpEvento
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
