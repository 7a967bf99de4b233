/*
 * Prints NFC-e receipts and TEF slips on thermal printers. Imprimir sends each copy to the routine
 * for the configured device. Bematech builds the whole receipt as one string of printer commands
 * and text, then hands it to TermicaNaoFiscalCodigos.Imprimir in a single call. Local helpers add
 * the margin to every line, pass it through ToSemAcento and right-align amounts to the condensed
 * column width. BematechTef wraps a list of TEF lines between an emitter header and a version
 * footer, and can insert a cut between two copies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Auxiliar;
using Brivilia.GenomaERP.NFCeXML.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {
        /// <summary>
        /// Imprime o DANFE NFC-e na saída configurada (nfceConfig.Impressao), uma vez por via:
        /// 0 nenhuma, 1 Daruma, 2 Elgin, 3 Epson (porta USB), 4 e 5 DANFE A4 aberto no visualizador,
        /// 6 Bematech, 7 JetWay.
        /// </summary>
        public void Imprimir(DocumentosFiscais nfce, int vias)
        {
            // When vias is zero or less, nothing prints. A Bematech receipt in contingency yields
            // both copies on every pass.
            for (int via = 0; via < vias; via++)
            {
                // Any value not listed here, including 0, produces no output.
                switch (Config.nfceConfig.Impressao)
                {
                    case 1: Daruma(nfce, false); break;
                    case 2: Elgin(nfce, false); break;
                    case 3:
                        // The receipt prints only when IniciaPorta returns 1, but FechaPorta runs
                        // on every pass either way.
                        if (InterfaceEpson.IniciaPorta("USB") == 1)
                            Epson(nfce, false);
                        InterfaceEpson.FechaPorta();
                        break;
                    case 4:
                    // Case 4 falls through to 5. Each pass rewrites the same PDF file through
                    // DANFEA4 and opens it again.
                    case 5: Process.Start(DANFEA4(nfce)); break;
                    case 6: Bematech(nfce, false); break;
                    case 7: JetWay(nfce, false); break;
                }
            }
        }

        /// <summary>
        /// Mesmo cupom das demais impressoras, em comandos da Bematech configurada (modelo
        /// nfceConfig.ImpressoraBematech na porta nfceConfig.ImpressoraPorta), em fonte condensada.
        /// Em contingência sem protocolo sai também a via do consumidor.
        /// </summary>
        public void Bematech(DocumentosFiscais nfce, bool segundaVia = false)
        {
            TermicaNaoFiscalCodigos termica = new TermicaNaoFiscalCodigos(Config.nfceConfig.ImpressoraBematech, Config.nfceConfig.ImpressoraPorta);
            // Every width below uses the condensed column count, matching the
            // FixarFonte_Condensada command sent after the title.
            int colunas = termica.TamanhoCaracteresPagina_Condensado;
            // This is the same mapping as in DANFEA4: "1" gives 1.00, "2" gives 2, and anything
            // else, null included, gives 3.
            VersaoQrCode versaoQrCode = Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.Versao100 : (Config.nfceConfig.vQRCode == "2" ? VersaoQrCode.Versao2 : VersaoQrCode.Versao3);
            string UrlConsulta = ExtinfNFeSupl.ObterUrlConsulta(versaoQrCode);
            // This flag drives the warning line, the via label in place of the protocol, and the
            // second copy at the end.
            bool contingencia = nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao);

            StringBuilder txt = new StringBuilder();
            void Linha(string texto) => txt.Append(termica.MargemInicial + zUtil.ToSemAcento(texto) + "\n");
            // Pads the amount so that label plus amount fills the line. For example, with 48
            // columns, "Desconto R$" (11 chars) and "12.50" become 11 + 37 = 48. A label longer
            // than the width keeps the amount at its own length, so the line runs over.
            void Valor(string texto, decimal valor) { string v = string.Format("{0:#,0.00}", valor); Linha(texto + v.PadLeft(Math.Max(colunas - texto.Length, v.Length))); }
            string traco = "".PadLeft(colunas, '-');

            // The trade name is centred and bold in the normal font before condensed mode is set,
            // so it is the only line outside the condensed width.
            txt.Append(termica.Negrito(termica.Centralizar(EmitentePadrao.NomeFantasia.ToUpper(), tFonte.Normal, Config.nfceConfig.ImpressoraBematech)) + "\n");
            txt.Append(termica.FixarFonte_Condensada());
            Linha(EmitentePadrao.RazaoSocial.ToUpper());
            Linha(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro);
            Linha(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone);
            Linha("CNPJ: " + EmitentePadrao.CNPJ + " IE: " + EmitentePadrao.IE);
            Linha(traco);

            // Any status other than AU prints the cancelled layout.
            if (nfce.Status == "AU")
            {
                Linha("DANFE NFC-e - Documento Auxiliar da Nota Fiscal de Consumidor Eletronica");
                Linha("Nao permite aproveitamento de credito de ICMS");
                if (contingencia)
                    Linha("EMITIDA EM CONTINGENCIA - Deve ser autorizada em ate 24 horas");
                Linha(traco);

                // Item lines print only when tpImpressao is 1; otherwise the totals follow the
                // header directly.
                if (Config.nfceConfig.tpImpressao == 1)
                {
                    foreach (var item in nfce.Itens)
                    {
                        Linha(item.idDFiscalItem.ToString().toCodigo(3) + " " + item.idItem.ToString().toCodigo(13) + " " + item.Descricao);
                        // The net value is the item total plus surcharge minus discount, for
                        // example 10.00 + 0.00 - 1.00 = 9.00. It is computed here, not read from
                        // the item.
                        Valor(string.Format("{0:#,0.000} X {1:#,0.00}", item.QtdeComercial, item.VUnitComercial), item.ValorTotal + item.Outros - item.DescontoTotal);
                    }
                    Linha(traco);
                }

                Linha("Qtde Total Itens " + nfce.Itens.Count.ToString().toCodigo(3));
                Valor("Valor Total R$", nfce.TotalProdutos);
                // The discount line prints even at zero, while the surcharge line needs a positive
                // value.
                Valor("Desconto R$", nfce.TotalDesconto);
                if (nfce.OutrasDespesas > 0)
                    Valor("Acrescimo R$", nfce.OutrasDespesas);
                Valor("Valor a Pagar R$", nfce.TotalNota);
                Linha("FORMA DE PAGAMENTO");
                decimal troco = 0;
                // Overpayment collapses every payment into one Outros row worth TotalNota, and
                // troco stays zero, so no change line follows.
                if (nfce.TotalPagto > nfce.TotalNota)
                    Valor("Outros", nfce.TotalNota);
                else if (nfce.DetalhesPagto != null)
                    foreach (var detalhesPagto in nfce.DetalhesPagto)
                    {
                        // Change is summed over all payments and printed once, after them.
                        troco += detalhesPagto.Troco;
                        Valor(detalhesPagto.TipoExtensoEscrita, detalhesPagto.vPag);
                    }
                if (troco > 0)
                    Valor("Troco R$", troco);
                Linha(traco);

                Linha("Consulte pela Chave de Acesso em " + UrlConsulta);
                Linha(nfce.ChaveNFe);
                Linha(traco);
                // Only a customer other than the configured default consumer gets the name and
                // address lines. Eleven digits label the document CPF, and any other count labels
                // it CNPJ.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                {
                    Linha("CONSUMIDOR " + (nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF " : "CNPJ ") + nfce.CPFCNPJ + " " + nfce.Nome);
                    Linha(nfce.Logradouro + ", " + nfce.NumEndereco + ", " + nfce.Bairro + " " + nfce.Cidade + " - " + nfce.UF);
                }
                else if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                    Linha("CONSUMIDOR " + (nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF: " : "CNPJ: ") + nfce.CPFCNPJ);
                else
                    Linha("CONSUMIDOR NAO IDENTIFICADO");
                Linha(traco);

                if (nfce.Homolog)
                    Linha("EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL");
                Linha("NFC-e " + nfce.Numero.ToString().toCodigo(9) + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"));
                // In contingency the via label replaces the protocol line. The outer call prints
                // Via Empresa and the recursive call prints Via Consumidor.
                if (contingencia)
                    Linha(!segundaVia ? "Via Empresa" : "Via Consumidor");
                else
                    Linha("Protocolo de Autorizacao: " + nfce.ProtAutorizacao + " " + nfce.DataAutorizacao?.ToString("dd/MM/yyyy HH:mm:ss"));
            }
            else
            {
                Linha("NFC-e CANCELADA");
                Linha("NFC-e " + nfce.Numero.ToString().toCodigo(9) + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"));
                Linha("Protocolo de Cancelamento: " + nfce.ProtCancelamento + " " + nfce.DataCancelamento?.ToString("dd/MM/yyyy HH:mm:ss"));
            }

            // Each '|'-separated tax-office message prints as its own trimmed line, for cancelled
            // notes as well.
            if (!string.IsNullOrEmpty(nfce.xMsg))
                foreach (var msg in nfce.xMsg.Split('|'))
                    Linha(msg.Trim());

            // The centring command is followed directly by the QR code, and no other alignment
            // command is sent before the closing line.
            txt.Append(termica.FixarAlinhamento_Centralizado() + termica.MontarQRCode(nfce.QRCode) + "\n");
            if (nfce.Status == "AU")
                Linha("Tributos Totais Incidentes (Lei Federal 12.741/2012): " + nfce.vTotTrib.ToString("C2"));
            else
                Linha("Total da NFC-e cancelada: " + nfce.TotalNota.ToString("C2"));
            // The cut command goes last, so it follows all of the content.
            txt.Append(termica.Guilhotina());

            // If this single send returns false, the exception is thrown before any second copy is
            // attempted.
            if (!termica.Imprimir(txt.ToString()))
                throw new Exception("Impressora Bematech não configurada!");

            // Recursion goes only one level deep, because the inner call has segundaVia set to
            // true.
            if (contingencia && !segundaVia)
                Bematech(nfce, true);
        }

        /// <summary>
        /// Comprovante TEF na Bematech configurada na porta dada; linhaCorte é a linha em que
        /// começa a segunda via (zero ou menos: um só comprovante).
        /// </summary>
        public void BematechTef(string porta, List<string> txtTef, int linhaCorte)
        {
            // The printer model comes from the configuration, but the port is the one passed in,
            // not ImpressoraPorta.
            TermicaNaoFiscalCodigos termica = new TermicaNaoFiscalCodigos(Config.nfceConfig.ImpressoraBematech, porta);
            StringBuilder txt = new StringBuilder();

            txt.Append(termica.Negrito(EmitentePadrao.RazaoSocial.ToUpper()) + "\n");
            txt.Append(termica.Condensado(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro) + "\n");
            txt.Append(termica.Condensado("CNPJ: " + EmitentePadrao.CNPJ + " IE: " + EmitentePadrao.IE) + "\n");
            // The separator rows use the normal column count, while the text lines are condensed.
            txt.Append("".PadLeft(termica.TamanhoCaracteresPagina_Normal, '=') + "\n");

            for (int i = 0; i < txtTef.Count; i++)
            {
                if (linhaCorte > 0 && i == linhaCorte)
                    txt.Append(termica.Guilhotina());
                txt.Append(termica.Condensado(txtTef[i]) + "\n");
            }

            txt.Append("".PadLeft(termica.TamanhoCaracteresPagina_Normal, '=') + "\n");
            // Application.ProductVersion is the version of the host Windows Forms application.
            txt.Append(termica.Condensado("Sistema: Genoma NFC-e Versao: " + Application.ProductVersion) + "\n");
            txt.Append(termica.Guilhotina());

            // Only a false return from the printer send raises this error.
            if (!termica.Imprimir(txt.ToString()))
                throw new Exception("Impressora Bematech não configurada!");
        }
    }
}
