using System;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace WelvaRa
{
    /// <summary>
    /// Resposta da SEFAZ a um envio, consulta, evento ou inutilização: Codigo é o cStat (0 quando
    /// a SEFAZ não respondeu), com o documento como ficou (NF ou MF) e os arquivos gravados.
    /// </summary>
    public class DFeRetorno : EventArgs
    {
        public int Codigo { get; set; }
        public string Motivo { get; set; }
        public string MensagemProt => string.IsNullOrEmpty(Protocolo) ? $"{Codigo} - {Motivo}" : $"{Codigo} - {Motivo}\nProtocolo: {Protocolo}";
        public string Protocolo { get; set; }
        public DateTime? Data { get; set; }
        public string VerAplic { get; set; }
        public TpEvento Evento { get; set; }
        public bool ApenasConsultaStatus { get; set; }

        public DocumentosFiscais NF { get; set; }
        public GenomaMDFe MF { get; set; }
        public StatusNotasFiscais StatusWrapper => NF?.StatusWrapper ?? StatusNotasFiscais.NF;

        /// <summary>Na duplicidade (204), a nota já registrada na SEFAZ com o mesmo número.</summary>
        public DFeRetorno Duplicada { get; set; }

        public string PathXML { get; set; }
        public string PathPDF { get; set; }
        public bool ExisteXML => !string.IsNullOrEmpty(PathXML) && System.IO.File.Exists(PathXML);
        public bool ExistePDF => !string.IsNullOrEmpty(PathPDF) && System.IO.File.Exists(PathPDF);

        public override string ToString() => $"{Codigo} - {Motivo}";
    }
}
