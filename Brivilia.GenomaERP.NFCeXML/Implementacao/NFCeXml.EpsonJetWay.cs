/*
 * Prints NFC-e consumer invoice receipts (DANFE) and TEF card slips on thermal printers by two
 * routes. The Epson methods build tagged text in a StringBuilder and send it in chunks to
 * InterfaceEpson.ImprimeTextoTag. The JetWay methods queue commands on a Vip.Printer Printer and
 * send the whole document with PrintDocument at the end. Both invoice methods read the same
 * document fields, static Config and EmitentePadrao data, and print a cancelled layout for any
 * Status other than "AU". A contingency document (TipoEmissao 9 with no authorization protocol)
 * makes each invoice method call itself once more with segundaVia true, so two copies come out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brivilia.GenomaERP.NFCeXML.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Windows.Forms;
using System.IO;
using Auxiliar;
using InterfaceEpsonNF = InterfaceEpson;

using Vip.Printer;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {

        /// <summary>
        /// Sends the DANFE in up to five ImprimeTextoTag calls: logo, header, items and totals,
        /// SEFAZ messages, then QR code and footer. Each chunk is cleared after sending so no text
        /// repeats. segundaVia only chooses the via label in contingency and stops the reprint at
        /// the end.
        /// </summary>
        public void Epson(GENOMA.Modelos.DocumentosFiscais nfce, bool segundaVia = false)
        {
            // Config value "1" maps to Versao100, "2" to Versao2, and anything else, including
            // empty or null, to Versao3. The result only picks the consultation URL.
            VersaoQrCode versaoQrCode = Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.Versao100 : (Config.nfceConfig.vQRCode == "2" ? VersaoQrCode.Versao2 : VersaoQrCode.Versao3);
            string qrcode = nfce.QRCode;
            // Enum.Parse ignores case here. An EmitenteUF that matches no Estados name throws
            // before anything is printed, and so does a null one.
            Estados UF = (Estados)Enum.Parse(typeof(Estados), nfce.EmitenteUF, true);
            TipoAmbiente ambiente = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), nfce.Homolog ? "2" : "1", true);
            // The consultation URL depends only on the QR code version chosen above, not on the
            // state or the environment.
            string UrlConsulta = ExtinfNFeSupl.ObterUrlConsulta(versaoQrCode);
            StringBuilder txtprint = new StringBuilder();

            // Imprime logo da empresa
            if (File.Exists(caminhoLogo))
            {
                // The logo bitmap tag goes to the printer in its own call, and the buffer is
                // cleared, before any header text is appended.
                txtprint.Append("<ce><ibmp>" + caminhoLogo + "</ibmp></ce>");
                int retLogo = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                txtprint.Clear();
            }

            // The header always comes from EmitentePadrao, the default emitter, not from emitter
            // fields on the document.
            txtprint.Append("<ce><b>" + EmitentePadrao.RazaoSocial.ToUpper() + "</b></ce>\n");
            txtprint.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce>\n");
            txtprint.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce>\n");
            txtprint.Append("<ce><c>CNPJ: " + EmitentePadrao.CNPJ.ToString() + " IE: " + EmitentePadrao.IE + "</c></ce>\n");
            // Only status "AU" gets the DANFE title block. Every other status value prints the
            // "NFC-e CANCELADA" banner instead.
            if (nfce.Status == "AU")
            {
                txtprint.Append("<l></l><ce><b><c>DANFE NFC-e - Documento Auxiliar da Nota Fiscal</c></b></ce>\n");
                txtprint.Append("<ce><b><c>de Consumidor Eletrônica</c></b></ce>\n");
                txtprint.Append("<ce><c>Não permite aproveitamento de crédito de ICMS</c></ce>\n");
                txtprint.Append("\n");

                // Contingency means emission type 9 with an empty or null authorization protocol.
                // The same test is repeated further down to pick the via label and the second
                // print.
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    txtprint.Append("<ce><b>EMITIDA EM CONTINGÊNCIA</b></ce>\n");
                    txtprint.Append("<ce><b>Deve ser autorizada em até 24 horas</b></ce>\n");
                    txtprint.Append("\n");
                }
            }
            else
            {
                txtprint.Append("<ce><b>NFC-e CANCELADA</b></ce>\n");
                txtprint.Append("\n");
            }

            // Sends the header chunk. The item section that follows starts from an empty buffer.
            InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
            txtprint.Clear();

            if (nfce.Status == "AU")
            {
                // The item table is printed only when tpImpressao is 1. With any other value the
                // items are skipped, but the totals, payments and footer still print.
                if (Config.nfceConfig.tpImpressao == 1)
                {
                    txtprint.Append("<c><b>ITEM CODIGO        DESCRICAO DO ITEM</b></c>\n");
                    txtprint.Append("<c><b>     QUANTIDADE X  VL UNIT(R$)  DESC/ACRES          VL TOTAL(R$)</b></c>\n");
                    foreach (var item in nfce.Itens)
                    {
                        // Descriptions longer than 38 characters are cut to their first 38 so the
                        // first item line stays within the condensed width.
                        string descItem = item.Descricao.Length >= 38 ? item.Descricao.Substring(0, 38) : item.Descricao;
                        string qtdItem = string.Format("{0:#,0.000}", item.QtdeComercial);
                        // The quantity is right-aligned in 15 columns. In a culture with dot
                        // grouping and comma decimals, 1234.5 formats as "1.234,500" (9 chars),
                        // giving 6 leading spaces. A formatted value longer than 15 chars makes
                        // the count negative, and new string then throws
                        // ArgumentOutOfRangeException.
                        int espaco = 15 - qtdItem.Length;

                        string vUnitItem = string.Format("{0:#,0.00}", item.VUnitComercial);
                        // The unit price is right-aligned in 13 columns by the same subtraction.
                        int espaco2 = 13 - vUnitItem.Length;

                        txtprint.Append("<c>" + (item.idDFiscalItem.ToString()).toCodigo(3) + "  </c>"); // ITEM
                        txtprint.Append("<c>" + (item.idItem.ToString()).toCodigo(13) + " </c>"); // CÓDIGO
                        txtprint.Append("<c>" + descItem + "</c>\n"); // DESCRICAO
                        txtprint.Append("<c>" + new string(' ', espaco) + qtdItem + " X</c>"); // QTDE
                        txtprint.Append("<c>" + new string(' ', espaco2) + vUnitItem + "</c>"); // UNITARIO
                        // The discount/surcharge column is 12 wide. An unsigned "0,00" gets 8
                        // spaces, while a signed value gets 11 minus its length plus one sign
                        // character, so the column keeps the same width.
                        string desconto = "0,00";
                        int espaco3 = 12 - desconto.Length;
                        // Discount takes precedence. If an item has both DescontoTotal and Outros
                        // above zero, only "-discount" is shown, though the item total below still
                        // includes both.
                        if (item.DescontoTotal > 0M)
                        {
                            desconto = string.Format("{0:#,0.00}", item.DescontoTotal);
                            espaco3 = 11 - desconto.Length;
                            txtprint.Append("<c>" + new string(' ', espaco3) + "-" + desconto + "</c>"); // DESCONTO/ACRESCIMO
                        }
                        else if (item.Outros > 0M)
                        {
                            desconto = string.Format("{0:#,0.00}", item.Outros);
                            espaco3 = 11 - desconto.Length;
                            txtprint.Append("<c>" + new string(' ', espaco3) + "+" + desconto + "</c>"); // DESCONTO/ACRESCIMO
                        }
                        else
                            txtprint.Append("<c>" + new string(' ', espaco3) + desconto + "</c>"); // DESCONTO/ACRESCIMO

                        // The net item total is ValorTotal + Outros - DescontoTotal. For example,
                        // 10.00 + 0 - 1.50 prints "8,50" after 18 spaces, filling a 22-column
                        // field.
                        string vTotItem = string.Format("{0:#,0.00}", item.ValorTotal + item.Outros - item.DescontoTotal);
                        int espaco5 = 22 - vTotItem.Length;
                        txtprint.Append("<c>" + new string(' ', espaco5) + "<b>" + vTotItem + "</b></c>"); // VALOR TOTAL
                    }
                    // The item chunk is sent only inside the tpImpressao branch. The Clear after
                    // it runs in both cases, so the totals always start from an empty buffer.
                    InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                }
                txtprint.Clear();
                // Each totals line is label + padding + value = 64 columns. "Valor Total R$" is 14
                // chars plus 50 - len, and "Desconto R$" is 11 plus 53 - len. For example, a total
                // of "125,90" gets 44 spaces.
                string totalProdutos = string.Format("{0:#,0.00}", nfce.TotalProdutos);
                int espaco1 = 50 - totalProdutos.Length;
                string totalDesconto = string.Format("{0:#,0.00}", nfce.TotalDesconto);
                int espaco2_ = 53 - totalDesconto.Length;

                // "Qtde Total Itens" (16) + 45 spaces + a 3-char count also fills 64 columns.
                txtprint.Append("<c>Qtde Total Itens" + new string(' ', 45) + nfce.Itens.Count.ToString().toCodigo(3) + "</c>\n");
                txtprint.Append("<c>Valor Total R$" + new string(' ', espaco1) + "<b>" + totalProdutos + "</b></c>\n");
                txtprint.Append("<c>Desconto R$" + new string(' ', espaco2_) + totalDesconto + "</c>\n");
                // The surcharge line appears only for a positive OutrasDespesas. Its "Acrescimo
                // R$" label is 12 chars, hence 52.
                if (nfce.OutrasDespesas > 0)
                {
                    string desconto = string.Format("{0:#,0.00}", nfce.OutrasDespesas);
                    int espaco = 52 - desconto.Length;
                    txtprint.Append("<c>Acrescimo R$" + new string(' ', espaco) + desconto + "</c>\n");
                }
                string vTotNFe = string.Format("{0:#,0.00}", nfce.TotalNota);
                // "Valor a Pagar R$" is 16 chars, so the padding is 48 minus the value length.
                int espaco4 = 48 - vTotNFe.Length;
                txtprint.Append("<c>Valor a Pagar R$" + new string(' ', espaco4) + "<b>" + vTotNFe + "</b></c>\n");

                // 18-char label + 33 spaces + 13-char label makes the 64-column payment heading.
                txtprint.Append("<c>FORMA DE PAGAMENTO" + new string(' ', 33) + "VALOR PAGO R$</c>\n");
                decimal valpag = nfce.TotalPagto;
                // When TotalPagto exceeds TotalNota, a single "Outros" line with the note total
                // replaces the itemized payments and no change line is printed. For example, paid
                // 100.00 on an 80.00 note prints "Outros" and "80,00" spaced to 64 columns.
                if (valpag > nfce.TotalNota)
                {
                    {
                        string tPag = "Outros";
                        string tVal = string.Format("{0:#,0.00}", nfce.TotalNota);
                        int espaco = 64 - (tPag.Length + tVal.Length);
                        txtprint.Append("<c>" + tPag + new string(' ', espaco) + tVal + "</c>\n");
                    }
                }
                else
                {
                    decimal troco;
                    troco = 0;
                    // Each payment line pads between its written-out type and its amount to 64
                    // columns. A type text plus amount longer than 64 makes the count negative and
                    // throws. The change of all payments is summed along the way.
                    foreach (var detalhesPagto in nfce.DetalhesPagto)
                    {
                        troco += detalhesPagto.Troco;
                        string tPag = detalhesPagto.TipoExtensoEscrita;
                        string tVal = string.Format("{0:#,0.00}", detalhesPagto.vPag);
                        int espaco = 64 - (tPag.Length + tVal.Length);
                        txtprint.Append("<c>" + tPag + new string(' ', espaco) + tVal + "</c>\n");
                    }
                    // A change line appears only when the summed Troco is positive. "Troco R$" is
                    // 8 chars, so the padding is 56 minus the value length.
                    if (troco > 0)
                    {
                        string tVal = string.Format("{0:#,0.00}", troco);
                        int espaco = 56 - tVal.Length;
                        txtprint.Append("<c>Troco R$" + new string(' ', espaco) + tVal + "</c>\n");
                    }
                }
                txtprint.Append("\n");
                txtprint.Append("<ce><b><c>AREA DE MENSAGEM FISCAL</c></b></ce>\n");
                txtprint.Append("<ce><c>Consulte pela Chave de Acesso em</c></ce>\n");
                txtprint.Append("<ce><c>" + UrlConsulta + "</c></ce>\n");
                txtprint.Append("<ce><c>Chave de Acesso:</c></ce>\n");
                // The access key is printed as one centered line under the consultation URL.
                txtprint.Append("<ce><c>" + nfce.ChaveNFe + "</c></ce>\n");
                txtprint.Append("\n");
                txtprint.Append("<ce><b><c>CONSUMIDOR</c></b></ce>\n");
                // A customer other than the configured default consumer gets document, name and
                // address lines. A document whose toNumeros result has 11 characters is labelled
                // CPF, and any other length is labelled CNPJ.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                {
                    var cDoc = nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ";
                    txtprint.Append("<ce><c>" + cDoc + " " + nfce.CPFCNPJ + " " + nfce.Nome + "</c></ce>\n");
                    txtprint.Append("<ce><c>" + nfce.Logradouro + ", " + nfce.NumEndereco + ", " + nfce.Bairro + "</c></ce>\n");
                    txtprint.Append("<ce><c>" + nfce.Cidade + "-" + nfce.UF + "</c></ce>\n");
                }
                else if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                    txtprint.Append("<ce><c>" + (nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ") + ": " + nfce.CPFCNPJ + "</c></ce>\n");
                else
                    txtprint.Append("<ce><c>CONSUMIDOR NÃO IDENTIFICADO</c></ce>\n");
                // In the homologation environment a no-fiscal-value banner is framed by two
                // 48-dash rules.
                if (nfce.Homolog)
                {
                    txtprint.Append(("").PadLeft(48, '-'));
                    txtprint.Append("\n");
                    txtprint.Append("<ce><c><b>EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</b></c></ce>\n");
                    txtprint.Append(("").PadLeft(48, '-'));
                    txtprint.Append("\n");
                }
                txtprint.Append("<ce><c><b>NFC-e nº</b> " + nfce.Numero.ToString().toCodigo(9) + " <b>Série</b> " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce>\n");
                // In contingency the via label replaces the protocol lines: "Via Empresa" on the
                // first call and "Via Consumidor" on the recursive one.
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    txtprint.Append("<ce><n><b>EMITIDA EM CONTINGÊNCIA</b></n></ce>\n");
                    txtprint.Append("<ce><n><b>Deve ser autorizada em até 24 horas</b></n></ce>\n");
                    if (!segundaVia)
                        txtprint.Append("<ce><c><b>Via Empresa</b></c></ce>\n");
                    else
                        txtprint.Append("<ce><c><b>Via Consumidor</b></c></ce>\n");
                }
                else
                {
                    txtprint.Append("<ce><c><b>Protocolo de Autorização:</b> " + nfce.ProtAutorizacao + "</c></ce>\n");
                    // DataAutorizacao is read through .Value, so an authorized document printed
                    // outside contingency must carry an authorization date. A null date throws
                    // InvalidOperationException.
                    txtprint.Append("<ce><c><b>Data de Autorização:</b> " + nfce.DataAutorizacao.Value.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce>\n");
                }

                InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                txtprint.Clear();
            }
            else
            {
                // Cancelled documents print number, series and emission time, then the
                // cancellation protocol. DataCancelamento must be non-null for the same reason as
                // the authorization date.
                txtprint.Append("<ce><c><b>NFC-e nº</b> " + nfce.Numero.ToString().toCodigo(9) + " <b>Série</b> " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce>\n");
                txtprint.Append("<ce><c><b>Protocolo de Cancelamento:</b> " + nfce.ProtCancelamento + "</c></ce>\n");
                txtprint.Append("<ce><c><b>Data de Cancelamento:</b> " + nfce.DataCancelamento.Value.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce>\n");

                InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                txtprint.Clear();
            }

            #region CodQRCode

            // SEFAZ messages are stored as one string separated by '|'. Each piece is trimmed and
            // printed on its own centered line between dash rules, and the whole block is sent as
            // its own chunk.
            if (!String.IsNullOrEmpty(nfce.xMsg))
            {
                txtprint.Append(("").PadLeft(48, '-') + "\n");
                txtprint.Append("<ce><c><b>MENSAGEM DA SEFAZ: </b></c></ce>");

                string[] xMsgs = nfce.xMsg.Split('|');

                foreach (var item in xMsgs)
                {
                    txtprint.Append("<ce><c>" + item.Trim() + "</c></ce>\n");
                }

                txtprint.Append(("").PadLeft(48, '-') + "\n");

                InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                txtprint.Clear();
            }

            #endregion

            txtprint.Clear();
            // The QR code section prints for every status, including cancelled documents.
            txtprint.Append("<ce><b><c>CONSULTA VIA LEITOR DE QR CODE</c></b></ce>\n");
            txtprint.Append("<ce><qrcode>" + qrcode + "<lmodulo>4</lmodulo></qrcode></ce>\n"); // Solicita impressão do QRCode com tamanho 4

            if (nfce.Status == "AU")
            {
                txtprint.Append("<ce><c>Tributos Totais Incidentes</c></ce>\n");
                // The "C2" currency format follows the current culture, as do all the "#,0.00"
                // amounts above.
                txtprint.Append("<ce><c>(Lei Federal 12.741/2012):<b> " + nfce.vTotTrib.ToString("C2") + "</b></c></ce>\n");
            }
            else
            {
                // Cancelled documents show the note total here instead of the tax total.
                txtprint.Append("<ce>Total da NFC-e cancelada:<b>" + nfce.TotalNota.ToString("C2") + "</b></ce>\n");
            }

            txtprint.Append("<c>");
            txtprint.Append("".PadLeft(63, '='));
            txtprint.Append("</c>");
            txtprint.Append("\n");

            // The exchange notice and pending balance print only for authorized documents.
            if (nfce.Status == "AU")
            {
                txtprint.Append("<ce><c>TROCA DE MERCADORIA SOMENTE COM ESTE DOCUMENTO FISCAL</c></ce>\n");
                decimal saldo = 0;
                // Pending balance is read only for an identified customer, from
                // destinatario.ValorTitulosR, and printed only when it is positive.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                    saldo = nfce.destinatario.ValorTitulosR;
                if (saldo > 0)
                {
                    txtprint.Append("<ce><c>-----------------------------------------------------</c></ce>\n");
                    txtprint.Append("<ce>SALDO PENDENTE:<b> " + saldo.ToString("C2") + "</b></ce>\n");
                    txtprint.Append("<ce><c>-----------------------------------------------------</c></ce>\n");
                }
            }

            txtprint.Append("<ce><c>Sistema: Genoma NFC-e Versao: " + Application.ProductVersion + "</c></ce>\n");
            txtprint.Append("<c>");
            txtprint.Append("".PadLeft(63, '='));
            txtprint.Append("</c>");
            // Trailing blank lines feed paper before the final tag, and everything from the QR
            // heading onward goes out in this last call.
            txtprint.Append("\n\n\n<gui></gui>");

            int retEnd = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());

            // The recursion is one level deep, because the second call passes segundaVia true and
            // so fails this test. It reprints the whole receipt with the "Via Consumidor" label.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao) && !segundaVia)
                Epson(nfce, true);
        }

        public void EpsonTef(List<string> txtTef, int linhaCorte)
        {
            #region Cabeçalho

            StringBuilder txtprint = new StringBuilder();

            // Imprime logo da empresa
            if (File.Exists(caminhoLogo))
            {
                txtprint.Append("<ce><ibmp>" + caminhoLogo + "</ibmp></ce>");
                int retLogo = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                txtprint.Clear();
            }

            txtprint.Append("<ce><b>" + EmitentePadrao.RazaoSocial.ToUpper() + "</b></ce>\n");
            txtprint.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce>\n");
            txtprint.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce>\n");
            txtprint.Append("<ce><c>CNPJ: " + EmitentePadrao.CNPJ.ToString() + " IE: " + EmitentePadrao.IE + "</c></ce>\n");

            // The 48-char '=' rule has no newline after it and is sent with the header chunk.
            txtprint.Append("".PadLeft(48, '='));

            int ret = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());

            txtprint.Clear();

            #endregion

            int contador = 0;
            foreach (var t in txtTef)
            {
                // The split fires at most once, because contador only increases and matches
                // linhaCorte once.
                if (linhaCorte > 0 && contador == linhaCorte)
                {
                    txtprint.Append("<sl>03<sl><gui></gui>");
                    ret = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
                    // Blocks the calling thread for three seconds after the first part is sent,
                    // before the remaining lines are buffered.
                    System.Threading.Thread.Sleep(3000);
                    txtprint.Clear();
                }

                txtprint.Append("<c>" + t + "</c>\n");
                contador++;
            }

            txtprint.Append("".PadLeft(48, '='));
            txtprint.Append("\n<ce><c>Sistema: Genoma NFC-e Versao: " + Application.ProductVersion + "</c></ce>\n\n");

            // The closing chunk ends with the same "<sl>03<sl><gui></gui>" sequence as the split
            // point.
            txtprint.Append("<sl>03<sl><gui></gui>");

            ret = InterfaceEpsonNF.ImprimeTextoTag(txtprint.ToString());
        }

        /// <summary>
        /// Prints the same DANFE layout through Vip.Printer on Config.CaminhoImpressoraAtendimento
        /// using the Epson command set. Commands are only queued until PrintDocument(1) near the
        /// end. Unlike the Epson method, the header adds the trade name in bold, and accented text
        /// is written without accents.
        /// </summary>
        public void JetWay(GENOMA.Modelos.DocumentosFiscais nfce, bool segundaVia = false)
        {
            VersaoQrCode versaoQrCode = Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.Versao100 : (Config.nfceConfig.vQRCode == "2" ? VersaoQrCode.Versao2 : VersaoQrCode.Versao3);
            string qrcode = nfce.QRCode;
            Estados UF = (Estados)Enum.Parse(typeof(Estados), nfce.EmitenteUF, true);
            TipoAmbiente ambiente = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), nfce.Homolog ? "2" : "1", true);
            string UrlConsulta = ExtinfNFeSupl.ObterUrlConsulta(versaoQrCode);

            var printer = new Printer(Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);

            printer.AlignLeft();
            printer.BoldMode(EmitentePadrao.NomeFantasia.ToUpper());
            // Condensed mode stays on for the rest of the document, so the 64-character rules and
            // padded lines keep their layout.
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.WriteLine(EmitentePadrao.RazaoSocial.ToUpper());
            printer.WriteLine(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro);
            printer.WriteLine(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone);
            printer.WriteLine("CNPJ: " + EmitentePadrao.CNPJ.ToString() + " IE: " + EmitentePadrao.IE);
            printer.WriteLine("".PadLeft(64, '='));

            if (nfce.Status == "AU")
            {
                printer.AlignCenter();
                printer.BoldMode("DANFE NFC-e - Documento Auxiliar da Nota Fiscal");
                printer.BoldMode("de Consumidor Eletronica");
                printer.WriteLine("Nao permite aproveitamento de credito de ICMS");
                printer.WriteLine("".PadLeft(64, '-'));

                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    printer.BoldMode("EMITIDA EM CONTINGENCIA");
                    printer.BoldMode("Deve ser autorizada em ate 24 horas");
                    printer.WriteLine("".PadLeft(64, '-'));
                }
            }
            else
            {
                printer.BoldMode("NFC-e CANCELADA");
                printer.WriteLine("".PadLeft(64, '-'));
            }

            printer.AlignLeft();

            if (nfce.Status == "AU")
            {
                if (Config.nfceConfig.tpImpressao == 1)
                {
                    printer.WriteLine("ITEM CODIGO        DESCRICAO DO ITEM");
                    printer.WriteLine("     QUANTIDADE X  VL UNIT(R$)  DESC/ACRES          VL TOTAL(R$)");
                    printer.WriteLine("".PadLeft(64, '-'));
                    foreach (var item in nfce.Itens)
                    {
                        // Same 38-character description limit as the Epson layout.
                        string descItem = item.Descricao.Length >= 38 ? item.Descricao.Substring(0, 38) : item.Descricao;
                        string qtdItem = string.Format("{0:#,0.000}", item.QtdeComercial);

                        string vUnitItem = string.Format("{0:#,0.00}", item.VUnitComercial);

                        // The discount and surcharge values are unsigned here. When neither is
                        // positive the column is left blank instead of showing "0,00".
                        string desconto = "0,00";
                        if (item.DescontoTotal > 0M)
                        {
                            desconto = string.Format("{0:#,0.00}", item.DescontoTotal);
                        }
                        else if (item.Outros > 0M)
                        {
                            desconto = string.Format("{0:#,0.00}", item.Outros);
                        }
                        else
                            desconto = string.Empty;

                        string vTotItem = string.Format("{0:#,0.00}", item.ValorTotal + item.Outros - item.DescontoTotal);

                        string f1 = (item.idDFiscalItem.ToString()).toCodigo(3);  // ITEM
                        string f2 = (item.idItem.ToString()).toCodigo(13);  // CÓDIGO
                        // The description is passed through zUtil.ToSemAcento before printing.
                        string f3 = zUtil.ToSemAcento(descItem); // DESCRICAO
                        // Fixed widths 15, 12, 11 and 21, with the " X ", " " and " " separators
                        // on the next WriteLine, add up to 64 columns.
                        string f4 = Converter.Lpad(qtdItem, ' ', 15); // QTDE
                        string f5 = Converter.Lpad(vUnitItem, ' ', 12); // UNITARIO
                        string f6 = Converter.Lpad(desconto, ' ', 11); // DESCONTO/ACRESCIMO
                        string f7 = Converter.Lpad(vTotItem, ' ', 21); // VALOR TOTAL

                        printer.WriteLine(f1 + " " + f2 + " " + f3);
                        printer.WriteLine(f4 + " X " + f5 + " " + f6 + " " + f7);
                    }
                    printer.WriteLine("".PadLeft(64, '-'));
                }

                // Same 64-column totals arithmetic as the Epson method, without bold markup around
                // the values.
                string totalProdutos = string.Format("{0:#,0.00}", nfce.TotalProdutos);
                int espaco1 = 50 - totalProdutos.Length;
                string totalDesconto = string.Format("{0:#,0.00}", nfce.TotalDesconto);
                int espaco2_ = 53 - totalDesconto.Length;


                printer.WriteLine("Qtde Total Itens" + new string(' ', 45) + nfce.Itens.Count.ToString().toCodigo(3));
                printer.WriteLine("Valor Total R$" + new string(' ', espaco1) + totalProdutos);
                printer.WriteLine("Desconto R$" + new string(' ', espaco2_) + totalDesconto);

                if (nfce.OutrasDespesas > 0)
                {
                    string desconto = string.Format("{0:#,0.00}", nfce.OutrasDespesas);
                    int espaco = 52 - desconto.Length;
                    printer.WriteLine("Acrescimo R$" + new string(' ', espaco) + desconto);
                }
                string vTotNFe = string.Format("{0:#,0.00}", nfce.TotalNota);
                int espaco4 = 48 - vTotNFe.Length;
                printer.WriteLine("Valor a Pagar R$" + new string(' ', espaco4) + vTotNFe);

                printer.BoldMode("FORMA DE PAGAMENTO");

                // troco first holds the sum of vPagFinal, which is compared with the note total.
                // For example, 50.00 + 40.00 = 90.00 on an 80.00 note prints a single "Outros
                // 80,00" line. The Epson method compares TotalPagto instead.
                decimal troco = 0;
                foreach (var detalhesPagto in nfce.DetalhesPagto)
                {
                    troco += detalhesPagto.vPagFinal;
                }
                if (troco > nfce.TotalNota)
                {
                    {
                        string tPag = "Outros";
                        string tVal = string.Format("{0:#,0.00}", nfce.TotalNota);
                        int espaco = 64 - (tPag.Length + tVal.Length);
                        printer.WriteLine(tPag + new string(' ', espaco) + tVal);
                    }
                }
                else
                {
                    // troco is reset and reused to sum the change of each payment while the
                    // payment lines print.
                    troco = 0;
                    foreach (var detalhesPagto in nfce.DetalhesPagto)
                    {
                        troco += detalhesPagto.Troco;
                        string tPag = detalhesPagto.TipoExtensoEscrita;
                        string tVal = string.Format("{0:#,0.00}", detalhesPagto.vPag);
                        int espaco = 64 - (tPag.Length + tVal.Length);
                        printer.WriteLine(tPag + new string(' ', espaco) + tVal);
                    }
                    if (troco > 0)
                    {
                        string tVal = string.Format("{0:#,0.00}", troco);
                        int espaco = 56 - tVal.Length;
                        printer.WriteLine("Troco R$" + new string(' ', espaco) + tVal);
                    }
                }

                printer.WriteLine("".PadLeft(64, '-'));
                printer.AlignCenter();
                printer.BoldMode("AREA DE MENSAGEM FISCAL");
                printer.WriteLine("Consulte pela Chave de Acesso em");
                printer.WriteLine(UrlConsulta);
                printer.BoldMode("Chave de Acesso:");
                printer.WriteLine(nfce.ChaveNFe);
                printer.WriteLine("".PadLeft(64, '-'));

                printer.BoldMode("CONSUMIDOR");
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                {
                    var cDoc = nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ";
                    printer.WriteLine(cDoc + " " + nfce.CPFCNPJ + " " + nfce.Nome);
                    printer.WriteLine(nfce.Logradouro + ", " + nfce.NumEndereco + ", " + nfce.Bairro);
                    printer.WriteLine(nfce.Cidade + " - " + nfce.UF);
                }
                else if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                    printer.WriteLine((nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ") + ": " + nfce.CPFCNPJ);
                else
                    printer.WriteLine(("CONSUMIDOR NAO IDENTIFICADO"));
                printer.WriteLine("".PadLeft(64, '-'));

                // The homologation banner is bold with one dash rule after it, not framed as in
                // the Epson layout.
                if (nfce.Homolog)
                {
                    printer.BoldMode("EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL");
                    printer.WriteLine(("").PadLeft(64, '-'));
                }
                printer.WriteLine("NFC-e " + nfce.Numero.ToString().toCodigo(9) + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"));
                // The same contingency test as above chooses between the via label and the
                // protocol lines. DataAutorizacao must be non-null outside contingency.
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    printer.WriteLine("EMITIDA EM CONTINGENCIA");
                    printer.WriteLine("Deve ser autorizada em até 24 horas");
                    if (!segundaVia)
                        printer.WriteLine("Via Empresa");
                    else
                        printer.WriteLine("Via Consumidor");
                }
                else
                {
                    printer.WriteLine("Protocolo de Autorizacao: " + nfce.ProtAutorizacao);
                    printer.WriteLine("Data de Autorizacao: " + nfce.DataAutorizacao.Value.ToString("dd/MM/yyyy HH:mm:ss"));
                }
            }
            else
            {
                // The cancelled branch reads DataCancelamento.Value, so a cancelled document needs
                // a cancellation date.
                printer.WriteLine("NFC-e " + nfce.Numero.ToString().toCodigo(9) + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"));
                printer.WriteLine("Protocolo de Cancelamento: " + nfce.ProtCancelamento);
                printer.WriteLine("Data de Cancelamento: " + nfce.DataCancelamento.Value.ToString("dd/MM/yyyy HH:mm:ss"));
            }

            #region CodQRCode

            // SEFAZ messages split on '|' and print one trimmed line each between 48-dash rules.
            if (!String.IsNullOrEmpty(nfce.xMsg))
            {
                printer.WriteLine("".PadLeft(48, '-'));
                printer.WriteLine("MENSAGEM DA SEFAZ:");

                string[] xMsgs = nfce.xMsg.Split('|');

                foreach (var item in xMsgs)
                {
                    printer.WriteLine(item.Trim());
                }

                printer.WriteLine("".PadLeft(48, '-'));
            }

            #endregion

            printer.BoldMode("CONSULTA VIA LEITOR DE QR CODE");

            // The QR code is queued at the library's Big size, in the same queue as the text.
            printer.QrCode(qrcode, Vip.Printer.Enums.QrCodeSize.Big);

            if (nfce.Status == "AU")
            {
                printer.NewLine();
                printer.WriteLine("Tributos Totais Incidentes");
                printer.WriteLine("(Lei Federal 12.741/2012): " + nfce.vTotTrib.ToString("C2"));
            }
            else
            {
                printer.WriteLine("Total da NFC-e cancelada:" + nfce.TotalNota.ToString("C2"));
            }

            printer.WriteLine("".PadLeft(63, '='));

            if (nfce.Status == "AU")
            {
                printer.WriteLine("TROCA DE MERCADORIA SOMENTE COM ESTE DOCUMENTO FISCAL");
                decimal saldo = 0;
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                    saldo = nfce.destinatario.ValorTitulosR;
                if (saldo > 0)
                {
                    printer.WriteLine("".PadLeft(64, '-'));
                    printer.WriteLine("SALDO PENDENTE: " + saldo.ToString("C2"));
                    printer.WriteLine("".PadLeft(64, '-'));
                }
            }

            printer.WriteLine("Sistema: Genoma NFC-e Versao: " + Application.ProductVersion);
            printer.WriteLine("".PadLeft(64, '='));
            // A partial cut is queued after the footer. PrintDocument(1) then sends the whole
            // queued document once.
            printer.PartialPaperCut();

            printer.PrintDocument(1);

            // As in the Epson method, one extra call with segundaVia true prints the consumer copy
            // of a contingency receipt.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao) && !segundaVia)
                JetWay(nfce, true);
        }

        /// <summary>
        /// Prints a TEF slip through Vip.Printer with the same header as JetWay. A partial cut is
        /// queued before the line at zero-based index linhaCorte, with no pause, and everything is
        /// sent in one PrintDocument call. A linhaCorte of 0 or less, or one at or past the list's
        /// count, adds no extra cut.
        /// </summary>
        public void JetWayTef(List<string> txtTef, int linhaCorte)
        {
            var printer = new Printer(Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);

            printer.AlignLeft();
            printer.BoldMode(EmitentePadrao.NomeFantasia.ToUpper());
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.WriteLine(EmitentePadrao.RazaoSocial.ToUpper());
            printer.WriteLine(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro);
            printer.WriteLine(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone);
            printer.WriteLine("CNPJ: " + EmitentePadrao.CNPJ.ToString() + " IE: " + EmitentePadrao.IE);
            printer.WriteLine("".PadLeft(64, '='));

            int contador = 0;

            foreach (var t in txtTef)
            {
                if (linhaCorte > 0 && contador == linhaCorte)
                {
                    printer.PartialPaperCut();
                }
                printer.WriteLine(t);
                contador++;
            }

            // The footer rule, system version and final partial cut are queued after all TEF
            // lines, before the single print.
            printer.WriteLine("".PadLeft(64, '='));
            printer.WriteLine("Sistema: Genoma NFC-e Versao: " + Application.ProductVersion);
            printer.PartialPaperCut();

            // Mostra Impressão
            printer.PrintDocument(1);
        }
    }
}
