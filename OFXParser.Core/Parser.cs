using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using OFXParser.Core;

namespace OFXParser
{
    /// <summary>
    /// Lê extratos OFX nas duas formas que os bancos enviam: SGML (OFX 1.x, cabeçalho "OFXHEADER:100",
    /// elementos sem marca de fechamento) e XML (OFX 2.x).
    /// </summary>
    public static class Parser
    {
        private static readonly Regex rxMarca = new Regex(@"<(/?)([A-Za-z0-9_.]+)[^>]*>([^<]*)", RegexOptions.Compiled);

        /// <summary>
        /// Lê o arquivo OFX e devolve o extrato
        /// </summary>
        /// <param name="ofxSourceFile">Caminho completo do arquivo OFX</param>
        public static Extract GenerateExtract(string ofxSourceFile)
        {
            byte[] bytes = File.ReadAllBytes(ofxSourceFile);
            XElement ofx = LerOFX(Decodificar(bytes));

            XElement extrato = ofx.Descendants().FirstOrDefault(e => e.Name == "STMTRS" || e.Name == "CCSTMTRS");
            if (extrato == null)
                throw new OFXParserException("O arquivo OFX não contém extrato de conta (STMTRS).");

            Extract ext = new Extract();
            ext.Header.BankName = Valor(ofx.Descendants("FI").FirstOrDefault(), "ORG");

            XElement conta = extrato.Element("BANKACCTFROM") ?? extrato.Element("CCACCTFROM");
            int codBanco;
            if (int.TryParse(Valor(conta, "BANKID"), out codBanco))
                ext.BankAccount.Bank.Code = codBanco;
            ext.BankAccount.AgencyCode = Valor(conta, "BRANCHID");
            ext.BankAccount.AccountCode = Valor(conta, "ACCTID");

            XElement lista = extrato.Element("BANKTRANLIST");
            ext.InitialDate = Data(Valor(lista, "DTSTART"));
            ext.FinalDate = Data(Valor(lista, "DTEND"));

            if (lista != null)
                foreach (XElement trn in lista.Elements("STMTTRN"))
                {
                    string memo = Valor(trn, "MEMO");
                    ext.Transactions.Add(new Transaction
                    {
                        Date = Data(Valor(trn, "DTPOSTED")),
                        TransactionValue = Numero(Valor(trn, "TRNAMT")),
                        Id = Valor(trn, "FITID"),
                        Description = string.IsNullOrEmpty(memo) ? Valor(trn, "NAME") ?? string.Empty : memo,
                        Checksum = Valor(trn, "CHECKNUM")
                    });
                }
            return ext;
        }

        /// <summary>
        /// Texto do arquivo na codificação que o cabeçalho declara (SGML: CHARSET/ENCODING; XML: encoding).
        /// Sem declaração, UTF-8 quando válido, senão Windows-1252.
        /// </summary>
        private static string Decodificar(byte[] bytes)
        {
            string ascii = Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 400));
            Match m = Regex.Match(ascii, @"encoding=""([^""]+)""|ENCODING:\s*(UTF-?8)|CHARSET:\s*(\d+)", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                string nome = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? "utf-8" : "windows-" + m.Groups[3].Value;
                try { return Encoding.GetEncoding(nome).GetString(bytes); } catch (ArgumentException) { }
            }
            try { return new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { return Encoding.GetEncoding(1252).GetString(bytes); }
        }

        /// <summary>
        /// Monta a árvore do bloco &lt;OFX&gt;. Um elemento com texto é folha (no SGML não tem fechamento);
        /// um sem texto é agregado quando seu nome aparece fechado em algum ponto do arquivo.
        /// </summary>
        private static XElement LerOFX(string texto)
        {
            int inicio = texto.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase);
            if (inicio < 0)
                throw new OFXParserException("Arquivo não está no formato OFX: marca <OFX> não encontrada.");

            List<Match> marcas = rxMarca.Matches(texto.Substring(inicio)).Cast<Match>().ToList();
            HashSet<string> fechados = new HashSet<string>(marcas.Where(t => t.Groups[1].Value == "/").Select(t => t.Groups[2].Value.ToUpperInvariant()));

            XElement raiz = null;
            Stack<XElement> pilha = new Stack<XElement>();
            for (int i = 0; i < marcas.Count; i++)
            {
                string nome = marcas[i].Groups[2].Value.ToUpperInvariant();
                string valor = marcas[i].Groups[3].Value.Trim();
                if (marcas[i].Groups[1].Value == "/")
                {
                    if (pilha.Any(e => e.Name == nome))
                        while (pilha.Pop().Name != nome) { }
                    if (nome == "OFX") break;
                    continue;
                }

                bool fechaLogo = i + 1 < marcas.Count && marcas[i + 1].Groups[1].Value == "/" && marcas[i + 1].Groups[2].Value.ToUpperInvariant() == nome;
                XElement el = new XElement(nome);
                if (raiz == null) raiz = el; else if (pilha.Count > 0) pilha.Peek().Add(el);

                if (valor.Length > 0 || fechaLogo || !fechados.Contains(nome))
                {
                    el.Value = WebUtility.HtmlDecode(valor);
                    if (fechaLogo) i++;
                }
                else
                    pilha.Push(el);
            }
            return raiz;
        }

        private static string Valor(XElement pai, string nome)
        {
            return pai?.Element(nome)?.Value;
        }

        /// <summary>
        /// Data OFX: AAAAMMDD[HHMMSS[.XXX]][[fuso:nome]]; o fuso é ignorado (data local do banco).
        /// </summary>
        private static DateTime Data(string valor)
        {
            if (string.IsNullOrEmpty(valor)) return DateTime.MinValue;
            string d = new string(valor.TakeWhile(char.IsDigit).ToArray());
            if (d.Length < 8)
                throw new OFXParserException($"Data inválida no arquivo OFX: {valor}");
            DateTime data = DateTime.ParseExact(d.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
            if (d.Length >= 12)
                data = data.AddHours(int.Parse(d.Substring(8, 2))).AddMinutes(int.Parse(d.Substring(10, 2)));
            if (d.Length >= 14)
                data = data.AddSeconds(int.Parse(d.Substring(12, 2)));
            return data;
        }

        /// <summary>
        /// Valor OFX: ponto decimal; aceita também a vírgula decimal que alguns bancos enviam.
        /// </summary>
        private static double Numero(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                throw new OFXParserException("Lançamento sem valor (TRNAMT) no arquivo OFX.");
            string v = valor.Trim();
            // Com ponto e vírgula, o último dos dois é o separador decimal (1.234,56 ou 1,234.56)
            if (v.LastIndexOf(',') > v.LastIndexOf('.')) v = v.Replace(".", "").Replace(',', '.');
            else v = v.Replace(",", "");
            double d;
            if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new OFXParserException($"Valor inválido no arquivo OFX: {valor}");
            return d;
        }
    }
}
