// Stand-in for Boleto.Net (bank slip library): the slip of one bank and its PDF. The PDF holds the
// payer's receipt and the compensation slip with the digitable line and the Interleaved 2 of 5
// barcode (iTextSharp); a carnê puts three slips on each page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace BoletoNet
{
    public class BoletoBancario
    {
        public short CodigoBanco { get; set; }

        Boleto boleto;
        public Boleto Boleto
        {
            get => boleto;
            set
            {
                boleto = value;
                if (boleto != null && CodigoBanco > 0) boleto.Banco = new Banco(CodigoBanco);
            }
        }

        /// <summary>Grava o PDF do boleto; o parâmetro bool não muda o documento aqui.</summary>
        public bool MontarPDF(string arquivo, bool opcao, string caminhoLogo) => GravarPdf(arquivo, new[] { this }, 1);

        /// <summary>Grava o carnê com os boletos dados, três por página.</summary>
        public bool MontarPDFCarne(string arquivo, List<BoletoBancario> boletos, string caminhoLogo) => GravarPdf(arquivo, boletos, 3);

        static bool GravarPdf(string arquivo, IEnumerable<BoletoBancario> boletos, int porPagina)
        {
            var lista = boletos.Where(b => b?.Boleto != null).ToList();
            if (lista.Count == 0) return false;
            foreach (var b in lista)
            {
                if (b.Boleto.Banco == null && b.CodigoBanco > 0) b.Boleto.Banco = new Banco(b.CodigoBanco);
                if (string.IsNullOrEmpty(b.Boleto.CodigoBarra.Codigo)) b.Boleto.Valida();
            }
            using (var fs = new FileStream(arquivo, FileMode.Create, FileAccess.Write))
            {
                var doc = new Document(PageSize.A4, 28, 28, 28, 28);
                var writer = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                for (int i = 0; i < lista.Count; i++)
                {
                    if (i > 0 && i % porPagina == 0) doc.NewPage();
                    Ficha(doc, writer, lista[i].Boleto);
                }
                doc.Close();
            }
            return true;
        }

        static readonly Font Rotulo = FontFactory.GetFont(FontFactory.HELVETICA, 6);
        static readonly Font Texto = FontFactory.GetFont(FontFactory.HELVETICA, 8);
        static readonly Font Destaque = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10);

        static PdfPCell Campo(string rotulo, string valor, int colunas = 1)
        {
            var p = new Phrase();
            p.Add(new Chunk(rotulo + "\n", Rotulo));
            p.Add(new Chunk(valor ?? string.Empty, Texto));
            return new PdfPCell(p) { Colspan = colunas, Padding = 2 };
        }

        static void Ficha(Document doc, PdfWriter writer, Boleto b)
        {
            string banco = b.Banco.Codigo.ToString("000") + "-" + b.Banco.Digito;
            string agenciaCodigo = b.Cedente.Agencia + " / " + (string.IsNullOrEmpty(b.Cedente.Codigo) ? b.Cedente.Conta + "-" + b.Cedente.DigitoConta : b.Cedente.Codigo);
            string sacado = b.Sacado == null ? string.Empty :
                b.Sacado.Nome + " - " + b.Sacado.CPFCNPJ + "\n" + b.Sacado.Endereco.End + " " + b.Sacado.Endereco.Bairro + " " +
                b.Sacado.Endereco.CEP + " " + b.Sacado.Endereco.Cidade + "/" + b.Sacado.Endereco.UF;

            var cab = new PdfPTable(new float[] { 3, 1, 8 }) { WidthPercentage = 100 };
            cab.AddCell(new PdfPCell(new Phrase(b.Banco.Nome, Texto)) { Padding = 2 });
            cab.AddCell(new PdfPCell(new Phrase(banco, Destaque)) { Padding = 2 });
            cab.AddCell(new PdfPCell(new Phrase(b.CodigoBarra.LinhaDigitavel, Destaque)) { Padding = 2, HorizontalAlignment = Element.ALIGN_RIGHT });
            doc.Add(cab);

            var t = new PdfPTable(new float[] { 2, 1, 1, 1, 1.5f }) { WidthPercentage = 100 };
            t.AddCell(Campo("Local de pagamento", b.LocalPagamento, 4));
            t.AddCell(Campo("Vencimento", b.DataVencimento.ToString("dd/MM/yyyy")));
            t.AddCell(Campo("Beneficiário", b.Cedente.Nome + " - " + b.Cedente.CPFCNPJ, 4));
            t.AddCell(Campo("Agência/Código do beneficiário", agenciaCodigo));
            t.AddCell(Campo("Data do documento", b.DataDocumento.ToString("dd/MM/yyyy")));
            t.AddCell(Campo("Nº do documento", b.NumeroDocumento));
            t.AddCell(Campo("Espécie doc.", b.EspecieDocumento?.Codigo));
            t.AddCell(Campo("Carteira", b.Carteira + (string.IsNullOrEmpty(b.VariacaoCarteira) ? "" : "-" + b.VariacaoCarteira)));
            t.AddCell(Campo("Nosso número", b.NossoNumero));
            string instrucoes = string.Join("\n", b.Instrucoes.Where(i => !string.IsNullOrEmpty(i.Descricao)).Select(i => i.Descricao));
            if (b.PercMulta > 0) instrucoes += "\nMulta de " + b.PercMulta.ToString("N2") + "% após o vencimento.";
            if (b.JurosMora > 0) instrucoes += "\nJuros de R$ " + b.JurosMora.ToString("N2") + " por dia de atraso.";
            if (!string.IsNullOrEmpty(b.Cedente.Informacao)) instrucoes += "\n" + b.Cedente.Informacao;
            t.AddCell(Campo("Instruções", instrucoes.Trim(), 4));
            t.AddCell(Campo("(=) Valor do documento", b.ValorBoleto.ToString("N2")));
            t.AddCell(Campo("Pagador", sacado, 5));
            doc.Add(t);

            var barras = new BarcodeInter25 { Code = b.CodigoBarra.Codigo, Font = null, BarHeight = 36, X = 0.9f, N = 3 };
            var img = barras.CreateImageWithBarcode(writer.DirectContent, null, null);
            doc.Add(img);
            doc.Add(new Paragraph(new string('-', 130), Rotulo));
        }
    }
}
