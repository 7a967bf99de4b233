/*
 * Reads the DSF answer to a lot lookup. The answer has a header with the success flag, a list of
 * errors, and a ListaNFSe of ConsultaNFSe entries. Each entry is a tpConsultaNFSe, which exposes
 * itself as an INotaXmlClass by mapping its fields onto the interface, so callers can read the
 * notes through NotasFiscais.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.DSF.V1_00.RetConsultaLote
{
    // RetornoConsultaLote of the DSF layout 1.00: the notes of the lot, or its errors.

    [XmlRoot(Namespace = Dsf.Namespace)]
    public class RetornoConsultaLote : RetornoComNotaXmlClass
    {
        [XmlElement(Namespace = "")]
        public RetornoConsultaLoteCabecalho Cabecalho { get; set; }
        /// <summary>
        /// Errors are read from an unqualified Erros wrapper holding Erro elements.
        /// </summary>
        [XmlArray(Namespace = ""), XmlArrayItem("Erro", Namespace = "")]
        public tpEvento[] Erros { get; set; }
        [XmlArray(Namespace = ""), XmlArrayItem("ConsultaNFSe", Namespace = "")]
        public tpConsultaNFSe[] ListaNFSe { get; set; }

        /// <summary>
        /// Both conditions are needed: the header must say success and at least one note must be
        /// present. A missing header or an empty ListaNFSe gives false.
        /// </summary>
        public override bool Sucesso => (Cabecalho?.Sucesso ?? false) && ListaNFSe?.Length > 0;
        public override string CodigoErro => Erros?.FirstOrDefault()?.Codigo.ToString();
        public override string MensagemRetorno => Erros == null ? null : string.Join("\n", Erros.Select(e => $"{e.Codigo} - {e.Descricao}"));
        /// <summary>
        /// The tpConsultaNFSe array is returned as the note sequence. A missing list becomes an
        /// empty array, so NotaUnica is null rather than an error.
        /// </summary>
        public override IEnumerable<INotaXmlClass> NotasFiscais => ListaNFSe ?? new tpConsultaNFSe[0];
    }

    [XmlType(Namespace = "")]
    public class RetornoConsultaLoteCabecalho
    {
        public bool Sucesso { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpEvento
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// A note of the lot. The answer carries no taker or total, so only the issue day can be
    /// compared with the local document.
    /// </summary>
    [XmlType(Namespace = ""), XmlRoot("ConsultaNFSe")]
    public class tpConsultaNFSe : GenericXmlClass, INotaXmlClass
    {
        public int NumeroNFe { get; set; }
        public string CodigoVerificacao { get; set; }
        public long NumeroRPS { get; set; }
        public DateTime DataEmissaoRPS { get; set; }

        int INotaXmlClass.NumeroNota => NumeroNFe;
        string INotaXmlClass.ChaveNFSe => CodigoVerificacao;
        /// <summary>
        /// The RPS number is read as a long and given to the interface as text, for example 42
        /// becomes "42".
        /// </summary>
        string INotaXmlClass.NumeroRPS => NumeroRPS.ToString();
        bool INotaXmlClass.NotaEstaCancelada => false;
        string INotaXmlClass.MotivoCancelamento => null;
        /// <summary>
        /// Ignores the taker, the name and the total, and compares only calendar days, so an RPS
        /// issued at any hour matches an issue time on the same day.
        /// </summary>
        public bool MesmaNota(string cnpjCpf, string razaoSocial, DateTime emissao, decimal valorTotal) => DataEmissaoRPS.Date == emissao.Date;
    }
}
