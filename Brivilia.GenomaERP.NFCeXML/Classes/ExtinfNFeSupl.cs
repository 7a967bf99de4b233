using System.Collections.Generic;
using System.Xml.Serialization;
using static GENOMA.Modelos.Util;

namespace Brivilia.GenomaERP.NFCeXML.Classes
{
    /// <summary>
    /// Versão do QR Code da NFC-e (vQRCode da configuração: "1" = 1.00, "2" = 2.00, outro = 3.00).
    /// </summary>
    public enum VersaoQrCode
    {
        Versao2 = 2,
        Versao3 = 3,
        Versao100 = 100
    }

    public enum TipoAmbiente
    {
        [XmlEnum("1")] Producao = 1,
        [XmlEnum("2")] Homologacao = 2
    }

    /// <summary>
    /// Dados de infNFeSupl da NFC-e.
    /// </summary>
    public static class ExtinfNFeSupl
    {
        // Endereço de consulta da NFC-e pela chave (urlChave), por UF, conforme a tabela da
        // NT 2015.002; a homologação usa o mesmo endereço, salvo onde a UF publica outro.
        private static readonly Dictionary<string, string> urlConsulta = new Dictionary<string, string>
        {
            { "AC", "www.sefaznet.ac.gov.br/nfce/consulta" }, { "AL", "www.sefaz.al.gov.br/nfce/consulta" },
            { "AM", "www.sefaz.am.gov.br/nfce/consulta" }, { "AP", "www.sefaz.ap.gov.br/nfce/consulta" },
            { "BA", "www.sefaz.ba.gov.br/nfce/consulta" }, { "CE", "www.sefaz.ce.gov.br/nfce/consulta" },
            { "DF", "www.fazenda.df.gov.br/nfce/consulta" }, { "ES", "www.sefaz.es.gov.br/nfce/consulta" },
            { "GO", "www.sefaz.go.gov.br/nfce/consulta" }, { "MA", "www.sefaz.ma.gov.br/nfce/consulta" },
            { "MG", "https://portalsped.fazenda.mg.gov.br/portalnfce" }, { "MS", "www.dfe.ms.gov.br/nfce/consulta" },
            { "MT", "www.sefaz.mt.gov.br/nfce/consultanfce" }, { "PA", "www.sefa.pa.gov.br/nfce/consulta" },
            { "PB", "www.receita.pb.gov.br/nfce/consulta" }, { "PE", "nfce.sefaz.pe.gov.br/nfce/consulta" },
            { "PI", "www.sefaz.pi.gov.br/nfce/consulta" }, { "PR", "www.fazenda.pr.gov.br/nfce/consulta" },
            { "RJ", "www.fazenda.rj.gov.br/nfce/consulta" }, { "RN", "www.set.rn.gov.br/nfce/consulta" },
            { "RO", "www.sefin.ro.gov.br/nfce/consulta" }, { "RR", "www.sefaz.rr.gov.br/nfce/consulta" },
            { "RS", "www.sefaz.rs.gov.br/nfce/consulta" }, { "SC", "www.sef.sc.gov.br/nfce/consulta" },
            { "SE", "www.nfce.se.gov.br/nfce/consulta" }, { "SP", "https://www.nfce.fazenda.sp.gov.br/consulta" },
            { "TO", "www.sefaz.to.gov.br/nfce/consulta" }
        };

        private static readonly Dictionary<string, string> urlConsultaHomologacao = new Dictionary<string, string>
        {
            { "PB", "www.receita.pb.gov.br/nfcehom" },
            { "SE", "www.hom.nfe.se.gov.br/nfce/consulta" },
            { "SP", "https://www.homologacao.nfce.fazenda.sp.gov.br/consulta" }
        };

        /// <summary>
        /// Endereço de consulta pela chave da UF do emitente padrão, no ambiente da configuração
        /// da NFC-e; vazio para uma UF fora da tabela. O endereço é o mesmo nas versões do QR Code.
        /// </summary>
        public static string ObterUrlConsulta(VersaoQrCode versao)
        {
            string uf = EmitentePadrao.idEstado;
            if (Config.nfceConfig.tpAmb == (short)TipoAmbiente.Homologacao && urlConsultaHomologacao.TryGetValue(uf, out string urlHomologacao))
                return urlHomologacao;
            return urlConsulta.TryGetValue(uf, out string url) ? url : string.Empty;
        }

        /// <summary>Texto do QR Code da NFC-e (o do BLL, na versão correspondente).</summary>
        public static string ObterUrlQrCode(GENOMA.Modelos.DocumentosFiscais nfce, VersaoQrCode versao, string digestValue, string dataHoraEmissao)
            => GENOMA.BLL.NotasFiscais.Classes.ExtinfNFeSupl.ObterUrlQrCode(nfce, versao == VersaoQrCode.Versao100
                ? GENOMA.BLL.NotasFiscais.Converters.Classes.VersaoQrCode.VersaoQrCode100 : GENOMA.BLL.NotasFiscais.Converters.Classes.VersaoQrCode.VersaoQrCode2, digestValue, dataHoraEmissao);
    }
}
