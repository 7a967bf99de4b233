// Stand-in for ProjetoEasy (outside NFS-e component): the local calls. Every call answers with
// the component's return XML, <Retorno><Sucesso>1|0</Sucesso><Mensagem>...</Mensagem></Retorno>,
// and ConverterXml2Txt turns such XML into "|"-separated lines (Retorno|1|mensagem).
//
// RPS text read by ConverterRps2Pdf: one "Campo=Valor" a line; a line "[RPS]" opens each RPS
// (one PDF page each), other "[Grupo]" lines (Prestador, Tomador, Servico...) open a group of
// the current RPS; blank lines and lines starting with "#" are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ProjetoEasy
{
    public static partial class Main
    {
        /// <summary>
        /// Answers each call locally and returns the Retorno XML that Retorno builds, with the
        /// message escaped by SecurityElement.Escape so the result stays well formed.
        /// ConverterRps2Pdf parses the whole text with LerRps first, so a format error or an empty
        /// lot is reported before any PDF file is created. It then writes each RPS on its own A4
        /// page through iTextSharp: Numero and Serie from the RPS's first group go in the heading,
        /// followed by one two-column table per group. ConverterXml2Txt reads its input with
        /// XElement and writes one line for each element whose children are all leaves.
        /// </summary>
        public static string Echo(string ambiente, string codIbgeMunicipio, string texto)
        {
            return Retorno(true, texto);
        }

        public static string ValidarLicenca(string licensePath)
        {
            // The component's licence is not granted here: no licence file is accepted.
            if (!File.Exists(licensePath))
                return Retorno(false, "Arquivo de licença não encontrado: " + licensePath);
            return Retorno(false, "Licença do componente inválida: " + licensePath);
        }

        public static string FormatarXml(string codIbgeMunicipio, string xml)
        {
            try
            {
                return XDocument.Parse(xml).ToString();
            }
            catch (Exception ex)
            {
                return Retorno(false, "XML inválido: " + ex.Message);
            }
        }

        public static string ConverterXml2Txt(string codIbgeMunicipio, string xml)
        {
            XElement raiz;
            try
            {
                raiz = XElement.Parse(xml);
            }
            catch (Exception ex)
            {
                return "Erro|0|XML inválido: " + UmaLinha(ex.Message) + Environment.NewLine;
            }

            // One line for each element that holds only plain values: its name, then its values.
            StringBuilder txt = new StringBuilder();
            foreach (XElement e in new[] { raiz }.Concat(raiz.Descendants()))
            {
                if (e.HasElements && e.Elements().All(f => !f.HasElements))
                    txt.Append(e.Name.LocalName + "|" + string.Join("|", e.Elements().Select(f => UmaLinha(f.Value))) + Environment.NewLine);
                else if (!e.HasElements && e == raiz)
                    txt.Append(e.Name.LocalName + "|" + UmaLinha(e.Value) + Environment.NewLine);
            }
            return txt.ToString();
        }

        public static string ConverterRps2Pdf(string codIbgeMunicipio, string conteudoLoteTxt, string caminhoPdf)
        {
            List<List<KeyValuePair<string, List<KeyValuePair<string, string>>>>> listaRps;
            try
            {
                listaRps = LerRps(conteudoLoteTxt);
            }
            catch (FormatException ex)
            {
                return Retorno(false, ex.Message);
            }
            if (listaRps.Count == 0)
                return Retorno(false, "Nenhum RPS encontrado no conteúdo do lote.");

            try
            {
                using (FileStream fs = new FileStream(caminhoPdf, FileMode.Create, FileAccess.Write))
                {
                    Document doc = new Document(PageSize.A4, 40, 40, 40, 40);
                    PdfWriter.GetInstance(doc, fs);
                    doc.Open();
                    Font fTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);
                    Font fGrupo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10);
                    Font fTexto = FontFactory.GetFont(FontFactory.HELVETICA, 9);

                    foreach (var rps in listaRps)
                    {
                        if (rps != listaRps[0])
                            doc.NewPage();

                        var dadosRps = rps[0].Value;
                        string numero = Valor(dadosRps, "Numero");
                        string serie = Valor(dadosRps, "Serie");
                        doc.Add(new Paragraph("RECIBO PROVISÓRIO DE SERVIÇOS - RPS", fTitulo) { Alignment = Element.ALIGN_CENTER });
                        doc.Add(new Paragraph("Número: " + numero + "    Série: " + serie + "    Município (IBGE): " + codIbgeMunicipio, fTexto) { Alignment = Element.ALIGN_CENTER, SpacingAfter = 10 });

                        foreach (var grupo in rps)
                        {
                            PdfPTable tabela = new PdfPTable(new float[] { 1, 3 }) { WidthPercentage = 100, SpacingAfter = 8 };
                            tabela.AddCell(new PdfPCell(new Phrase(grupo.Key.ToUpper(), fGrupo)) { Colspan = 2, GrayFill = 0.85f });
                            foreach (var campo in grupo.Value)
                            {
                                tabela.AddCell(new PdfPCell(new Phrase(campo.Key, fTexto)));
                                tabela.AddCell(new PdfPCell(new Phrase(campo.Value, fTexto)));
                            }
                            doc.Add(tabela);
                        }
                    }
                    doc.Close();
                }
            }
            catch (Exception ex)
            {
                return Retorno(false, "Não foi possível gerar o PDF " + caminhoPdf + ": " + ex.Message);
            }
            return Retorno(true, "PDF gerado: " + caminhoPdf + " (" + listaRps.Count + " RPS)");
        }

        // Each RPS is its list of groups; its first group ("RPS") holds the fields after [RPS].
        private static List<List<KeyValuePair<string, List<KeyValuePair<string, string>>>>> LerRps(string conteudo)
        {
            var listaRps = new List<List<KeyValuePair<string, List<KeyValuePair<string, string>>>>>();
            List<KeyValuePair<string, string>> campos = null;
            string[] linhas = (conteudo ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < linhas.Length; i++)
            {
                string linha = linhas[i].Trim();
                if (linha.Length == 0 || linha.StartsWith("#"))
                    continue;
                if (linha.StartsWith("[") && linha.EndsWith("]"))
                {
                    string nome = linha.Substring(1, linha.Length - 2).Trim();
                    if (nome.Equals("RPS", StringComparison.OrdinalIgnoreCase))
                        listaRps.Add(new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>());
                    else if (listaRps.Count == 0)
                        throw new FormatException("Linha " + (i + 1) + ": grupo [" + nome + "] antes do primeiro [RPS].");
                    campos = new List<KeyValuePair<string, string>>();
                    listaRps[listaRps.Count - 1].Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(nome, campos));
                    continue;
                }
                int igual = linha.IndexOf('=');
                if (igual <= 0 || campos == null)
                    throw new FormatException("Linha " + (i + 1) + " inválida no conteúdo do lote: " + linha);
                campos.Add(new KeyValuePair<string, string>(linha.Substring(0, igual).Trim(), linha.Substring(igual + 1).Trim()));
            }
            return listaRps;
        }

        private static string Valor(List<KeyValuePair<string, string>> campos, string nome)
        {
            return campos.FirstOrDefault(c => c.Key.Equals(nome, StringComparison.OrdinalIgnoreCase)).Value ?? "";
        }

        private static string SemComunicacao(string ambiente, string codIbgeMunicipio, string metodo)
        {
            return Retorno(false, "Falha de comunicação com o web service da prefeitura (município IBGE " + codIbgeMunicipio +
                                  ", ambiente " + ambiente + ", " + metodo + "): servidor não alcançável.");
        }

        private static string Retorno(bool sucesso, string mensagem)
        {
            return "<Retorno><Sucesso>" + (sucesso ? "1" : "0") + "</Sucesso><Mensagem>" +
                   SecurityElement.Escape(mensagem ?? "") + "</Mensagem></Retorno>";
        }

        private static string UmaLinha(string valor)
        {
            return valor.Replace("\r", " ").Replace("\n", " ");
        }
    }
}
