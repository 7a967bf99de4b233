/*
 * Prints NFC-e receipts and TEF slips on a USB thermal printer by issuing FuncoesElgin calls in
 * sequence: open a connection, initialize, then alternate text lines with one-line paper advances,
 * and finish with a feed and a cut. Elgin builds the whole receipt from a DocumentosFiscais record
 * plus the shared EmitentePadrao and Config settings. It uses an authorized layout when Status is
 * "AU" and a cancelled layout for any other status. Most value rows are padded to 64 mini-font
 * columns by deriving space counts from the lengths of the formatted values. ElginTef reuses the
 * same connection sequence and emitter header for a list of ready-made lines, and its finally
 * block closes the connection.
 */
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivilia.GenomaERP.NFCeXML.Classes;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {
        /// <summary>
        /// Prints one receipt for nfce. segundaVia is false on outside calls and becomes true only
        /// through the self-call at the end, where it selects the consumer via label and prevents a
        /// third copy.
        /// </summary>
        public void Elgin(DocumentosFiscais nfce, bool segundaVia = false)
        {
            // Maps the configured vQRCode text to the enum. "1" gives Versao100, "2" gives Versao2, and
            // any other value, including empty or null, falls to Versao3.
            VersaoQrCode versao = Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.Versao100 : Config.nfceConfig.vQRCode == "2" ? VersaoQrCode.Versao2 : VersaoQrCode.Versao3;
            string qrCode = nfce.QRCode;
            // Enum.Parse ignores case here, so a lowercase UF matches the same member as its
            // uppercase form. A UF text that names no Estados member throws ArgumentException
            // before anything is printed.
            Estados estado = (Estados)Enum.Parse(typeof(Estados), nfce.EmitenteUF, true);
            // Homolog true maps to the numeric text "2" and false to "1". Enum.Parse accepts
            // numeric strings, so the result is the TipoAmbiente member with that underlying
            // value.
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), nfce.Homolog ? "2" : "1", true);
            // The consultation URL depends only on the QR code version chosen above. It is printed
            // later in the fiscal message area of authorized receipts.
            string urlConsulta = ExtinfNFeSupl.ObterUrlConsulta(versao);
            int resultado = 0;
            string stringImpressao = string.Empty;
            // Model names are tried in the order i9, i7, i8 over USB. Each later attempt runs only
            // if the previous one returned a nonzero code, so a zero from any attempt ends the
            // chain. Printing goes on after the third attempt whatever it returned.
            resultado = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
            if (resultado != 0)
                // tenta abrir i7
                resultado = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
            if (resultado != 0)
                // tenta abrir i8
                resultado = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);

            // Initialization comes after the connection is opened and before the first text line.
            // The trade name is the only header line in FONTE_A, and the name and address lines
            // pass through ToSemAcento before printing.
            FuncoesElgin.InicializaImpressora();
            FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.NomeFantasia).ToUpper(), Alinhamento.ESQUERDA, Fonte.FONTE_A, 0);
            FuncoesElgin.AvancaPapel(1);
            FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.RazaoSocial).ToUpper(), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);
            FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);
            FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);
            FuncoesElgin.ImpressaoTexto("CNPJ: " + EmitentePadrao.CNPJ + " IE: " + EmitentePadrao.IE, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);
            // A run of 64 dashes is the separator used throughout. 64 is also the column count
            // that the padded rows below are built to fill.
            FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);

            // Only the exact status "AU" gets the authorized header. Every other value, including
            // null or empty, falls to the cancelled banner.
            if (nfce.Status == "AU")
            {
                FuncoesElgin.ImpressaoTexto("DANFE NFC-e - Documento Auxiliar da Nota Fiscal", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                FuncoesElgin.AvancaPapel(1);
                FuncoesElgin.ImpressaoTexto("de Consumidor Eletronica", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                FuncoesElgin.AvancaPapel(1);
                FuncoesElgin.ImpressaoTexto("Nao permite aproveitamento de credito de ICMS", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                // Contingency means TipoEmissao 9 with no authorization protocol yet. The same
                // test is repeated for the via label and again at the end for the second copy, so
                // all three must change together.
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("EMITIDA EM CONTINGENCIA", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("Deve ser autorizada em ate 24 horas", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
            }
            else
            {
                // A CANCELADA AO LADO
                FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                FuncoesElgin.ImpressaoTexto("NFC-e CANCELADA", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                FuncoesElgin.AvancaPapel(1);
            }
            FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
            FuncoesElgin.AvancaPapel(1);

            // This second "AU" test drives the item, totals, payment, consumer and protocol
            // blocks. Cancelled documents go straight to the number, series and cancellation
            // protocol lines.
            if (nfce.Status == "AU")
            {
                // Itens da Nota 
                if (Config.nfceConfig.tpImpressao == 1)
                {
                    // Items are listed only when tpImpressao is 1. Any other value skips the list
                    // and prints just the separator and totals below.
                    FuncoesElgin.ImpressaoTexto("ITEM CODIGO        DESCRICAO DO ITEM", Alinhamento.ESQUERDA, Fonte.FONTE_EXPANDIDA, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("     QUANTIDADE X  VL UNIT(R$)  DESC/ACRES          VL TOTAL(R$)", Alinhamento.ESQUERDA, Fonte.FONTE_EXPANDIDA, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    // Each item takes two lines: first code and description, then quantity, unit
                    // value, discount and line total in fixed-width fields.
                    foreach (DocumentosFiscaisItens item in nfce.Itens)
                    {
                        // Descriptions of 45 characters or more are cut to their first 45
                        // characters. Shorter ones print whole, so one of exactly 45 is unchanged.
                        string strDescricaoItem = item.Descricao.Length >= 45 ? item.Descricao.Substring(0, 45) : item.Descricao;
                        string strQteTotItem = string.Format("{0:#,0.000}", item.QtdeComercial);
                        // The field widths are 15 for quantity, 2 for " X", 13 for unit value, 11
                        // for discount, 1 for the sign and 22 for the total, which sum to 64. For
                        // example, a quantity formatted to 5 characters gives cen1 = 15 - 5 = 10
                        // leading spaces. A formatted value longer than its width makes the count
                        // negative, and new string(' ', n) then throws
                        // ArgumentOutOfRangeException.
                        int cen1 = (15 - strQteTotItem.Length);
                        string strVlrUniIte = string.Format("{0:#,0.00}", item.VUnitComercial);
                        int cen2 = (13 - strVlrUniIte.Length);
                        string strDesItem = string.Format("{0:#,0.00}", item.DescontoTotal);
                        int cen3 = (11 - strDesItem.Length);
                        // The sign column holds "-" when there is a discount, "+" when there is
                        // only a surcharge, and a space otherwise. The discount wins when both are
                        // positive.
                        string strDescAcre = " ";
                        if (item.DescontoTotal > 0)
                            strDescAcre = "-";
                        else if (item.AcrescimoTotal > 0)
                            strDescAcre = "+";

                        // The line total is ValorTotal minus DescontoTotal plus Outros. For
                        // example, 50.00 - 5.00 + 2.00 gives 47.00.
                        string strVlrTotItem = string.Format("{0:#,0.00}", (item.ValorTotal - item.DescontoTotal + item.Outros));
                        int cen4 = (22 - strVlrTotItem.Length);

                        // idDFiscalItem is zero-padded to 3 digits and idItem to 13, so item 7
                        // prints as 007.
                        FuncoesElgin.ImpressaoTexto(item.idDFiscalItem.ToString("000") + "  " + item.idItem.ToString("0000000000000") + " " + strDescricaoItem, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                        FuncoesElgin.AvancaPapel(1);
                        FuncoesElgin.ImpressaoTexto(new string(' ', cen1) + strQteTotItem + " X" + new string(' ', cen2) + strVlrUniIte + new string(' ', cen3) + strDescAcre + strDesItem + new string(' ', cen4) + strVlrTotItem, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                        FuncoesElgin.AvancaPapel(1);
                    }
                }
                FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                // Each label plus its padding fills 64 columns: "Valor Total R$" is 14 characters
                // plus 50, and "Desconto R$" is 11 plus 53. A total formatted to 6 characters gets
                // 50 - 6 = 44 spaces.
                string imprimeVlrTotNfe = string.Format("{0:#,0.00}", nfce.TotalProdutos);
                int cen50 = (50 - imprimeVlrTotNfe.Length);
                string strTotDesc = string.Format("{0:#,0.00}", nfce.TotalDesconto);
                int cen53 = (53 - strTotDesc.Length);
                // The 16-character label, 45 spaces and a 3-character count make up the 64
                // columns.
                FuncoesElgin.ImpressaoTexto("Qtde Total Itens" + new string(' ', 45) + nfce.Itens.Count.ToString().toCodigo(3), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                FuncoesElgin.ImpressaoTexto("Valor Total R$" + new string(' ', cen50) + imprimeVlrTotNfe, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                FuncoesElgin.ImpressaoTexto("Desconto R$" + new string(' ', cen53) + strTotDesc, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);


                // The surcharge row appears only for a positive OutrasDespesas. "Acrescimo R$" is
                // 12 characters, so padding of 52 minus the value length keeps the row at 64.
                if (nfce.OutrasDespesas > 0)
                {
                    string vAcrescimo = string.Format("{0:#,0.00}", nfce.OutrasDespesas);
                    int cenac = (52 - vAcrescimo.Length);
                    FuncoesElgin.ImpressaoTexto("Acrescimo R$" + new string(' ', cenac) + vAcrescimo, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                string strTotalNFe = string.Format("{0:#,0.00}", nfce.TotalNota);
                // "Valor a Pagar R$" is 16 characters, so 48 minus the value length completes 64
                // columns.
                int cen48 = (48 - strTotalNFe.Length);
                FuncoesElgin.ImpressaoTexto("Valor a Pagar R$" + new string(' ', cen48) + strTotalNFe, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                // The 18-character label, 33 spaces and the 13-character "VALOR PAGO R$" add up to
                // the 64-column width.
                FuncoesElgin.ImpressaoTexto("FORMA DE PAGAMENTO" + new string(' ', 33) + "VALOR PAGO R$", Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                decimal vPag = nfce.TotalPagto;
                // When the paid total exceeds the note total, the individual payments are not
                // listed, and a single "Outros" row shows TotalNota. For example, TotalPagto
                // 100.00 against TotalNota 80.00 prints Outros with 80.00. An equal or smaller
                // paid total lists every payment instead.
                if (vPag > nfce.TotalNota)
                {
                    // não da troco
                    String formaPag = "Outros";
                    string strValorPg = string.Format("{0:#,0.00}", nfce.TotalNota);
                    // Name and value sit at opposite ends of the 64 columns. "Outros" (6
                    // characters) with a 5-character value leaves 53 spaces between them.
                    int cen64 = (64 - (formaPag.Length + strValorPg.Length));
                    FuncoesElgin.ImpressaoTexto(formaPag + new string(' ', cen64) + strValorPg, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                else
                {
                    // da troco
                    decimal vlrTroco = 0;
                    // Every payment detail prints on its own row, and the Troco values are summed
                    // across all of them.
                    foreach (DetalhesPagto pagto in nfce.DetalhesPagto)
                    {

                        vlrTroco += pagto.Troco;
                        string formaPag = pagto.TipoExtensoEscrita;
                        string strValorPg = string.Format("{0:#,0.00}", pagto.vPag);
                        int cen64 = (64 - (formaPag.Length + strValorPg.Length));
                        FuncoesElgin.ImpressaoTexto(formaPag + new string(' ', cen64) + strValorPg, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                        FuncoesElgin.AvancaPapel(1);
                    }

                    // The change row appears only when the summed Troco is positive. "Troco R$" is
                    // 8 characters, padded by 56 minus the value length.
                    if (vlrTroco > 0)
                    {
                        string vTroco = string.Format("{0:#,0.00}", vlrTroco);
                        int cen56 = (56 - vTroco.Length);
                        FuncoesElgin.ImpressaoTexto("Troco R$" + new string(' ', cen56) + vTroco, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                        FuncoesElgin.AvancaPapel(1);
                    }
                }

                // novo layout manual do desenvolvedor gerar QR Code 4.0 pag 39
                FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto("AREA DE MENSAGEM FISCAL", Alinhamento.CENTRO, Fonte.FONTE_EXPANDIDA, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto("Consulte pela Chave de Acesso em", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto(urlConsulta, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto("Chave de Acesso:", Alinhamento.CENTRO, Fonte.FONTE_EXPANDIDA, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto(nfce.ChaveNFe, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                FuncoesElgin.ImpressaoTexto("CONSUMIDOR", Alinhamento.CENTRO, Fonte.FONTE_EXPANDIDA, 0);
                FuncoesElgin.AvancaPapel(1);

                // An identified customer is any idPessoa other than the configured default
                // consumer, and it gets document, name and address lines. The default consumer
                // with a CPF/CNPJ gets only the document, and with neither the receipt states the
                // consumer is not identified.
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                {
                    // A document whose toNumeros result has 11 characters is labelled CPF. Any
                    // other length is labelled CNPJ.
                    string doc = (nfce.CPFCNPJ.toNumeros().Length == 11) ? "CPF" : "CNPJ";

                    FuncoesElgin.ImpressaoTexto(doc + " " + nfce.CPFCNPJ + " " + nfce.Nome, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto(nfce.Logradouro + ", " + nfce.NumEndereco + ", " + nfce.Bairro, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto(nfce.Cidade + "-" + nfce.UF, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                else if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                {
                    string doc = (nfce.CPFCNPJ.toNumeros().Length == 11) ? "CPF" : "CNPJ";
                    resultado = FuncoesElgin.ImpressaoTexto(doc + ": " + nfce.CPFCNPJ, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    resultado = FuncoesElgin.AvancaPapel(1);
                }
                else
                {
                    FuncoesElgin.ImpressaoTexto("CONSUMIDOR NAO IDENTIFICADO", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                if (nfce.Homolog)
                {
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("EMITIDA EM AMBIENTE DE HOMOLOGACAO", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("SEM VALOR FISCAL", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }

                // Número — Série — Data de Emissão
                FuncoesElgin.ImpressaoTexto("NFC-e n. " + nfce.Numero.ToString("000000000") + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                // entrar em contingência 
                if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                {
                    FuncoesElgin.ImpressaoTexto("EMITIDA EM CONTINGENCIA", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("Deve ser autorizada em ate 24 horas", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    // The label reads Empresa on the first copy and Consumidor on the copy printed
                    // by the self-call at the end.
                    FuncoesElgin.ImpressaoTexto($"Via {(!segundaVia ? "Empresa" : "Consumidor")}", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                else
                {
                    // Número de Protocolo
                    FuncoesElgin.ImpressaoTexto("Protocolo de Autorizacao: " + nfce.ProtAutorizacao, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);

                    // Data de Autorização
                    FuncoesElgin.ImpressaoTexto("Data de Autorizacao: " + nfce.DataAutorizacao.Value.ToString("dd/MM/yyyy HH:mm:ss"), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
            }
            else
            {
                // Número — Série — Data de Emissão
                FuncoesElgin.ImpressaoTexto("NFC-e n. " + nfce.Numero.ToString("000000000") + " Serie " + nfce.Serie.toCodigo(3) + " " + nfce.Emissao.ToString("dd/MM/yyyy HH:mm:ss"), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                // Número de Protocolo
                FuncoesElgin.ImpressaoTexto("Protocolo de Cancelamento: " + nfce.ProtCancelamento, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                // Data de Cancelamento
                FuncoesElgin.ImpressaoTexto($"Data de Cancelamento: {(nfce.DataCancelamento.HasValue ? nfce.DataCancelamento.Value.ToString("dd/MM/yyyy HH:mm:ss") : string.Empty)}", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
            }


            // SEFAZ messages are stored as one string with '|' separators, and this block runs for
            // both layouts. Each part is trimmed and printed on its own line, so "A | B" gives the
            // lines "A" and "B".
            if (!string.IsNullOrEmpty(nfce.xMsg))
            {
                FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.ImpressaoTexto("MENSAGEM DA SEFAZ:", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                string[] msgs = nfce.xMsg.Split('|');
                foreach (string msg in msgs)
                {
                    FuncoesElgin.ImpressaoTexto(msg.Trim(), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
                FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);

            }

            FuncoesElgin.ImpressaoTexto("CONSULTA VIA LEITOR DE QR CODE", Alinhamento.CENTRO, Fonte.FONTE_A, 0);
            FuncoesElgin.AvancaPapel(1);
            // The QR code text is the nfce.QRCode value read at the start, and it prints on both
            // layouts.
            FuncoesElgin.ImpressaoQRCode(qrCode, 4, 2);
            FuncoesElgin.AvancaPapel(1);


            if (nfce.Status == "AU")
            {
                FuncoesElgin.ImpressaoTexto("Tributos Totais Incidentes", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
                // The "C2" format uses the current culture's currency symbol with two decimals.
                FuncoesElgin.ImpressaoTexto("(Lei Federal 12.741/2012): " + nfce.vTotTrib.ToString("C2"), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
            }
            else
            {
                FuncoesElgin.ImpressaoTexto("Total da NFC-e cancelada: " + nfce.TotalNota.ToString("C2"), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);
            }

            // exibir a mensagem
            if (nfce.Status == "AU")
            {
                FuncoesElgin.ImpressaoTexto("TROCA DE MERCADORIA SOMENTE COM ESTE DOCUMENTO FISCAL", Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                FuncoesElgin.AvancaPapel(1);

                // The pending balance is read only for an identified customer. The default
                // consumer keeps 0 and never shows the balance block.
                decimal saldoReceber = 0;
                if (nfce.idPessoa != Config.Consumidor.idPessoa)
                    saldoReceber = nfce.destinatario.ValorTitulosR;

                if (saldoReceber > 0)
                {
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto("SALDO PENDENTE: " + saldoReceber.ToString("C2"), Alinhamento.CENTRO, Fonte.FONTE_A, 0);
                    FuncoesElgin.AvancaPapel(1);
                    FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                    FuncoesElgin.AvancaPapel(1);
                }
            }

            // The footer shows the running application's ProductVersion, and the 3-line feed and
            // the cut that follow end the receipt.
            FuncoesElgin.ImpressaoTexto("Sistema: Genoma NFC-e Versao: " + Application.ProductVersion, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);

            FuncoesElgin.AvancaPapel(3);
            FuncoesElgin.Corte(1);

            // For a contingency receipt, the first call prints the company via and then calls
            // itself with segundaVia true to print the consumer via. In that second call this test
            // fails, so exactly two copies print.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao) && !segundaVia)
                Elgin(nfce, true);
        }

        /// <summary>
        /// Prints pre-formatted TEF lines under a short emitter header. linhaCorte is the
        /// zero-based line index where the paper is cut, splitting the output into two pieces, and
        /// 0 or less means no cut inside the list.
        /// </summary>
        public void ElginTef(List<string> txtTef, int linhaCorte)
        {
            try
            {
                int resultado = 0;
                resultado = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (resultado != 0)
                    // tenta abrir i7
                    resultado = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (resultado != 0)
                    // tenta abrir i8
                    resultado = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);

                FuncoesElgin.InicializaImpressora();
                resultado = FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.RazaoSocial).ToUpper(), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);
                resultado = FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);
                resultado = FuncoesElgin.ImpressaoTexto(zUtil.ToSemAcento(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone), Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);
                resultado = FuncoesElgin.ImpressaoTexto("CNPJ: " + EmitentePadrao.CNPJ + " IE: " + EmitentePadrao.IE, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);
                resultado = FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);

                int linha = 0;
                foreach (string str in txtTef)
                {
                    if (linhaCorte > 0 && linha == linhaCorte)
                    {
                        resultado = FuncoesElgin.AvancaPapel(3);
                        resultado = FuncoesElgin.Corte(1);
                    }

                    resultado = FuncoesElgin.ImpressaoTexto(str, Alinhamento.ESQUERDA, Fonte.FONTE_MINI, 0);
                    resultado = FuncoesElgin.AvancaPapel(1);
                    linha++;
                }

                resultado = FuncoesElgin.ImpressaoTexto(new string('-', 64), Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);
                resultado = FuncoesElgin.AvancaPapel(1);
                resultado = FuncoesElgin.ImpressaoTexto("Sistema: Genoma NFC-e Versao: " + Application.ProductVersion, Alinhamento.CENTRO, Fonte.FONTE_MINI, 0);

                resultado = FuncoesElgin.AvancaPapel(3);
                resultado = FuncoesElgin.Corte(1);
            }
            catch (Exception e)
            {
                // A failure is rethrown as a plain Exception that carries only the message, so
                // callers see neither the original exception type nor its stack trace.
                throw new Exception(e.Message);
            }
            finally
            {
                // The printer connection is closed whether printing finished or threw.
                FuncoesElgin.FechaConexaoImpressora();
            }
        }
    }
}
