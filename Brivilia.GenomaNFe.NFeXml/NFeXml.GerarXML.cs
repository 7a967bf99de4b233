/*
 * Writes one NF-e as XML text, line by line, into a file named after the access key, building the
 * markup by string concatenation instead of an XML document. The sections come in a fixed order:
 * ide with its referenced documents, emit, dest, autXML, one det per item with its taxes, total,
 * transp, cobr, pag, infAdic, exporta and infRespTec. Issuer data comes from the shared emitente
 * and EmitentePadrao objects and extra authorized IDs from BLLCPFCNPJAutorizado. Everything else
 * comes from the invoice record, its items, the duplicates and the payments. Only the
 * relieved-ICMS total is computed during the pass, and the file is not signed here.
 */
using Auxiliar;
using Brivilia.GenomaERP.NFCeXML;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        /// <summary>
        /// Writes the whole invoice file for one record in a single pass. The result is (ok,
        /// key-or-message, path): on success Item2 is the "NFe"-prefixed key and Item3 the file
        /// path; on any exception Item2 carries the error text and Item3 is empty. A file that was
        /// partly written before the exception stays on disk.
        /// </summary>
        public Tuple<bool, string, string> GerarXML(DocumentosFiscais objNFe, IEnumerable<DocumentosFiscaisItens> produto, List<Tuple<string, string, string>> Duplicatas, List<DetalhesPagto> pagtos)
        {
            string strChaveNFe;
            // The "NFe" prefix is needed both for the Id attribute of infNFe and for taking the
            // check digit from the last character further down. With an empty key the string is
            // just "NFe" and cDV would come out as "e".
            strChaveNFe = "NFe" + objNFe.ChaveNFe;

            // The file name is the bare key without the prefix, so writing the same invoice again
            // lands on the same path.
            var strCaminhoXML = Path.Combine(Config.GetDFeFileDirectories.Gerados, $"{objNFe.ChaveNFe}.xml");


            // The try also covers opening the file. A missing directory or a locked file therefore
            // ends in the catch below as a failed result instead of an exception reaching the
            // caller.
            try
            {
                // The false argument overwrites any earlier file for this key instead of appending
                // to it. The writer is UTF-8, which matches the encoding declared in the first
                // line.
                using (StreamWriter x = new StreamWriter(strCaminhoXML, false))
                {
                    //Versão do xml
                    x.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    // Every unprefixed element written after this line inherits the default
                    // namespace declared on NFe, so no later line repeats it. XML allows the space
                    // before the equals sign.
                    x.WriteLine("<NFe xmlns =\"http://www.portalfiscal.inf.br/nfe\" >");
                    // The versao attribute reuses vProc, the same value that is written into
                    // verProc further down.
                    x.WriteLine("<infNFe Id=\"" + strChaveNFe + "\" versao=\"" + emitente.nfeConfig.vProc + "\">");
                    // Elements appear in the exact order of these WriteLine calls. A new field
                    // must be inserted at its own position in the sequence, not added at the end
                    // of the block.
                    x.WriteLine("\t\t<ide>");
                    // cUF is taken from emitente.codEstado, while the UF element in enderEmit uses
                    // emitente.idEstado. These are separate issuer fields, and nothing here checks
                    // one against the other.
                    x.WriteLine("\t\t    <cUF>" + emitente.codEstado + "</cUF>");
                    // cNF, and nNF below, are written exactly as the record holds them. No padding
                    // or range check is applied in this method.
                    x.WriteLine("\t\t\t<cNF>" + objNFe.cNF + "</cNF>");
                    // natOp is cleaned with LimpaTexto but, unlike the names in emit and dest, it
                    // is not cut to a maximum length.
                    x.WriteLine("\t\t\t<natOp>" + zUtil.LimpaTexto(objNFe.Natureza) + "</natOp>");
                    // Modelo is trimmed before it is written. A null Modelo makes Trim throw, and
                    // the catch turns that into a failed result whose message is the exception
                    // text.
                    x.WriteLine("\t\t\t<mod>" + objNFe.Modelo.Trim() + "</mod>");
                    // Convert.ToInt16 drops leading zeros, so a series of "001" is written as 1. A
                    // value that is not numeric or is above 32767 throws, and the outer catch
                    // turns that into a failed result.
                    x.WriteLine("\t\t\t<serie>" + Convert.ToInt16(objNFe.Serie) + "</serie>");
                    x.WriteLine("\t\t\t<nNF>" + objNFe.Numero + "</nNF>");
                    // dhEmi and dhSaiEnt are both formatted by zUtil.funcDataHora, so the
                    // date-time text form is set in a single helper for both tags.
                    x.WriteLine("\t\t\t<dhEmi>" + zUtil.funcDataHora(objNFe.Emissao) + "</dhEmi>");
                    // dhSaiEnt is written only when the exit date is set. A null DataSaida leaves
                    // the tag out completely.
                    if (objNFe.DataSaida != null)
                        x.WriteLine("\t\t\t<dhSaiEnt>" + zUtil.funcDataHora(objNFe.DataSaida.Value) + "</dhSaiEnt>");
                    // tpNF and idDest are copied from the record as they are, with no mapping or
                    // validation in between.
                    x.WriteLine("\t\t\t<tpNF>" + objNFe.TipoOperacao + "</tpNF>");
                    x.WriteLine("\t\t\t<idDest>" + objNFe.idDest + "</idDest>");
                    // The null-conditional means a missing city code produces an empty cMunFG
                    // element rather than an exception.
                    x.WriteLine("\t\t\t<cMunFG>" + emitente.CodCidade?.ToString() + "</cMunFG>");
                    // tpImp comes from the issuer configuration and tpEmis from the invoice
                    // record. The same issuer can therefore emit invoices with different emission
                    // types while keeping one print type.
                    x.WriteLine("\t\t\t<tpImp>" + emitente.nfeConfig.tpImp + "</tpImp>");
                    x.WriteLine("\t\t\t<tpEmis>" + objNFe.TipoEmissao + "</tpEmis>");
                    // The check digit is always the last character of the key, so cDV can never
                    // disagree with the Id written above.
                    x.WriteLine("\t\t\t<cDV>" + strChaveNFe.Last().ToString() + "</cDV>");
                    // The same tpAmb value also decides, in dest, whether the customer name is
                    // replaced by the homologation text.
                    x.WriteLine("\t\t\t<tpAmb>" + emitente.nfeConfig.tpAmb + "</tpAmb>");
                    // Finalidade is read again in the pag section. For returns and adjustments it
                    // replaces the payment list with the fixed tPag 90 block.
                    x.WriteLine("\t\t\t<finNFe>" + objNFe.Finalidade + "</finNFe>");
                    // indFinal is 0 only when the customer has a state registration that keeps
                    // digits after cleaning and the indicator is not 9. An empty IE, one with no
                    // digits, or indicator 9 all give 1.
                    x.WriteLine("\t\t\t<indFinal>" + ((!string.IsNullOrEmpty(objNFe.IE.toNumeros()) && objNFe.IndIEDest != 9) ? "0" : "1") + "</indFinal>");
                    // indPres is written raw. When the same value is above zero it also triggers
                    // the indIntermed line that follows.
                    x.WriteLine("\t\t\t<indPres>" + objNFe.IndicPresenca + "</indPres>");
                    // indIntermed is written, in every environment, for a presence indicator
                    // above zero, and its value is always 0.
                    if (objNFe.IndicPresenca > 0)
                        x.WriteLine("          <indIntermed>0</indIntermed>");
                    // procEmi is fixed at 0, and verProc takes the configured vProc, which is also
                    // the versao attribute of infNFe.
                    x.WriteLine("\t\t\t<procEmi>0</procEmi>");
                    x.WriteLine("          <verProc>" + emitente.nfeConfig.vProc + "</verProc>");
                    // Referenced invoices take priority: when DFiscalRefNF has any entries, the
                    // fiscal-printer references in RefECF are never written, even if that list is
                    // filled too.
                    if (objNFe.DFiscalRefNF != null && objNFe.DFiscalRefNF.Count > 0)
                    {
                        // Entries are written in list order, each inside its own NFref, so the
                        // output keeps the order of DFiscalRefNF.
                        foreach (DocumentosFiscaisRefNF nfX in objNFe.DFiscalRefNF)
                        {
                            // Each reference type maps to a different NFref child. Types not
                            // handled here are skipped silently.
                            if (nfX.TipoDoc == TipoDFiscalRefNF.NF1)
                            {
                                x.WriteLine("<NFref>");
                                x.WriteLine("      <refNF>");
                                x.WriteLine("       <cUF>" + nfX.CodUF + "</cUF>");
                                x.WriteLine("       <AAMM>" + nfX.AnoMes + "</AAMM>");
                                // refNF accepts only a CNPJ. The value is reduced to digits, and
                                // there is no CPF branch here, unlike refNFP below.
                                x.WriteLine("       <CNPJ>" + nfX.CPFCNPJ.toNumeros() + "</CNPJ>");
                                // The format "00" pads a one-digit model, so 1 is written as "01".
                                x.WriteLine("       <mod>" + nfX.Modelo.ToString("00") + "</mod>");
                                // The series and number of the referenced paper invoice are
                                // written as stored, with no padding, while its model is padded to
                                // two digits.
                                x.WriteLine("       <serie>" + nfX.Serie + "</serie>");
                                x.WriteLine("       <nNF>" + nfX.NumNF + "</nNF>");
                                x.WriteLine("      </refNF>");
                                x.WriteLine("</NFref>");
                            }
                            else if (nfX.TipoDoc == TipoDFiscalRefNF.NFP)
                            {
                                x.WriteLine("<NFref>");
                                x.WriteLine("      <refNFP>");
                                x.WriteLine("       <cUF>" + nfX.CodUF + "</cUF>");
                                // AnoMes is written as stored, with no date formatting applied.
                                x.WriteLine("       <AAMM>" + nfX.AnoMes + "</AAMM>");
                                // After cleaning, more than 11 characters is taken as a CNPJ and
                                // anything else as a CPF. An empty value therefore ends up as an
                                // empty CPF element.
                                if (zUtil.LimpaTexto(nfX.CPFCNPJ).Length > 11)
                                    x.WriteLine("       <CNPJ>" + zUtil.LimpaTexto(nfX.CPFCNPJ) + "</CNPJ>");
                                else
                                    x.WriteLine("       <CPF>" + zUtil.LimpaTexto(nfX.CPFCNPJ) + "</CPF>");

                                // A rural producer with no IE is written with the literal ISENTO.
                                if (string.IsNullOrEmpty(nfX.IE))
                                    x.WriteLine("       <IE>ISENTO</IE>");
                                else
                                    x.WriteLine("       <IE>" + nfX.IE.toNumeros() + "</IE>");

                                // The model of a producer invoice is padded the same way as in
                                // refNF, so 4 is written as 04.
                                x.WriteLine("       <mod>" + nfX.Modelo.ToString("00") + "</mod>");
                                x.WriteLine("       <serie>" + nfX.Serie + "</serie>");
                                x.WriteLine("       <nNF>" + nfX.NumNF + "</nNF>");
                                x.WriteLine("      </refNFP>");
                                x.WriteLine("</NFref>");
                            }
                            else if (nfX.TipoDoc == TipoDFiscalRefNF.NFE)
                            {
                                x.WriteLine("<NFref>");
                                // Electronic invoices are referenced only by their access key.
                                x.WriteLine("       <refNFe>" + nfX.ChaveNFe + "</refNFe>");
                                x.WriteLine("</NFref>");
                            }
                        }
                    }
                    else if (objNFe.RefECF != null && objNFe.RefECF.Any())
                    {
                        // Each fiscal-printer reference gets its own NFref with a refECF inside.
                        // Because of the else, this loop runs only when the invoice has no
                        // referenced-invoice entries.
                        foreach (DocumentosFiscaisRefECF ecfX in objNFe.RefECF)
                        {
                            x.WriteLine("<NFref>");
                            x.WriteLine("      <refECF>");
                            x.WriteLine("        <mod>" + ecfX.Modelo.Trim() + "</mod>");
                            // nECF and nCOO are written as stored, without padding. The model is
                            // trimmed first, and a null model would throw there.
                            x.WriteLine("        <nECF>" + ecfX.nECF + "</nECF>");
                            x.WriteLine("        <nCOO>" + ecfX.nCOO + "</nCOO>");
                            x.WriteLine("      </refECF>");
                            x.WriteLine("</NFref>");
                        }
                    }
                    // ide is closed only after the references, because every NFref written above
                    // has to be a child of ide.
                    x.WriteLine("\t\t</ide>");
                    //INFORMAÇÕES DO EMITENTE    
                    x.WriteLine("\t\t<emit>");//ok

                    // The issuer CNPJ is reduced to digits. The issuer block is written for every
                    // invoice and has no optional parts up to enderEmit.
                    x.WriteLine("\t\t\t<CNPJ>" + emitente.CNPJ.toNumeros() + "</CNPJ>");
                    // Names and address parts are cleaned first and then cut to 60 characters.
                    x.WriteLine("\t\t\t<xNome>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.RazaoSocial), 60) + "</xNome>");
                    // The trade name is cut but never passed through LimpaTexto, unlike the legal
                    // name written above it.
                    x.WriteLine("\t\t\t<xFant>" + zUtil.CortaTexto(emitente.NomeFantasia, 60).TrimEnd() + "</xFant>");
                    x.WriteLine("\t\t\t\t<enderEmit>");
                    // Street, district and city of the issuer go through LimpaTexto first and
                    // CortaTexto with 60 second, so the cut works on the cleaned text. A name that
                    // only passes 60 characters before cleaning may therefore stay whole.
                    x.WriteLine("\t\t\t\t\t<xLgr>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.Logradouro), 60) + "</xLgr>");
                    // When the street number is missing, "0" is written so the element is never
                    // empty.
                    x.WriteLine("\t\t\t\t\t<nro>" + (!string.IsNullOrEmpty(emitente.Numero) ? emitente.Numero : "0") + "</nro>");
                    // The issuer complement is written with no cleaning and no cut. The customer
                    // complement further down is both cleaned and cut to 60 characters.
                    if (!string.IsNullOrEmpty(emitente.Complemento))
                        x.WriteLine("\t\t\t\t\t<xCpl>" + emitente.Complemento + "</xCpl>");
                    x.WriteLine("\t\t\t\t\t<xBairro>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.Bairro), 60) + "</xBairro>");
                    // This line calls ToString with no null-conditional, while cMunFG in ide uses
                    // ?. on the same value.
                    x.WriteLine("\t\t\t\t\t<cMun>" + emitente.CodCidade.ToString() + "</cMun>");
                    x.WriteLine("\t\t\t\t\t<xMun>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.Cidade), 60) + "</xMun>");
                    // UF comes from idEstado, and the CEP is reduced to digits. Both are written
                    // for every invoice, with no emptiness check.
                    x.WriteLine("\t\t\t\t\t<UF>" + emitente.idEstado + "</UF>");
                    x.WriteLine("\t\t\t\t\t<CEP>" + emitente.CEP.toNumeros() + "</CEP>");
                    // Issuer country is always fixed to Brazil: country code 1058 and the name
                    // BRASIL.
                    x.WriteLine("\t\t\t\t\t<cPais>1058</cPais>");
                    x.WriteLine("\t\t\t\t\t<xPais>BRASIL</xPais>");
                    // fone is written only when the issuer has one, and then only its digits.
                    if (!string.IsNullOrEmpty(emitente.Fone))
                        x.WriteLine("\t\t\t\t\t<fone>" + emitente.Fone.toNumeros() + "</fone>");
                    x.WriteLine("\t\t\t\t</enderEmit>");
                    // Nothing checks for emptiness here, so the IE element appears even when the
                    // issuer has no registration.
                    x.WriteLine("\t\t\t<IE>" + emitente.IE.toNumeros() + "</IE>");
                    // IEST is read from the invoice record, not from the issuer, so invoices of
                    // the same issuer can carry different values or none.
                    if (!string.IsNullOrEmpty(objNFe.IESubstituto))
                        x.WriteLine("\t\t\t<IEST>" + objNFe.IESubstituto.toNumeros() + "</IEST>");
                    // CNAE is written only when a municipal registration exists. A CNAE without an
                    // IM is dropped.
                    if (!string.IsNullOrEmpty(emitente.InscMunicipal))
                    {
                        // IM and CNAE are both reduced to digits before they are written.
                        x.WriteLine("\t\t\t<IM>" + emitente.InscMunicipal.toNumeros() + "</IM>");
                        if (!string.IsNullOrEmpty(emitente.CNAE))
                            x.WriteLine("\t\t\t<CNAE>" + emitente.CNAE.toNumeros() + "</CNAE>");
                    }

                    // For an enum, GetHashCode returns its underlying integer, so CRT receives the
                    // numeric value of RegimeTributario.
                    x.WriteLine("\t\t\t<CRT>" + emitente.RegimeTributario.GetHashCode() + "</CRT>");
                    x.WriteLine("\t\t</emit>");

                    //INFORMAÇÕES DO DESTINATÁRIO
                    x.WriteLine("\t\t<dest>");//ok
                    // A foreign customer gets an empty idEstrangeiro and no CPF or CNPJ. Everyone
                    // else is told apart by length, using the same more-than-11 rule as for
                    // referenced documents.
                    if (objNFe.destinatario.Estrangeira)
                    {
                        x.WriteLine("          <idEstrangeiro></idEstrangeiro>");
                    }
                    else
                    {
                        // Here the element holds the LimpaTexto result, not the toNumeros result
                        // used for the carrier CPF or CNPJ in transporta.
                        if (zUtil.LimpaTexto(objNFe.CPFCNPJ).Length > 11)
                            x.WriteLine("          <CNPJ>" + zUtil.LimpaTexto(objNFe.CPFCNPJ) + "</CNPJ>");
                        else
                            x.WriteLine("          <CPF>" + zUtil.LimpaTexto(objNFe.CPFCNPJ) + "</CPF>");
                    }
                    // In environment 2 the customer name is replaced by the fixed homologation
                    // text, whatever name the record holds.
                    if (emitente.nfeConfig.tpAmb == 2)
                        x.WriteLine("\t\t\t<xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome>");
                    else
                        x.WriteLine("\t\t\t<xNome>" + zUtil.CortaTexto(zUtil.LimpaTexto(objNFe.Nome), 60) + "</xNome>");
                    // The customer street, district and complement are cleaned and cut like the
                    // issuer fields. The customer city, further down, is not.
                    x.WriteLine("\t\t\t\t<enderDest>");
                    x.WriteLine("\t\t\t\t\t<xLgr>" + zUtil.CortaTexto(zUtil.LimpaTexto(objNFe.Logradouro), 60) + "</xLgr>");
                    // A missing house number becomes "0", the same rule as for the issuer.
                    x.WriteLine("\t\t\t\t\t<nro>" + (!string.IsNullOrEmpty(objNFe.NumEndereco) ? objNFe.NumEndereco : "0") + "</nro>");
                    if (!string.IsNullOrEmpty(objNFe.Complemento))
                        x.WriteLine("\t\t\t\t\t<xCpl>" + zUtil.CortaTexto(zUtil.LimpaTexto(objNFe.Complemento), 60) + "</xCpl>");
                    x.WriteLine("\t\t\t\t\t<xBairro>" + zUtil.CortaTexto(zUtil.LimpaTexto(objNFe.Bairro), 60) + "</xBairro>");
                    // cMun uses ?., so a customer with no city code gets an empty cMun element
                    // instead of an exception.
                    x.WriteLine("\t\t\t\t\t<cMun>" + objNFe.codCidade?.ToString() + "</cMun>");
                    // City and country names for the customer are written as they are, without the
                    // cleaning or cutting used on the address fields above.
                    x.WriteLine("\t\t\t\t\t<xMun>" + objNFe.Cidade + "</xMun>");
                    // UF is written as stored, with no cleaning and no case change.
                    x.WriteLine("\t\t\t\t\t<UF>" + objNFe.UF + "</UF>");
                    // The customer CEP is left out when empty, while the issuer CEP is always
                    // written.
                    if (!string.IsNullOrEmpty(objNFe.Cep))
                        x.WriteLine("\t\t\t\t\t<CEP>" + objNFe.Cep.toNumeros() + "</CEP>");
                    // cPais and xPais come from the record, so a foreign customer keeps its own
                    // country. The issuer country is fixed in the code.
                    x.WriteLine("\t\t\t\t\t<cPais>" + objNFe.codPais + "</cPais>");
                    x.WriteLine("\t\t\t\t\t<xPais>" + objNFe.Pais + "</xPais>");
                    if (!string.IsNullOrEmpty(objNFe.Telefone))
                        x.WriteLine("\t\t\t\t\t<fone>" + objNFe.Telefone.toNumeros() + "</fone>");
                    x.WriteLine("\t\t\t\t</enderDest>");
                    // indIEDest is always written and feeds two other decisions: a value of 2
                    // suppresses the customer IE just below, and a value of 9 forces indFinal to 1
                    // in ide. For example, indicator 1 with IE 123 gives indFinal 0 and writes the
                    // IE.
                    x.WriteLine("\t\t\t\t\t<indIEDest>" + objNFe.IndIEDest + "</indIEDest>");
                    // The customer's IE is left out when IndIEDest is 2, even if the record has
                    // one.
                    if (!string.IsNullOrEmpty(objNFe.IE) && objNFe.IndIEDest != 2)
                    {
                        x.WriteLine("\t\t\t<IE>" + objNFe.IE.toNumeros() + "</IE>");
                    }
                    // ISUF is written only when a Suframa code exists, and then as digits only.
                    if (!string.IsNullOrEmpty(objNFe.codSuframa))
                        x.WriteLine("\t\t\t<ISUF>" + objNFe.codSuframa.toNumeros() + "</ISUF>");

                    // The customer IM goes through LimpaTexto, while the issuer IM in emit goes
                    // through toNumeros.
                    if (!string.IsNullOrEmpty(objNFe.IM))
                        x.WriteLine("          <IM>" + zUtil.LimpaTexto(objNFe.IM) + "</IM>");
                    // email is cut to 60 characters but not cleaned.
                    if (!string.IsNullOrEmpty(objNFe.Email))
                        x.WriteLine("\t\t\t<email>" + zUtil.CortaTexto(objNFe.Email, 60) + "</email>");
                    x.WriteLine("\t\t</dest>");

                    // NFeCNPJAutorizados is used without a null check, so this line expects a
                    // non-null list.
                    if (objNFe.NFeCNPJAutorizados.Count > 0)
                    {
                        // Each entry of the per-invoice list becomes its own autXML element, in
                        // list order.
                        foreach (string strCNPJAutorizado in objNFe.NFeCNPJAutorizados)
                        {
                            x.WriteLine("\t\t<autXML>");
                            string strIdentificacao = strCNPJAutorizado.toNumeros();
                            // Here only exactly 14 digits count as a CNPJ. Every other length,
                            // including empty, is written as a CPF.
                            if (strIdentificacao.Length == 14)
                                x.WriteLine("\t\t\t<CNPJ>" + strIdentificacao + "</CNPJ>");
                            else
                                x.WriteLine("\t\t\t<CPF>" + strIdentificacao + "</CPF>");
                            x.WriteLine("\t\t</autXML>");
                        }

                    }

                    // The global authorized list is read on every call. It is filtered against the
                    // default issuer, the customer and the carrier, but not against the
                    // per-invoice list above, so the same CNPJ can appear twice.
                    List<string> lstCPFCNPJGeral = BLLCPFCNPJAutorizado.Listar(false);
                    // The global list is loaded inside the open writer, so a failure while loading
                    // it also ends in the catch with the partial file left behind. Its entries are
                    // written as stored, with no toNumeros, and a length of exactly 14 selects
                    // CNPJ, every other length CPF.
                    if (lstCPFCNPJGeral.Count > 0)
                    {
                        foreach (string strCPFCNPJGeral in lstCPFCNPJGeral)
                        {
                            // EmitentePadrao is compared here, while the issuer tags above use
                            // emitente. The comparison only works if the list entries are stored
                            // as bare digits.
                            if (strCPFCNPJGeral != EmitentePadrao.CNPJ.toNumeros() &&
                                strCPFCNPJGeral != objNFe.CPFCNPJ.toNumeros() &&
                                strCPFCNPJGeral != objNFe.TranspCPFCNPJ.toNumeros())
                            {

                                x.WriteLine("\t\t<autXML>");
                                if (strCPFCNPJGeral.Length == 14)
                                    x.WriteLine("\t\t\t<CNPJ>" + strCPFCNPJGeral + "</CNPJ>");
                                else
                                    x.WriteLine("\t\t\t<CPF>" + strCPFCNPJGeral + "</CPF>");
                                x.WriteLine("\t\t</autXML>");
                            }
                        }
                    }

                    // nItem counts from 1 in the order the items are enumerated. vICMSDeson adds
                    // up relieved ICMS only for the CSTs that write it (20, 40/41/50, 70, 90) and
                    // feeds the total in ICMSTot.
                    int nItem = 0;
                    decimal vICMSDeson = 0;
                    // produto is enumerated once, here. A deferred query behind it runs at this
                    // point, with the file already open, and any exception it raises ends in the
                    // catch.
                    foreach (DocumentosFiscaisItens prod in produto)
                    {
                        nItem++;
                        // The nItem attribute numbers items 1, 2, 3 in enumeration order. Any id
                        // the item carries plays no part in this number.
                        x.WriteLine("\t\t<det nItem=\"" + nItem.ToString() + "\">");//ok
                        x.WriteLine("\t\t\t<prod>");//ok
                        // By default the code is the item id, with the barcode id added when it is
                        // above 1. For example, item 57 with barcode id 3 gives "57-3". A
                        // non-empty cProd replaces this entirely.
                        string strIdProduto = prod.idItem.ToString() + (prod.idCodBarras > 1 ? "-" + prod.idCodBarras : string.Empty);
                        if (!string.IsNullOrEmpty(prod.cProd))
                            strIdProduto = prod.cProd;
                        // cProd receives either the derived code or the explicit one, never both,
                        // so two items with the same explicit cProd share a code.
                        x.WriteLine("\t\t\t\t<cProd>" + strIdProduto + "</cProd>");
                        // Only 8, 12, 13 or 14 characters count as a GTIN; any other length is
                        // written as SEM GTIN. EANComercial.Length is read with no null check
                        // here, unlike cEANTrib below.
                        if (prod.EANComercial.Length == 8 || prod.EANComercial.Length == 12 || prod.EANComercial.Length == 13 || prod.EANComercial.Length == 14)
                            x.WriteLine("\t\t\t\t<cEAN>" + prod.EANComercial + "</cEAN>");
                        else
                            x.WriteLine("\t\t\t\t<cEAN>SEM GTIN</cEAN>");

                        // The en dash is replaced with a hyphen before cleaning, and the
                        // description is then cut to 120 characters.
                        x.WriteLine("\t\t\t\t<xProd>" + zUtil.CortaTexto(zUtil.LimpaTexto(prod.Descricao.Replace("–", "-")), 120).Trim() + "</xProd>");
                        // NCM is left out only for items whose type is the service type.
                        // "00000000" pads it to eight digits, so 1012100 becomes "01012100".
                        if (prod.Tipo != (int)TipoItem.Servico)
                            x.WriteLine("\t\t\t\t<NCM>" + prod.NCM.ToString("00000000") + "</NCM>");
                        // CEST is written only when it is positive. Its text goes through the
                        // toCodigo extension with 7 before it is written.
                        if (prod.CEST > 0)
                            x.WriteLine("\t\t\t\t<CEST>" + prod.CEST.ToString().toCodigo(7) + "</CEST>");


                        // EXTIPI is optional and is written as stored.
                        if (!string.IsNullOrEmpty(prod.ExTIPI))
                            x.WriteLine("\t\t\t\t<EXTIPI>" + prod.ExTIPI + "</EXTIPI>");//ok
                        // CFOP is copied raw from the item, so each item can carry its own CFOP
                        // independent of natOp.
                        x.WriteLine("\t\t\t\t<CFOP>" + prod.CFOP + "</CFOP>");//ok


                        // uCom calls Trim with no null check, so an item with a null commercial
                        // unit throws and fails the whole invoice.
                        x.WriteLine("\t\t\t\t<uCom>" + prod.UnidComercial.Trim() + "</uCom>");
                        // Quantities use 4 decimals, unit prices 10 and line totals 2.
                        x.WriteLine("\t\t\t\t<qCom>" + zUtil.FormataValor(prod.QtdeComercial.ToString(), 4) + "</qCom>");//ok
                        // vProd is taken from ValorTotal, not computed here as quantity times unit
                        // price. The three values can therefore disagree if the record does.
                        x.WriteLine("\t\t\t\t<vUnCom>" + zUtil.FormataValor(prod.VUnitComercial.ToString(), 10) + "</vUnCom>");//ok
                        x.WriteLine("\t\t\t\t<vProd>" + zUtil.FormataValor(prod.ValorTotal.ToString(), 2) + "</vProd>");//ok

                        // cEANTrib also takes its value from EANComercial under the same length
                        // rule, so the commercial and taxable GTINs written are always the same
                        // value, or both SEM GTIN.
                        if (!string.IsNullOrEmpty(prod.EANComercial) && (prod.EANComercial.Length == 8 || prod.EANComercial.Length == 12 || prod.EANComercial.Length == 13 || prod.EANComercial.Length == 14))
                            x.WriteLine("\t\t\t\t<cEANTrib>" + prod.EANComercial + "</cEANTrib>");
                        else
                            x.WriteLine("\t\t\t<cEANTrib>SEM GTIN</cEANTrib>");

                        if (!string.IsNullOrEmpty(prod.UnidTributavel))
                        {
                            // The taxable unit falls back to the commercial unit. Both are
                            // upper-cased here, while uCom above is only trimmed.
                            x.WriteLine("\t\t\t\t<uTrib>" + prod.UnidTributavel.ToUpper().Trim() + "</uTrib>");
                        }
                        else
                        {
                            x.WriteLine("\t\t\t\t<uTrib>" + prod.UnidComercial.ToUpper().Trim() + "</uTrib>");
                        }
                        // qTrib and vUnTrib use the same 4 and 10 decimal places as qCom and
                        // vUnCom.
                        x.WriteLine("\t\t\t\t<qTrib>" + zUtil.FormataValor(prod.QtdeTributavel.ToString(), 4) + "</qTrib>");//ok
                        x.WriteLine("\t\t\t\t<vUnTrib>" + zUtil.FormataValor(prod.VUnitTributavel.ToString(), 10) + "</vUnTrib>");//ok

                        // Freight, insurance, discount and other charges are written per item only
                        // when positive. The invoice totals for them come from the record, not
                        // from adding these values.
                        if (prod.Frete > 0)
                            x.WriteLine("\t\t\t\t<vFrete>" + zUtil.FormataValor(prod.Frete.ToString(), 2) + "</vFrete>");//ok
                        if (prod.Seguro > 0)
                            x.WriteLine("\t\t\t\t<vSeg>" + zUtil.FormataValor(prod.Seguro.ToString(), 2) + "</vSeg>");//ok
                        if (prod.DescontoTotal > 0)
                            x.WriteLine("\t\t\t\t<vDesc>" + zUtil.FormataValor(prod.DescontoTotal.ToString(), 2) + "</vDesc>");//ok
                        if (prod.Outros > 0)
                            x.WriteLine("\t\t\t\t<vOutro>" + zUtil.FormataValor(prod.Outros.ToString(), 2) + "</vOutro>");//ok
                        // indTot says whether this line adds into the invoice total.
                        if (prod.CompoeTotalNF)
                            x.WriteLine("\t\t\t\t<indTot>1</indTot>");//ok
                        else
                            x.WriteLine("\t\t\t\t<indTot>0</indTot>");//ok

                        // xPed and nItemPed are written as stored, each only when present, and the
                        // two are independent of each other.
                        if (!string.IsNullOrEmpty(prod.PedidoCompra))
                            x.WriteLine("            <xPed>" + prod.PedidoCompra + "</xPed>");
                        if (!string.IsNullOrEmpty(prod.NumItemPedidoCompra))
                            x.WriteLine("            <nItemPed>" + prod.NumItemPedidoCompra + "</nItemPed>");
                        // The fuel group is written only when the ANP product code is positive.
                        if (prod.cProdANP > 0)
                        {
                            x.WriteLine("           <comb>");//ok
                            x.WriteLine("            <cProdANP>" + prod.cProdANP + "</cProdANP>");//ok
                            // CODIF is optional inside comb and is written as stored.
                            if (!string.IsNullOrEmpty(prod.CODIF))
                                x.WriteLine("            <CODIF>" + prod.CODIF + "</CODIF>");//ok
                            // qTemp is concatenated directly without FormataValor, so its text is
                            // whatever ToString gives, unlike the percentages below.
                            if (prod.qTemp > 0)
                                x.WriteLine("            <qTemp>" + prod.qTemp + "</qTemp>");//ok
                            // DescANP is trimmed and cleaned twice, once for the test and once for
                            // writing, and a value that cleans to empty is left out. A null
                            // DescANP makes Trim throw.
                            if (!string.IsNullOrEmpty(zUtil.LimpaTexto(prod.DescANP.Trim())))
                                x.WriteLine("            <descANP>" + zUtil.LimpaTexto(prod.DescANP.Trim()) + "</descANP>");//ok
                            // The three gas percentages use 4 decimal places, and each appears
                            // only when positive.
                            if (prod.pGLP > 0)
                                x.WriteLine("            <pGLP>" + zUtil.FormataValor(prod.pGLP.ToString(), 4) + "</pGLP>");//ok
                            if (prod.pGNn > 0)
                                x.WriteLine("            <pGNn>" + zUtil.FormataValor(prod.pGNn.ToString(), 4) + "</pGNn>");//ok
                            if (prod.pGNi > 0)
                                x.WriteLine("            <pGNi>" + zUtil.FormataValor(prod.pGNi.ToString(), 4) + "</pGNi>");//ok
                            // vPart is written only for this single ANP code, compared as its
                            // decimal text.
                            if (prod.cProdANP.ToString() == "210203001")
                                x.WriteLine("            <vPart>" + zUtil.FormataValor(prod.vPart.ToString(), 2) + "</vPart>");//ok
                            // UFCons is written inside every comb group, even when it is empty.
                            x.WriteLine("            <UFCons>" + prod.UFCons + "</UFCons>");//ok
                            // With CST 61 and a positive pGNi, a fixed origin block is written:
                            // indImport 0, cUFOrig 50, pOrig 100.
                            if (prod.pGNi > 0 && prod.idTabelaB.Trim() == "61")
                            {
                                x.WriteLine("<origComb>");
                                x.WriteLine("\t<indImport>0</indImport>");
                                x.WriteLine("\t<cUFOrig>50</cUFOrig>");
                                x.WriteLine("\t<pOrig>100.0000</pOrig>");
                                x.WriteLine("</origComb>");
                            }
                            x.WriteLine("           </comb>");
                        }

                        // The vehicle block reads dfiVeiculo with no null check, so it needs the
                        // flag and the vehicle data to be set together.
                        if (prod.xVeiculo == true)
                        {
                            x.WriteLine("              <veicProd>");
                            // Vehicle fields are written in a fixed order, most through plain
                            // ToString, so their text is whatever the stored values produce. tpOp,
                            // tpComb and the later codes are concatenated without conversion.
                            x.WriteLine("                 <tpOp>" + prod.dfiVeiculo.tpOp + "</tpOp>");
                            x.WriteLine("                 <chassi>" + prod.dfiVeiculo.chassi.ToString() + "</chassi>");
                            x.WriteLine("                 <cCor>" + prod.dfiVeiculo.cCor.ToString() + "</cCor>");
                            x.WriteLine("                 <xCor>" + prod.dfiVeiculo.xCor.ToString() + "</xCor>");
                            x.WriteLine("                 <pot>" + prod.dfiVeiculo.pot.ToString() + "</pot>");
                            x.WriteLine("                 <cilin>" + prod.dfiVeiculo.cilin.ToString() + "</cilin>");
                            // Weights and CMT go through formatAmericaNumber, not FormataValor.
                            x.WriteLine("                 <pesoL>" + Auxiliar.Converter.formatAmericaNumber(prod.dfiVeiculo.pesoL.ToString()) + "</pesoL>");
                            x.WriteLine("                 <pesoB>" + Auxiliar.Converter.formatAmericaNumber(prod.dfiVeiculo.pesoB.ToString()) + "</pesoB>");
                            x.WriteLine("                 <nSerie>" + prod.dfiVeiculo.nSerie.ToString() + "</nSerie>");
                            x.WriteLine("                 <tpComb>" + prod.dfiVeiculo.tpComb + "</tpComb>");
                            x.WriteLine("                 <nMotor>" + prod.dfiVeiculo.nMotor.ToString() + "</nMotor>");
                            x.WriteLine("                 <CMT>" + Auxiliar.Converter.formatAmericaNumber(prod.dfiVeiculo.CMT.ToString()) + "</CMT>");
                            x.WriteLine("                 <dist>" + prod.dfiVeiculo.dist.ToString() + "</dist>");
                            // anoMod and anoFab are concatenated with no formatting or padding.
                            x.WriteLine("                 <anoMod>" + prod.dfiVeiculo.anoMod + "</anoMod>");
                            x.WriteLine("                 <anoFab>" + prod.dfiVeiculo.anoFab + "</anoFab>");
                            x.WriteLine("                 <tpPint>" + prod.dfiVeiculo.tpPint.ToString() + "</tpPint>");
                            x.WriteLine("                 <tpVeic>" + prod.dfiVeiculo.tpVeic + "</tpVeic>");
                            x.WriteLine("                 <espVeic>" + prod.dfiVeiculo.espVeic + "</espVeic>");
                            x.WriteLine("                 <VIN>" + prod.dfiVeiculo.VIN.ToString() + "</VIN>");
                            x.WriteLine("                 <condVeic>" + prod.dfiVeiculo.condVeic + "</condVeic>");
                            x.WriteLine("                 <cMod>" + prod.dfiVeiculo.cMod + "</cMod>");
                            x.WriteLine("                 <cCorDENATRAN>" + prod.dfiVeiculo.cCorDENATRAN + "</cCorDENATRAN>");
                            x.WriteLine("                 <lota>" + prod.dfiVeiculo.lota + "</lota>");
                            x.WriteLine("                 <tpRest>" + prod.dfiVeiculo.tpRest + "</tpRest>");
                            x.WriteLine("              </veicProd>");
                        }
                        // prod closes before imposto opens. Everything from here to the end of
                        // imposto is the item's tax data.
                        x.WriteLine("\t\t\t</prod>");//ok
                        x.WriteLine("\t\t\t<imposto>");//ok
                        // The item's vTotTrib is optional and is the first child inside imposto.
                        if (prod.vTotTrib > 0)
                            x.WriteLine("\t\t\t<vTotTrib>" + zUtil.FormataValor(prod.vTotTrib.ToString(), 2) + "</vTotTrib>");
                        // Items with a service-list code go into ISSQN and skip the whole ICMS,
                        // IPI and II part. PIS and COFINS are written for every item either way.
                        if (prod.ListaServico > 0)
                        {
                            // In ISSQN the base and the tax use 2 decimal places and the rate uses
                            // 4.
                            x.WriteLine("     <ISSQN>");
                            x.WriteLine("      <vBC>" + zUtil.FormataValor(prod.BCISS.ToString(), 2) + "</vBC>");
                            x.WriteLine("      <vAliq>" + zUtil.FormataValor(prod.ALIQT_ISS.ToString(), 4) + "</vAliq>");
                            x.WriteLine("      <vISSQN>" + zUtil.FormataValor(prod.ValorISS.ToString(), 2) + "</vISSQN>");
                            // This cMunFG is the item's ISS city, separate from the cMunFG written
                            // in ide from the issuer.
                            x.WriteLine("      <cMunFG>" + prod.CodCidadeISS.ToString() + "</cMunFG>");
                            x.WriteLine("      <cListServ>" + prod.ListaServico.ToString() + "</cListServ>");
                            // The deduction, other-retention, discount and ISS-withheld fields are
                            // each optional and appear only when positive.
                            if (prod.ISSValDeducoes > 0)
                                x.WriteLine("      <vDeducao>" + zUtil.FormataValor(prod.ISSValDeducoes.ToString(), 2) + "</vDeducao>");
                            if (prod.ISSOutrasRetencoes > 0)
                                x.WriteLine("      <vOutro>" + zUtil.FormataValor(prod.ISSOutrasRetencoes.ToString(), 2) + "</vOutro>");
                            if (prod.ISSDescIncondic > 0)
                                x.WriteLine("      <vDescIncond>" + zUtil.FormataValor(prod.ISSDescIncondic.ToString(), 2) + "</vDescIncond>");
                            if (prod.ISSDescCondic > 0)
                                x.WriteLine("      <vDescCond>" + zUtil.FormataValor(prod.ISSDescCondic.ToString(), 2) + "</vDescCond>");
                            if (prod.ISSValRetencao > 0)
                                x.WriteLine("      <vISSRet>" + zUtil.FormataValor(prod.ISSValRetencao.ToString(), 2) + "</vISSRet>");
                            // indISS is always written. When ISSIncFiscal is false, indIncentivo
                            // is written as 2.
                            x.WriteLine("      <indISS>" + prod.ISSExigibilidade.ToString() + "</indISS>");
                            // cMun is the city where the ISS is due. It is written only when its
                            // code is positive, and nProcesso only when a process number exists.
                            if (prod.ISSCodCidadeIncid > 0)
                                x.WriteLine("      <cMun>" + prod.ISSCodCidadeIncid.ToString() + "</cMun>");
                            if (!string.IsNullOrEmpty(prod.ISSNumProcesso))
                                x.WriteLine("      <nProcesso>" + prod.ISSNumProcesso + "</nProcesso>");
                            if (prod.ISSIncFiscal)
                                x.WriteLine("      <indIncentivo>1</indIncentivo>");
                            else
                                x.WriteLine("      <indIncentivo>2</indIncentivo>");
                            x.WriteLine("     </ISSQN>");
                        }
                        else
                        {
                            // The trimmed CST or CSOSN picks exactly one ICMS group. A code that
                            // matches no branch leaves ICMS with no group inside it.
                            String CST_ICMS = prod.idTabelaB.Trim();
                            // ICMS opens here for every item that is not a service, whatever the
                            // code turns out to be.
                            x.WriteLine("\t\t\t\t<ICMS>");//ok
                            if (CST_ICMS == "00")
                            {
                                x.WriteLine("\t\t\t\t\t<ICMS00>");
                                // For CST 00, 10, 20 and 30 the origin is written untrimmed. The
                                // later groups trim idTabelaA before writing it.
                                x.WriteLine("\t\t\t\t\t\t<orig>" + prod.idTabelaA + "</orig>");
                                x.WriteLine("\t\t\t\t\t\t<CST>" + CST_ICMS + "</CST>");
                                // modBC is written as stored. pICMS uses 3 decimal places and the
                                // amounts use 2.
                                x.WriteLine("\t\t\t\t\t\t<modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                x.WriteLine("\t\t\t\t\t\t<vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                x.WriteLine("\t\t\t\t\t\t<pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                x.WriteLine("\t\t\t\t\t\t<vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                // The FCP pair is written when either the rate or the value is
                                // positive, so a zero is printed in the other.
                                if (prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("      <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("      <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                x.WriteLine("\t\t\t\t\t</ICMS00>");
                            }
                            else if (CST_ICMS == "10")
                            {
                                // CST 10 writes the item's own ICMS and then the ST fields. pMVAST
                                // and pRedBCST are optional and appear only when positive, while
                                // the ST base, rate and value are always written.
                                x.WriteLine("      <ICMS10>");
                                x.WriteLine("\t\t\t<orig>" + prod.idTabelaA + "</orig>");
                                x.WriteLine("\t\t\t<CST>" + CST_ICMS + "</CST>");
                                x.WriteLine("\t\t\t<modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                x.WriteLine("\t\t\t<vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                x.WriteLine("\t\t\t<pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                x.WriteLine("\t\t\t<vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                x.WriteLine("\t\t\t<modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                x.WriteLine("\t\t\t<vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                x.WriteLine("\t\t\t<pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                x.WriteLine("\t\t\t<vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                // The FCP triple and the FCP-ST triple are each written in full
                                // when any one member is positive, so zeros can sit next to a
                                // positive value. For example, pFCP 2 with both values zero still
                                // writes all three.
                                if (prod.vBCFCP > 0 || prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("   <vBCFCP>" + zUtil.FormataValor(prod.vBCFCP.ToString(), 2) + "</vBCFCP>");
                                    x.WriteLine("   <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("   <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("   <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("   <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 4) + "</pFCPST>");
                                    x.WriteLine("   <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                x.WriteLine("      </ICMS10>");
                            }
                            else if (CST_ICMS == "20")
                            {
                                // ICMS20 always writes modBC, base, rate and value, followed by
                                // the optional relief pair and the optional FCP triple.
                                x.WriteLine("      <ICMS20>");
                                x.WriteLine("       <orig>" + prod.idTabelaA + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                x.WriteLine("       <modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                // CST 20 always writes the reduction rate, even when it is zero.
                                x.WriteLine("       <pRedBC>" + zUtil.FormataValor(prod.P_RED_BC_ICMS.ToString(), 3) + "</pRedBC>");
                                x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                x.WriteLine("       <pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                x.WriteLine("       <vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                // A relieved ICMS amount is added to the running total only when
                                // it is also written into this line.
                                if (prod.ICMSDeson > 0)
                                {
                                    vICMSDeson += prod.ICMSDeson;
                                    x.WriteLine("       <vICMSDeson>" + zUtil.FormataValor(prod.ICMSDeson.ToString(), 2) + "</vICMSDeson>");
                                    x.WriteLine("       <motDesICMS>" + prod.MOTIVO_DESON_ICMS + "</motDesICMS>");
                                }
                                // FCP for CST 20 follows the same any-positive rule as for CST 10.
                                // CST 20 has no FCP-ST part.
                                if (prod.vBCFCP > 0 || prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("   <vBCFCP>" + zUtil.FormataValor(prod.vBCFCP.ToString(), 2) + "</vBCFCP>");
                                    x.WriteLine("   <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("   <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                x.WriteLine("      </ICMS20>");
                            }
                            else if (CST_ICMS == "30")
                            {
                                // CST 30 has no own-ICMS fields and no relief pair, so an item
                                // under it never adds to vICMSDeson, even with a positive
                                // ICMSDeson.
                                x.WriteLine("      <ICMS30>");
                                x.WriteLine("       <orig>" + prod.idTabelaA + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                x.WriteLine("       <modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                x.WriteLine("       <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                x.WriteLine("       <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                x.WriteLine("       <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("   <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("   <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 4) + "</pFCPST>");
                                    x.WriteLine("   <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                x.WriteLine("      </ICMS30>");
                            }
                            else if (CST_ICMS == "40" || CST_ICMS == "41" || CST_ICMS == "50")
                            {
                                // CSTs 40, 41 and 50 share the ICMS40 group, but the CST element
                                // carries the matched code, so 41 is written as 41.
                                x.WriteLine("      <ICMS40>");
                                x.WriteLine("       <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                if (prod.ICMSDeson > 0)
                                {
                                    vICMSDeson += prod.ICMSDeson;
                                    x.WriteLine("       <vICMSDeson>" + zUtil.FormataValor(prod.ICMSDeson.ToString(), 2) + "</vICMSDeson>");
                                    x.WriteLine("       <motDesICMS>" + prod.MOTIVO_DESON_ICMS + "</motDesICMS>");
                                }
                                x.WriteLine("      </ICMS40>");
                            }
                            else if (CST_ICMS == "51")
                            {
                                // ICMS51 leaves out each field whose value is zero. With every
                                // value at zero, only orig and CST remain.
                                x.WriteLine("      <ICMS51>");
                                x.WriteLine("       <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                // Under CST 51 every field is optional. modBC is tied to a
                                // positive base, not to its own value.
                                if (prod.BC_ICMS > 0)
                                    x.WriteLine("       <modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                if (prod.P_RED_BC_ICMS > 0)
                                    x.WriteLine("       <pRedBC>" + zUtil.FormataValor(prod.P_RED_BC_ICMS.ToString(), 3) + "</pRedBC>");
                                if (prod.BC_ICMS > 0)
                                    x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                if (prod.ALIQT_ICMS > 0)
                                    x.WriteLine("       <pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                if (prod.DifICMSOp > 0)
                                    x.WriteLine("       <vICMSOp>" + zUtil.FormataValor(prod.DifICMSOp.ToString(), 2) + "</vICMSOp>");
                                if (prod.DifPercentual > 0)
                                    x.WriteLine("       <pDif>" + zUtil.FormataValor(prod.DifPercentual.ToString(), 3) + "</pDif>");
                                // XML allows the space before the closing angle bracket in both
                                // vICMSDif tags, so the element name is still vICMSDif.
                                if (prod.DifICMS > 0)
                                    x.WriteLine("       <vICMSDif >" + zUtil.FormataValor(prod.DifICMS.ToString(), 2) + "</vICMSDif >");
                                if (prod.ICMS > 0)
                                    x.WriteLine("       <vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                if (prod.vBCFCP > 0 || prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("   <vBCFCP>" + zUtil.FormataValor(prod.vBCFCP.ToString(), 2) + "</vBCFCP>");
                                    x.WriteLine("   <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("   <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                x.WriteLine("      </ICMS51>");
                            }
                            else if (CST_ICMS == "60")
                            {
                                // CST 60 and CSOSN 500 write the same retained-ST fields, the same
                                // FCP-retained triple and the same effective group.
                                x.WriteLine("      <ICMS60>");
                                x.WriteLine("       <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                // The withheld-ST fields for CST 60 are always written, as zeros
                                // when the values are missing. The FCP-retained and effective
                                // groups appear when any one of their members is positive.
                                x.WriteLine("       <vBCSTRet>" + zUtil.FormataValor(prod.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vBCSTRet>");
                                x.WriteLine("       <pST>" + zUtil.FormataValor(prod.pST.ToString(), 4) + "</pST>");
                                x.WriteLine("       <vICMSSubstituto>" + zUtil.FormataValor(prod.vICMSSubstituto.ToString(), 2) + "</vICMSSubstituto>");
                                x.WriteLine("       <vICMSSTRet>" + zUtil.FormataValor(prod.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vICMSSTRet>");
                                if (prod.vBCFCPSTRet > 0 || prod.pFCPSTRet > 0 || prod.vFCPSTRet > 0)
                                {
                                    x.WriteLine("        <vBCFCPSTRet>" + zUtil.FormataValor(prod.vBCFCPSTRet.ToString(), 2) + "</vBCFCPSTRet>");
                                    x.WriteLine("        <pFCPSTRet>" + zUtil.FormataValor(prod.pFCPSTRet.ToString(), 4) + "</pFCPSTRet>");
                                    x.WriteLine("        <vFCPSTRet>" + zUtil.FormataValor(prod.vFCPSTRet.ToString(), 2) + "</vFCPSTRet>");
                                }
                                // The effective group is written with all four values or not at
                                // all, and percentages here use 4 decimal places.
                                if (prod.pRedBCEfet > 0 || prod.vBCEfet > 0 || prod.pICMSEfet > 0 || prod.vICMSEfet > 0)
                                {
                                    x.WriteLine("        <pRedBCEfet>" + zUtil.FormataValor(prod.pRedBCEfet.ToString(), 4) + "</pRedBCEfet>");
                                    x.WriteLine("        <vBCEfet>" + zUtil.FormataValor(prod.vBCEfet.ToString(), 2) + "</vBCEfet>");
                                    x.WriteLine("        <pICMSEfet>" + zUtil.FormataValor(prod.pICMSEfet.ToString(), 4) + "</pICMSEfet>");
                                    x.WriteLine("        <vICMSEfet>" + zUtil.FormataValor(prod.vICMSEfet.ToString(), 2) + "</vICMSEfet>");
                                }
                                x.WriteLine("      </ICMS60>");
                            }
                            else if (CST_ICMS == "61")
                            {
                                x.WriteLine("      <ICMS61>");
                                x.WriteLine("         <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("         <CST>" + CST_ICMS + "</CST>");
                                // CST 61 writes fixed values for qBCMonoRet, adRemICMSRet and
                                // vICMSMonoRet instead of item data.
                                x.WriteLine("         <qBCMonoRet>0</qBCMonoRet>");
                                x.WriteLine("         <adRemICMSRet>1.2571</adRemICMSRet>");
                                x.WriteLine("         <vICMSMonoRet>0.00</vICMSMonoRet>");
                                x.WriteLine("      </ICMS61>");
                            }

                            else if (CST_ICMS == "70")
                            {
                                // ICMS70 writes its parts in this order: own ICMS, ST, FCP, FCP-ST
                                // and relief. Each optional part is tested on its own.
                                x.WriteLine("      <ICMS70>");
                                x.WriteLine("       <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                x.WriteLine("       <modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                x.WriteLine("       <pRedBC>" + zUtil.FormataValor(prod.P_RED_BC_ICMS.ToString(), 3) + "</pRedBC>");
                                x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                x.WriteLine("       <pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                x.WriteLine("       <vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                x.WriteLine("       <modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                x.WriteLine("       <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                x.WriteLine("       <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                x.WriteLine("       <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                if (prod.vBCFCP > 0 || prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("       <vBCFCP>" + zUtil.FormataValor(prod.vBCFCP.ToString(), 2) + "</vBCFCP>");
                                    x.WriteLine("       <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("       <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("       <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("       <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 4) + "</pFCPST>");
                                    x.WriteLine("       <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                if (prod.ICMSDeson > 0)
                                {
                                    vICMSDeson += prod.ICMSDeson;
                                    x.WriteLine("       <vICMSDeson>" + zUtil.FormataValor(prod.ICMSDeson.ToString(), 2) + "</vICMSDeson>");
                                    x.WriteLine("       <motDesICMS>" + prod.MOTIVO_DESON_ICMS + "</motDesICMS>");
                                }
                                x.WriteLine("      </ICMS70>");
                            }
                            else if (CST_ICMS == "90")
                            {
                                // In ICMS90, modBC and vBC appear together behind a positive base.
                                x.WriteLine("      <ICMS90>");
                                x.WriteLine("       <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("       <CST>" + CST_ICMS + "</CST>");
                                if (prod.BC_ICMS > 0)
                                {
                                    x.WriteLine("       <modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                    x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                }
                                if (prod.ALIQT_ICMS > 0)
                                    x.WriteLine("       <pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                if (prod.ICMS > 0)
                                    x.WriteLine("       <vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                // modBCST is tied to a positive ST base, not to its own value, and
                                // the other ST fields are each tested separately.
                                if (prod.BC_ICMS_ST > 0)
                                    x.WriteLine("       <modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                if (prod.BC_ICMS_ST > 0)
                                    x.WriteLine("       <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                if (prod.ALIQT_ICMS_ST > 0)
                                    x.WriteLine("       <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                if (prod.ICMS_ST > 0)
                                    x.WriteLine("       <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                if (prod.vBCFCP > 0 || prod.pFCP > 0 || prod.vFCP > 0)
                                {
                                    x.WriteLine("       <vBCFCP>" + zUtil.FormataValor(prod.vBCFCP.ToString(), 2) + "</vBCFCP>");
                                    x.WriteLine("       <pFCP>" + zUtil.FormataValor(prod.pFCP.ToString(), 4) + "</pFCP>");
                                    x.WriteLine("       <vFCP>" + zUtil.FormataValor(prod.vFCP.ToString(), 2) + "</vFCP>");
                                }
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("       <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("       <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 4) + "</pFCPST>");
                                    x.WriteLine("       <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                if (prod.ICMSDeson > 0)
                                {
                                    vICMSDeson += prod.ICMSDeson;
                                    x.WriteLine("       <vICMSDeson>" + zUtil.FormataValor(prod.ICMSDeson.ToString(), 2) + "</vICMSDeson>");
                                    x.WriteLine("       <motDesICMS>" + prod.MOTIVO_DESON_ICMS + "</motDesICMS>");
                                }
                                x.WriteLine("      </ICMS90>");
                            }
                            else if (CST_ICMS == "101")
                            {
                                // CSOSN 101 always writes the literal code 101 and the credit
                                // pair, even when the credit values are zero.
                                x.WriteLine("      <ICMSSN101>");
                                x.WriteLine("      <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("      <CSOSN>101</CSOSN>");
                                // pCredSN uses 2 decimals here but 4 under CSOSN 900.
                                x.WriteLine("      <pCredSN>" + zUtil.FormataValor(prod.ALIQT_APLIC_CALC_CREDITO.ToString(), 2) + "</pCredSN>");
                                x.WriteLine("      <vCredICMSSN>" + zUtil.FormataValor(prod.CREDITO_ICMS_APROVEITADO.ToString(), 2) + "</vCredICMSSN>");
                                x.WriteLine("      </ICMSSN101>");
                            }

                            else if (CST_ICMS == "101" || CST_ICMS == "102" || CST_ICMS == "103" || CST_ICMS == "300" || CST_ICMS == "400")
                            {
                                // This group holds only origin and CSOSN, and CSOSN is written
                                // from the matched code.
                                x.WriteLine("      <ICMSSN102>");
                                x.WriteLine("      <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("      <CSOSN>" + CST_ICMS + "</CSOSN>");
                                x.WriteLine("      </ICMSSN102>");
                            }
                            else if (CST_ICMS == "201")
                            {
                                // CSOSN 201 combines the ST fields with the Simples credit pair.
                                // The ST base, rate and value and both credit fields are always
                                // written, even as zeros.
                                x.WriteLine("      <ICMSSN201>");
                                x.WriteLine("      <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("      <CSOSN>201</CSOSN>");
                                x.WriteLine("      <modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                x.WriteLine("      <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                x.WriteLine("      <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                x.WriteLine("      <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                x.WriteLine("      <pCredSN>" + zUtil.FormataValor(prod.ALIQT_APLIC_CALC_CREDITO.ToString(), 2) + "</pCredSN>");
                                x.WriteLine("      <vCredICMSSN>" + zUtil.FormataValor(prod.CREDITO_ICMS_APROVEITADO.ToString(), 2) + "</vCredICMSSN>");
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("      <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    // pFCPST uses 2 decimals under CSOSN 201 and 202, but 4 in the
                                    // CST groups.
                                    x.WriteLine("      <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 2) + "</pFCPST>");
                                    x.WriteLine("      <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                x.WriteLine("      </ICMSSN201>");
                            }

                            else if (CST_ICMS == "202" || CST_ICMS == "203")
                            {
                                // Codes 202 and 203 share the ICMSSN202 group, with the matched
                                // code in CSOSN. Unlike 201, this group has no credit fields.
                                x.WriteLine("      <ICMSSN202>");
                                x.WriteLine("        <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("        <CSOSN>" + CST_ICMS + "</CSOSN>");
                                x.WriteLine("        <modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                x.WriteLine("        <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                x.WriteLine("        <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                x.WriteLine("        <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("      <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("      <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 2) + "</pFCPST>");
                                    x.WriteLine("      <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                x.WriteLine("      </ICMSSN202>");
                            }
                            else if (CST_ICMS == "500")
                            {
                                // CSOSN 500 always writes the four retained-ST fields, as zeros
                                // when the values are missing.
                                x.WriteLine("      <ICMSSN500>");
                                x.WriteLine("        <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("        <CSOSN>500</CSOSN>");
                                x.WriteLine("       <vBCSTRet>" + zUtil.FormataValor(prod.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vBCSTRet>");
                                x.WriteLine("       <pST>" + zUtil.FormataValor(prod.pST.ToString(), 4) + "</pST>");
                                x.WriteLine("       <vICMSSubstituto>" + zUtil.FormataValor(prod.vICMSSubstituto.ToString(), 2) + "</vICMSSubstituto>");
                                x.WriteLine("       <vICMSSTRet>" + zUtil.FormataValor(prod.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vICMSSTRet>");
                                if (prod.vBCFCPSTRet > 0 || prod.pFCPSTRet > 0 || prod.vFCPSTRet > 0)
                                {
                                    x.WriteLine("        <vBCFCPSTRet>" + zUtil.FormataValor(prod.vBCFCPSTRet.ToString(), 2) + "</vBCFCPSTRet>");
                                    x.WriteLine("        <pFCPSTRet>" + zUtil.FormataValor(prod.pFCPSTRet.ToString(), 4) + "</pFCPSTRet>");
                                    x.WriteLine("        <vFCPSTRet>" + zUtil.FormataValor(prod.vFCPSTRet.ToString(), 2) + "</vFCPSTRet>");
                                }
                                if (prod.pRedBCEfet > 0 || prod.vBCEfet > 0 || prod.pICMSEfet > 0 || prod.vICMSEfet > 0)
                                {
                                    x.WriteLine("        <pRedBCEfet>" + zUtil.FormataValor(prod.pRedBCEfet.ToString(), 4) + "</pRedBCEfet>");
                                    x.WriteLine("        <vBCEfet>" + zUtil.FormataValor(prod.vBCEfet.ToString(), 2) + "</vBCEfet>");
                                    x.WriteLine("        <pICMSEfet>" + zUtil.FormataValor(prod.pICMSEfet.ToString(), 4) + "</pICMSEfet>");
                                    x.WriteLine("        <vICMSEfet>" + zUtil.FormataValor(prod.vICMSEfet.ToString(), 2) + "</vICMSEfet>");
                                }
                                x.WriteLine("      </ICMSSN500>");
                            }
                            else if (CST_ICMS == "900")
                            {
                                // ICMSSN900 writes each field only when its value is positive, and
                                // modBC is written together with vBC behind a positive base.
                                x.WriteLine("      <ICMSSN900>");
                                x.WriteLine("        <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                x.WriteLine("        <CSOSN>" + CST_ICMS + "</CSOSN>");
                                if (prod.BC_ICMS > 0)
                                {
                                    x.WriteLine("         <modBC>" + prod.MOD_BC_ICMS + "</modBC>");
                                    x.WriteLine("         <vBC>" + zUtil.FormataValor(prod.BC_ICMS.ToString(), 2) + "</vBC>");
                                }
                                if (prod.P_RED_BC_ICMS > 0)
                                    x.WriteLine("       <pRedBC>" + zUtil.FormataValor(prod.P_RED_BC_ICMS.ToString(), 3) + "</pRedBC>");
                                if (prod.ALIQT_ICMS > 0)
                                    x.WriteLine("          <pICMS>" + zUtil.FormataValor(prod.ALIQT_ICMS.ToString(), 3) + "</pICMS>");
                                if (prod.ICMS > 0)
                                    x.WriteLine("          <vICMS>" + zUtil.FormataValor(prod.ICMS.ToString(), 2) + "</vICMS>");
                                // modBCST is written only when the ST base is positive.
                                if (prod.BC_ICMS_ST > 0)
                                    x.WriteLine("\t  \t\t<modBCST>" + prod.MOD_BC_ICMS_ST + "</modBCST>");
                                if (prod.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pMVAST>" + zUtil.FormataValor(prod.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3) + "</pMVAST>");
                                if (prod.P_RED_BC_ICMS_ST > 0)
                                    x.WriteLine("\t\t\t<pRedBCST>" + zUtil.FormataValor(prod.P_RED_BC_ICMS_ST.ToString(), 3) + "</pRedBCST>");
                                if (prod.BC_ICMS_ST > 0)
                                    x.WriteLine("        <vBCST>" + zUtil.FormataValor(prod.BC_ICMS_ST.ToString(), 2) + "</vBCST>");
                                if (prod.ALIQT_ICMS_ST > 0)
                                    x.WriteLine("          <pICMSST>" + zUtil.FormataValor(prod.ALIQT_ICMS_ST.ToString(), 3) + "</pICMSST>");
                                if (prod.ICMS_ST > 0)
                                    x.WriteLine("          <vICMSST>" + zUtil.FormataValor(prod.ICMS_ST.ToString(), 2) + "</vICMSST>");
                                if (prod.ALIQT_APLIC_CALC_CREDITO > 0)
                                    x.WriteLine("          <pCredSN>" + zUtil.FormataValor(prod.ALIQT_APLIC_CALC_CREDITO.ToString(), 4) + "</pCredSN>");
                                if (prod.CREDITO_ICMS_APROVEITADO > 0)
                                    x.WriteLine("          <vCredICMSSN>" + zUtil.FormataValor(prod.CREDITO_ICMS_APROVEITADO.ToString(), 2) + "</vCredICMSSN>");
                                if (prod.vBCFCPST > 0 || prod.pFCPST > 0 || prod.vFCPST > 0)
                                {
                                    x.WriteLine("          <vBCFCPST>" + zUtil.FormataValor(prod.vBCFCPST.ToString(), 2) + "</vBCFCPST>");
                                    x.WriteLine("          <pFCPST>" + zUtil.FormataValor(prod.pFCPST.ToString(), 4) + "</pFCPST>");
                                    x.WriteLine("          <vFCPST>" + zUtil.FormataValor(prod.vFCPST.ToString(), 2) + "</vFCPST>");
                                }
                                x.WriteLine("      </ICMSSN900>");
                            }
                            // The ICMSST repass group is written only when all six values are
                            // positive. It sits after the chosen group, still inside ICMS.
                            if (prod.BC_ICMS_ST > 0 && prod.ICMS_ST > 0 && prod.BC_ICMS_ST_UF_DESTINO > 0 && prod.ICMS_ST_UF_DESTINO > 0 &&
                                prod.vICMSUFDest > 0 && prod.vICMSUFRemet > 0)
                            {
                                x.WriteLine("                  <ICMSST>");
                                x.WriteLine("                      <orig>" + prod.idTabelaA.Trim() + "</orig>");
                                // The CST written inside ICMSST is the code that selected the
                                // group above, even when that code is a CSOSN such as 900.
                                x.WriteLine("                      <CST>" + CST_ICMS + "</CST>");
                                x.WriteLine("                      <vBCSTRet>" + zUtil.FormataValor(prod.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vBCSTRet>");
                                x.WriteLine("                      <vICMSSTRet>" + zUtil.FormataValor(prod.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + "</vICMSSTRet>");
                                x.WriteLine("                      <vBCSTDest>" + zUtil.FormataValor(prod.BC_ICMS_ST_UF_DESTINO.ToString(), 2) + "</vBCSTDest>");
                                x.WriteLine("                      <vICMSSTDest>" + zUtil.FormataValor(prod.ICMS_ST_UF_DESTINO.ToString(), 2) + "</vICMSSTDest>");
                                x.WriteLine("                      <vICMSUFDest>" + zUtil.FormataValor(prod.vICMSUFDest.ToString(), 2) + "</vICMSUFDest>");
                                x.WriteLine("                      <vICMSUFRemet>" + zUtil.FormataValor(prod.vICMSUFRemet.ToString(), 2) + "</vICMSUFRemet>");
                                x.WriteLine("                  </ICMSST>");
                            }
                            // ICMS closes before IPI and II, which are its siblings inside
                            // imposto.
                            x.WriteLine("\t\t\t\t</ICMS>");


                            //IPI
                            if (prod.AliquotaIPI > 0 && prod.IPI > 0)
                            {
                                // The IPI group is written only when both the rate and the value
                                // are positive. An item whose IPI code is a non-taxed one but
                                // whose rate is zero gets no IPI element at all.
                                x.WriteLine("\t\t\t<IPI>");
                                // These optional fields are trimmed or reduced to digits before
                                // the emptiness test, so a value made only of spaces or separators
                                // is left out.
                                if (!string.IsNullOrEmpty(prod.ClasseEnquadIPI.Trim()))
                                    x.WriteLine("      <clEnq>" + prod.ClasseEnquadIPI.Trim() + "</clEnq>");
                                if (!string.IsNullOrEmpty(prod.CNPJProdutor.toNumeros()))
                                    x.WriteLine("      <CNPJProd>" + prod.CNPJProdutor.toNumeros() + "</CNPJProd>");
                                if (!string.IsNullOrEmpty(prod.CodSeloControleIPI.Trim()))
                                    x.WriteLine("      <cSelo>" + prod.CodSeloControleIPI.Trim() + "</cSelo>");
                                if (prod.QtdSeloControleIPI != 0)
                                    x.WriteLine("      <qSelo>" + prod.QtdSeloControleIPI + "</qSelo>");
                                // cEnq is always written, trimmed, and a null value makes Trim
                                // throw.
                                x.WriteLine("      <cEnq>" + prod.CodEnquadIPI.Trim() + "</cEnq>");
                                // The trimmed CSTs 00, 49, 50 and 99 use IPITrib. A per-unit
                                // quantity takes precedence over base times rate.
                                if (prod.SITTRIBIPI.Trim() == "00" || prod.SITTRIBIPI.Trim() == "49" || prod.SITTRIBIPI.Trim() == "50" || prod.SITTRIBIPI.Trim() == "99")
                                {
                                    x.WriteLine("       <IPITrib>");
                                    x.WriteLine("        <CST>" + prod.SITTRIBIPI.Trim() + "</CST>");
                                    if (prod.QuantUnidIPI > 0)
                                    {
                                        x.WriteLine("        <qUnid>" + zUtil.FormataValor(prod.QuantUnidIPI.ToString(), 4) + "</qUnid>");
                                        x.WriteLine("        <vUnid>" + zUtil.FormataValor(prod.ValUnidIPI.ToString(), 4) + "</vUnid>");
                                    }
                                    else
                                    {
                                        // Without a per-unit quantity, the base and the rate are
                                        // written, the rate with 2 decimal places.
                                        x.WriteLine("        <vBC>" + zUtil.FormataValor(prod.BCIPI.ToString(), 2) + "</vBC>");
                                        x.WriteLine("        <pIPI>" + zUtil.FormataValor(prod.AliquotaIPI.ToString(), 2) + "</pIPI>");
                                    }
                                    x.WriteLine("        <vIPI>" + zUtil.FormataValor(prod.IPI.ToString(), 2) + "</vIPI>");
                                    x.WriteLine("       </IPITrib>");
                                }
                                else
                                {
                                    // Every IPI code other than 00, 49, 50 and 99 goes to IPINT,
                                    // which holds only the CST.
                                    x.WriteLine("       <IPINT>");
                                    // This CST is written untrimmed, unlike the IPITrib branch
                                    // above.
                                    x.WriteLine("        <CST>" + prod.SITTRIBIPI + "</CST>");
                                    x.WriteLine("       </IPINT>");
                                }
                                x.WriteLine("\t\t\t</IPI>");
                            }

                            //II
                            if (prod.Valor_II > 0)
                            {
                                // The II group is written when the import tax is positive. Base,
                                // customs expenses and IOF are written next to it even when zero.
                                x.WriteLine("     <II>");
                                x.WriteLine("      <vBC>" + zUtil.FormataValor(prod.BC_II.ToString(), 2) + "</vBC>");
                                x.WriteLine("      <vDespAdu>" + zUtil.FormataValor(prod.DespAduaneiras_II.ToString(), 2) + "</vDespAdu>");
                                x.WriteLine("      <vII>" + zUtil.FormataValor(prod.Valor_II.ToString(), 2) + "</vII>");
                                x.WriteLine("      <vIOF>" + zUtil.FormataValor(prod.ValorIOF_II.ToString(), 2) + "</vIOF>");
                                x.WriteLine("     </II>");
                            }
                        }

                        //PIS
                        string strSituacaoTributariaPIS = prod.SITTRIBPIS.ToString("00");
                        // SITTRIBPIS is formatted with 00, so 1 becomes 01 and 7 becomes 07. Codes
                        // 01 and 02 go to PISAliq, 03 to PISQtde, 04 to 09 to PISNT, and every
                        // other code, such as 49 or 99, to PISOutr.
                        x.WriteLine("     <PIS>");
                        if (strSituacaoTributariaPIS == "01" || strSituacaoTributariaPIS == "02")
                        {
                            x.WriteLine("      <PISAliq>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaPIS + "</CST>");//ok
                            x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BCPIS.ToString(), 2) + "</vBC>");//ok
                            // pPIS uses 2 decimal places in both PISAliq and PISOutr.
                            x.WriteLine("       <pPIS>" + zUtil.FormataValor(prod.PISAliquota_P.ToString(), 2) + "</pPIS>");//ok
                            x.WriteLine("       <vPIS>" + zUtil.FormataValor(prod.PIS.ToString(), 2) + "</vPIS>");//ok
                            x.WriteLine("      </PISAliq>");
                        }
                        else if (strSituacaoTributariaPIS == "03")
                        {
                            x.WriteLine("      <PISQtde>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaPIS + "</CST>");//ok
                            // qBCProd is always written empty.
                            x.WriteLine("       <qBCProd></qBCProd>");
                            x.WriteLine("       <vAliqProd>" + zUtil.FormataValor(prod.PISAliquota_V.ToString(), 4) + "</vAliqProd>");//ok
                            x.WriteLine("       <vPIS>" + zUtil.FormataValor(prod.PIS.ToString(), 2) + "</vPIS>");//ok
                            x.WriteLine("      </PISQtde>");
                        }
                        else if (strSituacaoTributariaPIS == "04" || strSituacaoTributariaPIS == "05" || strSituacaoTributariaPIS == "06" || strSituacaoTributariaPIS == "07" || strSituacaoTributariaPIS == "08" || strSituacaoTributariaPIS == "09")
                        {
                            x.WriteLine("      <PISNT>");
                            x.WriteLine("       <CST>" + strSituacaoTributariaPIS + "</CST>");//ok
                            x.WriteLine("      </PISNT>");
                        }
                        else
                        {
                            // PISOutr reuses the base and percentage fields, so no per-quantity
                            // rate is written in this branch.
                            x.WriteLine("      <PISOutr>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaPIS + "</CST>");//ok
                            x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BCPIS.ToString(), 2) + "</vBC>");//ok
                            x.WriteLine("       <pPIS>" + zUtil.FormataValor(prod.PISAliquota_P.ToString(), 2) + "</pPIS>");//ok
                            x.WriteLine("       <vPIS>" + zUtil.FormataValor(prod.PIS.ToString(), 2) + "</vPIS>");//ok
                            x.WriteLine("      </PISOutr>");
                        }

                        x.WriteLine("     </PIS>");

                        //PIS ST
                        if (prod.PISST > 0)
                        {
                            // PISST is written only for a positive ST PIS value, with its base and
                            // rate next to it.
                            x.WriteLine("     <PISST>");
                            x.WriteLine("\t\t\t<vBC>" + zUtil.FormataValor(prod.BCPISST.ToString(), 2) + "</vBC>");
                            x.WriteLine("\t\t\t<pPIS>" + zUtil.FormataValor(prod.PISSTAliquota_P.ToString(), 2) + "</pPIS>");
                            x.WriteLine("\t\t\t<vPIS>" + zUtil.FormataValor(prod.PISST.ToString(), 2) + "</vPIS>");
                            x.WriteLine("     </PISST>");
                        }

                        //COFINS
                        string strSituacaoTributariaCOFINS = prod.SITTRIBCOFINS.ToString("00");
                        // COFINS uses the same code-to-group mapping as PIS, with SITTRIBCOFINS
                        // formatted with 00.
                        x.WriteLine("     <COFINS>");
                        if (strSituacaoTributariaCOFINS == "01" || strSituacaoTributariaCOFINS == "02")
                        {
                            x.WriteLine("      <COFINSAliq>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaCOFINS + "</CST>");//ok
                            x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BCCOFINS.ToString(), 2) + "</vBC>");//ok
                            x.WriteLine("       <pCOFINS>" + zUtil.FormataValor(prod.COFINSAliquota_P.ToString(), 2) + "</pCOFINS>");//ok
                            x.WriteLine("       <vCOFINS>" + zUtil.FormataValor(prod.COFINS.ToString(), 2) + "</vCOFINS>");//ok
                            x.WriteLine("      </COFINSAliq>");
                        }
                        else if (strSituacaoTributariaCOFINS == "03")
                        {
                            x.WriteLine("      <COFINSQtde>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaCOFINS + "</CST>");//ok
                            x.WriteLine("       <qBCProd></qBCProd>");
                            // COFINS vAliqProd uses 2 decimals, while the PIS counterpart above
                            // uses 4.
                            x.WriteLine("       <vAliqProd>" + zUtil.FormataValor(prod.COFINSAliquota_V.ToString(), 2) + "</vAliqProd>");//ok
                            x.WriteLine("       <vCOFINS>" + zUtil.FormataValor(prod.COFINS.ToString(), 2) + "</vCOFINS>");//ok
                            x.WriteLine("      </COFINSQtde>");
                        }
                        else if (strSituacaoTributariaCOFINS == "04" || strSituacaoTributariaCOFINS == "05" || strSituacaoTributariaCOFINS == "06" || strSituacaoTributariaCOFINS == "07" || strSituacaoTributariaCOFINS == "08" || strSituacaoTributariaCOFINS == "09")
                        {
                            x.WriteLine("      <COFINSNT>");
                            x.WriteLine("       <CST>" + strSituacaoTributariaCOFINS + "</CST>");//ok
                            x.WriteLine("      </COFINSNT>");
                        }
                        else
                        {
                            // COFINSOutr, like PISOutr, writes the base, the percentage and the
                            // value.
                            x.WriteLine("      <COFINSOutr>");//ok
                            x.WriteLine("       <CST>" + strSituacaoTributariaCOFINS + "</CST>");//ok
                            x.WriteLine("       <vBC>" + zUtil.FormataValor(prod.BCCOFINS.ToString(), 2) + "</vBC>");//ok
                            x.WriteLine("       <pCOFINS>" + zUtil.FormataValor(prod.COFINSAliquota_P.ToString(), 2) + "</pCOFINS>");//ok
                            x.WriteLine("       <vCOFINS>" + zUtil.FormataValor(prod.COFINS.ToString(), 2) + "</vCOFINS>");//ok
                            x.WriteLine("      </COFINSOutr>");
                        }
                        x.WriteLine("     </COFINS>");

                        //COFINS ST
                        if (prod.COFINSST > 0)
                        {
                            // COFINSST appears only for a positive ST COFINS value.
                            x.WriteLine("     <COFINSST>");
                            x.WriteLine("\t\t     <vBC>" + zUtil.FormataValor(prod.BCCOFINSST.ToString(), 2) + "</vBC>");
                            x.WriteLine("\t\t     <pCOFINS>" + zUtil.FormataValor(prod.COFINSSTAliquota_P.ToString(), 2) + "</pCOFINS>");
                            x.WriteLine("\t\t     <vCOFINS>" + zUtil.FormataValor(prod.COFINSST.ToString(), 2) + "</vCOFINS>");
                            x.WriteLine("     </COFINSST>");
                        }

                        // The destination-state share group is written when any one of its values
                        // is positive. Inside it, the three optional FCP fields appear only when
                        // positive.
                        if (prod.vBCUFDest > 0
                            || prod.pFCPUFDest > 0
                            || prod.pICMSUFDest > 0
                            || prod.pICMSInter > 0
                            || prod.pICMSInterPart > 0
                            || prod.vFCPUFDest > 0
                            || prod.vICMSUFDest > 0
                            || prod.vICMSUFRemet > 0
                            || prod.vBCFCPUFDest > 0)
                        {
                            x.WriteLine("          <ICMSUFDest>");
                            // Inside the group, vBCUFDest, pICMSUFDest, pICMSInter,
                            // pICMSInterPart, vICMSUFDest and vICMSUFRemet are always written,
                            // even as zeros. pICMSInter uses 2 decimal places while the other
                            // rates use 4.
                            x.WriteLine("              <vBCUFDest>" + zUtil.FormataValor(prod.vBCUFDest.ToString(), 2) + "</vBCUFDest>");
                            if (prod.pFCPUFDest > 0)
                                x.WriteLine("              <pFCPUFDest>" + zUtil.FormataValor(prod.pFCPUFDest.ToString(), 4) + "</pFCPUFDest>");
                            x.WriteLine("              <pICMSUFDest>" + zUtil.FormataValor(prod.pICMSUFDest.ToString(), 4) + "</pICMSUFDest>");
                            x.WriteLine("              <pICMSInter>" + zUtil.FormataValor(prod.pICMSInter.ToString(), 2) + "</pICMSInter>");
                            x.WriteLine("              <pICMSInterPart>" + zUtil.FormataValor(prod.pICMSInterPart.ToString(), 4) + "</pICMSInterPart>");
                            if (prod.vFCPUFDest > 0)
                                x.WriteLine("              <vFCPUFDest>" + zUtil.FormataValor(prod.vFCPUFDest.ToString(), 2) + "</vFCPUFDest>");
                            x.WriteLine("              <vICMSUFDest>" + zUtil.FormataValor(prod.vICMSUFDest.ToString(), 2) + "</vICMSUFDest>");
                            x.WriteLine("              <vICMSUFRemet>" + zUtil.FormataValor(prod.vICMSUFRemet.ToString(), 2) + "</vICMSUFRemet>");
                            if (prod.vBCFCPUFDest > 0)
                                x.WriteLine("              <vBCFCPUFDest>" + zUtil.FormataValor(prod.vBCFCPUFDest.ToString(), 2) + "</vBCFCPUFDest>");
                            x.WriteLine("          </ICMSUFDest>");
                        }

                        x.WriteLine("\t\t\t</imposto>");//ok
                        // impostoDevol is written when either the returned percentage or the
                        // returned IPI is positive, and always holds both values.
                        if (prod.pDevol > 0 || prod.vIPIDevol > 0)
                        {
                            x.WriteLine("\t\t\t<impostoDevol>");//ok
                            x.WriteLine("\t\t\t    <pDevol>" + zUtil.FormataValor(prod.pDevol.ToString(), 2) + "</pDevol>");//ok
                            x.WriteLine("\t\t\t    <IPI>");//ok
                            x.WriteLine("\t\t\t        <vIPIDevol>" + zUtil.FormataValor(prod.vIPIDevol.ToString(), 2) + "</vIPIDevol>");//ok
                            x.WriteLine("\t\t\t    </IPI>");//ok
                            x.WriteLine("\t\t\t</impostoDevol>");//ok
                        }

                        // infAdProd is cleaned after the en dash is replaced, cut to 500
                        // characters and then trimmed, so trailing spaces left by the cut are
                        // removed.
                        if (!string.IsNullOrEmpty(prod.InfoAdicional))
                            x.WriteLine("<infAdProd>" + zUtil.CortaTexto(zUtil.LimpaTexto(prod.InfoAdicional.Replace("–", "-")), 500).Trim() + "</infAdProd>");

                        // Closing det ends the item, and the next item opens a new det with the
                        // next nItem.
                        x.WriteLine("\t\t</det>");//ok
                    }
                    // total is written once, after every item, so item data never changes the
                    // record-based totals below.
                    x.WriteLine("\t\t<total>");//ok
                    x.WriteLine("\t\t\t<ICMSTot>");//ok
                    // Totals come from the invoice record, not from adding up the items here. The
                    // only exception is vICMSDeson, which is the sum built in the loop.
                    x.WriteLine("\t\t\t\t<vBC>" + zUtil.FormataValor(objNFe.BaseCalculoICMS.ToString(), 2) + "</vBC>");//ok
                    x.WriteLine("\t\t\t\t<vICMS>" + zUtil.FormataValor(objNFe.TotalICMS.ToString(), 2) + "</vICMS>");//ok
                    // vICMSDeson is always written, holding zero when no item contributed a
                    // relieved amount.
                    x.WriteLine("\t\t\t\t<vICMSDeson>" + zUtil.FormataValor(vICMSDeson.ToString(), 2) + "</vICMSDeson>");//ok
                    // The destination-state totals are optional and appear only when positive.
                    if (objNFe.vFCPUFDest > 0)
                        x.WriteLine("\t\t\t\t<vFCPUFDest>" + zUtil.FormataValor(objNFe.vFCPUFDest.ToString(), 2) + "</vFCPUFDest>");
                    if (objNFe.vICMSUFDest > 0)
                        x.WriteLine("              <vICMSUFDest>" + zUtil.FormataValor(objNFe.vICMSUFDest.ToString(), 2) + "</vICMSUFDest>");
                    if (objNFe.vICMSUFRemet > 0)
                        x.WriteLine("              <vICMSUFRemet>" + zUtil.FormataValor(objNFe.vICMSUFRemet.ToString(), 2) + "</vICMSUFRemet>");
                    // The FCP, ST and FCP-ST totals are always written, even when the record holds
                    // zeros.
                    x.WriteLine("\t\t\t\t<vFCP>" + zUtil.FormataValor(objNFe.vFCPTot.ToString(), 2) + "</vFCP>");//ok
                    x.WriteLine("\t\t\t\t<vBCST>" + zUtil.FormataValor(objNFe.BaseCalculoICMSST.ToString(), 2) + "</vBCST>");//ok
                    x.WriteLine("\t\t\t\t<vST>" + zUtil.FormataValor(objNFe.TotalICMSST.ToString(), 2) + "</vST>");//ok
                    x.WriteLine("\t\t\t\t<vFCPST>" + zUtil.FormataValor(objNFe.vFCPSTTot.ToString(), 2) + "</vFCPST>");//ok
                    x.WriteLine("\t\t\t\t<vFCPSTRet>" + zUtil.FormataValor(objNFe.vFCPSTRetTot.ToString(), 2) + "</vFCPSTRet>");//ok

                    x.WriteLine("\t\t\t\t<vProd>" + zUtil.FormataValor(objNFe.TotalProdutos.ToString(), 2) + "</vProd>");//ok
                    x.WriteLine("\t\t\t\t<vFrete>" + zUtil.FormataValor(objNFe.TotalFrete.ToString(), 2) + "</vFrete>");//ok
                    x.WriteLine("\t\t\t\t<vSeg>" + zUtil.FormataValor(objNFe.TotalSeguro.ToString(), 2) + "</vSeg>");//ok
                    x.WriteLine("\t\t\t\t<vDesc>" + zUtil.FormataValor(objNFe.TotalDesconto.ToString(), 2) + "</vDesc>");//ok
                    x.WriteLine("\t\t\t\t<vII>" + zUtil.FormataValor(objNFe.TotalII.ToString(), 2) + "</vII>");//ok
                    x.WriteLine("\t\t\t\t<vIPI>" + zUtil.FormataValor(objNFe.TotalIPI.ToString(), 2) + "</vIPI>");//ok
                    x.WriteLine("\t\t\t\t<vIPIDevol>" + zUtil.FormataValor(objNFe.vIPIDevolTot.ToString(), 2) + "</vIPIDevol>");//ok
                    x.WriteLine("\t\t\t\t<vPIS>" + zUtil.FormataValor(objNFe.PIS.ToString(), 2) + "</vPIS>");//ok
                    x.WriteLine("\t\t\t\t<vCOFINS>" + zUtil.FormataValor(objNFe.COFINS.ToString(), 2) + "</vCOFINS>");//ok
                    x.WriteLine("\t\t\t\t<vOutro>" + zUtil.FormataValor(objNFe.OutrasDespesas.ToString(), 2) + "</vOutro>");//ok
                    // vNF is the record's TotalNota. Nothing in this method compares it with the
                    // sum of the other totals.
                    x.WriteLine("\t\t\t\t<vNF>" + zUtil.FormataValor(objNFe.TotalNota.ToString(), 2) + "</vNF>");//ok
                    if (objNFe.vTotTrib > 0)
                        x.WriteLine("\t\t\t\t<vTotTrib>" + zUtil.FormataValor(objNFe.vTotTrib.ToString(), 2) + "</vTotTrib>");
                    x.WriteLine("\t\t\t</ICMSTot>");//ok
                    // The ISSQN totals are written only when the service total is positive.
                    if (objNFe.TotalServicos > 0)
                    {
                        // Inside ISSQNtot only vServ is mandatory, and every other value appears
                        // only when positive.
                        x.WriteLine("\t\t\t<ISSQNtot>");//ok
                        x.WriteLine("\t\t\t\t<vServ>" + zUtil.FormataValor(objNFe.TotalServicos.ToString(), 2) + "</vServ>");//ok
                        if (objNFe.BaseCalculoISS > 0)
                            x.WriteLine("\t\t\t\t<vBC>" + zUtil.FormataValor(objNFe.BaseCalculoISS.ToString(), 2) + "</vBC>");//ok
                        if (objNFe.TotalISS > 0)
                            x.WriteLine("\t\t\t\t<vISS>" + zUtil.FormataValor(objNFe.TotalISS.ToString(), 2) + "</vISS>");//ok
                        if (objNFe.PISServico > 0)
                            x.WriteLine("\t\t\t\t<vPIS>" + zUtil.FormataValor(objNFe.PISServico.ToString(), 2) + "</vPIS>");//ok
                        if (objNFe.COFINSServico > 0)
                            x.WriteLine("\t\t\t\t<vCOFINS>" + zUtil.FormataValor(objNFe.COFINSServico.ToString(), 2) + "</vCOFINS>");//ok
                        // dt keeps MinValue only when parsing fails, and in that case dCompet is
                        // left out.
                        DateTime dt = DateTime.MinValue;
                        // ISSDataPrestacao.Value throws when it is null, and the outer catch
                        // reports that as a failure. dCompet is written when the date's own
                        // text parses back, in year-month-day form.
                        if (DateTime.TryParse(objNFe.ISSDataPrestacao.Value.ToString(), out dt))
                            x.WriteLine("<dCompet>" + dt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "</dCompet>");
                        // Deductions, other values, both discounts and the ISS retention are each
                        // optional.
                        if (objNFe.ISSTotDeducoes > 0)
                            x.WriteLine("<vDeducao>" + zUtil.FormataValor(objNFe.ISSTotDeducoes.ToString(), 2) + "</vDeducao>");
                        if (objNFe.ISSTotOutros > 0)
                            x.WriteLine("<vOutro>" + zUtil.FormataValor(objNFe.ISSTotOutros.ToString(), 2) + "</vOutro>");
                        if (objNFe.ISSTotDescIncond > 0)
                            x.WriteLine("<vDescIncond>" + zUtil.FormataValor(objNFe.ISSTotDescIncond.ToString(), 2) + "</vDescIncond>");
                        if (objNFe.ISSTotDescCond > 0)
                            x.WriteLine("<vDescCond>" + zUtil.FormataValor(objNFe.ISSTotDescCond.ToString(), 2) + "</vDescCond>");
                        if (objNFe.ISSTotRetencoes > 0)
                            x.WriteLine("<vISSRet>" + zUtil.FormataValor(objNFe.ISSTotRetencoes.ToString(), 2) + "</vISSRet>");
                        // cRegTrib is written only when the special-regime code is positive.
                        if (objNFe.ISSRegimeEspecial > 0)
                            x.WriteLine("<cRegTrib>" + objNFe.ISSRegimeEspecial.ToString() + "</cRegTrib>");
                        x.WriteLine("\t\t\t</ISSQNtot>");//ok
                    }

                    // retTrib is written when the sum of the withheld values is positive, and each
                    // value inside appears only when it is positive.
                    if (objNFe.ValorRetidoPIS + objNFe.ValorRetidoCOFINS + objNFe.ValorRetidoCSLL
                        + objNFe.BaseCalculoIRRF + objNFe.ValorRetidoIRRF + objNFe.BCRetencaoPrevSocial + objNFe.RetencaoPrevSocial > 0)
                    {
                        // retTrib lists only the withheld values that are positive.
                        x.WriteLine("    <retTrib>");//ok
                        if (objNFe.ValorRetidoPIS > 0)
                            x.WriteLine("     <vRetPIS>" + zUtil.FormataValor(objNFe.ValorRetidoPIS.ToString(), 2) + "</vRetPIS>");//ok
                        if (objNFe.ValorRetidoCOFINS > 0)
                            x.WriteLine("     <vRetCOFINS>" + zUtil.FormataValor(objNFe.ValorRetidoCOFINS.ToString(), 2) + "</vRetCOFINS>");//ok
                        if (objNFe.ValorRetidoCSLL > 0)
                            x.WriteLine("     <vRetCSLL>" + zUtil.FormataValor(objNFe.ValorRetidoCSLL.ToString(), 2) + "</vRetCSLL>");//ok
                        if (objNFe.BaseCalculoIRRF > 0)
                            x.WriteLine("     <vBCIRRF>" + zUtil.FormataValor(objNFe.BaseCalculoIRRF.ToString(), 2) + "</vBCIRRF>");//ok
                        if (objNFe.ValorRetidoIRRF > 0)
                            x.WriteLine("     <vIRRF>" + zUtil.FormataValor(objNFe.ValorRetidoIRRF.ToString(), 2) + "</vIRRF>");//ok
                        if (objNFe.BCRetencaoPrevSocial > 0)
                            x.WriteLine("     <vBCRetPrev>" + zUtil.FormataValor(objNFe.BCRetencaoPrevSocial.ToString(), 2) + "</vBCRetPrev>");//ok
                        if (objNFe.RetencaoPrevSocial > 0)
                            x.WriteLine("     <vRetPrev>" + zUtil.FormataValor(objNFe.RetencaoPrevSocial.ToString(), 2) + "</vRetPrev>");//ok
                        x.WriteLine("    </retTrib>");//ok
                    }
                    // total closes after ICMSTot, the optional ISSQNtot and the optional retTrib.
                    x.WriteLine("\t\t</total>");//ok


                    //INFORMAÇÕES DO TRANSPORTE
                    x.WriteLine("\t\t<transp>");
                    // The conditional returns ModFrete in both cases, so the value is written
                    // unchanged.
                    x.WriteLine("\t\t\t<modFrete>" + ((objNFe.ModFrete != 0) ? objNFe.ModFrete : 0) + "</modFrete>");

                    //TRANSPORTADORA
                    if (objNFe.TranspCPFCNPJ.Length + objNFe.TranspNome.Length + objNFe.TranspIE.Length + objNFe.TranspLogradouro.Length + objNFe.TranspCidade.Length > 5)
                    {
                        // transporta opens when the five carrier text fields together hold more
                        // than 5 characters. A 6-letter name alone is enough, and UF is not
                        // counted. Each of the five is read with Length, so none of them may be
                        // null.
                        x.WriteLine("\t\t\t<transporta>");
                        if (!string.IsNullOrEmpty(objNFe.TranspCPFCNPJ))
                        {
                            // A carrier with more than 11 characters after cleaning is written as
                            // a CNPJ, otherwise as a CPF.
                            if (zUtil.LimpaTexto(objNFe.TranspCPFCNPJ).Length > 11)
                                x.WriteLine("\t\t\t\t<CNPJ>" + objNFe.TranspCPFCNPJ.toNumeros() + "</CNPJ>");
                            else
                                x.WriteLine("\t\t\t\t<CPF>" + objNFe.TranspCPFCNPJ.toNumeros() + "</CPF>");
                        }
                        // Carrier name, address and city are cleaned with Converter.toLimpo. Only
                        // the name is cut to 60 characters.
                        if (!string.IsNullOrEmpty(objNFe.TranspNome))
                            x.WriteLine("\t\t\t\t<xNome>" + zUtil.CortaTexto(Converter.toLimpo(objNFe.TranspNome), 60) + "</xNome>");
                        if (!string.IsNullOrEmpty(objNFe.TranspIE))
                            x.WriteLine("\t\t\t\t<IE>" + objNFe.TranspIE.toNumeros() + "</IE>");
                        if (!string.IsNullOrEmpty(objNFe.TranspLogradouro))
                            x.WriteLine("\t\t\t\t<xEnder>" + Converter.toLimpo(objNFe.TranspLogradouro) + "</xEnder>");
                        if (!string.IsNullOrEmpty(objNFe.TranspCidade))
                            x.WriteLine("\t\t\t\t<xMun>" + Converter.toLimpo(objNFe.TranspCidade) + "</xMun>");
                        // The carrier UF is written as stored, when present.
                        if (!string.IsNullOrEmpty(objNFe.TranspUF))
                            x.WriteLine("\t\t\t\t<UF>" + objNFe.TranspUF + "</UF>");
                        x.WriteLine("\t\t\t</transporta>");
                    }

                    // RETENÇÃO ICMS DO TRANSPORTE
                    if (objNFe.TranspValorServico > 0 || objNFe.TranspBaseCalculo > 0 || objNFe.TranspAliquota > 0 || objNFe.TranspICMSRetido > 0)
                    {
                        // retTransp writes all six fields once any of the four values is positive.
                        // CFOP and cMunFG are written as stored.
                        x.WriteLine("\t\t\t<retTransp>");
                        x.WriteLine("\t\t\t\t<vServ>" + zUtil.FormataValor(objNFe.TranspValorServico.ToString(), 2) + "</vServ>");
                        x.WriteLine("\t\t\t\t<vBCRet>" + zUtil.FormataValor(objNFe.TranspBaseCalculo.ToString(), 2) + "</vBCRet>");
                        x.WriteLine("\t\t\t\t<pICMSRet>" + zUtil.FormataValor(objNFe.TranspAliquota.ToString(), 2) + "</pICMSRet>");
                        x.WriteLine("\t\t\t\t<vICMSRet>" + zUtil.FormataValor(objNFe.TranspICMSRetido.ToString(), 2) + "</vICMSRet>");
                        x.WriteLine("\t\t\t\t<CFOP>" + objNFe.TranspCFOP.ToString() + "</CFOP>");
                        x.WriteLine("\t\t\t\t<cMunFG>" + objNFe.TranspCodCidade.ToString() + "</cMunFG>");
                        x.WriteLine("\t\t\t</retTransp>");
                    }
                    //VEÍCULO
                    if (!string.IsNullOrEmpty(objNFe.TranspVeiculoPlaca))
                    {
                        // veicTransp needs a plate. Its UF is written even when empty, and RNTC
                        // only when present.
                        x.WriteLine("\t\t\t<veicTransp>");
                        x.WriteLine("\t\t\t\t<placa>" + Converter.toLimpo(objNFe.TranspVeiculoPlaca) + "</placa>");
                        x.WriteLine("\t\t\t\t<UF>" + objNFe.TranspVeiculoUF + "</UF>");
                        if (!string.IsNullOrEmpty(objNFe.TranspVeiculoRNTC))
                            x.WriteLine("\t\t\t\t<RNTC>" + objNFe.TranspVeiculoRNTC.Trim() + "</RNTC>");
                        x.WriteLine("\t\t\t</veicTransp>");
                    }

                    //VOLUMES
                    if (objNFe.Quantidade > 0 || !string.IsNullOrEmpty(objNFe.Especie) || !string.IsNullOrEmpty(objNFe.Marca) || !string.IsNullOrEmpty(objNFe.Numeracao) || objNFe.PesoLiquido > 0 || objNFe.PesoBruto > 0)
                    {
                        // The vol group appears when any of its six values is set, and each value
                        // inside is optional on its own.
                        x.WriteLine("\t\t\t<vol>");
                        if (objNFe.Quantidade > 0)
                            x.WriteLine("\t\t\t\t<qVol>" + objNFe.Quantidade.ToString() + "</qVol>");
                        if (!string.IsNullOrEmpty(objNFe.Especie))
                            x.WriteLine("\t\t\t\t<esp>" + zUtil.CortaTexto(objNFe.Especie, 60) + "</esp>");
                        if (!string.IsNullOrEmpty(objNFe.Marca))
                            x.WriteLine("\t\t\t\t<marca>" + zUtil.CortaTexto(objNFe.Marca, 60) + "</marca>");
                        if (!string.IsNullOrEmpty(objNFe.Numeracao))
                            x.WriteLine("\t\t\t\t<nVol>" + objNFe.Numeracao + "</nVol>");
                        // Both weights use 3 decimal places.
                        if (objNFe.PesoLiquido > 0)
                            x.WriteLine("\t\t\t\t<pesoL>" + zUtil.FormataValor(objNFe.PesoLiquido.ToString(), 3) + "</pesoL>");
                        if (objNFe.PesoBruto > 0)
                            x.WriteLine("\t\t\t\t<pesoB>" + zUtil.FormataValor(objNFe.PesoBruto.ToString(), 3) + "</pesoB>");
                        x.WriteLine("\t\t\t</vol>");
                    }
                    x.WriteLine("\t\t</transp>");
                    //COBRANÇA - FINANCEIRO
                    if (objNFe.FaturaValLiquido > 0)
                    {
                        // cobr is written only when the net invoice value is positive. The fat
                        // part also needs a number and a positive original value.
                        x.WriteLine("\t\t<cobr>");
                        if (!string.IsNullOrEmpty(objNFe.FaturaNumero) && objNFe.FaturaValOriginal > 0 && objNFe.FaturaValLiquido > 0)
                        {
                            x.WriteLine("\t\t\t<fat>");
                            x.WriteLine("\t\t\t\t<nFat>" + objNFe.FaturaNumero + "</nFat>");
                            x.WriteLine("\t\t\t\t<vOrig>" + zUtil.FormataValor(objNFe.FaturaValOriginal.ToString(), 2) + "</vOrig>");
                            // The invoice discount written is the sum of the bill discount and the
                            // financial discount.
                            x.WriteLine("\t\t\t\t<vDesc>" + zUtil.FormataValor((objNFe.FaturaValDesconto + objNFe.DescFinanc).ToString(), 2) + "</vDesc>");
                            x.WriteLine("\t\t\t\t<vLiq>" + zUtil.FormataValor(objNFe.FaturaValLiquido.ToString(), 2) + "</vLiq>");
                            x.WriteLine("\t\t\t</fat>");
                        }
                        // x1 counts the duplicates as they are written, so the third one gets nDup
                        // 003.
                        int x1 = 0;
                        // Duplicatas is read only inside cobr, so the duplicates are dropped when
                        // the net invoice value is not positive.
                        foreach (Tuple<string, string, string> dup in Duplicatas)
                        {
                            x.WriteLine("\t\t\t<dup>");
                            // Instalment numbers count from 001 in list order, ignoring Item1.
                            // Dates and values from Item2 and Item3 are written exactly as given.
                            x.WriteLine("\t\t\t\t<nDup>" + (++x1).ToString("000") + "</nDup>");
                            x.WriteLine("\t\t\t\t<dVenc>" + dup.Item2 + "</dVenc>");
                            x.WriteLine("\t\t\t\t<vDup>" + dup.Item3 + "</vDup>");
                            x.WriteLine("\t\t\t</dup>");
                        }
                        x.WriteLine("\t\t</cobr>");
                    }
                    //PAGAMENTO
                    x.WriteLine("\t\t<pag>");
                    // Returns, adjustments and invoices with no payments get a single tPag 90 with
                    // zero value.
                    if (objNFe.Finalidade != (int)FinalidadeNFe.Devolucao && objNFe.Finalidade != (int)FinalidadeNFe.Ajuste && pagtos.Count > 0)
                    {
                        // valorTroco adds up change across every payment and is written once,
                        // after the loop.
                        decimal valorTroco = 0M;
                        foreach (DetalhesPagto dp in pagtos)
                        {
                            x.WriteLine("\t\t\t\t<detPag>");
                            // tPag and tBand are padded to two digits, so 3 becomes 03.
                            x.WriteLine("\t\t\t\t\t\t<tPag>" + dp.tPag.ToString("00") + "</tPag>");
                            x.WriteLine("\t\t\t\t\t\t<vPag>" + zUtil.FormataValor(dp.vPag.ToString(), 2) + "</vPag>");
                            // Change given is added up across all payments into one vTroco.
                            valorTroco += dp.Troco;
                            // Payment types 3 and 4 get a card group, always with tpIntegra 2.
                            if (dp.tPag == 3 || dp.tPag == 4)
                            {
                                x.WriteLine("\t\t\t\t\t\t<card>");
                                x.WriteLine("\t\t\t\t\t\t\t\t<tpIntegra>2</tpIntegra>");
                                // The card CNPJ is reduced to digits and the authorization code is
                                // trimmed. A null code makes Trim throw.
                                x.WriteLine("\t\t\t\t\t\t\t\t<CNPJ>" + Converter.toNumeros(dp.CNPJ_Opc) + "</CNPJ>");
                                x.WriteLine("\t\t\t\t\t\t\t\t<tBand>" + dp.tBand_Opc.ToString("00") + "</tBand>");
                                x.WriteLine("\t\t\t\t\t\t\t\t<cAut>" + dp.cAut_Opc.Trim() + "</cAut>");
                                x.WriteLine("\t\t\t\t\t\t</card>");
                            }
                            x.WriteLine("\t\t\t\t</detPag>");
                        }
                        // vTroco is written even when the summed change is zero.
                        x.WriteLine("\t\t\t\t<vTroco>" + zUtil.FormataValor(valorTroco.ToString(), 2) + "</vTroco>");
                    }
                    else
                    {
                        // The fallback block has a single detPag and no vTroco.
                        x.WriteLine("\t\t\t\t<detPag>");
                        x.WriteLine("\t\t\t\t\t\t<tPag>90</tPag>");
                        x.WriteLine("\t\t\t\t\t\t<vPag>0.00</vPag>");
                        x.WriteLine("\t\t\t\t</detPag>");
                    }
                    x.WriteLine("\t\t</pag>");

                    //INFORMAÇÕES ADICIONAIS
                    x.WriteLine("\t\t<infAdic>");

                    // InfoAdicionais goes to infAdFisco, cut to 250, and InfoContribuinte goes to
                    // infCpl, cut to 5000. Both are trimmed before special characters are removed.
                    if (!string.IsNullOrEmpty(objNFe.InfoAdicionais))
                        x.WriteLine("\t\t\t<infAdFisco>" + zUtil.CortaTexto(Converter.toSemCaracterEspeciaisNFe(objNFe.InfoAdicionais.Trim()), 250) + "</infAdFisco>");
                    if (!string.IsNullOrEmpty(objNFe.InfoContribuinte))//ok
                        x.WriteLine("\t\t\t<infCpl>" + zUtil.CortaTexto(Converter.toSemCaracterEspeciaisNFe(objNFe.InfoContribuinte.Trim()), 5000) + "</infCpl>");

                    // Each observation becomes an obsCont whose xCampo is an attribute and whose
                    // xTexto is a child element.
                    if (objNFe.DFiscalObs != null && objNFe.DFiscalObs.Count > 0)
                    {
                        foreach (DocumentosFiscaisObs obsX in objNFe.DFiscalObs)
                        {
                            x.WriteLine("      <obsCont xCampo = \"" + Converter.toSemCaracterEspeciaisNFe(obsX.xCampo).Trim() + "\">");
                            x.WriteLine("              <xTexto>" + Converter.toSemCaracterEspeciaisNFe(obsX.xTexto).Trim() + "</xTexto>");
                            x.WriteLine("      </obsCont>");
                        }
                    }
                    x.WriteLine("\t\t</infAdic>");//ok
                    // The export group needs both a shipping place and a shipping UF, and freight
                    // mode not equal to 9.
                    if (objNFe.ModFrete != 9 && !string.IsNullOrEmpty(objNFe.LocalEmbarque) && !string.IsNullOrEmpty(objNFe.UFEmbarque))
                    {
                        // UFSaidaPais and xLocExporta are written as stored, and xLocDespacho is
                        // optional.
                        x.WriteLine("<exporta>");
                        x.WriteLine("  <UFSaidaPais>" + objNFe.UFEmbarque + "</UFSaidaPais>");
                        x.WriteLine("  <xLocExporta>" + objNFe.LocalEmbarque + "</xLocExporta>");
                        if (!string.IsNullOrEmpty(objNFe.LocalDespacho))
                            x.WriteLine("  <xLocDespacho>" + objNFe.LocalDespacho + "</xLocDespacho>");
                        x.WriteLine("</exporta>");
                    }

                    // The technical-contact block is fixed text and does not change from invoice
                    // to invoice.
                    x.WriteLine("      <infRespTec>");
                    x.WriteLine("          <CNPJ>11222333000181</CNPJ>");
                    x.WriteLine("          <xContato>RESPONSAVEL TECNICO</xContato>");
                    x.WriteLine("          <email>suporte@fornecedor.example</email>");
                    x.WriteLine("          <fone>1100000000</fone>");
                    x.WriteLine("      </infRespTec>");

                    // infNFe and NFe close here, and this method adds no signature.
                    x.WriteLine("\t</infNFe>");
                    x.WriteLine("</NFe>");

                    // Flush writes any buffered text to the file before the writer is disposed.
                    x.Flush();
                    // The explicit Dispose comes before the end of the using block. The using then
                    // disposes the writer a second time, which is allowed.
                    x.Dispose();
                }

                // On success the result holds the prefixed key, not the bare one used in the file
                // name.
                return new Tuple<bool, string, string>(true, strChaveNFe, strCaminhoXML);
            }
            catch (Exception erro)
            {
                // The message is the fixed prefix followed by the exception message, and the path
                // is empty, so the result does not say which file was touched.
                return new Tuple<bool, string, string>(false, "Erro ao gerar a NF-e: " + erro.Message, string.Empty);
            }
        }
    }
}
