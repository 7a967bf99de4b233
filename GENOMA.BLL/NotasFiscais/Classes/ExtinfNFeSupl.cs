/*
 * Builds the public NFC-e addresses and the QR code text for the issuer's state. Two hand-kept
 * tables, production and homologation, are flattened once into enderecos. ObterUrl picks a row by
 * the environment in Config.nfceConfig.tpAmb, the state in EmitentePadrao.idEstado, the kind of
 * address and the QR code version. ObterUrlQrCode appends the parameters of the chosen version and
 * a SHA-1 of them joined to the CSC from the same configuration. Both public methods read that
 * global state on each call, so they follow any change to it.
 */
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
            { Estados.AC, "http://www.sefaznet.ac.gov.br/nfce/qrcode", "www.sefaznet.ac.gov.br/nfce/consulta" },
            { Estados.AL, "http://nfce.sefaz.al.gov.br/QRCode/consultarNFCe.jsp", "www.sefaz.al.gov.br/nfce/consulta" },
            { Estados.AP, "https://www.sefaz.ap.gov.br/nfce/nfcep.php", "www.sefaz.ap.gov.br/nfce/consulta" },
            { Estados.DF, "http://www.fazenda.df.gov.br/nfce/qrcode", "www.fazenda.df.gov.br/nfce/consulta" },
            { Estados.ES, "http://app.sefaz.es.gov.br/ConsultaNFCe/qrcode.aspx", "www.sefaz.es.gov.br/nfce/consulta" },
            { Estados.GO, "https://nfe.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe", "http://www.sefaz.go.gov.br/nfce/consulta" },
            { Estados.MS, "http://www.dfe.ms.gov.br/nfce/qrcode", "http://www.dfe.ms.gov.br/nfce/consulta" },
            { Estados.MT, "http://www.sefaz.mt.gov.br/nfce/consultanfce", "http://www.sefaz.mt.gov.br/nfce/consultanfce" },
            { Estados.PB, "http://www.sefaz.pb.gov.br/nfce", "www.sefaz.pb.gov.br/nfce/consulta" },
            { Estados.PI, "http://www.sefaz.pi.gov.br/nfce/qrcode", "www.sefaz.pi.gov.br/nfce/consulta" },
            { Estados.PR, "http://www.fazenda.pr.gov.br/nfce/qrcode", "http://www.fazenda.pr.gov.br/nfce/consulta" },
            { Estados.RJ, "https://consultadfe.fazenda.rj.gov.br/consultaNFCe/QRCode", "www.fazenda.rj.gov.br/nfce/consulta" },
            { Estados.RN, "https://nfce.sefaz.rn.gov.br/consultarNFCe.aspx", "www.set.rn.gov.br/nfce/consulta" },
            { Estados.RO, "http://www.nfce.sefin.ro.gov.br/consultanfce/consulta.jsp", "www.sefin.ro.gov.br/nfce/consulta" },
            { Estados.RR, "https://www.sefaz.rr.gov.br/nfce/servlet/qrcode", "www.sefaz.rr.gov.br/nfce/consulta" },
            { Estados.RS, "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx", "http://www.sefaz.rs.gov.br/nfce/consulta" },
            { Estados.SC, "https://sat.sef.sc.gov.br/nfce/consulta", "https://sat.sef.sc.gov.br/nfce/consulta" },
            { Estados.SE, "http://www.nfce.se.gov.br/nfce/qrcode", "http://www.nfce.se.gov.br/nfce/consulta" },
            { Estados.SP, "https://www.nfce.fazenda.sp.gov.br/qrcode", "https://www.nfce.fazenda.sp.gov.br/consulta" },
            { Estados.TO, "http://www.sefaz.to.gov.br/nfce/qrcode", "www.sefaz.to.gov.br/nfce/consulta" },
        };

        /// <summary>State, QR code address, key query address (homologation).</summary>
        private static readonly TupleList<Estados, string, string> homologacao = new TupleList<Estados, string, string>
        {
            { Estados.AC, "http://www.hml.sefaznet.ac.gov.br/nfce/qrcode", "www.sefaznet.ac.gov.br/nfce/consulta" },
            { Estados.AL, "http://nfce.sefaz.al.gov.br/QRCode/consultarNFCe.jsp", "www.sefaz.al.gov.br/nfce/consulta" },
            { Estados.AP, "https://www.sefaz.ap.gov.br/nfcehml/nfce.php", "www.sefaz.ap.gov.br/nfce/consulta" },
            { Estados.DF, "http://www.fazenda.df.gov.br/nfce/qrcode", "www.fazenda.df.gov.br/nfce/consulta" },
            { Estados.ES, "http://homologacao.sefaz.es.gov.br/ConsultaNFCe/qrcode.aspx", "www.sefaz.es.gov.br/nfce/consulta" },
            { Estados.GO, "https://nfewebhomolog.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe", "http://www.sefaz.go.gov.br/nfce/consulta" },
            { Estados.MS, "http://www.dfe.ms.gov.br/nfce/qrcode", "http://www.dfe.ms.gov.br/nfce/consulta" },
            { Estados.MT, "http://homologacao.sefaz.mt.gov.br/nfce/consultanfce", "http://homologacao.sefaz.mt.gov.br/nfce/consultanfce" },
            { Estados.PB, "http://www.sefaz.pb.gov.br/nfcehom", "www.sefaz.pb.gov.br/nfcehom" },
            { Estados.PI, "http://www.sefaz.pi.gov.br/nfce/qrcode", "www.sefaz.pi.gov.br/nfce/consulta" },
            { Estados.PR, "http://www.fazenda.pr.gov.br/nfce/qrcode", "http://www.fazenda.pr.gov.br/nfce/consulta" },
            { Estados.RJ, "https://consultadfe.fazenda.rj.gov.br/consultaNFCe/QRCode", "www.fazenda.rj.gov.br/nfce/consulta" },
            { Estados.RN, "https://hom.nfce.sefaz.rn.gov.br/consultarNFCe.aspx", "www.set.rn.gov.br/nfce/consulta" },
            { Estados.RO, "http://www.nfce.sefin.ro.gov.br/consultanfce/consulta.jsp", "www.sefin.ro.gov.br/nfce/consulta" },
            { Estados.RR, "http://200.174.88.103:8080/nfce/servlet/qrcode", "www.sefaz.rr.gov.br/nfce/consulta" },
            { Estados.RS, "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx", "http://www.sefaz.rs.gov.br/nfce/consulta" },
            { Estados.SC, "https://hom.sat.sef.sc.gov.br/nfce/consulta", "https://hom.sat.sef.sc.gov.br/nfce/consulta" },
            { Estados.SE, "http://www.hom.nfe.se.gov.br/nfce/qrcode", "http://www.hom.nfe.se.gov.br/nfce/consulta" },
            { Estados.SP, "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode", "https://www.homologacao.nfce.fazenda.sp.gov.br/consulta" },
            { Estados.TO, "http://homologacao.sefaz.to.gov.br/nfce/qrcode", "http://homologacao.sefaz.to.gov.br/nfce/consulta.jsf" },
        };

        /// <summary>
        /// Each state row of each table yields one QR code entry and one key query entry for each
        /// of the two QR versions, all under Versao400. The two versions therefore share the same
        /// addresses: 2 tables × 20 states × 2 versions × 2 kinds gives 160 entries. A state
        /// missing from a table has no entry for that environment.
        /// </summary>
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
            // The configuration supplies tpAmb, IdCSC and CSC; both the parameters and the hash
            // depend on it.
            var conf = Config.nfceConfig;
            // This is null when the issuer's state has no row. Interpolating a null then leaves
            // the result starting directly at "?".
            var url = ObterUrl(TipoUrlConsultaPublica.UrlQrCode, versaoQrCode);
            // The invariant culture always gives a dot and two decimals: 12.5 becomes "12.50",
            // never "12,50".
            var valorNota = documentosFiscais.TotalNota.ToString("0.00", CultureInfo.InvariantCulture);

            // Version 1.00 sends named query parameters. Version 2, below, sends a single p
            // parameter separated by pipes.
            if (versaoQrCode == VersaoQrCode.VersaoQrCode100)
            {
                // cDest is present only when the note has a CPF/CNPJ, reduced to its digits. dhEmi
                // and digVal go as the hex of their UTF-8 bytes, for example "AB" becomes "4142".
                var parametros = $"chNFe={documentosFiscais.ChaveNFe}&nVersao=100&tpAmb={conf.tpAmb}" +
                                 (string.IsNullOrWhiteSpace(documentosFiscais.CPFCNPJ) ? string.Empty : "&cDest=" + Auxiliar.Converter.toNumeros(documentosFiscais.CPFCNPJ)) +
                                 $"&dhEmi={Hexadecimal(dataHoraEmissao)}&vNF={valorNota}&vICMS={documentosFiscais.TotalICMS.ToString("0.00", CultureInfo.InvariantCulture)}" +
                                 $"&digVal={Hexadecimal(digestValue)}&cIdToken={conf.IdCSC}";
                // The hash covers only the parameters followed by the CSC, not the address. It is
                // then appended as the last parameter, cHashQRCode.
                return $"{url}?{parametros}&cHashQRCode={Sha1(parametros + conf.CSC)}";
            }

            // Parsing and printing the id removes leading zeros, so "000001" becomes "1". A
            // non-numeric IdCSC throws FormatException, and only on this version 2 path.
            var idToken = int.Parse(conf.IdCSC).ToString();
            // With tpEmis 9 the text also carries the day of issue as two digits (the 5th gives
            // "05"), the total and the digest in hex. Otherwise it carries only the key, version,
            // environment and CSC id.
            var dados = documentosFiscais.TipoEmissao == 9
                ? $"{documentosFiscais.ChaveNFe}|2|{conf.tpAmb}|{documentosFiscais.Emissao:dd}|{valorNota}|{Hexadecimal(digestValue)}|{idToken}"
                : $"{documentosFiscais.ChaveNFe}|2|{conf.tpAmb}|{idToken}";
            // The hash of the text plus the CSC becomes the last pipe-separated field. Example:
            // "key|2|1|1" yields "url?p=key|2|1|1|" followed by 40 uppercase hex digits.
            return $"{url}?p={dados}|{Sha1(dados + conf.CSC)}";
        }

        /// <summary>
        /// Both public methods depend on this lookup. Its result is null when no entry matches all
        /// four criteria.
        /// </summary>
        private static string ObterUrl(TipoUrlConsultaPublica tipo, VersaoQrCode versaoQrCode)
        {
            // tpAmb 2 selects the homologation table; any other value selects production.
            var ambiente = Config.nfceConfig.tpAmb == 2 ? TipoAmbiente.Homologacao : TipoAmbiente.Producao;
            // The state matches by enum name, so EmitentePadrao.idEstado must hold the two-letter
            // code exactly as the Estados member is spelled.
            return enderecos.FirstOrDefault(e => e.TipoAmbiente == ambiente && e.Estado.ToString() == EmitentePadrao.idEstado
                                                 && e.TipoUrlConsultaPublica == tipo && e.VersaoQrCode == versaoQrCode)?.Url;
        }

        /// <summary>
        /// A null text becomes an empty string and gives "". The output is lowercase hex, two
        /// digits per byte.
        /// </summary>
        private static string Hexadecimal(string texto) => string.Concat(Encoding.UTF8.GetBytes(texto ?? string.Empty).Select(b => b.ToString("x2")));

        /// <summary>
        /// Returns 40 uppercase hex digits, unlike the lowercase ones of Hexadecimal. Both cases
        /// appear as such in the QR code text.
        /// </summary>
        private static string Sha1(string texto)
        {
            // The hash object is created and disposed on each call, so concurrent calls share no
            // state.
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("X2")));
        }
    }
}
