using GENOMA.BLL.NotasFiscais.Converters.Classes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL.NotasFiscais.Classes
{
    /// <summary>
    /// The supplementary group of the NFC-e (infNFeSupl): the public address printed for the key
    /// query and the QR code, by the issuer's state and the NFC-e environment of the configuration.
    /// </summary>
    public static class ExtinfNFeSupl
    {
        /// <summary>State, QR code address, key query address (production).</summary>
        private static readonly TupleList<Estados, string, string> producao = new TupleList<Estados, string, string>
        {
            { Estados.GO, "https://nfe.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe", "http://www.sefaz.go.gov.br/nfce/consulta" },
            { Estados.MS, "http://www.dfe.ms.gov.br/nfce/qrcode", "http://www.dfe.ms.gov.br/nfce/consulta" },
            { Estados.MT, "http://www.sefaz.mt.gov.br/nfce/consultanfce", "http://www.sefaz.mt.gov.br/nfce/consultanfce" },
            { Estados.PR, "http://www.fazenda.pr.gov.br/nfce/qrcode", "http://www.fazenda.pr.gov.br/nfce/consulta" },
            { Estados.RS, "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx", "http://www.sefaz.rs.gov.br/nfce/consulta" },
            { Estados.SP, "https://www.nfce.fazenda.sp.gov.br/qrcode", "https://www.nfce.fazenda.sp.gov.br/consulta" },
        };

        /// <summary>State, QR code address, key query address (homologation).</summary>
        private static readonly TupleList<Estados, string, string> homologacao = new TupleList<Estados, string, string>
        {
            { Estados.GO, "https://nfewebhomolog.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe", "http://www.sefaz.go.gov.br/nfce/consulta" },
            { Estados.MS, "http://www.dfe.ms.gov.br/nfce/qrcode", "http://www.dfe.ms.gov.br/nfce/consulta" },
            { Estados.MT, "http://homologacao.sefaz.mt.gov.br/nfce/consultanfce", "http://homologacao.sefaz.mt.gov.br/nfce/consultanfce" },
            { Estados.PR, "http://www.fazenda.pr.gov.br/nfce/qrcode", "http://www.fazenda.pr.gov.br/nfce/consulta" },
            { Estados.RS, "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx", "http://www.sefaz.rs.gov.br/nfce/consulta" },
            { Estados.SP, "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode", "https://www.homologacao.nfce.fazenda.sp.gov.br/consulta" },
        };

        private static readonly List<EnderecoConsultaPublicaNfce> enderecos =
            new[] { (TipoAmbiente.Producao, producao), (TipoAmbiente.Homologacao, homologacao) }
            .SelectMany(tabela => tabela.Item2.SelectMany(e => new[] { VersaoQrCode.VersaoQrCode100, VersaoQrCode.VersaoQrCode2 }.SelectMany(versao => new[]
            {
                new EnderecoConsultaPublicaNfce(tabela.Item1, e.Item1, TipoUrlConsultaPublica.UrlQrCode, VersaoServico.Versao400, versao, e.Item2),
                new EnderecoConsultaPublicaNfce(tabela.Item1, e.Item1, TipoUrlConsultaPublica.UrlConsulta, VersaoServico.Versao400, versao, e.Item3)
            })))
            .ToList();

        /// <summary>Address printed for the key query (urlChave); null for a state not listed.</summary>
        public static string ObterUrlConsulta(VersaoQrCode versaoQrCode) => ObterUrl(TipoUrlConsultaPublica.UrlConsulta, versaoQrCode);

        /// <summary>
        /// The QR code text. Version 2: "url?p=" key|2|tpAmb|id of the CSC|hash online, and
        /// key|2|tpAmb|day of issue|vNF|digest in hex|id of the CSC|hash in contingency (tpEmis 9).
        /// Version 1.00: the parameters chNFe … cIdToken and cHashQRCode. The hash is the SHA-1, in
        /// hex, of the parameters followed by the CSC.
        /// </summary>
        public static string ObterUrlQrCode(Modelos.DocumentosFiscais documentosFiscais, VersaoQrCode versaoQrCode, string digestValue, string dataHoraEmissao)
        {
            var conf = Config.nfceConfig;
            var url = ObterUrl(TipoUrlConsultaPublica.UrlQrCode, versaoQrCode);
            var valorNota = documentosFiscais.TotalNota.ToString("0.00", CultureInfo.InvariantCulture);

            if (versaoQrCode == VersaoQrCode.VersaoQrCode100)
            {
                var parametros = $"chNFe={documentosFiscais.ChaveNFe}&nVersao=100&tpAmb={conf.tpAmb}" +
                                 (string.IsNullOrWhiteSpace(documentosFiscais.CPFCNPJ) ? string.Empty : "&cDest=" + Auxiliar.Converter.toNumeros(documentosFiscais.CPFCNPJ)) +
                                 $"&dhEmi={Hexadecimal(dataHoraEmissao)}&vNF={valorNota}&vICMS={documentosFiscais.TotalICMS.ToString("0.00", CultureInfo.InvariantCulture)}" +
                                 $"&digVal={Hexadecimal(digestValue)}&cIdToken={conf.IdCSC}";
                return $"{url}?{parametros}&cHashQRCode={Sha1(parametros + conf.CSC)}";
            }

            var idToken = int.Parse(conf.IdCSC).ToString();
            var dados = documentosFiscais.TipoEmissao == 9
                ? $"{documentosFiscais.ChaveNFe}|2|{conf.tpAmb}|{documentosFiscais.Emissao:dd}|{valorNota}|{Hexadecimal(digestValue)}|{idToken}"
                : $"{documentosFiscais.ChaveNFe}|2|{conf.tpAmb}|{idToken}";
            return $"{url}?p={dados}|{Sha1(dados + conf.CSC)}";
        }

        private static string ObterUrl(TipoUrlConsultaPublica tipo, VersaoQrCode versaoQrCode)
        {
            var ambiente = Config.nfceConfig.tpAmb == 2 ? TipoAmbiente.Homologacao : TipoAmbiente.Producao;
            return enderecos.FirstOrDefault(e => e.TipoAmbiente == ambiente && e.Estado.ToString() == EmitentePadrao.idEstado
                                                 && e.TipoUrlConsultaPublica == tipo && e.VersaoQrCode == versaoQrCode)?.Url;
        }

        private static string Hexadecimal(string texto) => string.Concat(Encoding.UTF8.GetBytes(texto ?? string.Empty).Select(b => b.ToString("x2")));

        private static string Sha1(string texto)
        {
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("X2")));
        }
    }
}
