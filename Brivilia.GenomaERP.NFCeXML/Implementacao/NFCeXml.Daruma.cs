/*
 * Formats and sends NFC-e receipts and TEF slips to a Daruma printer through the DarumaFW
 * framework, building markup text in one StringBuilder. Daruma checks the printer first, then
 * prints in several separate jobs: logo, issuer header and status banner, item rows, totals and
 * payments, the fiscal message area, any SEFAZ message, and the QR code footer, clearing the
 * buffer after each job. Authorized notes (Status "AU") get the full layout, and any other status
 * gets the short cancellation layout. A contingency note with no authorization protocol prints
 * twice through a recursive call. DarumaTef reuses the same issuer header and can split a long TEF
 * slip into two printed parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Schema;
using System.Windows.Forms;

using Brivilia.GenomaERP.NFCeXML.Classes;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Util;


namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {

        /// <summary>
        /// Prints one NFC-e; segundaVia is false on the first call and true only on the recursive
        /// reprint of a contingency note.
        /// </summary>
        public void Daruma(DocumentosFiscais nfce, bool segundaVia = false)
        {

            // The framework's result is stored in the shared static DarumaFW.Metodos.iRetorno.
            // Only a result of 1 lets printing continue, so nothing reaches the printer when the
            // port lookup fails.
            DarumaFW.Metodos.iRetorno = DarumaFW.Metodos.eBuscarPortaVelocidade_DUAL_DarumaFramework();

            if (DarumaFW.Metodos.iRetorno != 1) // oocorreu um erro de comunicação
            {
                // Each known code throws its own message, and any other non-1 code falls to the
                // generic unknown-error exception.
                switch (DarumaFW.Metodos.iRetorno)
                {
                    case (-27): throw new Exception("Erro Generico!");
                    case (0): throw new Exception("Impressora Desligada!");
                    case (-50): throw new Exception("Impressora OFF-LINE!");
                    case (-51): throw new Exception("Impressora Sem Papel!");
                    case (-52): throw new Exception("Impressora inicializando!");
                    default: throw new Exception("Erro desconhecido!");
                }
            }

            // A setting of "1" selects Versao100 and "2" selects Versao2. Any other value,
            // including empty, falls through to Versao3.
            VersaoQrCode d = Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.Versao100 : Config.nfceConfig.vQRCode == "2" ? VersaoQrCode.Versao2 : VersaoQrCode.Versao3;
            string qrCode = nfce.QRCode;
            // Enum.Parse throws ArgumentException when EmitenteUF matches no Estados member, so a
            // bad state aborts before any text is printed.
            Estados uf = (Estados)Enum.Parse(typeof(Estados), nfce.EmitenteUF, true);
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), nfce.Homolog ? "2" : "1", true);

            string urlConsulta = ExtinfNFeSupl.ObterUrlConsulta(d);

            StringBuilder txt = new StringBuilder();

            // The logo is sent as a separate job only when the image file exists, so a missing
            // logo simply skips this step.
            if (File.Exists(caminhoLogo))
            {
                txt.Append("<ce><ibmp>" + caminhoLogo + "</ibmp></ce>");
                int iRetorno_Impresso01 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);

                txt.Clear();
            }

            txt.Append("<ce><fe><b>" + EmitentePadrao.RazaoSocial.ToUpper() + "</b></fe></ce>" + "<l></l>");

            txt.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce><l></l>");
            txt.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce><l></l>");

            txt.Append("<ce><c>" + "CNPJ: " + EmitentePadrao.CNPJ.ToString() + " IE: " + EmitentePadrao.IE + "</c></ce><l></l>");

            // Only Status "AU" is treated as authorized. Every other status prints the
            // cancellation banner instead of the DANFE title.
            if (nfce.Status == "AU")
            {
                txt.Append("<tc>-</tc>");
                txt.Append("<ce><b><c>DANFE NFC-e - Documento Auxiliar da Nota Fiscal</c></b></ce><l></l>");
                txt.Append("<ce><b><c>de Consumidor Eletrônica</c></b></ce><l></l>");
                txt.Append("<ce><c>Não permite aproveitamento de crédito de ICMS</c></ce><l></l>");
                txt.Append("<tc>-</tc>");

                // A contingency note (TipoEmissao 9) with no authorization protocol yet gets an
                // extra warning block under the title.
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    txt.Append("<ce><fe><b>" + "EMITIDA EM CONTINGÊNCIA" + "</b></fe></ce><l></l>");
                    txt.Append("<ce><fe><b>" + "Deve ser autorizada em até 24 horas" + "</b></fe></ce><l></l>");
                }
            }
            else
            {
                txt.Append("<ce><fe><b>" + "NFC-e CANCELADA" + "</b></fe></ce><l></l>");
            }

            // The header is printed even when the item and total sections are skipped, and the
            // buffer keeps its contents until the Clear below.
            int iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);

            if (nfce.Status == "AU")
            {

                // Item rows are printed only when tpImpressao is 1. Otherwise the receipt goes
                // straight from the header to the totals.
                if (Config.nfceConfig.tpImpressao == 1)
                {
                    txt.Clear();
                    // Each condensed row is laid out to 57 characters; every padding count below
                    // is 57 minus the label and value lengths.
                    txt.Append("<c><b>ITEM<sp>1</sp>CODIGO<sp>8</sp>DESCRICAO DO ITEM</b></c>");
                    txt.Append("<l></l>");

                    txt.Append("<c><b><sp>5</sp>QUANTIDADE X<sp>2</sp>VL UNIT(R$)<sp>2</sp>DESC/ACRES<sp>3</sp>VL TOTAL(R$)</b></c>");
                    txt.Append("<l></l>");

                    foreach (DocumentosFiscaisItens item in nfce.Itens)
                    {
                        // The description is cut to 38 characters so code and description fit on
                        // one line.
                        var descr = item.Descricao.Length >= 38 ? item.Descricao.Substring(0, 38) : item.Descricao;

                        // The padding before the quantity is 15 minus its formatted length. A
                        // quantity of 2 formats to five characters, giving 10 spaces, and with "
                        // X" the column takes 17 characters.
                        var qtde = string.Format("{0:#,0.000}", item.QtdeComercial);
                        var qtdeLen = 15 - qtde.Length;

                        var unit = string.Format("{0:#,0.00}", item.VUnitComercial);
                        var unitLen = 13 - unit.Length;

                        var vTotal = string.Format("{0:#,0.00}", item.ValorTotal);
                        var vTotalLen = 27 - vTotal.Length;

                        // The item sequence is zero-padded to 3 digits and the item id to 13, so
                        // the code column keeps a fixed width.
                        txt.Append("<c>" + item.idDFiscalItem.ToString("000") + "<sp>2</sp></c>");
                        txt.Append("<c>" + item.idItem.ToString("0000000000000") + "<sp>1</sp></c>");
                        txt.Append("<c>" + descr + "</c><l></l>");                    

                        txt.Append("<c><sp>" + qtdeLen.ToString() + "</sp>" + qtde + " X</c>");
                        txt.Append("<c><sp>" + unitLen.ToString() + "</sp>" + unit + "</c>");

                        // With no discount or surcharge, "0,00" is padded by 12 - 4 = 8. A signed
                        // value pads by 11 minus its length, because the '-' or '+' takes the
                        // twelfth character. "1,50" gets 7 spaces plus the sign, which is also 12.
                        var desc = "0,00";                    
                        var descLen = 12 - desc.Length;
                        // Only one adjustment is shown per item. A discount wins, and Outros is
                        // printed only when there is no discount.
                        if (item.DescontoTotal > 0)
                        {
                            desc = string.Format("{0:#,0.00}", item.DescontoTotal);
                            descLen = 11 - desc.Length;
                            txt.Append("<c><sp>" + descLen.ToString() + "</sp>" + "-" + desc + "</c>");
                        }
                        else if (item.Outros > 0)
                        {
                            desc = string.Format("{0:#,0.00}", item.Outros);
                            descLen = 11 - desc.Length;
                            txt.Append("<c><sp>" + descLen.ToString() + "</sp>" + "+" + desc + "</c>");
                        }
                        else
                            txt.Append("<c><sp>" + descLen.ToString() + "</sp>" + desc + "</c>");


                        // The printed item total is ValorTotal - DescontoTotal + Outros. For
                        // example, 10,00 with a 1,50 discount prints 8,50.
                        var totalPorItem = string.Format("{0:#,0.00}", (item.ValorTotal - item.DescontoTotal + item.Outros));
                        var totalPorItemLen = 15 - totalPorItem.Length;


                        txt.Append("<c><sp>" + totalPorItemLen.ToString() + "</sp>" + "<b>" + totalPorItem + "</b></c>");

                        // Each item is sent as its own print job and the buffer is then cleared,
                        // so every job stays one item long.
                        int RetornoAvanco = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
                        txt.Clear();
                    }
                }
                // This clear matters when item rows are skipped, because the buffer still holds
                // the header that was already printed.
                txt.Clear();

                string valorTotal = string.Format("{0:#,0.00}", nfce.TotalProdutos);
                // Each label plus its padding adds up to 57. "Valor Total R$" is 14 characters, so
                // 43 - length right-aligns the value.
                int valorTotalLen = 43 - valorTotal.Length;


                string desconto = string.Format("{0:#,0.00}", nfce.TotalDesconto);
                int descontoLen = 46 - desconto.Length;


                // The label (16), the fixed 38 spaces and the 3-digit count also add up to 57.
                txt.Append("<c>" + "Qtde Total Itens" + "<sp>" + "38" + "</sp>" + nfce.Itens.Count.ToString().toCodigo(3) + "</c><l></l>");
                txt.Append("<c>" + "Valor Total R$" + "<sp>" + valorTotalLen.ToString() + "</sp>" + "<b>" + valorTotal + "</b>" + "</c><l></l>");
                txt.Append("<c>" + "Desconto R$" + "<sp>" + descontoLen.ToString() + "</sp>" + desconto + "</c><l></l>");

                // The surcharge line appears only when OutrasDespesas is positive.
                if (nfce.OutrasDespesas > 0)
                {
                    var acrescimo = string.Format("{0:#,0.00}", nfce.OutrasDespesas);
                    int acrescimoLen = 45 - acrescimo.Length;
                    txt.Append("<c>" + "Acrescimo R$" + "<sp>" + acrescimoLen.ToString() + "</sp>" + acrescimo + "</c><l></l>");
                }

                var totalNota = string.Format("{0:#,0.00}", nfce.TotalNota);
                int totalNotaLen = 41 - totalNota.Length;

                txt.Append("<c>" + "Valor a Pagar R$" + "<sp>" + totalNotaLen.ToString() + "</sp>" + "<b>" + totalNota + "</b></c><l></l>");
                txt.Append("<c>" + "FORMA DE PAGAMENTO" + "<sp>" + "26" + "</sp>" + "VALOR PAGO R$" + "</c><l></l>");

                var pagamentos = nfce.TotalPagto;
                // When payments exceed the note total, a single "Outros" row shows the note total
                // instead of the individual payments, and no change line is printed.
                if (pagamentos > nfce.TotalNota)
                {
                    var formaPagamento = "Outros";
                    var valorFormaPagamento = string.Format("{0:#,0.00}", nfce.TotalNota);
                    int totalPagtoLen = 57 - (formaPagamento.Length + valorFormaPagamento.Length);
                    txt.Append("<c>" + formaPagamento + "<sp>" + totalPagtoLen.ToString() + "</sp>" + valorFormaPagamento + "</c><l></l>");

                }
                else
                {
                    decimal vTroco = 0;
                    // Change is summed across all payment details while each payment prints its
                    // own row. The change line appears only when that sum is positive.
                    foreach (DetalhesPagto pagto in nfce.DetalhesPagto)
                    {
                        vTroco += pagto.Troco;

                        var formaPagamento = pagto.TipoExtensoEscrita;
                        var valorFormaPagamento = string.Format("{0:#,0.00}", pagto.vPag);
                        int totalPagtoLen = 57 - (formaPagamento.Length + valorFormaPagamento.Length);

                        txt.Append("<c>" + formaPagamento + "<sp>" + totalPagtoLen.ToString() + "</sp>" + valorFormaPagamento + "</c><l></l>");
                    }

                    if (vTroco > 0)
                    {
                        var Troco = string.Format("{0:#,0.00}", vTroco);
                        int TrocoLen = 49 - Troco.Length;
                        txt.Append("<c>" + "Troco R$" + "<sp>" + TrocoLen.ToString() + "</sp>" + Troco + "</c><l></l>");
                    }
                }
                
                // The totals and payment rows are printed together as one job.
                iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
                txt.Clear();

                txt.Append("<ce><b><c>AREA DE MENSAGEM FISCAL</c></b></ce><l></l>");
                txt.Append("<ce>" + "Consulte pela Chave de Acesso em" + "</ce><l></l>");
                txt.Append("<ce>" + urlConsulta + "</ce><l></l>");
                txt.Append("<ce>" + "Chave de Acesso:" + "</ce><l></l>");
                txt.Append("<ce>" + nfce.ChaveNFe + "</ce><l></l>");
                txt.Append("<ce><b><c>CONSUMIDOR</c></b></ce><l></l>");

                // A recipient other than the configured default consumer gets name and address
                // lines. The default consumer gets only a document line, or "not identified" when
                // none is set.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                {
                    // A document with exactly 11 digits is labelled CPF, and any other length is
                    // labelled CNPJ.
                    var cnpjcpf = nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ";
                    txt.Append("<ce><c>" + cnpjcpf + " " + nfce.CPFCNPJ + " " + nfce.Nome + "</c></ce><l></l>");
                    txt.Append("<ce><c>" + nfce.Logradouro + ", " + nfce.NumEndereco + ", " + nfce.Bairro + "</c></ce><l></l>");
                    txt.Append("<ce><c>" + nfce.Cidade + "-" + nfce.UF + "</c></ce><l></l>");
                }
                else
                    if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                        txt.Append("<ce><c>" + (nfce.CPFCNPJ.toNumeros().Length == 11 ? "CPF" : "CNPJ") + ": " + nfce.CPFCNPJ + "</c></ce><l></l>");
                    else
                        txt.Append("<ce><c>" + "CONSUMIDOR NÃO IDENTIFICADO" + "</c></ce><l></l>");

                // Homologation notes carry the no-fiscal-value banner between two ruled lines.
                if (nfce.Homolog)
                {
                    txt.Append("<tc>-</tc>");
                    txt.Append("<ce><c><b>EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</b></c></ce><l></l>");
                    txt.Append("<tc>-</tc>");
                }

                // The number is zero-padded to nine digits and the series to three.
                txt.Append("<ce><c>" + "<b>NFC-e nº</b> " + nfce.Numero.ToString("000000000") + " <b>Série</b> " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce><l></l>");



                // The contingency check repeats the one in the header. The via label tells the
                // first print ("Via Empresa") apart from the recursive reprint ("Via Consumidor").
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    txt.Append("<ce><fe><b>" + "EMITIDA EM CONTINGÊNCIA" + "</b></fe></ce><l></l>");
                    txt.Append("<ce><fe><b>" + "Deve ser autorizada em até 24 horas" + "</b></fe></ce><l></l>");

                    if (!segundaVia)
                        txt.Append("<ce><c><b>" + "Via Empresa" + "</b></c></ce><l></l>");

                    else
                        txt.Append("<ce><c><b>" + "Via Consumidor" + "</b></c></ce><l></l>");
                }
                else
                {
                    txt.Append("<ce><c>" + "<b>Protocolo de Autorização:</b> " + nfce.ProtAutorizacao + "</c></ce><l></l>");
                    // DataAutorizacao.Value throws InvalidOperationException if the date is null,
                    // so authorized non-contingency notes must carry it.
                    txt.Append("<ce><c>" + "<b>Data de Autorização:</b> " + nfce.DataAutorizacao.Value.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce><l></l>");
                }
                iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
                txt.Clear();
            }
            else
            {
                // A cancelled note prints its number, series and issue date, then the cancellation
                // protocol and date. DataCancelamento must have a value, because .Value throws on
                // null.
                txt.Append("<ce><c>" + "<b>NFC-e nº</b> " + nfce.Numero.ToString("000000000") + " <b>Série</b> " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce><l></l>");

                txt.Append("<ce><c>" + "<b>Protocolo de Cancelamento:</b> " + nfce.ProtCancelamento + "</c></ce><l></l>");
                txt.Append("<ce><c>" + "<b>Data de Cancelamento:</b> " + nfce.DataCancelamento.Value.ToString("dd/MM/yyyy HH:mm:ss") + "</c></ce><l></l>");
                iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
                txt.Clear();
            }

            // The SEFAZ message block is printed only when xMsg is non-empty, and it applies to
            // both authorized and cancelled notes.
            if (!string.IsNullOrEmpty(nfce.xMsg))
            {
                txt.Append("<tc>-</tc><l></l>");
                txt.Append("<ce><c><b>" + "MENSAGEM DA SEFAZ: " + "</b></c></ce>");
                // Each '|'-separated part of the message becomes its own trimmed, centered line.
                var msgSefaz = nfce.xMsg.Split('|');
                foreach (string msg in msgSefaz)
                {
                    txt.Append("<ce><c>" + msg.Trim() + "</c></ce><l></l>");
                }
                txt.Append("<tc>-</tc><l></l>");

                iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(),0);
                txt.Clear();
            }

            // The QR code footer uses the QRCode string stored on the note.
            txt.Append("<ce><b><c>" + "CONSULTA VIA LEITOR DE QR CODE" + "</c></b></ce><l></l>");
            txt.Append("<ce><qrcode>" + qrCode + "<lmodulo>3</lmodulo>" + "</qrcode></ce><l></l>");

            if (nfce.Status == "AU")
            {
                txt.Append("<ce><c>Tributos Totais Incidentes<c></ce><l></l>");
                // The "C2" format follows the current culture's currency symbol and separators.
                txt.Append("<ce><c>(Lei Federal 12.741/2012):<b>" + nfce.vTotTrib.ToString("C2") + "</b><c></ce><l></l>");
            }
            else
            {
                txt.Append("<ce>" + "Total da NFC-e cancelada:" + "<b>" + nfce.TotalNota.ToString("C2") + "</b></ce><l></l>");                
            }


            if (nfce.Status == "AU")
            {
                txt.Append("<ce><c>TROCA DE MERCADORIA SOMENTE COM ESTE DOCUMENTO FISCAL<c></ce><l></l>");
                decimal saldo = 0;
                // A pending balance is looked up only for an identified recipient, so the default
                // consumer always shows 0 and gets no balance box.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                    saldo = nfce.destinatario.ValorTitulosR;

                if (saldo > 0)
                {
                    txt.Append("<ce><c>-----------------------------------------------------</c></ce><l></l>");
                    txt.Append("<ce>" + "SALDO PENDENTE:" + "<b> " + saldo.ToString("C2") + "</b></ce><l></l>");
                    txt.Append("<ce><c>-----------------------------------------------------</c></ce><l></l>");
                }
            }



            txt.Append("<ce><c>" + "Sistema: " + "Genoma NFC-e" + " Versao: " + Application.ProductVersion + "<c></ce><l></l>");

            txt.Append("<sl>05<sl><gui></gui>");

            // The last job carries the QR code, the totals notice, the system version and the
            // closing tags.
            iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);

            // The recursion happens only on the first print of an unauthorized contingency note.
            // The reprint passes segundaVia true, so it stops after one level and yields exactly
            // two copies.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao) && !segundaVia)
                Daruma(nfce, true);
        }

        /// <summary>
        /// Prints TEF receipt lines under the issuer header. linhaCorte is the line index where the
        /// slip is split into two printed parts.
        /// </summary>
        public void DarumaTef(List<string> txtTef, int linhaCorte)
        {
            StringBuilder txt = new StringBuilder();

            if (File.Exists(caminhoLogo))
            {
                txt.Append("<ce><ibmp>" + caminhoLogo + "</ibmp></ce>");
                int iRetorno_Impresso01 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);

                txt.Clear();
            }

            txt.Append("<ce><fe><b>" + EmitentePadrao.RazaoSocial + "</b></fe></ce><l></l>");
            txt.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce><l></l>");
            txt.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce><l></l>");
            txt.Append("<ce><c>" + "CNPJ: " + EmitentePadrao.CNPJ + " IE: " + EmitentePadrao.IE + "</c></ce><l></l>");

            txt.Append("<tc>=</tc>");

            int cont = 0;
            foreach (string line in txtTef)
            {
                if (linhaCorte > 0 && cont == linhaCorte)
                {
                    // The first part is closed with the same closing tags as the end, sent, and
                    // followed by a 3-second pause before the buffer is reused for the rest.
                    txt.Append("<sl>03<sl><gui></gui>");
                    int iRetorno_Impresso1 = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
                    Thread.Sleep(3000);
                    txt.Clear();
                }

                // Each TEF line is wrapped in condensed tags and ends with a newline, not with the
                // line tag used elsewhere.
                txt.Append("<c>" + line + "</c>\n");
                cont++;
            }

            txt.Append("<tc>=</tc>");
            txt.Append("<ce><c>" + "Sistema: " + "Genoma NFC-e" + " Versao: " + Application.ProductVersion + "</c></ce>");

            txt.Append("<sl>03<sl><gui></gui>");

            // The final job holds the remaining lines, the closing rule, the system version and
            // the closing tags. Without a split, it holds the whole slip after the logo.
            int iRetorno_Impresso = DarumaFW.Metodos.iImprimirTexto_DUAL_DarumaFramework(txt.ToString(), 0);
        }
    }
}
