/*
 * Reads the DSF answer to sending a lot: a header with the success flag, the lot number and the
 * version, plus any errors. The notes are not in this answer, so NotasFiscais is always empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote
{
    // RetornoEnvioLoteRPS of the DSF layout 1.00: the lot taken (its number) or the errors; the
    // notes come later, by the lot's lookup.

    [XmlRoot(Namespace = Dsf.Namespace)]
    public class RetornoEnvioLoteRPS : RetornoComNotaXmlClass
    {
        [XmlElement(Namespace = "")]
        public RetornoEnvioLoteRPSCabecalho Cabecalho { get; set; }
        [XmlArray(Namespace = ""), XmlArrayItem("Erro", Namespace = "")]
        public tpEvento[] Erros { get; set; }

        /// <summary>
        /// The lot number, typed long like the NumeroLote that ReqConsultaLote's header sends. It
        /// is 0 when the header is absent.
        /// </summary>
        public long NumeroLote => Cabecalho?.NumeroLote ?? 0;
        public override bool Sucesso => Cabecalho?.Sucesso ?? false;
        public override string CodigoErro => Erros?.FirstOrDefault()?.Codigo.ToString();
        /// <summary>
        /// Joins the errors as "code - text" lines separated by "\n". The result is null when there
        /// is no Erros list at all.
        /// </summary>
        public override string MensagemRetorno => Erros == null ? null : string.Join("\n", Erros.Select(e => $"{e.Codigo} - {e.Descricao}"));
        public override IEnumerable<INotaXmlClass> NotasFiscais => new INotaXmlClass[0];
    }

    [XmlType(Namespace = "")]
    public class RetornoEnvioLoteRPSCabecalho
    {
        public bool Sucesso { get; set; }
        public long NumeroLote { get; set; }
        public long Versao { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpEvento
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
