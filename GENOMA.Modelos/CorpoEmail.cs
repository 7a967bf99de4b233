/*
 * Builds an HTML e-mail body from a header block, a list of paragraphs, a closing signature with
 * the company address, and a footer line. ToString concatenates fixed markup fragments around the
 * instance values: an outer div and table, a header cell holding Titulo, a bold SubTitulo and
 * TituloComplemento, one row per paragraph, a blank spacer row, a closing row, the italic Emitente
 * address block, and finally RODAPE, which also closes the outer div. Callers use the static
 * helpers Sublinhado, Negrito and Botao to build markup inside paragraph strings before ToString
 * runs.
 */
using GENOMA.Modelos.Base.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class CorpoEmail
    {
        public enum TemplateEmail
        {
            Nenhum = 0,
            VerdeCentralizado = 1
        }

        /// <summary>
        /// Every fragment ends in Environment.NewLine, so the output has one tag per line. The div
        /// opened here is closed only by the last line of RODAPE.
        /// </summary>
        static readonly string MAIN_DIV = "<div style='font-family: tahoma,sans-serif; max-width: 600px; margin: 0 auto; display: block; padding: 20px;'>" + Environment.NewLine;
        static readonly string MAIN_TABLE = "<table style='background: #fff; border: 1px solid #e9e9e9; border-radius: 3px; width: 100%; background: #eee;' cellspacing='0' cellpadding='0'>" + Environment.NewLine;
        static readonly string INICIA_QUEBRA_LINHA = "<tr>" + Environment.NewLine;
        static readonly string INICIA_BORDA_EXTERNA = "<td style='padding: 20px;'>" + Environment.NewLine;
        static readonly string INICIA_TABELA_INTERNA = "<table style='width: 100%; color: #333;' cellspacing='0' cellpadding='0'>" + Environment.NewLine;
        static readonly string CABECALHO = "<td style='font-weight: 500; padding: 20px; text-align: center; border-radius: 8px 8px 0 0; color: #fff; background: #1ab394; height: 100px;'>" + Environment.NewLine;
        static readonly string LABEL_SIZE_28 = "<label style='font-size: 28px; display:block;'>" + Environment.NewLine;
        static readonly string FINALIZA_LABEL = "</label>" + Environment.NewLine;
        static readonly string LABEL_SIZE_20_ESPACAMENTO_40 = "<label style='font-size: 20px; line-height:40px;'>" + Environment.NewLine;
        static readonly string INICIA_SUBLINHADO = "<u>" + Environment.NewLine;
        static readonly string FINALIZA_SUBLINHADO = "</u>" + Environment.NewLine;
        static readonly string INICIA_NEGRITO = "<strong>" + Environment.NewLine;
        static readonly string FINALIZA_NEGRITO = "</strong>" + Environment.NewLine;
        static readonly string LABEL_SIZE_15 = "<label style='font-size: 15px; display:block;'>" + Environment.NewLine;
        static readonly string FINALIZA_QUEBRA_LINHA = "</tr>" + Environment.NewLine;
        static readonly string INICIA_NOVO_PARAGRAFO = "<td style='padding: 10px 10px 20px; background: #fff;'>" + Environment.NewLine;
        static readonly string FINALIZA_NOVO_PARAGRAFO = "</td>" + Environment.NewLine;
        static readonly string FINALIZA_TABELA = "</table>" + Environment.NewLine;
        /// <summary>
        /// An empty white row that puts vertical space between the paragraphs and the closing.
        /// </summary>
        static readonly string PARAGRAFO_EM_BRANCO = INICIA_QUEBRA_LINHA + INICIA_NOVO_PARAGRAFO + FINALIZA_NOVO_PARAGRAFO + FINALIZA_QUEBRA_LINHA;
        static readonly string INICIA_NOVO_PARAGRAFO_ITALICO = "<td style='padding: 10px 10px 20px; background: #fff; font-style: italic;'>" + Environment.NewLine;
        public TemplateEmail Template { get; set; }
        public string Titulo { get; set; }
        public string SubTitulo { get; set; }
        public string TituloComplemento { get; set; }
        public IEnumerable<string> Paragrafos { get; set; }
        public Emitentes Emitente { get; set; }
        /// <summary>
        /// The year is read when the object is constructed, not when ToString runs, so an object
        /// built in one year and rendered in the next shows the earlier year.
        /// </summary>
        public string Rodape { get; set; } = $"Genoma ERP&copy; {DateTime.Now.Year:D4} - Todos os direitos reservados.";

        /// <summary>
        /// Because concatenation treats null as empty, a null texto yields just the opening and
        /// closing tags.
        /// </summary>
        public static string Sublinhado(string texto) => INICIA_SUBLINHADO + texto + FINALIZA_SUBLINHADO;
        /// <summary>
        /// Returns an anchor to link that opens in a new tab. It is styled as a rounded green
        /// button with a fixed caption.
        /// </summary>
        public static string Botao(string texto, string link) =>
            $"<a href='{link}' target='_blank' style='text-decoration: none;'>" + Environment.NewLine +
            "<span style='color: #CCFFCC; font-family: sans-serif; font-size: 15px;'>" + Environment.NewLine +
            "<center>" + Environment.NewLine +
            "<span style='background-color: #335533; padding: 10px 5px 10px 5px; border-radius: 5px'>" + Environment.NewLine +
            "CLIQUE PARA RESPONDER A PESQUISA" + Environment.NewLine +
            "</span>" + Environment.NewLine +
            "</center>" + Environment.NewLine +
            "</span>" + Environment.NewLine +
            "</a>" + Environment.NewLine;
        /// <summary>
        /// As with Sublinhado, a null texto produces empty strong tags rather than throwing.
        /// </summary>
        public static string Negrito(string texto) => INICIA_NEGRITO + texto + FINALIZA_NEGRITO;

        /// <summary>
        /// The paragraphs are joined with a separator that closes one row and opens the next, and
        /// AddParagrafo then wraps the whole result, so each item lands in its own row. For
        /// example, ["A","B"] becomes tr td A /td /tr tr td B /td /tr. A null or empty Paragrafos
        /// still emits one empty row.
        /// </summary>
        public override string ToString()
        {
            // Values are put in as raw HTML. The closing block reads Emitente null-safely, so a
            // null Emitente leaves those values empty. The Template value is never
            // read.
            return MAIN_DIV +
                MAIN_TABLE +
                INICIA_QUEBRA_LINHA +
                INICIA_BORDA_EXTERNA +
                INICIA_TABELA_INTERNA +
                INICIA_QUEBRA_LINHA +
                CABECALHO +
                LABEL_SIZE_28 + Titulo + Environment.NewLine +
                FINALIZA_LABEL +
                LABEL_SIZE_20_ESPACAMENTO_40 + INICIA_NEGRITO + SubTitulo + Environment.NewLine + FINALIZA_NEGRITO +
                FINALIZA_LABEL +
                LABEL_SIZE_15 + TituloComplemento + Environment.NewLine +
                FINALIZA_LABEL +
                FINALIZA_NOVO_PARAGRAFO +
                FINALIZA_QUEBRA_LINHA +
                AddParagrafo(string.Join(FINALIZA_NOVO_PARAGRAFO + FINALIZA_QUEBRA_LINHA + INICIA_QUEBRA_LINHA + INICIA_NOVO_PARAGRAFO, Paragrafos ?? Enumerable.Empty<string>())) +
                PARAGRAFO_EM_BRANCO +
                AddParagrafo("Atenciosamente,") +
                INICIA_QUEBRA_LINHA +
                INICIA_NOVO_PARAGRAFO_ITALICO + Emitente?.RazaoSocial + "<BR />" + Emitente?.Logradouro + ", " + Emitente?.Numero + " - " + Emitente?.Bairro + "<br />" + Emitente?.Cidade + " - " + Emitente?.Estado + "<br />CEP: " + Emitente?.CEP + " <br /> " + Environment.NewLine +
                "CNPJ: " + Emitente?.CNPJ + Environment.NewLine +
                FINALIZA_NOVO_PARAGRAFO +
                FINALIZA_QUEBRA_LINHA +
                FINALIZA_TABELA +
                FINALIZA_NOVO_PARAGRAFO +
                FINALIZA_QUEBRA_LINHA +
                FINALIZA_TABELA +
                RODAPE;
        }

        /// <summary>
        /// Wraps texto in one table row containing a single white-background cell; every paragraph
        /// and the closing use this shape.
        /// </summary>
        private static string AddParagrafo(string texto) => INICIA_QUEBRA_LINHA + INICIA_NOVO_PARAGRAFO + texto + FINALIZA_NOVO_PARAGRAFO + FINALIZA_QUEBRA_LINHA;

        /// <summary>
        /// Recomputed on each read, so the current Rodape text is used. Its final closing div ends
        /// the MAIN_DIV opened at the start of ToString, so it must stay last in the concatenation.
        /// </summary>
        private string RODAPE => "<div style='width: 100%;'>" + Environment.NewLine +
                "<table style='width: 100%;'>" + Environment.NewLine +
                "<tr>" + Environment.NewLine +
                "<td style='text-align: center; color: #555; font-size: 12;'>" + Environment.NewLine +
                Rodape + Environment.NewLine +
                "</td>" + Environment.NewLine +
                "</tr>" + Environment.NewLine +
                "</table>" + Environment.NewLine +
                "</div>" + Environment.NewLine +
                "</div>";
    }

}
