/*
 * Turns one fiscal document, its items, its payments and shared configuration into an NFC-e XML
 * file by writing each tag as a raw text line, in schema order. Header and issuer data come from
 * nfce, the emitente field and Config.nfceConfig. Then come an optional buyer block, the
 * authorized downloaders from BLLCPFCNPJAutorizado, and one det group per entry in nfce.Itens,
 * with tax groups picked by code. Totals, transport, payments, additional info and the optional
 * export and technical-contact groups close the note. Only xProd goes through
 * SecurityElement.Escape; every other value is concatenated as the helpers return it.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL;
using Attribute = System.Xml.Linq.XAttribute;
using Element = System.Xml.Linq.XElement;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {
        #region GERA XML
        /// <summary>
        /// Gera o Xml da NFC-e
        /// </summary>
        /// <param name="nfce">Nota Fisca Consumidor</param>
        /// <param name="produtos">Produtos</param>
        /// <param name="pagtos">Forma Pagto</param>
        /// <param name="caminhoXML">Caminho da Pasta</param>
        /// <returns></returns>
        public Tuple<bool, string> GerarXML(DocumentosFiscais nfce, List<DocumentosFiscaisItens> produtos, List<DetalhesPagto> pagtos, string caminhoXML)
        {
            // Builds the NFC-e XML line by line and saves it as
            // <caminhoXML>\Arquivos\Gerados\<ChaveNFe>.xml. Returns (true, "NFe" + key) on
            // success. On any exception it returns (false, message) and never rethrows, so callers
            // must check Item1 before treating Item2 as a key.
            string chave;
            // A null payment list is replaced by one entry with tPag 99, tied to this document's
            // id and number. The totals and <pag> code below can then iterate it without null
            // checks.
            if (pagtos == null) //Backup de caso venha NULL
            {
                pagtos = new List<DetalhesPagto>();
                // The fallback entry sets no vPagFinal, so its amount is whatever a new
                // DetalhesPagto holds by default. That is the amount the payment sum and the
                // itemised detPag loop later see for it.
                pagtos.Add(new DetalhesPagto() { idDetalhePagto = 1, id = nfce.idDFiscal, tPag = 99, Documento = nfce.Numero.ToString() });
            }
            // These two steps run before the try block, as does building chave. A path that can't
            // be created, or a null nfce at the fallback payment above, therefore escapes as an
            // exception instead of becoming a (false, message) result.
            DirectoryInfo di = new DirectoryInfo(caminhoXML);
            if (!di.Exists) di.Create();
            // The "NFe" prefix goes into the infNFe Id attribute and is also the value returned on
            // success. The file name at 46 uses the bare key.
            chave = "NFe" + nfce.ChaveNFe;

            // Only caminhoXML itself is created above. If the Arquivos\Gerados subfolders don't
            // exist, the StreamWriter throws DirectoryNotFoundException, which ends up as a false
            // result.
            string arquivoNFE = caminhoXML + @"\Arquivos\Gerados\" + nfce.ChaveNFe + ".xml";
            // Everything from here to the end of the XML runs inside this try. That includes the
            // call to BLLCPFCNPJAutorizado.Listar, every zUtil helper, every Trim on a model field
            // and every cast. Any of them that throws ends generation with a false result and a
            // partly written file.
            try
            {
                // append is false, so a file already generated for the same key is overwritten.
                using (StreamWriter xml = new StreamWriter(arquivoNFE, false))
                {
                    // StreamWriter created with only a path and an append flag writes UTF-8, so
                    // the declared encoding matches the bytes actually written for accented text.
                    xml.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                    // The default namespace is declared once on the root. Every unprefixed element
                    // written after it falls into that namespace, so none of the tags below repeat
                    // it.
                    xml.WriteLine(@"<NFe xmlns =""http://www.portalfiscal.inf.br/nfe"" >");
                    // versao comes from Config.nfceConfig.vProc, while verProc further down reads
                    // emitente.nfeConfig.vProc. The two values come from different configuration
                    // objects and can differ.
                    xml.WriteLine(@"<infNFe Id=""" + chave + @""" versao=""" + Config.nfceConfig.vProc + @""">");
                    xml.WriteLine(@"		<ide>");
                    // cUF, cMunFG and the whole emit block read the emitente field, which this
                    // method uses but never assigns. It has to be loaded before GerarXML runs, or
                    // the first read throws and the call returns false.
                    xml.WriteLine(@"		    <cUF>" + emitente.codEstado + @"</cUF>");
                    // cNF is written exactly as nfce holds it. No padding or formatting is applied
                    // here, so any fixed width the value needs must already be present in
                    // nfce.cNF.
                    xml.WriteLine(@"			<cNF>" + nfce.cNF + @"</cNF>");
                    // natOp goes through LimpaTexto but, unlike the name and address fields, is
                    // not passed to CortaTexto, so its length is not limited here.
                    xml.WriteLine(@"			<natOp>" + (zUtil.LimpaTexto(nfce.Natureza)) + @"</natOp>");
                    // Modelo is trimmed before writing. A null Modelo throws at Trim and the
                    // method returns false.
                    xml.WriteLine(@"			<mod>" + nfce.Modelo.Trim() + @"</mod>");
                    // Convert.ToInt16 makes the series numeric, so a text series such as "001" is
                    // written as 1. A non-numeric or out-of-range series throws and is caught.
                    xml.WriteLine(@"			<serie>" + Convert.ToInt16(nfce.Serie) + @"</serie>");
                    // nNF uses the number's default ToString, so no leading zeros are added. The
                    // same nfce.Numero also fills the Documento of the fallback payment entry.
                    xml.WriteLine(@"			<nNF>" + nfce.Numero + @"</nNF>");
                    // dhEmi and, for contingency notes, dhCont both go through zUtil.funcDataHora,
                    // so both date-time tags share one format.
                    xml.WriteLine(@"			<dhEmi>" + zUtil.funcDataHora(nfce.Emissao) + @"</dhEmi>");
                    xml.WriteLine(@"			<tpNF>" + nfce.TipoOperacao + @"</tpNF>");
                    xml.WriteLine(@"			<idDest>" + nfce.idDest + @"</idDest>");
                    xml.WriteLine(@"			<cMunFG>" + emitente.CodCidade + @"</cMunFG>");
                    // tpImp is the literal 4 on every note. Nothing in nfce or the configuration
                    // changes it.
                    xml.WriteLine(@"			<tpImp>4</tpImp>");
                    xml.WriteLine(@"			<tpEmis>" + nfce.TipoEmissao + @"</tpEmis>");
                    // chave is "NFe" plus the 44-digit access key, so index 46 is the key's 44th
                    // and last digit, its check digit: 3 prefix characters + 43 = 46. A key
                    // shorter than 44 digits throws IndexOutOfRangeException here, and the catch
                    // turns that into a false result.
                    xml.WriteLine(@"			<cDV>" + chave[46] + @"</cDV>");
                    // tpAmb comes from the shared configuration, not from the document. The same
                    // configuration value later decides the homologation text in dest and on the
                    // first item.
                    xml.WriteLine(@"			<tpAmb>" + Config.nfceConfig.tpAmb + @"</tpAmb>");
                    // Finalidade is written as held and is read again in the payment section.
                    // There, 1 enables the overpayment rule, and 3 or 4 replace the payment list
                    // with the tPag 90 entry.
                    xml.WriteLine(@"			<finNFe>" + nfce.Finalidade + @"</finNFe>");
                    // indFinal is 1 (final consumer) when the buyer's IE has no digits at all, and
                    // 0 when any digit is present.
                    xml.WriteLine(@"			<indFinal>" + (string.IsNullOrEmpty(zUtil.ToNumeros(nfce.IE)) ? "1" : "0") + @"</indFinal>");
                    // IndicPresenca is written here and is then tested against 2, 3, 4 and 9 to
                    // decide whether indIntermed follows.
                    xml.WriteLine(@"			<indPres>" + nfce.IndicPresenca + @"</indPres>");

                    // indIntermed is written whenever the presence indicator is 2, 3, 4 or 9,
                    // in every environment. The homologation checks elsewhere use
                    // Config.nfceConfig.tpAmb, not nfce.tpAmb.
                    if (new List<int> { 2, 3, 4, 9 }.Contains(nfce.IndicPresenca))
                        xml.WriteLine(@"          <indIntermed>0</indIntermed>");

                    // procEmi is the literal 0 on every note.
                    xml.WriteLine(@"			<procEmi>0</procEmi>");
                    xml.WriteLine(@"          <verProc>" + emitente.nfeConfig.vProc + "</verProc>");
                    // Contingency fields go only on tpEmis 9 notes that have no authorization
                    // protocol yet. The (DateTime) cast throws when dhCont is null, and the catch
                    // returns false.
                    if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
                    {
                        xml.WriteLine(@"			<dhCont>" + zUtil.funcDataHora((DateTime)nfce.dhCont) + @"</dhCont>");
                        // xJust is written as stored, with no LimpaTexto or CortaTexto, unlike
                        // most free-text fields in this method.
                        xml.WriteLine(@"			<xJust>" + nfce.JustContingencia + @"</xJust>");
                    }

                    xml.WriteLine(@"		</ide>");

                    xml.WriteLine(@"		<emit>");
                    // The issuer CNPJ, CEP, phone, IE, IM and CNAE all go through zUtil.ToNumeros
                    // before writing. Names and address texts go through LimpaTexto and CortaTexto
                    // instead.
                    xml.WriteLine(@"			<CNPJ>" + zUtil.ToNumeros(emitente.CNPJ) + @"</CNPJ>");
                    // Texts are cleaned and then cut to 60 characters so name and address fields
                    // stay within the field length.
                    xml.WriteLine(@"			<xNome>" + zUtil.CortaTexto( zUtil.LimpaTexto(emitente.RazaoSocial), 60) + @"</xNome>");
                    // xFant is cut to 60 but not passed through LimpaTexto. TrimEnd then removes
                    // trailing spaces left at the end of the cut text.
                    xml.WriteLine(@"			<xFant>" + zUtil.CortaTexto( emitente.NomeFantasia, 60).TrimEnd() + @"</xFant>");
                    xml.WriteLine(@"				<enderEmit>");
                    // The issuer street, district and city use the same
                    // LimpaTexto-then-CortaTexto-to-60 order as xNome. Swapping the order would
                    // cut before cleaning.
                    xml.WriteLine(@"					<xLgr>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.Logradouro), 60) + @"</xLgr>");
                    // A blank street number becomes "0" so <nro> is never written empty.
                    xml.WriteLine(@"					<nro>" + (!string.IsNullOrEmpty(emitente.Numero) ? emitente.Numero : "0") + @"</nro>");
                    // The issuer complement is written raw, with no cleaning or length cut, unlike
                    // the buyer's complement in enderDest.
                    if (!string.IsNullOrEmpty(emitente.Complemento))
                        xml.WriteLine(@"					<xCpl>" + emitente.Complemento + @"</xCpl>");
                    xml.WriteLine(@"					<xBairro>" + zUtil.CortaTexto( zUtil.LimpaTexto( emitente.Bairro), 60) + @"</xBairro>");
                    xml.WriteLine(@"					<cMun>" + emitente.CodCidade + @"</cMun>");
                    xml.WriteLine(@"					<xMun>" + zUtil.CortaTexto(zUtil.LimpaTexto(emitente.Cidade), 60 ) + @"</xMun>");
                    // UF is written from emitente.idEstado, while cUF in ide uses
                    // emitente.codEstado. The two issuer fields must agree.
                    xml.WriteLine(@"					<UF>" + emitente.idEstado + @"</UF>");
                    xml.WriteLine(@"					<CEP>" + zUtil.ToNumeros(emitente.CEP) + @"</CEP>");
                    // cPais and xPais are literals for the issuer. The buyer's country comes from
                    // nfce.codPais and nfce.Pais instead.
                    xml.WriteLine(@"					<cPais>1058</cPais>");
                    xml.WriteLine(@"					<xPais>BRASIL</xPais>");
                    // The phone tag is left out when emitente.Fone is null or empty. When present,
                    // it goes through ToNumeros.
                    if (!string.IsNullOrEmpty(emitente.Fone))
                        xml.WriteLine(@"					<fone>" + zUtil.ToNumeros(emitente.Fone) + @"</fone>");
                    xml.WriteLine(@"				</enderEmit>");
                    // IE is always written, even when ToNumeros leaves nothing, so the element can
                    // be empty.
                    xml.WriteLine(@"			<IE>" + zUtil.ToNumeros(emitente.IE) + @"</IE>");
                    // IEST reuses nfce.IESubstituto. The same value is written again as ISUF for a
                    // real buyer, so one filled field appears in both emit and dest.
                    if (!string.IsNullOrEmpty(nfce.IESubstituto))
                        xml.WriteLine(@"			<IEST>" + zUtil.ToNumeros( nfce.IESubstituto) + @"</IEST>");
                    // CNAE is written only together with a municipal registration. It is never
                    // written alone.
                    if (!string.IsNullOrEmpty(emitente.InscMunicipal))
                    {
                        xml.WriteLine(@"			<IM>" + zUtil.ToNumeros(emitente.InscMunicipal) + @"</IM>");
                        if (!string.IsNullOrEmpty(emitente.CNAE))
                            xml.WriteLine(@"			<CNAE>" + zUtil.ToNumeros(emitente.CNAE) + @"</CNAE>");
                    }
                    // CRT is RegimeTributario.GetHashCode(). For an int-backed enum that is the
                    // member's numeric value, so renumbering the enum changes the CRT written.
                    xml.WriteLine(@"			<CRT>" + emitente.RegimeTributario.GetHashCode() + @"</CRT>");
                    xml.WriteLine(@"		</emit>");
                    // The <dest> block is written only when the buyer document still has content
                    // after cleaning. Otherwise the note has no buyer at all.
                    if (!string.IsNullOrEmpty(zUtil.LimpaTexto(nfce.CPFCNPJ)))
                    {
                        // The closing tag for this block is written after both the real-buyer and
                        // the default-consumer branches, so each path must leave the stream
                        // positioned inside dest.
                        xml.WriteLine(@"		<dest>");
                        // A real buyer gets the full block: id, name, optional address, indIEDest
                        // and contacts. The configured default consumer gets only id, name and
                        // indIEDest.
                        if (nfce.idPessoa != Config.Consumidor.idPessoa)
                        {
                            // Buyers with UF "EX" get the foreign id element instead of a CPF or
                            // CNPJ.
                            if (nfce.UF == "EX")
                                xml.WriteLine(@"          <idEstrangeiro></idEstrangeiro>");
                            else
                            {
                                // The cleaned document is treated as a CNPJ when it has 14
                                // characters and as a CPF when it has 11. Any other length writes
                                // no identifier element.
                                if (zUtil.LimpaTexto(nfce.CPFCNPJ).Length == 14)
                                    xml.WriteLine(@"          <CNPJ>" + zUtil.LimpaTexto(nfce.CPFCNPJ) + @"</CNPJ>");
                                else
                                    if (zUtil.LimpaTexto(nfce.CPFCNPJ).Length == 11)
                                    xml.WriteLine(@"          <CPF>" + zUtil.LimpaTexto(nfce.CPFCNPJ) + @"</CPF>");
                            }
                            // In homologation (tpAmb 2) the buyer name is replaced by the fixed
                            // test text whatever nfce.Nome holds.
                            if (Config.nfceConfig.tpAmb == 2)
                                xml.WriteLine(@"			<xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome>");
                            else
                                xml.WriteLine(@"			<xNome>" + zUtil.CortaTexto(zUtil.LimpaTexto(nfce.Nome), 60) + @"</xNome>");
                            // The address is written only when all of street, number, district,
                            // city, CEP and UF are non-blank and codCidade is positive. Calling
                            // Trim on a null field throws and is caught, so none of these may be
                            // null.
                            if (!string.IsNullOrEmpty(nfce.Logradouro.Trim()) && !string.IsNullOrEmpty(nfce.NumEndereco.Trim()) && !string.IsNullOrEmpty(nfce.Bairro.Trim()) && !string.IsNullOrEmpty(nfce.Cidade.Trim()) && !string.IsNullOrEmpty(nfce.Cep.Trim()) && !string.IsNullOrEmpty(nfce.UF.Trim()) && nfce.codCidade > 0)
                            {
                                // enderDest is reached only when the combined address condition
                                // holds. A buyer with any blank address part gets no address group
                                // at all, not a partial one.
                                xml.WriteLine(@"				<enderDest>");
                                xml.WriteLine(@"					<xLgr>" + zUtil.CortaTexto(zUtil.LimpaTexto(nfce.Logradouro), 60) + @"</xLgr>");
                                // nro writes NumEndereco untrimmed, even though the condition
                                // above tested the trimmed value.
                                xml.WriteLine(@"					<nro>" + (!string.IsNullOrEmpty(nfce.NumEndereco) ? nfce.NumEndereco : "0") + @"</nro>");
                                // The buyer complement is cleaned and cut to 60, unlike the
                                // issuer's, which is written raw.
                                if (!string.IsNullOrEmpty(nfce.Complemento))
                                    xml.WriteLine(@"					<xCpl>" + zUtil.CortaTexto(zUtil.LimpaTexto(nfce.Complemento), 60) + @"</xCpl>");
                                xml.WriteLine(@"					<xBairro>" + zUtil.CortaTexto(zUtil.LimpaTexto(nfce.Bairro), 60) + @"</xBairro>");
                                xml.WriteLine(@"					<cMun>" + nfce.codCidade + @"</cMun>");
                                // xMun and UF for the buyer are written raw, without the cleaning
                                // and cut applied to the issuer's city name.
                                xml.WriteLine(@"					<xMun>" + nfce.Cidade + @"</xMun>");
                                xml.WriteLine(@"					<UF>" + nfce.UF + @"</UF>");
                                // The buyer CEP goes through ToNumeros, so a CEP stored with
                                // punctuation is reduced before writing.
                                if (!string.IsNullOrEmpty(nfce.Cep))
                                    xml.WriteLine(@"					<CEP>" + zUtil.ToNumeros(nfce.Cep) + @"</CEP>");
                                // The buyer country code and name come from the document fields.
                                // The issuer's are fixed literals.
                                xml.WriteLine(@"					<cPais>" + nfce.codPais + @"</cPais>");
                                xml.WriteLine(@"					<xPais>" + nfce.Pais + @"</xPais>");
                                if (!string.IsNullOrEmpty(nfce.Telefone))
                                    xml.WriteLine(@"					<fone>" + zUtil.ToNumeros(nfce.Telefone) + @"</fone>");
                                xml.WriteLine(@"				</enderDest>");
                            }
                            // indIEDest is always 9 for buyers on this document.
                            xml.WriteLine(@"					<indIEDest>9</indIEDest>");
                            // ISUF is written from nfce.IESubstituto, the same field written as
                            // IEST in emit.
                            if (!string.IsNullOrEmpty(nfce.IESubstituto))
                                xml.WriteLine(@"			<ISUF>" + zUtil.ToNumeros(nfce.IESubstituto) + @"</ISUF>");
                            // The buyer IM goes through LimpaTexto, while the issuer's IM goes
                            // through ToNumeros, so the two are reduced differently.
                            if (!string.IsNullOrEmpty(nfce.IM))
                                xml.WriteLine(@"          <IM>" + zUtil.LimpaTexto(nfce.IM) + @"</IM>");
                            // The buyer email is cut to 60 without LimpaTexto.
                            if (!string.IsNullOrEmpty(nfce.Email))
                                xml.WriteLine(@"			<email>" + zUtil.CortaTexto(nfce.Email, 60) + @"</email>");
                        }
                        else
                        {
                            // The default consumer follows the same 14/11 length rule as a real
                            // buyer. There is no UF "EX" test in this branch, so it gets a CNPJ, a
                            // CPF or no identifier at all.
                            if (zUtil.LimpaTexto(nfce.CPFCNPJ).Length == 14)
                                xml.WriteLine(@"          <CNPJ>" + zUtil.LimpaTexto(nfce.CPFCNPJ) + @"</CNPJ>");
                            else
                                if (zUtil.LimpaTexto(nfce.CPFCNPJ).Length == 11)
                                xml.WriteLine(@"          <CPF>" + zUtil.LimpaTexto(nfce.CPFCNPJ) + @"</CPF>");
                            if (Config.nfceConfig.tpAmb == 2)
                                xml.WriteLine(@"			<xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome>");
                            else
                                xml.WriteLine(@"			<xNome>" + zUtil.CortaTexto(zUtil.LimpaTexto(nfce.Nome), 60) + @"</xNome>");
                            // The default-consumer branch ends with indIEDest 9 and writes no
                            // address, IM or email, however nfce is filled.
                            xml.WriteLine(@"				<indIEDest>9</indIEDest>");
                        }
                        // When the cleaned CPFCNPJ is empty, the whole dest group, including this
                        // closing tag, is skipped.
                        xml.WriteLine(@"		</dest>");
                    }
                    /* CPF ou CNPJ para download do XML */
                    List<string> lstCPFCNPJ = BLLCPFCNPJAutorizado.Listar(false);
                    if (lstCPFCNPJ.Count > 0)
                    {
                        // The exclusion compares each entry against Auxiliar.Converter.toNumeros
                        // of EmitentePadrao.CNPJ, not the emitente field used in emit, and of
                        // nfce.CPFCNPJ. Equality is exact string comparison.
                        foreach (string s in lstCPFCNPJ)
                            if (s != Auxiliar.Converter.toNumeros(EmitentePadrao.CNPJ) && s != Auxiliar.Converter.toNumeros(nfce.CPFCNPJ))
                            {
                                // Each entry that survives the exclusion gets its own autXML
                                // group, in list order.
                                xml.WriteLine("		<autXML>");
                                // A 14-character entry is written as a CNPJ. Every other length is
                                // written as a CPF.
                                if (s.Length == 14)
                                    xml.WriteLine("			<CNPJ>" + s + "</CNPJ>");
                                else xml.WriteLine("			<CPF>" + s + "</CPF>");
                                xml.WriteLine("		</autXML>");
                            }
                    }

                    // nItem numbers items from 1 in the order of nfce.Itens. The produtos
                    // parameter is not read here.
                    long item = 0;
                    // A null Itens list throws and returns false. An empty list writes no det
                    // group and goes straight to the totals.
                    foreach (DocumentosFiscaisItens itens in nfce.Itens)
                    {
                        item++;
                        // item is both the nItem attribute and the counter the homologation rule
                        // tests, so only the det with nItem 1 gets the test description.
                        xml.WriteLine(@"		<det nItem=""" + item + @""">");
                        xml.WriteLine(@"			<prod>");
                        // The default product code is the item id, with "-idCodBarras" added when
                        // that id is greater than 1. For example, item 15 with barcode id 3 gives
                        // "15-3". A non-empty itens.cProd replaces this value.
                        string cProd = itens.idItem.ToString() + ((itens.idCodBarras > 1) ? "-" + itens.idCodBarras : string.Empty);
                        // A filled cProd on the item wins over the built id, so the idItem and
                        // barcode-id form appears only when cProd is null or empty.
                        if (!string.IsNullOrEmpty(itens.cProd))
                            cProd = itens.cProd;
                        // cProd is written without cleaning or escaping.
                        xml.WriteLine(@"				<cProd>" + cProd + @"</cProd>");
                        // An EAN that fails validation is written as "SEM GTIN" instead of being
                        // left empty. The same rule applies to cEANTrib at 218.
                        xml.WriteLine(@"				<cEAN>" + (!Auxiliar.Verificar.isEAN(itens.EANComercial, false) ? "SEM GTIN" : itens.EANComercial) + @"</cEAN>");
                        // In homologation only the first item's description becomes the test text.
                        // Later items keep their own descriptions.
                        if (Config.nfceConfig.tpAmb == 2 && item == 1)
                            xml.WriteLine(@"				<xProd>NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xProd>");
                        else
                            xml.WriteLine(@"				<xProd>" + System.Security.SecurityElement.Escape(zUtil.CortaTexto(itens.Descricao, 120)) + @"</xProd>");
                        // Items of Tipo 9 carry no NCM.
                        if (itens.Tipo != 9)
                            xml.WriteLine(@"				<NCM>" + itens.NCM.ToString("00000000") + @"</NCM>");
                        // CEST is formatted by ToCodigo with width 7 from the number's text. A
                        // CEST of zero or less leaves the tag out.
                        if (itens.CEST > 0)
                            xml.WriteLine(@"				<CEST>" + zUtil.ToCodigo(itens.CEST.ToString(), 7) + @"</CEST>");
                        // EXTIPI is written as stored when not null or empty.
                        if (!string.IsNullOrEmpty(itens.ExTIPI))
                            xml.WriteLine(@"				<EXTIPI>" + itens.ExTIPI + @"</EXTIPI>");
                        // CFOP is written with its default ToString.
                        xml.WriteLine(@"				<CFOP>" + itens.CFOP + @"</CFOP>");
                        // uCom is trimmed but not upper-cased, while uTrib below is both trimmed
                        // and upper-cased. The two units can differ in case even when taken from
                        // the same field.
                        xml.WriteLine(@"				<uCom>" + itens.UnidComercial.Trim() + @"</uCom>");
                        // FormataValor's second argument is the number of decimals: 4 for
                        // quantities, 10 for unit prices, 2 for money. Changing one changes the
                        // written value's precision.
                        xml.WriteLine(@"				<qCom>" + zUtil.FormataValor(itens.QtdeComercial.ToString(), 4) + @"</qCom>");
                        // vUnCom and vUnTrib use 10 decimals, so a unit price of 2.5 is written
                        // with ten decimal places, not two.
                        xml.WriteLine(@"				<vUnCom>" + zUtil.FormataValor(itens.VUnitComercial.ToString(), 10) + @"</vUnCom>");
                        // vProd is the item's ValorTotal. It is not recomputed from quantity times
                        // unit price here.
                        xml.WriteLine(@"				<vProd>" + zUtil.FormataValor(itens.ValorTotal.ToString(), 2) + @"</vProd>");
                        // Both EAN checks call isEAN with false as the second argument. An invalid
                        // tax EAN is replaced with "SEM GTIN" independently of the commercial one.
                        xml.WriteLine(@"				<cEANTrib>" + (!Auxiliar.Verificar.isEAN(itens.EANTributavel, false) ? "SEM GTIN" : itens.EANTributavel) + @"</cEANTrib>");
                        // A blank taxable unit falls back to the commercial unit. Both are trimmed
                        // and upper-cased.
                        if (!string.IsNullOrEmpty(itens.UnidTributavel))
                        {
                            xml.WriteLine(@"				<uTrib>" + itens.UnidTributavel.Trim().ToUpper() + @"</uTrib>");
                        }
                        else
                        {
                            xml.WriteLine(@"				<uTrib>" + itens.UnidComercial.Trim().ToUpper() + @"</uTrib>");
                        }
                        // The taxable quantity has 4 decimals, like qCom.
                        xml.WriteLine(@"				<qTrib>" + zUtil.FormataValor(itens.QtdeTributavel.ToString(), 4) + @"</qTrib>");
                        xml.WriteLine(@"				<vUnTrib>" + zUtil.FormataValor(itens.VUnitTributavel.ToString(), 10) + @"</vUnTrib>");

                        // Freight, insurance, discount and other charges are written only when
                        // positive, so zero values leave the tag out.
                        if (itens.Frete > 0)
                            xml.WriteLine(@"				<vFrete>" + zUtil.FormataValor(itens.Frete.ToString(), 2) + @"</vFrete>");
                        if (itens.Seguro > 0)
                            xml.WriteLine(@"				<vSeg>" + zUtil.FormataValor(itens.Seguro.ToString(), 2) + @"</vSeg>");
                        if (itens.DescontoTotal > 0)
                            xml.WriteLine(@"				<vDesc>" + zUtil.FormataValor(itens.DescontoTotal.ToString(), 2) + @"</vDesc>");
                        if (itens.Outros > 0)
                            xml.WriteLine(@"				<vOutro>" + zUtil.FormataValor(itens.Outros.ToString(), 2) + @"</vOutro>");

                        // indTot 1 means the item value is added into the note total. 0 means it
                        // is not.
                        if (itens.CompoeTotalNF)
                            xml.WriteLine(@"				<indTot>1</indTot>");
                        else
                            xml.WriteLine(@"				<indTot>0</indTot>");

                        // The purchase order number and its item number are written raw and
                        // independently, so either can appear without the other.
                        if (!string.IsNullOrEmpty(itens.PedidoCompra))
                            xml.WriteLine(@"            <xPed>" + itens.PedidoCompra + @"</xPed>");
                        if (!string.IsNullOrEmpty(itens.NumItemPedidoCompra))
                            xml.WriteLine(@"            <nItemPed>" + itens.NumItemPedidoCompra + @"</nItemPed>");

                        // The fuel group is written only for items with a positive ANP product
                        // code.
                        if (itens.cProdANP > 0)
                        {
                            // The comb group sits inside prod, after the order fields. It is
                            // written only when cProdANP is positive.
                            xml.WriteLine(@"           <comb>");
                            xml.WriteLine(@"            <cProdANP>" + itens.cProdANP + @"</cProdANP>");
                            // CODIF is written raw when not null or empty.
                            if (!string.IsNullOrEmpty(itens.CODIF))
                                xml.WriteLine(@"            <CODIF>" + itens.CODIF + @"</CODIF>");
                            // qTemp uses its default ToString, not FormataValor, so its decimal
                            // form is not fixed here.
                            if (itens.qTemp > 0)
                                xml.WriteLine(@"            <qTemp>" + itens.qTemp + @"</qTemp>");
                            // DescANP is trimmed before LimpaTexto. A null DescANP on a fuel item
                            // throws and the call returns false.
                            if (!string.IsNullOrEmpty(zUtil.LimpaTexto(itens.DescANP.Trim())))
                                xml.WriteLine(@"            <descANP>" + zUtil.LimpaTexto(itens.DescANP.Trim()) + @"</descANP>");
                            // The three gas percentages use 4 decimals and are each left out when
                            // zero or less.
                            if (itens.pGLP > 0)
                                xml.WriteLine(@"            <pGLP>" + zUtil.FormataValor(itens.pGLP.ToString(), 4) + @"</pGLP>");
                            if (itens.pGNn > 0)
                                xml.WriteLine(@"            <pGNn>" + zUtil.FormataValor(itens.pGNn.ToString(), 4) + @"</pGNn>");
                            if (itens.pGNi > 0)
                                xml.WriteLine(@"            <pGNi>" + zUtil.FormataValor(itens.pGNi.ToString(), 4) + @"</pGNi>");
                            if (itens.vPart > 0)
                                xml.WriteLine(@"            <vPart>" + zUtil.FormataValor(itens.vPart.ToString(), 2) + @"</vPart>");
                            // UFCons is always written inside comb, even when empty.
                            xml.WriteLine(@"            <UFCons>" + itens.UFCons + @"</UFCons>");
                            // The fuel origin block is added only for items with pGNi > 0 and ICMS
                            // CST 61, using fixed values.
                            if (itens.pGNi > 0 && itens.idTabelaB.Trim() == "61")
                            {
                                // origComb holds only literal values. Nothing from the item
                                // changes them.
                                xml.WriteLine(@"<origComb>");
                                xml.WriteLine(@"	<indImport>0</indImport>");
                                xml.WriteLine(@"	<cUFOrig>50</cUFOrig>");
                                xml.WriteLine(@"	<pOrig>100.0000</pOrig>");
                                xml.WriteLine(@"</origComb>");
                            }
                            xml.WriteLine(@"           </comb>");
                        }
                        // prod closes here. The tax groups follow in imposto for the same item.
                        xml.WriteLine(@"			</prod>");
                        xml.WriteLine(@"			<imposto>");
                        // The item's approximate tax total is written first inside imposto, and
                        // only when positive.
                        if (itens.vTotTrib > 0)
                            xml.WriteLine(@"			<vTotTrib>" + zUtil.FormataValor(itens.vTotTrib.ToString(), 2) + @"</vTotTrib>");
                        // Service items (ListaServico > 0) get ISSQN instead of ICMS, and the IPI
                        // and II groups are skipped too. PIS and COFINS below are written for
                        // every item.
                        if (itens.ListaServico > 0)
                        {
                            // ISSQN is written when ListaServico is positive. In that case the
                            // ICMS, IPI and II groups below are all skipped for the item.
                            xml.WriteLine(@"     <ISSQN>");
                            xml.WriteLine(@"      <vBC>" + zUtil.FormataValor(itens.BCISS.ToString(), 2) + @"</vBC>");
                            // The ISS rate uses 4 decimals, while the base and value use 2.
                            xml.WriteLine(@"      <vAliq>" + zUtil.FormataValor(itens.ALIQT_ISS.ToString(), 4) + @"</vAliq>");
                            xml.WriteLine(@"      <vISSQN>" + zUtil.FormataValor(itens.ValorISS.ToString(), 2) + @"</vISSQN>");
                            xml.WriteLine(@"      <cMunFG>" + itens.CodCidadeISS.ToString() + @"</cMunFG>");
                            xml.WriteLine(@"      <cListServ>" + itens.ListaServico.ToString() + @"</cListServ>");
                            // The deduction, other retention, discount and retained-ISS values use
                            // ToString, not FormataValor, so they are written with the decimal's
                            // own scale and not a fixed one.
                            if (itens.ISSValDeducoes > 0)
                                xml.WriteLine(@"      <vDeducao>" + itens.ISSValDeducoes.ToString() + @"</vDeducao>");
                            if (itens.ISSOutrasRetencoes > 0)
                                xml.WriteLine(@"      <vOutro>" + itens.ISSOutrasRetencoes.ToString() + @"</vOutro>");
                            if (itens.ISSDescIncondic > 0)
                                xml.WriteLine(@"      <vDescIncond>" + itens.ISSDescIncondic.ToString() + @"</vDescIncond>");
                            if (itens.ISSDescCondic > 0)
                                xml.WriteLine(@"      <vDescCond>" + itens.ISSDescCondic.ToString() + @"</vDescCond>");
                            if (itens.ISSValRetencao > 0)
                                xml.WriteLine(@"      <vISSRet>" + itens.ISSValRetencao.ToString() + @"</vISSRet>");
                            // indISS is always written from ISSExigibilidade. The incidence city
                            // and process number are optional.
                            xml.WriteLine(@"      <indISS>" + itens.ISSExigibilidade.ToString() + @"</indISS>");
                            if (itens.ISSCodCidadeIncid > 0)
                                xml.WriteLine(@"      <cMun>" + itens.ISSCodCidadeIncid.ToString() + @"</cMun>");
                            if (!string.IsNullOrEmpty(itens.ISSNumProcesso))
                                xml.WriteLine(@"      <nProcesso>" + itens.ISSNumProcesso + @"</nProcesso>");
                            // indIncentivo is 1 when the fiscal incentive flag is set and 2
                            // otherwise. It is never left out.
                            if (itens.ISSIncFiscal)
                                xml.WriteLine(@"      <indIncentivo>1</indIncentivo>");
                            else
                                xml.WriteLine(@"      <indIncentivo>2</indIncentivo>");
                            // ISSQN closes here. Processing continues with PIS and COFINS, which
                            // run for every item.
                            xml.WriteLine(@"     </ISSQN>");
                        }
                        else
                        {
                            // The trimmed idTabelaB holds both two-digit CSTs and three-digit
                            // CSOSNs, compared as text. A code that matches no branch leaves
                            // <ICMS> with no group inside.
                            string cst = itens.idTabelaB.Trim();
                            // ICMS is opened before the CST match, so the closing tag is always
                            // written for non-service items, even when no group inside matches.
                            xml.WriteLine(@"				<ICMS>");
                            if (cst == "00")
                            {
                                // ICMS00 writes base, rate and value unconditionally, even when
                                // they are zero.
                                xml.WriteLine(@"					<ICMS00>");
                                xml.WriteLine(@"						<orig>" + itens.idTabelaA + @"</orig>");
                                xml.WriteLine(@"						<CST>" + cst + @"</CST>");
                                xml.WriteLine(@"						<modBC>" + itens.MOD_BC_ICMS.ToString() + @"</modBC>");
                                xml.WriteLine(@"						<vBC>" + zUtil.FormataValor(itens.BC_ICMS.ToString(), 2) + @"</vBC>");
                                // pICMS uses 3 decimals, while vBC and vICMS use 2. An 18 percent
                                // rate is written with three decimals.
                                xml.WriteLine(@"						<pICMS>" + zUtil.FormataValor(itens.ALIQT_ICMS.ToString(), 3) + @"</pICMS>");
                                xml.WriteLine(@"						<vICMS>" + zUtil.FormataValor(itens.ICMS.ToString(), 2) + @"</vICMS>");
                                // The FCP pair is written whenever either value is positive, so a
                                // zero rate or value can appear next to a non-zero one. The same
                                // "any positive writes all" rule holds for every FCP triple below.
                                if (itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"      <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"      <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                xml.WriteLine(@"					</ICMS00>");
                            }
                            else if (cst == "10")
                            {
                                // CST 10 writes own ICMS plus ST fields, and both FCP and FCP ST
                                // triples when any of their values is positive.
                                xml.WriteLine(@"      <ICMS10>");
                                xml.WriteLine(@"			<orig>" + itens.idTabelaA + @"</orig>");
                                xml.WriteLine(@"			<CST>" + cst + @"</CST>");
                                xml.WriteLine(@"			<modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                xml.WriteLine(@"			<vBC>" + zUtil.FormataValor(itens.BC_ICMS.ToString(), 2) + @"</vBC>");
                                xml.WriteLine(@"			<pICMS>" + zUtil.FormataValor(itens.ALIQT_ICMS.ToString(), 3) + @"</pICMS>");
                                xml.WriteLine(@"			<vICMS>" + zUtil.FormataValor(itens.ICMS.ToString(), 2) + @"</vICMS>");
                                // modBCST is written even when the ST mode value is zero.
                                xml.WriteLine(@"			<modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                // MVA and ST base reduction are optional and written only when
                                // positive. modBCST and the ST base, rate and value are always
                                // written in this group.
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                xml.WriteLine(@"			<vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                xml.WriteLine(@"			<pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                xml.WriteLine(@"			<vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");

                                if (itens.vBCFCP > 0 | itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"   <vBCFCP>" + zUtil.FormataValor(itens.vBCFCP.ToString(), 2) + @"</vBCFCP>");
                                    xml.WriteLine(@"   <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"   <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"   <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"   <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 4) + @"</pFCPST>");
                                    xml.WriteLine(@"   <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMS10>");
                            }
                            else if (cst == "20")//ICMS20
                            {
                                // In CST 20, pRedBC is always written, even when the reduction is
                                // zero.
                                xml.WriteLine(@"      <ICMS20>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                xml.WriteLine(@"       <modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                xml.WriteLine(@"       <pRedBC>" + zUtil.FormataValor((itens.P_RED_BC_ICMS).ToString(), 3) + @"</pRedBC>");
                                xml.WriteLine(@"       <vBC>" + zUtil.FormataValor((itens.BC_ICMS).ToString(), 2) + @"</vBC>");
                                xml.WriteLine(@"       <pICMS>" + zUtil.FormataValor((itens.ALIQT_ICMS).ToString(), 3) + @"</pICMS>");
                                xml.WriteLine(@"       <vICMS>" + zUtil.FormataValor((itens.ICMS).ToString(), 2) + @"</vICMS>");
                                // The relief value and its reason go out together. The reason is
                                // padded to two digits, for example 9 becomes "09".
                                if (itens.ICMSDeson > 0)
                                {
                                    xml.WriteLine(@"       <vICMSDeson>" + zUtil.FormataValor((itens.ICMSDeson).ToString(), 2) + @"</vICMSDeson>");
                                    xml.WriteLine(@"       <motDesICMS>" + itens.MOTIVO_DESON_ICMS.ToString("00") + @"</motDesICMS>");
                                }
                                if (itens.vBCFCP > 0 | itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"   <vBCFCP>" + zUtil.FormataValor(itens.vBCFCP.ToString(), 2) + @"</vBCFCP>");
                                    xml.WriteLine(@"   <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"   <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                xml.WriteLine(@"      </ICMS20>");
                            }
                            else if (cst == "30")//ICMS30
                            {
                                // CST 30 has no own-operation base, rate or value. Only ST fields
                                // and the FCP ST triple follow orig and CST.
                                xml.WriteLine(@"      <ICMS30>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                xml.WriteLine(@"       <modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                xml.WriteLine(@"       <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                xml.WriteLine(@"       <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                xml.WriteLine(@"       <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"   <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"   <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 4) + @"</pFCPST>");
                                    xml.WriteLine(@"   <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMS30>");
                            }
                            else if (cst == "40" | cst == "41" | cst == "50")
                            {
                                // CSTs 40, 41 and 50 share the ICMS40 group, and the CST tag
                                // carries which one. From this group on, orig is trimmed, while
                                // the 00, 10, 20 and 30 groups write idTabelaA untrimmed.
                                xml.WriteLine(@"      <ICMS40>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                xml.WriteLine(@"      </ICMS40>");
                            }
                            else if (cst == "51")
                            {
                                // CST 51 writes the deferral fields: operation ICMS, deferral
                                // percentage and deferred value, each only when positive.
                                xml.WriteLine(@"      <ICMS51>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                // In CST 51 every field is optional and written only when
                                // positive, so a zero deferral leaves just orig and CST.
                                if (itens.MOD_BC_ICMS > 0)
                                    xml.WriteLine(@"       <modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                if (itens.P_RED_BC_ICMS > 0)
                                    xml.WriteLine(@"       <pRedBC>" + zUtil.FormataValor((itens.P_RED_BC_ICMS).ToString(), 3) + @"</pRedBC>");
                                if (itens.BC_ICMS > 0)
                                    xml.WriteLine(@"       <vBC>" + zUtil.FormataValor((itens.BC_ICMS).ToString(), 2) + @"</vBC>");
                                if (itens.ALIQT_ICMS > 0)
                                    xml.WriteLine(@"       <pICMS>" + zUtil.FormataValor((itens.ALIQT_ICMS).ToString(), 3) + @"</pICMS>");
                                if (itens.DifICMSOp > 0)
                                    xml.WriteLine(@"       <vICMSOp>" + zUtil.FormataValor((itens.DifICMSOp).ToString(), 2) + @"</vICMSOp>");
                                if (itens.DifPercentual > 0)
                                    xml.WriteLine(@"       <pDif>" + zUtil.FormataValor((itens.DifPercentual).ToString(), 3) + @"</pDif>");
                                if (itens.DifICMS > 0)
                                    xml.WriteLine(@"       <vICMSDif >" + zUtil.FormataValor((itens.DifICMS).ToString(), 2) + @"</vICMSDif >");
                                // In CST 51, vICMS is written after the deferral fields and only
                                // when ICMS is positive.
                                if (itens.ICMS > 0)
                                    xml.WriteLine(@"       <vICMS>" + zUtil.FormataValor((itens.ICMS).ToString(), 2) + @"</vICMS>");
                                if (itens.vBCFCP > 0 | itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"   <vBCFCP>" + zUtil.FormataValor(itens.vBCFCP.ToString(), 2) + @"</vBCFCP>");
                                    xml.WriteLine(@"   <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"   <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                xml.WriteLine(@"      </ICMS51>");
                            }
                            else if (cst == "60")
                            {
                                // CST 60 fills vBCSTRet and vICMSSTRet from BC_ICMS_ST and
                                // ICMS_ST. CSOSN 500 uses the BC_ICMS_ST_RETIDO_ANTERIORMENTE
                                // fields for the same tags.
                                xml.WriteLine(@"      <ICMS60>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                if (itens.BC_ICMS_ST > 0)
                                    xml.WriteLine(@"       <vBCSTRet>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCSTRet>");
                                // pST uses 4 decimals here and 2 in CSOSN 500.
                                if (itens.pST > 0)
                                    xml.WriteLine(@"       <pST>" + zUtil.FormataValor((itens.pST).ToString(), 4) + @"</pST>");
                                if (itens.ICMS_ST > 0)
                                    xml.WriteLine(@"       <vICMSSTRet>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSSTRet>");
                                // The retained FCP ST triple is written whole when any of its
                                // three values is positive.
                                if (itens.vBCFCPSTRet > 0 | itens.pFCPSTRet > 0 | itens.vFCPSTRet > 0)
                                {
                                    xml.WriteLine(@"        <vBCFCPSTRet>" + zUtil.FormataValor(itens.vBCFCPSTRet.ToString(), 2) + @"</vBCFCPSTRet>");
                                    xml.WriteLine(@"        <pFCPSTRet>" + zUtil.FormataValor(itens.pFCPSTRet.ToString(), 4) + @"</pFCPSTRet>");
                                    xml.WriteLine(@"        <vFCPSTRet>" + zUtil.FormataValor(itens.vFCPSTRet.ToString(), 2) + @"</vFCPSTRet>");
                                }
                                // The effective-ICMS group is written as a set of four whenever
                                // any of them is positive.
                                if (itens.pRedBCEfet > 0 || itens.vBCEfet > 0 || itens.pICMSEfet > 0 || itens.vICMSEfet > 0)
                                {
                                    xml.WriteLine(@"        <pRedBCEfet>" + zUtil.FormataValor(itens.pRedBCEfet.ToString(), 4) + @"</pRedBCEfet>");
                                    xml.WriteLine(@"        <vBCEfet>" + zUtil.FormataValor(itens.vBCEfet.ToString(), 2) + @"</vBCEfet>");
                                    xml.WriteLine(@"        <pICMSEfet>" + zUtil.FormataValor(itens.pICMSEfet.ToString(), 4) + @"</pICMSEfet>");
                                    xml.WriteLine(@"        <vICMSEfet>" + zUtil.FormataValor(itens.vICMSEfet.ToString(), 2) + @"</vICMSEfet>");
                                }
                                xml.WriteLine(@"      </ICMS60>");
                            }
                            else if (cst == "61")
                            {
                                // CST 61 takes no values from the item. All three quantity and
                                // value tags are literals.
                                xml.WriteLine(@"      <ICMS61>");
                                xml.WriteLine(@"         <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"         <CST>" + cst + @"</CST>");
                                // CST 61 writes a zero quantity and value with a fixed ad-rem rate
                                // instead of item data.
                                xml.WriteLine(@"         <qBCMonoRet>0</qBCMonoRet>");
                                xml.WriteLine(@"         <adRemICMSRet>1.2571</adRemICMSRet>");
                                xml.WriteLine(@"         <vICMSMonoRet>0.00</vICMSMonoRet>");
                                xml.WriteLine(@"      </ICMS61>");
                            }
                            else if (cst == "70")//ICMS70
                            {
                                // CST 70 writes own ICMS with its reduction and the ST fields
                                // unconditionally. The MVA, ST reduction and both FCP triples are
                                // conditional.
                                xml.WriteLine(@"      <ICMS70>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                xml.WriteLine(@"       <modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                xml.WriteLine(@"       <pRedBC>" + zUtil.FormataValor((itens.P_RED_BC_ICMS).ToString(), 3) + @"</pRedBC>");
                                xml.WriteLine(@"       <vBC>" + zUtil.FormataValor((itens.BC_ICMS).ToString(), 2) + @"</vBC>");
                                xml.WriteLine(@"       <pICMS>" + zUtil.FormataValor((itens.ALIQT_ICMS).ToString(), 3) + @"</pICMS>");
                                xml.WriteLine(@"       <vICMS>" + zUtil.FormataValor((itens.ICMS).ToString(), 2) + @"</vICMS>");
                                xml.WriteLine(@"       <modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                
                                // As in CST 10, 30, 201 and 202, pMVAST and pRedBCST are each left
                                // out when zero or less, even though modBCST is always written.
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");

                                xml.WriteLine(@"       <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                xml.WriteLine(@"       <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                xml.WriteLine(@"       <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                if (itens.vBCFCP > 0 | itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"       <vBCFCP>" + zUtil.FormataValor(itens.vBCFCP.ToString(), 2) + @"</vBCFCP>");
                                    xml.WriteLine(@"       <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"       <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"       <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"       <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 4) + @"</pFCPST>");
                                    xml.WriteLine(@"       <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMS70>");
                            }
                            else if (cst == "90")//ICMS90
                            {
                                // CST 90 writes every value only when positive, so an item with
                                // all zeros gets just orig and CST.
                                xml.WriteLine(@"      <ICMS90>");
                                xml.WriteLine(@"       <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"       <CST>" + cst + @"</CST>");
                                // modBC is tested against zero, so a mode code of 0 is never
                                // written in CST 90 or CSOSN 900.
                                if (itens.MOD_BC_ICMS > 0)
                                    xml.WriteLine(@"       <modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                if (itens.BC_ICMS > 0)
                                    xml.WriteLine(@"       <vBC>" + zUtil.FormataValor((itens.BC_ICMS).ToString(), 2) + @"</vBC>");
                                if (itens.ALIQT_ICMS > 0)
                                    xml.WriteLine(@"       <pICMS>" + zUtil.FormataValor((itens.ALIQT_ICMS).ToString(), 3) + @"</pICMS>");
                                if (itens.ICMS > 0)
                                    xml.WriteLine(@"       <vICMS>" + zUtil.FormataValor((itens.ICMS).ToString(), 2) + @"</vICMS>");
                                // In CST 90 and CSOSN 900, modBCST depends on BC_ICMS_ST being
                                // positive, not on the mode's own value.
                                if (itens.BC_ICMS_ST > 0)
                                    xml.WriteLine(@"       <modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                if (itens.BC_ICMS_ST > 0)
                                    xml.WriteLine(@"       <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                if (itens.ALIQT_ICMS_ST > 0)
                                    xml.WriteLine(@"       <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                if (itens.ICMS_ST > 0)
                                    xml.WriteLine(@"       <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                if (itens.vBCFCP > 0 | itens.pFCP > 0 | itens.vFCP > 0)
                                {
                                    xml.WriteLine(@"       <vBCFCP>" + zUtil.FormataValor(itens.vBCFCP.ToString(), 2) + @"</vBCFCP>");
                                    xml.WriteLine(@"       <pFCP>" + zUtil.FormataValor(itens.pFCP.ToString(), 4) + @"</pFCP>");
                                    xml.WriteLine(@"       <vFCP>" + zUtil.FormataValor(itens.vFCP.ToString(), 2) + @"</vFCP>");
                                }
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"       <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"       <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 4) + @"</pFCPST>");
                                    xml.WriteLine(@"       <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMS90>");
                            }
                            else if (cst == "101")//ICMSSN101
                            {
                                // CSOSN 101 writes the credit rate and value unconditionally, both
                                // with 2 decimals.
                                xml.WriteLine(@"      <ICMSSN101>");
                                xml.WriteLine(@"      <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"      <CSOSN>101</CSOSN>");
                                // pCredSN uses 2 decimals here and in 201. CSOSN 900 writes it
                                // with 4.
                                xml.WriteLine(@"      <pCredSN>" + zUtil.FormataValor((itens.ALIQT_APLIC_CALC_CREDITO).ToString(), 2) + @"</pCredSN>");
                                xml.WriteLine(@"      <vCredICMSSN>" + zUtil.FormataValor((itens.CREDITO_ICMS_APROVEITADO).ToString(), 2) + @"</vCredICMSSN>");
                                xml.WriteLine(@"      </ICMSSN101>");
                            }
                            else if (cst == "101" | cst == "102" | cst == "103" | cst == "300" | cst == "400")
                            {
                                // CSOSN 101 is taken by the branch above, so this shared group is
                                // reached for 102, 103, 300 and 400. The CSOSN tag carries the
                                // item's code.
                                xml.WriteLine(@"      <ICMSSN102>");
                                xml.WriteLine(@"      <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"      <CSOSN>" + cst + @"</CSOSN>");
                                xml.WriteLine(@"      </ICMSSN102>");
                            }
                            else if (cst == "201")//ICMSSN201
                            {
                                // CSOSN 201 writes the ST fields, then the credit rate and value,
                                // then the optional FCP ST triple.
                                xml.WriteLine(@"      <ICMSSN201>");
                                xml.WriteLine(@"      <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"      <CSOSN>201</CSOSN>");
                                xml.WriteLine(@"      <modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                xml.WriteLine(@"      <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                xml.WriteLine(@"      <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                xml.WriteLine(@"      <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                xml.WriteLine(@"      <pCredSN>" + zUtil.FormataValor((itens.ALIQT_APLIC_CALC_CREDITO).ToString(), 2) + @"</pCredSN>");
                                xml.WriteLine(@"      <vCredICMSSN>" + zUtil.FormataValor((itens.CREDITO_ICMS_APROVEITADO).ToString(), 2) + @"</vCredICMSSN>");
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"      <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    // pFCPST uses 2 decimals in CSOSN 201 and 202, while CST 10,
                                    // 30, 70, 90 and CSOSN 900 write it with 4.
                                    xml.WriteLine(@"      <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 2) + @"</pFCPST>");
                                    xml.WriteLine(@"      <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMSSN201>");
                            }
                            else if (cst == "202" | cst == "203")
                            {
                                // CSOSN 202 and 203 share this group. It has the same ST fields as
                                // 201 but no credit fields.
                                xml.WriteLine(@"      <ICMSSN202>");
                                xml.WriteLine(@"        <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"        <CSOSN>" + cst + @"</CSOSN>");
                                xml.WriteLine(@"        <modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                xml.WriteLine(@"        <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                xml.WriteLine(@"        <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                xml.WriteLine(@"        <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"      <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"      <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 2) + @"</pFCPST>");
                                    xml.WriteLine(@"      <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMSSN202>");
                            }
                            else if (cst == "500")//ICMSSN500
                            {
                                // CSOSN 500 writes the previously retained ST values, each only
                                // when positive, plus the optional FCP ST retained and
                                // effective-ICMS sets.
                                xml.WriteLine(@"      <ICMSSN500>");
                                xml.WriteLine(@"        <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"        <CSOSN>500</CSOSN>");
                                if (itens.BC_ICMS_ST_RETIDO_ANTERIORMENTE > 0)
                                    xml.WriteLine(@"        <vBCSTRet>" + zUtil.FormataValor((itens.BC_ICMS_ST_RETIDO_ANTERIORMENTE).ToString(), 2) + @"</vBCSTRet>");
                                if (itens.pST > 0)
                                    xml.WriteLine(@"        <pST>" + zUtil.FormataValor((itens.pST).ToString(), 2) + @"</pST>");
                                if (itens.ICMS_ST_RETIDO_ANTERIORMENTE > 0)
                                    xml.WriteLine(@"        <vICMSSTRet>" + zUtil.FormataValor((itens.ICMS_ST_RETIDO_ANTERIORMENTE).ToString(), 2) + @"</vICMSSTRet>");
                                if (itens.vBCFCPSTRet > 0 | itens.pFCPSTRet > 0 | itens.vFCPSTRet > 0)
                                {
                                    xml.WriteLine(@"        <vBCFCPSTRet>" + zUtil.FormataValor(itens.vBCFCPSTRet.ToString(), 2) + @"</vBCFCPSTRet>");
                                    xml.WriteLine(@"        <pFCPSTRet>" + zUtil.FormataValor(itens.pFCPSTRet.ToString(), 4) + @"</pFCPSTRet>");
                                    xml.WriteLine(@"        <vFCPSTRet>" + zUtil.FormataValor(itens.vFCPSTRet.ToString(), 2) + @"</vFCPSTRet>");
                                }
                                if (itens.pRedBCEfet > 0 || itens.vBCEfet > 0 || itens.pICMSEfet > 0 || itens.vICMSEfet > 0)
                                {
                                    xml.WriteLine(@"        <pRedBCEfet>" + zUtil.FormataValor(itens.pRedBCEfet.ToString(), 4) + @"</pRedBCEfet>");
                                    xml.WriteLine(@"        <vBCEfet>" + zUtil.FormataValor(itens.vBCEfet.ToString(), 2) + @"</vBCEfet>");
                                    xml.WriteLine(@"        <pICMSEfet>" + zUtil.FormataValor(itens.pICMSEfet.ToString(), 4) + @"</pICMSEfet>");
                                    xml.WriteLine(@"        <vICMSEfet>" + zUtil.FormataValor(itens.vICMSEfet.ToString(), 2) + @"</vICMSEfet>");
                                }
                                xml.WriteLine(@"      </ICMSSN500>");
                            }
                            else if (cst == "900")//ICMSSN900
                            {
                                // CSOSN 900 writes every field only when positive, including
                                // pCredSN, which uses 4 decimals here.
                                xml.WriteLine(@"      <ICMSSN900>");
                                xml.WriteLine(@"        <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"        <CSOSN>" + cst + @"</CSOSN>");
                                if (itens.MOD_BC_ICMS > 0)
                                    xml.WriteLine(@"         <modBC>" + itens.MOD_BC_ICMS + @"</modBC>");
                                if (itens.BC_ICMS > 0)
                                    xml.WriteLine(@"         <vBC>" + zUtil.FormataValor((itens.BC_ICMS).ToString(), 2) + @"</vBC>");
                                if (itens.P_RED_BC_ICMS > 0)
                                    xml.WriteLine(@"       <pRedBC>" + zUtil.FormataValor((itens.P_RED_BC_ICMS).ToString(), 3) + @"</pRedBC>");
                                if (itens.ALIQT_ICMS > 0)
                                    xml.WriteLine(@"          <pICMS>" + zUtil.FormataValor((itens.ALIQT_ICMS).ToString(), 3) + @"</pICMS>");
                                if (itens.ICMS > 0)
                                    xml.WriteLine(@"          <vICMS>" + zUtil.FormataValor((itens.ICMS).ToString(), 2) + @"</vICMS>");
                                if (itens.BC_ICMS_ST > 0)
                                    xml.WriteLine("\t  \t\t<modBCST>" + itens.MOD_BC_ICMS_ST + @"</modBCST>");
                                if (itens.P_MARG_VAL_ADIC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pMVAST>" + zUtil.FormataValor((itens.P_MARG_VAL_ADIC_ICMS_ST).ToString(), 3) + @"</pMVAST>");
                                if (itens.P_RED_BC_ICMS_ST > 0)
                                    xml.WriteLine(@"			<pRedBCST>" + zUtil.FormataValor((itens.P_RED_BC_ICMS_ST).ToString(), 3) + @"</pRedBCST>");
                                if (itens.BC_ICMS_ST > 0)
                                    xml.WriteLine(@"        <vBCST>" + zUtil.FormataValor((itens.BC_ICMS_ST).ToString(), 2) + @"</vBCST>");
                                if (itens.ALIQT_ICMS_ST > 0)
                                    xml.WriteLine(@"          <pICMSST>" + zUtil.FormataValor((itens.ALIQT_ICMS_ST).ToString(), 3) + @"</pICMSST>");
                                if (itens.ICMS_ST > 0)
                                    xml.WriteLine(@"          <vICMSST>" + zUtil.FormataValor((itens.ICMS_ST).ToString(), 2) + @"</vICMSST>");
                                // The credit rate and value are independent. Either can appear
                                // without the other in CSOSN 900.
                                if (itens.ALIQT_APLIC_CALC_CREDITO > 0)
                                    xml.WriteLine(@"          <pCredSN>" + zUtil.FormataValor((itens.ALIQT_APLIC_CALC_CREDITO).ToString(), 4) + @"</pCredSN>");
                                if (itens.CREDITO_ICMS_APROVEITADO > 0)
                                    xml.WriteLine(@"          <vCredICMSSN>" + zUtil.FormataValor((itens.CREDITO_ICMS_APROVEITADO).ToString(), 2) + @"</vCredICMSSN>");
                                if (itens.vBCFCPST > 0 | itens.pFCPST > 0 | itens.vFCPST > 0)
                                {
                                    xml.WriteLine(@"          <vBCFCPST>" + zUtil.FormataValor(itens.vBCFCPST.ToString(), 2) + @"</vBCFCPST>");
                                    xml.WriteLine(@"          <pFCPST>" + zUtil.FormataValor(itens.pFCPST.ToString(), 4) + @"</pFCPST>");
                                    xml.WriteLine(@"          <vFCPST>" + zUtil.FormataValor(itens.vFCPST.ToString(), 2) + @"</vFCPST>");
                                }
                                xml.WriteLine(@"      </ICMSSN900>");
                            }
                            /* ST Ret., UFRemet e UFDest */
                            if (itens.BC_ICMS_ST > 0 && itens.ICMS_ST > 0 && itens.BC_ICMS_ST_UF_DESTINO > 0 && itens.ICMS_ST_UF_DESTINO > 0 && itens.vICMSUFDest > 0 && itens.vICMSUFRemet > 0)
                            {
                                // ICMSST is written inside ICMS after the CST group only when all
                                // six tested values are positive. Its vBCSTRet and vICMSSTRet come
                                // from the previously retained fields, not from the BC_ICMS_ST and
                                // ICMS_ST values tested.
                                xml.WriteLine(@"                  <ICMSST>");
                                xml.WriteLine(@"                      <orig>" + itens.idTabelaA.Trim() + @"</orig>");
                                xml.WriteLine(@"                      <CST>" + cst + @"</CST>");
                                xml.WriteLine(@"                      <vBCSTRet>" + zUtil.FormataValor(itens.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + @"</vBCSTRet>");
                                xml.WriteLine(@"                      <vICMSSTRet>" + zUtil.FormataValor(itens.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2) + @"</vICMSSTRet>");
                                xml.WriteLine(@"                      <vBCSTDest>" + zUtil.FormataValor(itens.BC_ICMS_ST_UF_DESTINO.ToString(), 2) + @"</vBCSTDest>");
                                xml.WriteLine(@"                      <vICMSSTDest>" + zUtil.FormataValor(itens.ICMS_ST_UF_DESTINO.ToString(), 2) + @"</vICMSSTDest>");
                                xml.WriteLine(@"                      <vICMSUFDest>" + zUtil.FormataValor(itens.vICMSUFDest.ToString(), 2) + @"</vICMSUFDest>");
                                xml.WriteLine(@"                      <vICMSUFRemet>" + zUtil.FormataValor(itens.vICMSUFRemet.ToString(), 2) + @"</vICMSUFRemet>");
                                xml.WriteLine(@"                  </ICMSST>");
                            }
                            // ICMS closes before IPI and II, which are still inside the
                            // non-service branch.
                            xml.WriteLine(@"				</ICMS>");
                            // Restante da TAG de cada Produto segue o padrão do primeiro Produto
                            if (itens.AliquotaIPI > 0 && itens.IPI > 0)
                            {
                                // The IPI group needs both AliquotaIPI and IPI positive. A
                                // per-unit IPI item with zero AliquotaIPI writes no IPI group at
                                // all.
                                xml.WriteLine(@"			<IPI>");
                                // ClasseEnquadIPI and CodSeloControleIPI are trimmed before the
                                // null check, so a null value throws inside the IPI group and the
                                // call returns false.
                                if (!string.IsNullOrEmpty(itens.ClasseEnquadIPI.Trim()))
                                    xml.WriteLine(@"      <clEnq>" + itens.ClasseEnquadIPI.Trim() + @"</clEnq>");
                                if (!string.IsNullOrEmpty(zUtil.ToNumeros(itens.CNPJProdutor)))
                                    xml.WriteLine(@"      <CNPJProd>" + zUtil.ToNumeros(itens.CNPJProdutor) + @"</CNPJProd>");
                                if (!string.IsNullOrEmpty(itens.CodSeloControleIPI.Trim()))
                                    xml.WriteLine(@"      <cSelo>" + itens.CodSeloControleIPI.Trim() + @"</cSelo>");
                                // qSelo is written for any non-zero quantity, so a negative value
                                // is written too.
                                if (itens.QtdSeloControleIPI != 0)
                                    xml.WriteLine(@"      <qSelo>" + itens.QtdSeloControleIPI.ToString() + @"</qSelo>");
                                // cEnq is always written, trimmed, in the IPI group.
                                xml.WriteLine(@"      <cEnq>" + itens.CodEnquadIPI.Trim() + @"</cEnq>");

                                // IPI CSTs 00, 49, 50 and 99 go in IPITrib. Every other CST goes
                                // in IPINT with only the code.
                                if (itens.SITTRIBIPI.Trim() == "00" || itens.SITTRIBIPI.Trim() == "49" || itens.SITTRIBIPI.Trim() == "50" || itens.SITTRIBIPI.Trim() == "99")
                                {
                                    // IPITrib writes the trimmed CST, then either the per-unit
                                    // pair or the base and rate pair, and always vIPI.
                                    xml.WriteLine(@"       <IPITrib>");
                                    xml.WriteLine(@"        <CST>" + itens.SITTRIBIPI.Trim() + @"</CST>");
                                    // A positive unit quantity switches IPI to per-unit taxation,
                                    // writing quantity and unit value. Otherwise base and rate are
                                    // used.
                                    if (itens.QuantUnidIPI > 0)
                                    {
                                        // The per-unit quantity and unit value both use 4
                                        // decimals.
                                        xml.WriteLine(@"        <qUnid>" + zUtil.FormataValor(itens.QuantUnidIPI.ToString(), 4) + @"</qUnid>");
                                        xml.WriteLine(@"        <vUnid>" + zUtil.FormataValor(itens.ValUnidIPI.ToString(), 4) + @"</vUnid>");
                                    }
                                    else
                                    {
                                        // The IPI rate uses 2 decimals here, unlike the 3 used for
                                        // ICMS rates.
                                        xml.WriteLine(@"        <vBC>" + zUtil.FormataValor(itens.BCIPI.ToString(), 2) + @"</vBC>");
                                        xml.WriteLine(@"        <pIPI>" + zUtil.FormataValor(itens.AliquotaIPI.ToString(), 2) + @"</pIPI>");
                                    }
                                    xml.WriteLine(@"        <vIPI>" + zUtil.FormataValor(itens.IPI.ToString(), 2) + @"</vIPI>");
                                    xml.WriteLine(@"       </IPITrib>");
                                }
                                else
                                {
                                    xml.WriteLine(@"       <IPINT>");
                                    // IPINT writes SITTRIBIPI untrimmed, while the IPITrib test
                                    // and tag use the trimmed value.
                                    xml.WriteLine(@"        <CST>" + itens.SITTRIBIPI + @"</CST>");
                                    xml.WriteLine(@"       </IPINT>");
                                }
                                xml.WriteLine(@"			</IPI>");
                            }
                            // The II group is written only for non-service items with a positive
                            // import tax value. Base, customs costs and IOF are then written even
                            // when zero.
                            if (itens.Valor_II > 0)
                            {
                                xml.WriteLine(@"     <II>");
                                xml.WriteLine(@"      <vBC>" + zUtil.FormataValor(itens.BC_II.ToString(), 2) + @"</vBC>");
                                xml.WriteLine(@"      <vDespAdu>" + zUtil.FormataValor(itens.DespAduaneiras_II.ToString(), 2) + @"</vDespAdu>");
                                xml.WriteLine(@"      <vII>" + zUtil.FormataValor(itens.Valor_II.ToString(), 2) + @"</vII>");
                                xml.WriteLine(@"      <vIOF>" + zUtil.FormataValor(itens.ValorIOF_II.ToString(), 2) + @"</vIOF>");
                                xml.WriteLine(@"     </II>");
                            }
                        }
                        // PIS CST is padded to two digits, for example 1 becomes "01". The string
                        // comparisons below depend on that padding.
                        string cstpis = itens.SITTRIBPIS.ToString("00");
                        // PIS is written for every item, service or not. The group inside depends
                        // only on the padded CST.
                        xml.WriteLine(@"     <PIS>");
                        // PIS CST 01/02 are rate-based, 03 is quantity-based, and 04–09 are
                        // non-taxed. Every other code goes in PISOutr with base, rate and value.
                        // COFINS at 787 follows the same split.
                        if (cstpis == "01" || cstpis == "02")
                        {
                            // PISAliq writes base, rate and value unconditionally. The rate uses 2
                            // decimals.
                            xml.WriteLine(@"      <PISAliq>");
                            xml.WriteLine(@"       <CST>" + cstpis + @"</CST>");
                            xml.WriteLine(@"       <vBC>" + zUtil.FormataValor(itens.BCPIS.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"       <pPIS>" + zUtil.FormataValor(itens.PISAliquota_P.ToString(), 2) + @"</pPIS>");
                            xml.WriteLine(@"       <vPIS>" + zUtil.FormataValor(itens.PIS.ToString(), 2) + @"</vPIS>");
                            xml.WriteLine(@"      </PISAliq>");
                        }
                        else if (cstpis == "03")
                        {
                            // qBCProd is written as an empty element. Only the per-unit rate, with
                            // 4 decimals, and the value carry data.
                            xml.WriteLine(@"      <PISQtde>");
                            xml.WriteLine(@"       <CST>" + cstpis + @"</CST>");
                            xml.WriteLine(@"       <qBCProd></qBCProd>");
                            xml.WriteLine(@"       <vAliqProd>" + zUtil.FormataValor(itens.PISAliquota_V.ToString(), 4) + @"</vAliqProd>");
                            xml.WriteLine(@"       <vPIS>" + zUtil.FormataValor(itens.PIS.ToString(), 2) + @"</vPIS>");
                            xml.WriteLine(@"      </PISQtde>");
                        }
                        else if (cstpis == "04" || cstpis == "05" || cstpis == "06" || cstpis == "07" || cstpis == "08" || cstpis == "09")
                        {
                            // PISNT carries only the CST.
                            xml.WriteLine(@"      <PISNT>");
                            xml.WriteLine(@"       <CST>" + cstpis + @"</CST>");
                            xml.WriteLine(@"      </PISNT>");
                        }
                        else
                        {
                            // Any CST not matched above, such as 49 or 99, falls into PISOutr with
                            // base, percentage rate and value.
                            xml.WriteLine(@"      <PISOutr>");
                            xml.WriteLine(@"       <CST>" + cstpis + @"</CST>");
                            xml.WriteLine(@"       <vBC>" + zUtil.FormataValor(itens.BCPIS.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"       <pPIS>" + zUtil.FormataValor(itens.PISAliquota_P.ToString(), 2) + @"</pPIS>");
                            xml.WriteLine(@"       <vPIS>" + zUtil.FormataValor(itens.PIS.ToString(), 2) + @"</vPIS>");
                            xml.WriteLine(@"      </PISOutr>");
                        }
                        xml.WriteLine(@"     </PIS>");
                        // The PIS ST group appears only when the ST value is positive. COFINS ST
                        // at 821 follows the same rule.
                        if (itens.PISST > 0)
                        {
                            // PISST uses the BCPISST base and the PISSTAliquota_P rate, both with
                            // 2 decimals.
                            xml.WriteLine(@"     <PISST>");
                            xml.WriteLine(@"			<vBC>" + zUtil.FormataValor(itens.BCPISST.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"			<pPIS>" + zUtil.FormataValor(itens.PISSTAliquota_P.ToString(), 2) + @"</pPIS>");
                            xml.WriteLine(@"			<vPIS>" + zUtil.FormataValor(itens.PISST.ToString(), 2) + @"</vPIS>");
                            xml.WriteLine(@"     </PISST>");
                        }
                        // The COFINS CST is padded to two digits the same way as PIS, and the same
                        // string comparisons depend on it.
                        string cstcofins = itens.SITTRIBCOFINS.ToString("00");
                        xml.WriteLine(@"     <COFINS>");
                        if (cstcofins == "01" || cstcofins == "02")
                        {
                            // COFINSAliq writes base, rate and value unconditionally.
                            xml.WriteLine(@"      <COFINSAliq>");
                            xml.WriteLine(@"       <CST>" + cstcofins + @"</CST>");
                            xml.WriteLine(@"       <vBC>" + zUtil.FormataValor(itens.BCCOFINS.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"       <pCOFINS>" + zUtil.FormataValor(itens.COFINSAliquota_P.ToString(), 2) + @"</pCOFINS>");
                            xml.WriteLine(@"       <vCOFINS>" + zUtil.FormataValor(itens.COFINS.ToString(), 2) + @"</vCOFINS>");
                            xml.WriteLine(@"      </COFINSAliq>");
                        }
                        else if (cstcofins == "03")
                        {
                            // COFINSQtde writes vAliqProd with 2 decimals, while PISQtde uses 4.
                            // qBCProd is again empty.
                            xml.WriteLine(@"      <COFINSQtde>");
                            xml.WriteLine(@"       <CST>" + cstcofins + @"</CST>");
                            xml.WriteLine(@"       <qBCProd></qBCProd>");
                            xml.WriteLine(@"       <vAliqProd>" + zUtil.FormataValor(itens.COFINSAliquota_V.ToString(), 2) + @"</vAliqProd>");
                            xml.WriteLine(@"       <vCOFINS>" + zUtil.FormataValor(itens.COFINS.ToString(), 2) + @"</vCOFINS>");
                            xml.WriteLine(@"      </COFINSQtde>");
                        }
                        else if (cstcofins == "04" || cstcofins == "05" || cstcofins == "06" || cstcofins == "07" || cstcofins == "08" || cstcofins == "09")
                        {
                            // COFINSNT carries only the CST.
                            xml.WriteLine(@"      <COFINSNT>");
                            xml.WriteLine(@"       <CST>" + cstcofins + @"</CST>");
                            xml.WriteLine(@"      </COFINSNT>");
                        }
                        else
                        {
                            // Unmatched COFINS CSTs fall into COFINSOutr with base, rate and
                            // value.
                            xml.WriteLine(@"      <COFINSOutr>");
                            xml.WriteLine(@"       <CST>" + cstcofins + @"</CST>");
                            xml.WriteLine(@"       <vBC>" + zUtil.FormataValor(itens.BCCOFINS.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"       <pCOFINS>" + zUtil.FormataValor(itens.COFINSAliquota_P.ToString(), 2) + @"</pCOFINS>");
                            xml.WriteLine(@"       <vCOFINS>" + zUtil.FormataValor(itens.COFINS.ToString(), 2) + @"</vCOFINS>");
                            xml.WriteLine(@"      </COFINSOutr>");
                        }
                        xml.WriteLine(@"     </COFINS>");
                        if (itens.COFINSST > 0)
                        {
                            // COFINSST uses its own base and rate fields with 2 decimals.
                            xml.WriteLine(@"     <COFINSST>");
                            xml.WriteLine(@"		     <vBC>" + zUtil.FormataValor(itens.BCCOFINSST.ToString(), 2) + @"</vBC>");
                            xml.WriteLine(@"		     <pCOFINS>" + zUtil.FormataValor(itens.COFINSSTAliquota_P.ToString(), 2) + @"</pCOFINS>");
                            xml.WriteLine(@"		     <vCOFINS>" + zUtil.FormataValor(itens.COFINSST.ToString(), 2) + @"</vCOFINS>");
                            xml.WriteLine(@"     </COFINSST>");
                        }
                        /* UF Destino */
                        if (itens.vBCUFDest > 0 | itens.pFCPUFDest > 0 | itens.pICMSUFDest > 0 | itens.pICMSInter > 0 | itens.pICMSInterPart > 0 | itens.vFCPUFDest > 0 | itens.vBCFCPUFDest > 0 | itens.vICMSUFDest > 0 | itens.vICMSUFRemet > 0)
                        {
                            // Once any of the nine values is positive, the base, both ICMS rates,
                            // the interstate share, vICMSUFDest and vICMSUFRemet are always
                            // written. Only the three FCP values stay optional.
                            xml.WriteLine(@"          <ICMSUFDest>");
                            xml.WriteLine(@"              <vBCUFDest>" + zUtil.FormataValor(itens.vBCUFDest.ToString(), 2) + @"</vBCUFDest>");
                            
                            if (itens.pFCPUFDest > 0)
                                xml.WriteLine(@"              <pFCPUFDest>" + zUtil.FormataValor(itens.pFCPUFDest.ToString(), 4) + @"</pFCPUFDest>");

                            xml.WriteLine(@"              <pICMSUFDest>" + zUtil.FormataValor(itens.pICMSUFDest.ToString(), 4) + @"</pICMSUFDest>");
                            // pICMSInter uses 2 decimals, while pICMSUFDest and pICMSInterPart use
                            // 4.
                            xml.WriteLine(@"              <pICMSInter>" + zUtil.FormataValor(itens.pICMSInter.ToString(), 2) + @"</pICMSInter>");
                            xml.WriteLine(@"              <pICMSInterPart>" + zUtil.FormataValor(itens.pICMSInterPart.ToString(), 4) + @"</pICMSInterPart>");

                            if (itens.vFCPUFDest > 0)
                                xml.WriteLine(@"              <vFCPUFDest>" + zUtil.FormataValor(itens.vFCPUFDest.ToString(), 2) + @"</vFCPUFDest>");

                            xml.WriteLine(@"              <vICMSUFDest>" + zUtil.FormataValor(itens.vICMSUFDest.ToString(), 2) + @"</vICMSUFDest>");
                            xml.WriteLine(@"              <vICMSUFRemet>" + zUtil.FormataValor(itens.vICMSUFRemet.ToString(), 2) + @"</vICMSUFRemet>");
                            
                            // vBCFCPUFDest is written last, after vICMSUFRemet, and only when
                            // positive.
                            if (itens.vBCFCPUFDest > 0)
                                xml.WriteLine(@"              <vBCFCPUFDest>" + zUtil.FormataValor(itens.vBCFCPUFDest.ToString(), 2) + @"</vBCFCPUFDest>");
                            
                            xml.WriteLine(@"          </ICMSUFDest>");
                        }
                        // imposto closes here. The return group and the product note follow inside
                        // the same det.
                        xml.WriteLine(@"			</imposto>");
                        // The returned-goods tax group is written when either the return
                        // percentage or the returned IPI is positive.
                        if (itens.pDevol > 0 | itens.vIPIDevol > 0)
                        {
                            // pDevol and vIPIDevol are both written whenever either is positive,
                            // so one of them may appear as zero.
                            xml.WriteLine(@"			<impostoDevol>");
                            xml.WriteLine(@"			    <pDevol>" + zUtil.FormataValor((itens.pDevol).ToString(), 2) + @"</pDevol>");
                            xml.WriteLine(@"			    <IPI>");
                            xml.WriteLine(@"			        <vIPIDevol>" + zUtil.FormataValor((itens.vIPIDevol).ToString(), 2) + @"</vIPIDevol>");
                            xml.WriteLine(@"			    </IPI>");
                            xml.WriteLine(@"			</impostoDevol>");
                        }
                        // Additional product text is cleaned, cut to 500 characters and trimmed.
                        // It is left out when blank after cleaning.
                        if (!string.IsNullOrWhiteSpace(zUtil.LimpaTexto(itens.InfoAdicional)))
                            xml.WriteLine(@"<infAdProd>" + zUtil.CortaTexto(zUtil.LimpaTexto(itens.InfoAdicional), 500).Trim() + @"</infAdProd>");
                        // det closes. The loop moves to the next item with the counter already
                        // incremented.
                        xml.WriteLine(@"		</det>");
                    }
                    // The totals read the document-level fields as they are. They are not summed
                    // from the items written above.
                    xml.WriteLine(@"		<total>");
                    xml.WriteLine(@"			<ICMSTot>");
                    xml.WriteLine(@"				<vBC>" + zUtil.FormataValor((nfce.BaseCalculoICMS).ToString(), 2) + @"</vBC>");
                    // vBC and vICMS come straight from the document. The relief total written
                    // after them is the only ICMS total recomputed from the items. For example,
                    // CST 20 items with relief of 3.10 and 1.40 give 4.50, while a service item or
                    // another CST adds nothing.
                    xml.WriteLine(@"				<vICMS>" + zUtil.FormataValor((nfce.TotalICMS).ToString(), 2) + @"</vICMS>");
                    // The total for ICMS relief is the sum of the vICMSDeson values written on
                    // the CST 20 items.
                    xml.WriteLine(@"				<vICMSDeson>" + zUtil.FormataValor(nfce.Itens.Where(i => !(i.ListaServico > 0) && i.idTabelaB.Trim() == "20" && i.ICMSDeson > 0).Sum(i => i.ICMSDeson).ToString(), 2) + @"</vICMSDeson>");

                    /* Adicionados UFDest, UFRemet, vFCPST, vFCPSTRet */
                    if (nfce.vFCPUFDest > 0)
                    {
                        // The destination FCP and the destination and origin ICMS totals are each
                        // written only when positive.
                        xml.WriteLine(@"				<vFCPUFDest>" + zUtil.FormataValor(nfce.vFCPUFDest.ToString(), 2) + @"</vFCPUFDest>");
                    }
                    if (nfce.vICMSUFDest > 0)
                        xml.WriteLine(@"              <vICMSUFDest>" + zUtil.FormataValor(nfce.vICMSUFDest.ToString(), 2) + @"</vICMSUFDest>");
                    if (nfce.vICMSUFRemet > 0)
                        xml.WriteLine(@"              <vICMSUFRemet>" + zUtil.FormataValor(nfce.vICMSUFRemet.ToString(), 2) + @"</vICMSUFRemet>");

                    // vFCP, vBCST, vST, vFCPST and vFCPSTRet are always written, even as zero.
                    xml.WriteLine(@"				<vFCP>" + zUtil.FormataValor(nfce.vFCPTot.ToString(), 2) + @"</vFCP>");
                    xml.WriteLine(@"				<vBCST>" + zUtil.FormataValor((nfce.BaseCalculoICMSST).ToString(), 2) + @"</vBCST>");
                    xml.WriteLine(@"				<vST>" + zUtil.FormataValor((nfce.TotalICMSST).ToString(), 2) + @"</vST>");
                    xml.WriteLine(@"				<vFCPST>" + zUtil.FormataValor((nfce.vFCPSTTot).ToString(), 2) + @"</vFCPST>");
                    xml.WriteLine(@"				<vFCPSTRet>" + zUtil.FormataValor((nfce.vFCPSTRetTot).ToString(), 2) + @"</vFCPSTRet>");


                    // The product, freight, insurance and discount totals are document fields. An
                    // item with indTot 0 is not removed from them here.
                    xml.WriteLine(@"				<vProd>" + zUtil.FormataValor((nfce.TotalProdutos).ToString(), 2) + @"</vProd>");
                    xml.WriteLine(@"				<vFrete>" + zUtil.FormataValor((nfce.TotalFrete).ToString(), 2) + @"</vFrete>");
                    xml.WriteLine(@"				<vSeg>" + zUtil.FormataValor((nfce.TotalSeguro).ToString(), 2) + @"</vSeg>");
                    xml.WriteLine(@"				<vDesc>" + zUtil.FormataValor((nfce.TotalDesconto).ToString(), 2) + @"</vDesc>");
                    xml.WriteLine(@"				<vII>" + zUtil.FormataValor((nfce.TotalII).ToString(), 2) + @"</vII>");
                    xml.WriteLine(@"				<vIPI>" + zUtil.FormataValor((nfce.TotalIPI).ToString(), 2) + @"</vIPI>");
                    // vIPIDevol is always written from the document's vIPIDevolTot, even when no
                    // item wrote impostoDevol.
                    xml.WriteLine(@"				<vIPIDevol>" + zUtil.FormataValor((nfce.vIPIDevolTot).ToString(), 2) + @"</vIPIDevol>");
                    // vPIS and vCOFINS here come from nfce.PIS and nfce.COFINS. The service
                    // amounts go into ISSQNtot from separate fields.
                    xml.WriteLine(@"				<vPIS>" + zUtil.FormataValor((nfce.PIS).ToString(), 2) + @"</vPIS>");
                    xml.WriteLine(@"				<vCOFINS>" + zUtil.FormataValor((nfce.COFINS).ToString(), 2) + @"</vCOFINS>");
                    xml.WriteLine(@"				<vOutro>" + zUtil.FormataValor((nfce.OutrasDespesas).ToString(), 2) + @"</vOutro>");
                    // vNF is nfce.TotalNota. The payment section compares the summed payments
                    // against this same value.
                    xml.WriteLine(@"				<vNF>" + zUtil.FormataValor((nfce.TotalNota).ToString(), 2) + @"</vNF>");
                    if (nfce.vTotTrib > 0)
                        xml.WriteLine(@"				<vTotTrib>" + zUtil.FormataValor((nfce.vTotTrib).ToString(), 2) + @"</vTotTrib>");
                    xml.WriteLine(@"			</ICMSTot>");
                    // ISSQNtot is written only when the document has services.
                    if (nfce.TotalServicos > 0) //Tag ISSQNtot
                    {
                        /* Atribui ISS ao XML */
                        xml.WriteLine(@"			<ISSQNtot>");
                        // vServ is always written inside ISSQNtot. Base, ISS, PIS and COFINS for
                        // services are each left out when zero or less.
                        xml.WriteLine(@"				<vServ>" + zUtil.FormataValor((nfce.TotalServicos).ToString(), 2) + @"</vServ>");
                        if (nfce.BaseCalculoISS > 0)
                            xml.WriteLine(@"				<vBC>" + zUtil.FormataValor((nfce.BaseCalculoISS).ToString(), 2) + @"</vBC>");
                        if (nfce.TotalISS > 0)
                            xml.WriteLine(@"				<vISS>" + zUtil.FormataValor((nfce.TotalISS).ToString(), 2) + @"</vISS>");
                        if (nfce.PISServico > 0)
                            xml.WriteLine(@"				<vPIS>" + zUtil.FormataValor((nfce.PISServico).ToString(), 2) + @"</vPIS>");
                        if (nfce.COFINSServico > 0)
                            xml.WriteLine(@"				<vCOFINS>" + zUtil.FormataValor((nfce.COFINSServico).ToString(), 2) + @"</vCOFINS>");
                        // The date is turned to text and parsed back with the current culture. If
                        // parsing fails, dCompet is left out instead of failing the note.
                        DateTime dtCompet = DateTime.MinValue;
                        // ISSDataPrestacao.Value throws when the date is null, and the catch
                        // returns false.
                        if (DateTime.TryParse(nfce.ISSDataPrestacao.Value.ToString(), out dtCompet))
                            xml.WriteLine(@"<dCompet>" + dtCompet.ToString("yyyy-MM-dd") + @"</dCompet>");
                        // Unlike the item-level ISS values, these totals go through FormataValor
                        // with 2 decimals.
                        if (nfce.ISSTotDeducoes > 0)
                            xml.WriteLine(@"<vDeducao>" + zUtil.FormataValor(nfce.ISSTotDeducoes.ToString(), 2) + @"</vDeducao>");
                        if (nfce.ISSTotOutros > 0)
                            xml.WriteLine(@"<vOutro>" + zUtil.FormataValor(nfce.ISSTotOutros.ToString(), 2) + @"</vOutro>");
                        if (nfce.ISSTotDescIncond > 0)
                            xml.WriteLine(@"<vDescIncond>" + zUtil.FormataValor(nfce.ISSTotDescIncond.ToString(), 2) + @"</vDescIncond>");
                        if (nfce.ISSTotDescCond > 0)
                            xml.WriteLine(@"<vDescCond>" + zUtil.FormataValor(nfce.ISSTotDescCond.ToString(), 2) + @"</vDescCond>");
                        if (nfce.ISSTotRetencoes > 0)
                            xml.WriteLine(@"<vISSRet>" + zUtil.FormataValor(nfce.ISSTotRetencoes.ToString(), 2) + @"</vISSRet>");
                        // cRegTrib is written only for a positive special regime code.
                        if (nfce.ISSRegimeEspecial > 0)
                            xml.WriteLine(@"<cRegTrib>" + nfce.ISSRegimeEspecial.ToString() + @"</cRegTrib>");
                        xml.WriteLine(@"			</ISSQNtot>");
                    }
                    // retTrib appears when the sum of all withholding fields is positive. Inside
                    // it, each field is written only when positive.
                    if ((nfce.ValorRetidoPIS + nfce.ValorRetidoCOFINS + nfce.ValorRetidoCSLL + nfce.BaseCalculoIRRF + nfce.ValorRetidoIRRF + nfce.BCRetencaoPrevSocial + nfce.RetencaoPrevSocial) > 0)
                    {
                        // retTrib is written inside total, after ISSQNtot.
                        xml.WriteLine(@"    <retTrib>");
                        if (nfce.ValorRetidoPIS > 0)
                            xml.WriteLine(@"     <vRetPIS>" + zUtil.FormataValor(nfce.ValorRetidoPIS.ToString(), 2) + @"</vRetPIS>");
                        if (nfce.ValorRetidoCOFINS > 0)
                            xml.WriteLine(@"     <vRetCOFINS>" + zUtil.FormataValor(nfce.ValorRetidoCOFINS.ToString(), 2) + @"</vRetCOFINS>");
                        if (nfce.ValorRetidoCSLL > 0)
                            xml.WriteLine(@"     <vRetCSLL>" + zUtil.FormataValor(nfce.ValorRetidoCSLL.ToString(), 2) + @"</vRetCSLL>");
                        if (nfce.BaseCalculoIRRF > 0)
                            xml.WriteLine(@"     <vBCIRRF>" + zUtil.FormataValor(nfce.BaseCalculoIRRF.ToString(), 2) + @"</vBCIRRF>");
                        if (nfce.ValorRetidoIRRF > 0)
                            xml.WriteLine(@"     <vIRRF>" + zUtil.FormataValor(nfce.ValorRetidoIRRF.ToString(), 2) + @"</vIRRF>");
                        if (nfce.BCRetencaoPrevSocial > 0)
                            xml.WriteLine(@"     <vBCRetPrev>" + zUtil.FormataValor(nfce.BCRetencaoPrevSocial.ToString(), 2) + @"</vBCRetPrev>");
                        if (nfce.RetencaoPrevSocial > 0)
                            xml.WriteLine(@"     <vRetPrev>" + zUtil.FormataValor(nfce.RetencaoPrevSocial.ToString(), 2) + @"</vRetPrev>");
                        xml.WriteLine(@"    </retTrib>");
                    }
                    xml.WriteLine(@"		</total>");
                    // transp holds only modFrete.
                    xml.WriteLine(@"		<transp>");
                    // Transport mode is always 9 on this document. The ModFrete checked at 1018 is
                    // not what gets written here.
                    xml.WriteLine(@"			<modFrete>9</modFrete>");
                    xml.WriteLine(@"		</transp>");
                    // pag always contains at least one detPag, whichever branch below runs.
                    xml.WriteLine(@"		<pag>");
                    // Sums the payments so overpayment can be detected against the note total.
                    decimal vPagFinal = 0;
                    // Every entry counts, including the fallback entry built when pagtos was null.
                    foreach (DetalhesPagto det in pagtos)
                        vPagFinal = vPagFinal + det.vPagFinal;
                    // On a normal note (Finalidade 1) where payments exceed the total, one tPag 99
                    // entry for exactly the total replaces the itemised list. For example, 50.00
                    // paid on a 42.30 note writes a single 42.30 entry.
                    if (nfce.Finalidade == 1 && vPagFinal > nfce.TotalNota)
                    {
                        // This single entry carries xPag, which the itemised entries never write.
                        xml.WriteLine(@"				<detPag>");
                        xml.WriteLine(@"						<tPag>99</tPag>");
                        xml.WriteLine(@"                      <xPag>Outros</xPag>");
                        xml.WriteLine(@"						<vPag>" + zUtil.FormataValor(nfce.TotalNota.ToString(), 2) + @"</vPag>");
                        xml.WriteLine(@"				</detPag>");
                    }
                    else
                    {
                        // Notes with Finalidade 3 or 4, or an empty payment list, get one tPag 90
                        // entry of 0.00 instead of the list.
                        if (nfce.Finalidade != 3 & nfce.Finalidade != 4 & pagtos.Count > 0)
                        {
                            // Payments equal to or below the total are written one by one. For
                            // example, 20.00 plus 22.30 on a 42.30 note is not greater than the
                            // total, so both entries appear.
                            foreach (DetalhesPagto det in pagtos)
                            {
                                xml.WriteLine(@"				<detPag>");
                                // The payment type is padded to two digits, for example 3 becomes
                                // "03".
                                xml.WriteLine(@"						<tPag>" + det.tPag.ToString("00") + @"</tPag>");
                                // vPag is each entry's own vPagFinal with 2 decimals. Nothing here
                                // adjusts the entries to add up to vNF.
                                xml.WriteLine(@"						<vPag>" + zUtil.FormataValor(det.vPagFinal.ToString(), 2) + @"</vPag>");
                                //Caso Cartão de Crédito ou Débito
                                if (det.tPag == 4 || det.tPag == 3 || det.tPag == 17)
                                {
                                    // tPag 3, 4 and 17 get a card group with tpIntegra 2. Only 3
                                    // and 4 add CNPJ, tBand and cAut, so 17 gets tpIntegra alone.
                                    xml.WriteLine(@"						<card>");
                                    xml.WriteLine(@"								<tpIntegra>2</tpIntegra>");
                                    if (det.tPag == 4 || det.tPag == 3)
                                    {
                                        // The operator CNPJ goes through ToNumeros and the brand
                                        // is padded to two digits. A null cAut_Opc throws at Trim
                                        // and the call returns false.
                                        xml.WriteLine(@"								<CNPJ>" + zUtil.ToNumeros(det.CNPJ_Opc) + @"</CNPJ>");
                                        xml.WriteLine(@"								<tBand>" + det.tBand_Opc.ToString("00") + @"</tBand>");
                                        xml.WriteLine(@"								<cAut>" + det.cAut_Opc.Trim() + @"</cAut>");
                                    }
                                    xml.WriteLine(@"						</card>");
                                }
                                xml.WriteLine(@"				</detPag>");
                            }
                        }
                        else
                        {
                            // This entry has a zero amount whatever the note total is.
                            xml.WriteLine(@"				<detPag>");
                            xml.WriteLine(@"						<tPag>90</tPag>");
                            xml.WriteLine(@"						<vPag>0.00</vPag>");
                            xml.WriteLine(@"				</detPag>");
                        }
                    }
                    xml.WriteLine(@"		</pag>");
                    // infAdic is always opened and closed, even when no text or observation
                    // follows, so it can be written empty.
                    xml.WriteLine(@"		<infAdic>");
                    // Fiscal-interest text is cut to 250 and taxpayer text to 5000. Both are
                    // trimmed first and then passed through ToSemCaracterEspeciaisNFe.
                    if (!string.IsNullOrEmpty(nfce.InfoAdicionais))
                        xml.WriteLine(@"			<infAdFisco>" + zUtil.CortaTexto(zUtil.ToSemCaracterEspeciaisNFe(nfce.InfoAdicionais.Trim()), 250) + @"</infAdFisco>");
                    if (!string.IsNullOrEmpty(nfce.InfoContribuinte))
                        xml.WriteLine(@"			<infCpl>" + zUtil.CortaTexto(zUtil.ToSemCaracterEspeciaisNFe(nfce.InfoContribuinte.Trim()), 5000) + @"</infCpl>");
                    if (nfce.DFiscalObs != null && nfce.DFiscalObs.Count > 0)
                    {
                        // A null or empty DFiscalObs writes no obsCont. Each entry otherwise
                        // becomes one obsCont, in list order.
                        foreach (DocumentosFiscaisObs d in nfce.DFiscalObs)
                        {
                            // Each observation's field name is written as an attribute, its text
                            // as an element. Both have special characters removed and are trimmed.
                            xml.WriteLine(@"      <obsCont xCampo = """ + zUtil.ToSemCaracterEspeciaisNFe(d.xCampo).Trim() + @""">");
                            xml.WriteLine(@"              <xTexto>" + zUtil.ToSemCaracterEspeciaisNFe(d.xTexto).Trim() + @"</xTexto>");
                            xml.WriteLine(@"      </obsCont>");
                        }
                    }
                    // infAdic closes before the optional export and technical-contact groups.
                    xml.WriteLine(@"		</infAdic>");
                    // The export group needs a freight mode other than 9 and both the departure UF
                    // and the shipping location.
                    if (nfce.ModFrete != 9 && !string.IsNullOrEmpty(nfce.LocalEmbarque) && !string.IsNullOrEmpty(nfce.UFEmbarque))
                    {
                        // exporta writes UFEmbarque and LocalEmbarque raw. The dispatch location
                        // is optional.
                        xml.WriteLine(@"<exporta>");
                        xml.WriteLine(@"  <UFSaidaPais>" + nfce.UFEmbarque + @"</UFSaidaPais>");
                        xml.WriteLine(@"  <xLocExporta>" + nfce.LocalEmbarque + @"</xLocExporta>");
                        if (!string.IsNullOrEmpty(nfce.LocalDespacho))
                            xml.WriteLine(@"  <xLocDespacho>" + nfce.LocalDespacho + @"</xLocDespacho>");
                        xml.WriteLine(@"</exporta>");
                    }

                    // The technical-contact group is written only when enabled in the NFC-e
                    // configuration, with fixed contents.
                    if (Config.nfceConfig.xInfRespTec)
                    {
                        // The contact values are literals, so what this group says changes only by
                        // editing these lines. The configuration flag only switches the whole
                        // group on or off.
                        xml.WriteLine(@"      <infRespTec>");
                        xml.WriteLine(@"          <CNPJ>00000000000000</CNPJ>");
                        xml.WriteLine(@"          <xContato>FULANO DE TAL</xContato>");
                        xml.WriteLine(@"          <email>suporte@software.example</email>");
                        xml.WriteLine(@"          <fone>0000000000</fone>");
                        xml.WriteLine(@"      </infRespTec>");
                    }

                    // infNFe and NFe close here. No signature is written by this method.
                    xml.WriteLine(@"	</infNFe>");
                    xml.WriteLine(@"</NFe>");
                    // Flush forces all buffered lines to disk before the success result is built.
                    xml.Flush();
                    // The using block disposes the writer again on exit. A second Dispose on a
                    // StreamWriter does nothing, so the order here is harmless.
                    xml.Dispose();
                }

                // The file is closed by this point. The returned text is the infNFe Id value, not
                // the file path, so a caller must rebuild the path from the key.
                return new Tuple<bool, string>(true, chave);
            }
            catch (Exception ex)
            {
                // The message is prefixed so the caller can show it directly. The key is not
                // returned on failure.
                return new Tuple<bool, string>(false, "Erro ao gerar a NFC-e: " + ex.Message);
            }
        }
        #endregion
    }
    
}
