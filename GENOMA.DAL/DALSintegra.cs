/*
 * Builds a fixed-width text file for one period from the default emitter's data, shows progress in
 * a ListBox, and then hands the file to EAD.Assinar. GerarArquivo writes records 10 and 11 from
 * EmitentePadrao. For each later record type it calls one private query method, which fills a
 * DataTable through its own SqlDataAdapter, and it turns each row into one line of concatenated
 * fields cut or padded to fixed widths. The 60 block nests: each 60M closing line is followed by
 * the 60A, 60D and 60I lines queried with that closing's CRZ, COO range and serial, and the 60R
 * lines come after all closings. Per-type counters feed the final record 90, whose grand total
 * also counts records 10, 11 and 90.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Auxiliar;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    /// <summary>
    /// Has no fields; the query methods are private and, in the code shown, only GerarArquivo calls
    /// them, each with its own connection, so nothing is shared between calls.
    /// </summary>
    public class DALSintegra
    {
        /// <summary>
        /// Writes the file for dataIni to dataFim and returns its full path, which Caminho must
        /// make valid. It must run on the thread that owns listaAtividade, because it changes Items
        /// directly and pumps messages with Application.DoEvents. Convenio, Natureza and Finalidade
        /// are copied into record 10 as they are.
        /// </summary>
        public string GerarArquivo(int Convenio, int Natureza, int Finalidade, DateTime dataIni, DateTime dataFim, string Caminho, ListBox listaAtividade)
        {
            // Line counts per record type, used in record 90; c60 sums every 60M, 60A, 60D, 60I
            // and 60R line.
            int c50 = 0;
            int c54 = 0;
            int c60 = 0;
            int c74 = 0;
            int c75 = 0;
            // Starts at 3 because records 10, 11 and 90 are one line each, and each section's
            // count is added later, so the total in record 90 includes record 90 itself. Example:
            // 2 lines of 50, 5 of 54, none of 60 or 74 and 1 of 75 give 3+2+5+0+0+1 = 11.
            int c99 = 3;

            // Clearing first leaves only this run's progress in the list.
            listaAtividade.Items.Clear();
            listaAtividade.Items.Add("Preparando local do arquivo...");
            // DoEvents lets the window repaint the ListBox while this long method holds the UI
            // thread; every later DoEvents has the same purpose.
            Application.DoEvents();
            // The name uses only dataIni's four-digit year and zero-padded two-digit month, so two
            // runs that start in the same month use the same file name.
            string path = System.IO.Path.Combine(Caminho, string.Format("Sintegra_{0}_{1}.txt", dataIni.Year.ToString("0000"), dataIni.Month.ToString("00")));
            // With append set to false an existing file is replaced. With Encoding.ASCII any
            // non-ASCII character left in a field is written as '?', so each character takes one
            // byte. The writer is created outside the try, so a bad path throws its own exception
            // instead of the rethrown one.
            StreamWriter sw = new StreamWriter(path, false, Encoding.ASCII);
            listaAtividade.Items.Add("Criando arquivo " + path);
            listaAtividade.Items.Add(string.Empty);
            Application.DoEvents();

            try
            {
                listaAtividade.Items.Add("Registro Tipo 10");
                string row = string.Empty;
                // Record 10: '10', CNPJ, IE, company name (35), city (30), state id, fax (10),
                // period start and end as yyyyMMdd, and then the three int parameters.
                row = "10";
                row += EmitentePadrao.CNPJ.toNumeros();
                // The IE is padded on the right with spaces to 14. If its toNumeros text is longer
                // than 14, the space count is negative and new string throws
                // ArgumentOutOfRangeException. Record 90 has the same rule.
                row = row + EmitentePadrao.IE.toNumeros() + new string(' ', 14 - EmitentePadrao.IE.toNumeros().Length);
                string razao = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.RazaoSocial);
                // Text fields are cut to their width or padded on the right with spaces: a
                // 40-character name keeps its first 35 characters, and a 20-character name gets 15
                // spaces.
                if (razao.Length >= 35) row += razao.Substring(0, 35);
                else
                    row = row + razao + new string(' ', 35 - razao.Length);
                string cid = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.Cidade);
                if (cid.Length >= 30) row += cid.Substring(0, 30);
                else
                    row = row + cid + new string(' ', 30 - cid.Length);
                row += EmitentePadrao.idEstado;
                // The fax keeps the first 10 characters of its toNumeros text. A shorter text is
                // padded on the left with '0' to 10, so '33334444' becomes '0033334444'.
                if (EmitentePadrao.Fax.toNumeros().Length >= 10) row += EmitentePadrao.Fax.toNumeros().Substring(0, 10);
                else
                    row += EmitentePadrao.Fax.toNumeros().PadLeft(10, '0');
                // Both period bounds are written as eight-digit yyyyMMdd values.
                row += dataIni.ToString("yyyyMMdd");
                row += dataFim.ToString("yyyyMMdd");
                // These ints are written with all their digits and no padding, so each one adds as
                // many characters as it has.
                row += Convenio.ToString();
                row += Natureza.ToString();
                row += Finalidade.ToString();

                sw.WriteLine(row);
                // Adds the count to the last ListBox item, which at this point is still the
                // section header just added; every section reports the same way.
                listaAtividade.Items[listaAtividade.Items.Count - 1] += " --> 1 registro.";
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 11");
                // Record 11, the emitter's address and contact: street (34), number through
                // toCodigo(5), complement (22), district (15), trimmed CEP, contact (28) and phone
                // (12).
                row = "11";
                string logr = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.Logradouro);
                if (logr.Length >= 34) row += logr.Substring(0, 34);
                else
                    row = row + logr + new string(' ', 34 - logr.Length);
                row += EmitentePadrao.Numero.toCodigo(5);
                string compl = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.Complemento);
                if (compl.Length >= 22) row += compl.Substring(0, 22);
                else
                    row = row + compl + new string(' ', 22 - compl.Length);
                string bairro = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.Bairro);
                if (bairro.Length >= 15) row += bairro.Substring(0, 15);
                else
                    row = row + bairro + new string(' ', 15 - bairro.Length);
                row += EmitentePadrao.CEP.Trim();
                string contat = Converter.toSemAcentoSemCaracEspeciais(EmitentePadrao.Contato);
                if (contat.Length >= 28) row += contat.Substring(0, 28);
                else
                    row = row + contat + new string(' ', 28 - contat.Length);
                // If the phone's toNumeros text has 12 or more characters, its first 12 are kept.
                // Otherwise the raw Fone text, not its toNumeros form, goes through toCodigo(12).
                if (EmitentePadrao.Fone.toNumeros().Length >= 12) row += EmitentePadrao.Fone.toNumeros().Substring(0, 12);
                else
                    row += EmitentePadrao.Fone.toCodigo(12);

                sw.WriteLine(row);
                listaAtividade.Items[listaAtividade.Items.Count - 1] += " --> 1 registro.";
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 50");
                Application.DoEvents();
                // One row per document, CFOP and ICMS rate, so a document with items at two rates
                // gives two 50 lines.
                DataTable c50t = registroTipo50(dataIni, dataFim, EmitentePadrao.idEmitente);
                c50 = c50t.Rows.Count;
                // The count is added to the total before the loop, from the number of rows
                // returned.
                c99 += c50;
                foreach (DataRow registro in c50t.Rows)
                {
                    row = "50";
                    row += registro["cnpj"].ToString().toCodigo(14);
                    // IE: more than 14 characters keeps the first 14. An empty value writes ISENTO
                    // padded to 14 (6 letters plus 8 spaces). Anything else is padded on the right
                    // with spaces to 14.
                    if (registro["ie"].ToString().toNumeros().Length > 14) row += registro["ie"].ToString().toNumeros().Substring(0, 14);
                    else if (string.IsNullOrEmpty(registro["ie"].ToString().toNumeros())) row += "ISENTO        ";
                    else
                        row = row + registro["ie"].ToString().toNumeros() + new string(' ', 14 - registro["ie"].ToString().toNumeros().Length);
                    row += Convert.ToDateTime(registro["emissao"]).ToString("yyyyMMdd");
                    // uf, trimmed modelo, cfop and emitente are written as returned, so their
                    // widths depend on the stored values.
                    row += registro["uf"].ToString();
                    row += registro["modelo"].ToString().Trim();
                    // An empty or null serie (DBNull.ToString gives an empty string) becomes three
                    // spaces; a non-empty serie is written untrimmed.
                    if (string.IsNullOrEmpty(registro["serie"].ToString())) row += new string(' ', 3);
                    else
                        row += registro["serie"].ToString();
                    // Numbers longer than 6 characters keep their last 6, so '1234567' becomes
                    // '234567'; shorter ones go through toCodigo(6).
                    if (registro["numero"].ToString().Length > 6) row += registro["numero"].ToString().Substring(registro["numero"].ToString().Length - 6, 6);
                    else
                        row += registro["numero"].ToString().toCodigo(6);
                    row += registro["cfop"].ToString();
                    // 'P' marks issued notes and 'T' marks entry notes; the query sets this value.
                    row += registro["emitente"].ToString();
                    // N2 formatting uses the current culture's group and decimal separators before
                    // toCodigo gets the field width: 1234.5 becomes '1,234.50' under en-US and
                    // '1.234,50' under pt-BR.
                    row += Convert.ToDecimal(registro["valortotal"]).ToString("N2").toCodigo(13);
                    row += Convert.ToDecimal(registro["bc_icms"]).ToString("N2").toCodigo(13);
                    row += Convert.ToDecimal(registro["valor_icms"]).ToString("N2").toCodigo(13);
                    // isenta is always the query's constant 0.
                    row += Convert.ToDecimal(registro["isenta"]).ToString("N2").toCodigo(13);
                    row += Convert.ToDecimal(registro["outras"]).ToString("N2").toCodigo(13);
                    // The ICMS rate field has width 4.
                    row += Convert.ToDecimal(registro["aliquota"]).ToString("N2").toCodigo(4);
                    // situacao is 'N' for authorized and 'S' for canceled documents, as mapped in
                    // the query.
                    row += registro["situacao"].ToString();

                    sw.WriteLine(row);
                }
                listaAtividade.Items[listaAtividade.Items.Count - 1] += string.Format(" --> {0} registros.", c50);
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 54");
                Application.DoEvents();
                // One row per item, with no grouping, as returned by registroTipo54.
                DataTable c54t = registroTipo54(dataIni, dataFim, EmitentePadrao.idEmitente);
                c54 = c54t.Rows.Count;
                c99 += c54;
                foreach (DataRow registro in c54t.Rows)
                {
                    row = "54";
                    row += registro["cnpj"].ToString().toCodigo(14);
                    row += registro["modelo"].ToString().Trim();
                    if (string.IsNullOrEmpty(registro["serie"].ToString())) row += new string(' ', 3);
                    else
                        row += registro["serie"].ToString();
                    if (registro["numero"].ToString().Length > 6) row += registro["numero"].ToString().Substring(registro["numero"].ToString().Length - 6, 6);
                    else
                        row += registro["numero"].ToString().toCodigo(6);
                    row += registro["cfop"].ToString();
                    // An idTabelaB shorter than 3 characters after trimming is prefixed with the
                    // trimmed idTabelaA, so A '0' and B '00' give '000'. A longer idTabelaB is
                    // written alone.
                    if (registro["idTabelaB"].ToString().Trim().Length < 3) row += registro["idTabelaA"].ToString().Trim() + registro["idTabelaB"].ToString().Trim();
                    else
                        row += registro["idTabelaB"].ToString().Trim();
                    // numitem is the item row id, through toCodigo(3).
                    row += registro["numitem"].ToString().toCodigo(3);
                    // idItem is the item id followed by the barcode id as text, so 12 and 7890
                    // give '127890'. If the barcode is null the concatenation is null, and the
                    // field is built from an empty string.
                    row += registro["idItem"].ToString().toCodigo(14);
                    // Quantity uses three decimals (N3) and width 11; the monetary fields that
                    // follow use N2 and width 12.
                    row += Convert.ToDecimal(registro["quantidade"]).ToString("N3").toCodigo(11);
                    row += Convert.ToDecimal(registro["valortotal"]).ToString("N2").toCodigo(12);
                    row += Convert.ToDecimal(registro["descontototal"]).ToString("N2").toCodigo(12);
                    row += Convert.ToDecimal(registro["bc_icms"]).ToString("N2").toCodigo(12);
                    row += Convert.ToDecimal(registro["bc_icms_st"]).ToString("N2").toCodigo(12);
                    row += Convert.ToDecimal(registro["ipi"]).ToString("N2").toCodigo(12);
                    row += Convert.ToDecimal(registro["aliquota"]).ToString("N2").toCodigo(4);

                    sw.WriteLine(row);
                }
                listaAtividade.Items[listaAtividade.Items.Count - 1] += string.Format(" --> {0} registros.", c54);
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 60");
                Application.DoEvents();
                // Z closings of the emitter's ECFs in the period, in the order the query returns
                // them.
                DataTable c60mt = registroTipo60M(dataIni, dataFim, EmitentePadrao.idEmitente);
                // c60 adds up each 60M line and each closing's 60A, 60D and 60I lines, and then
                // 60R. It is added to c99 only after 60R.
                c60 += c60mt.Rows.Count;
                foreach (DataRow registro in c60mt.Rows)
                {
                    // After the date, the serial is written as stored and the ECF number takes
                    // width 3. Then come the fixed '2D', first COO, last COO and CRZ (6 each), CRO
                    // (3), both totals (16 each) and 37 spaces.
                    row = "60M";
                    row += Convert.ToDateTime(registro["DataMovimento"]).ToString("yyyyMMdd");
                    row += registro["NumSerie"].ToString();
                    row += registro["NumECF"].ToString().toCodigo(3);
                    row += "2D";
                    row += registro["COOPrimeiroCupom"].ToString().toCodigo(6);
                    row += registro["COOUltimoCupom"].ToString().toCodigo(6);
                    row += registro["CRZ"].ToString().toCodigo(6);
                    row += registro["CRO"].ToString().toCodigo(3);
                    row += Convert.ToDecimal(registro["VendaBruta"]).ToString("N2").toCodigo(16);
                    row += Convert.ToDecimal(registro["GrandeTotal"]).ToString("N2").toCodigo(16);
                    row += new string(' ', 37);

                    // Each 60M line is written before its own sub-lines, so the 60A, 60D and 60I
                    // lines follow the closing they belong to.
                    sw.WriteLine(row);
                    // Totalizers of this closing, found by its CRZ and serial; Convert.ToInt32
                    // throws if CRZ is null.
                    DataTable c60at = registroTipo60A(Convert.ToInt32(registro["CRZ"]), registro["NumSerie"].ToString());
                    c60 += c60at.Rows.Count;
                    foreach (DataRow registro2 in c60at.Rows)
                    {
                        row = "60A";
                        row += Convert.ToDateTime(registro2["Data"]).ToString("yyyyMMdd");
                        row += registro2["NumSerie"].ToString();
                        // A trimmed Descricao of exactly 7 characters keeps the 4 characters at
                        // index 3 to 6, trimmed. Any other length is padded on the right to 4, so
                        // 'ISS' becomes 'ISS ' and 'F' becomes 'F   '. A length of 5 or 6 gives a
                        // negative pad count and throws.
                        if (registro2["Descricao"].ToString().Trim().Length == 7) row += registro2["Descricao"].ToString().Substring(3, 4).Trim();
                        else
                            row = row + registro2["Descricao"].ToString().Trim() + new string(' ', 4 - registro2["Descricao"].ToString().Trim().Length);
                        // The totalizer value has width 12 and is followed by 79 spaces.
                        row += Convert.ToDecimal(registro2["Valor"]).ToString("N2").toCodigo(12);
                        row += new string(' ', 79);

                        sw.WriteLine(row);
                    }

                    // 60D and 60I both take the COO range that the 60M query found. If no coupon
                    // fell in that range, both bounds are 0.
                    DataTable c60dt = registroTipo60D(Convert.ToInt32(registro["COOPrimeiroCupom"]), Convert.ToInt32(registro["COOUltimoCupom"]), registro["NumSerie"].ToString());
                    c60 += c60dt.Rows.Count;
                    foreach (DataRow registro2 in c60dt.Rows)
                    {
                        row = "60D";
                        row += Convert.ToDateTime(registro2["emissao"]).ToString("yyyyMMdd");
                        row += registro2["numserie"].ToString();
                        row += registro2["iditem"].ToString().toCodigo(14);
                        row += Convert.ToDecimal(registro2["quantidade"]).ToString("N3").toCodigo(13);
                        // The grouped value is adjusted by the document's surcharge and discount
                        // percentages. Example: valor 100 with perc_a 0 and perc_d 10 gives 100 +
                        // 0 - 10 = 90.
                        decimal valor = Convert.ToDecimal(registro2["valor"]);
                        decimal perc_a = Convert.ToDecimal(registro2["perc_a"]);
                        decimal perc_d = Convert.ToDecimal(registro2["perc_d"]);
                        valor = valor + (valor * perc_a / 100) - (valor * perc_d / 100);
                        // The adjusted value fills both 16-wide value fields.
                        row += valor.ToString("N2").toCodigo(16);
                        row += valor.ToString("N2").toCodigo(16);
                        // Rate codes of exactly 4 characters are written as they are. Shorter ones
                        // are padded on the right to 4 ('ISS' becomes 'ISS '). Longer ones make
                        // the pad count negative and throw. 60I and 60R use the same rule.
                        if (registro2["aliquota"].ToString().Length == 4) row += registro2["aliquota"].ToString();
                        else
                            row = row + registro2["aliquota"].ToString() + new string(' ', 4 - registro2["aliquota"].ToString().Length);
                        // ICMS has width 13 and is followed by 19 spaces.
                        row += Convert.ToDecimal(registro2["icms"]).ToString("N2").toCodigo(13);
                        row += new string(' ', 19);

                        sw.WriteLine(row);
                    }
                    // One line per coupon item in the same COO range and serial, in COO and item
                    // order.
                    DataTable c60it = registroTipo60I(Convert.ToInt32(registro["COOPrimeiroCupom"]), Convert.ToInt32(registro["COOUltimoCupom"]), registro["NumSerie"].ToString());
                    c60 += c60it.Rows.Count;
                    foreach (DataRow registro2 in c60it.Rows)
                    {
                        row = "60I";
                        row += Convert.ToDateTime(registro2["data"]).ToString("yyyyMMdd");
                        row += registro2["numserie"].ToString();
                        row += "2D";
                        // COO takes width 6 and item number width 3 after the fixed '2D'. Then
                        // come item code (14), quantity (13), net value (13), ICMS base (12), rate
                        // (4), ICMS (12) and 16 spaces.
                        row += registro2["coo"].ToString().toCodigo(6);
                        row += registro2["idDFiscalItem"].ToString().toCodigo(3);
                        row += registro2["idItem"].ToString().toCodigo(14);
                        row += Convert.ToDecimal(registro2["QtdeComercial"]).ToString("N3").toCodigo(13);
                        row += Convert.ToDecimal(registro2["ValorLiquidoTotal"]).ToString("N2").toCodigo(13);
                        row += Convert.ToDecimal(registro2["BC_ICMS"]).ToString("N2").toCodigo(12);
                        if (registro2["aliquota"].ToString().Length == 4) row += registro2["aliquota"].ToString();
                        else
                            row = row + registro2["aliquota"].ToString() + new string(' ', 4 - registro2["aliquota"].ToString().Length);
                        row += Convert.ToDecimal(registro2["ICMS"]).ToString("N2").toCodigo(12);
                        row += new string(' ', 16);

                        sw.WriteLine(row);
                    }
                }
                // 60R is queried once for the whole period, after every closing's block, so its
                // lines follow the last 60I line.
                DataTable c60rt = registroTipo60R(dataIni, dataFim);
                c60 += c60rt.Rows.Count;
                foreach (DataRow registro in c60rt.Rows)
                {
                    row = "60R";
                    // The month comes first, then the four-digit year of dataIni.
                    row += dataIni.ToString("MMyyyy");
                    row += registro["idItem"].ToString().toCodigo(14);
                    row += Convert.ToDecimal(registro["quantidade"]).ToString("N3").toCodigo(13);
                    row += Convert.ToDecimal(registro["valor"]).ToString("N2").toCodigo(16);
                    row += Convert.ToDecimal(registro["BC_ICMS"]).ToString("N2").toCodigo(16);
                    if (registro["aliquota"].ToString().Length == 4) row += registro["aliquota"].ToString();
                    else
                        row = row + registro["aliquota"].ToString() + new string(' ', 4 - registro["aliquota"].ToString().Length);
                    // Item code (14), quantity (13), value (16), ICMS base (16) and rate (4) are
                    // followed by 54 spaces.
                    row += new string(' ', 54);
                    sw.WriteLine(row);
                }

                // The whole 60 family is added to the total here, and shows as one figure in the
                // ListBox and as one '60' count in record 90.
                c99 += c60;
                listaAtividade.Items[listaAtividade.Items.Count - 1] += string.Format(" --> {0} registros.", c60);
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 74");
                Application.DoEvents();
                // Inventory positions chosen by registroTipo74.
                DataTable c74t = registroTipo74(dataIni, dataFim, EmitentePadrao.idEmitente);
                c74 = c74t.Rows.Count;
                c99 += c74;
                foreach (DataRow registro in c74t.Rows)
                {
                    row = "74";
                    // The position date is written as yyyyMMdd, then item code (14), quantity in
                    // N3 (13) and value in N2 (13).
                    row += Convert.ToDateTime(registro["Data"]).ToString("yyyyMMdd");
                    row += registro["idItem"].ToString().toCodigo(14);
                    row += Convert.ToDecimal(registro["quantidade"]).ToString("N3").toCodigo(13);
                    row += Convert.ToDecimal(registro["valorbruto"]).ToString("N2").toCodigo(13);
                    // After the value, the line ends in fixed filler: '1', 14 zeros, and then 14,
                    // 2 and 45 spaces.
                    row += "1";
                    row += new string('0', 14);
                    row += new string(' ', 14);
                    row += new string(' ', 2);
                    row += new string(' ', 45);

                    sw.WriteLine(row);
                }
                listaAtividade.Items[listaAtividade.Items.Count - 1] += string.Format(" --> {0} registros.", c74);
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 75");
                Application.DoEvents();
                // Item code rows for items that appear in the period's movements or inventory,
                // from registroTipo75.
                DataTable c75t = registroTipo75(dataIni, dataFim, EmitentePadrao.idEmitente);
                c75 = c75t.Rows.Count;
                c99 += c75;
                foreach (DataRow registro in c75t.Rows)
                {
                    row = "75";
                    // Each 75 line repeats the period bounds ahead of the item data.
                    row += dataIni.ToString("yyyyMMdd");
                    row += dataFim.ToString("yyyyMMdd");
                    row += registro["idItem"].ToString().toCodigo(14);
                    // The NCM goes through toCodigo(8); the description is cleaned, trimmed and
                    // cut or padded to 53.
                    row += registro["ncm"].ToString().toCodigo(8);
                    string des = Converter.toSemAcentoSemCaracEspeciais(registro["descricao"].ToString().Trim());
                    if (des.Length >= 53) row += des.Substring(0, 53);
                    else
                        row = row + des + new string(' ', 53 - des.Length);
                    // idmedida is padded on the right to 6 and never cut, so a unit longer than 6
                    // makes the count negative and throws.
                    row = row + registro["idmedida"].ToString() + new string(' ', 6 - registro["idmedida"].ToString().Length);
                    // aliquota_ipi and bc_icms_st are the query's constant 0, and p_red_bc_icms is
                    // 0 when stored as null. The widths are 5, 4, 5 and 13.
                    row += Convert.ToDecimal(registro["aliquota_ipi"]).ToString("N2").toCodigo(5);
                    row += Convert.ToDecimal(registro["aliqt_icms"]).ToString("N2").toCodigo(4);
                    row += Convert.ToDecimal(registro["p_red_bc_icms"]).ToString("N2").toCodigo(5);
                    row += Convert.ToDecimal(registro["bc_icms_st"]).ToString("N2").toCodigo(13);
                    sw.WriteLine(row);
                }
                listaAtividade.Items[listaAtividade.Items.Count - 1] += string.Format(" --> {0} registros.", c75);
                Application.DoEvents();

                listaAtividade.Items.Add("Registro Tipo 90");
                Application.DoEvents();
                // Record 90: '90', CNPJ, IE padded to 14, and then six pairs of type code and
                // 8-digit count.
                row = "90";
                row += EmitentePadrao.CNPJ.toNumeros();
                row = row + EmitentePadrao.IE.toNumeros() + new string(' ', 14 - EmitentePadrao.IE.toNumeros().Length);
                row = row + "50" + c50.ToString("00000000");
                row = row + "54" + c54.ToString("00000000");
                row = row + "60" + c60.ToString("00000000");
                row = row + "74" + c74.ToString("00000000");
                row = row + "75" + c75.ToString("00000000");
                row = row + "99" + c99.ToString("00000000");
                // Spaces fill the line to 125 characters before the final '1'. With a 14-character
                // CNPJ the prefix is 2+14+14+60 = 90, so 35 spaces are added and the line is 126
                // long. A prefix over 125 gives a negative count and throws.
                row += new string(' ', 125 - row.Length);
                row += "1";

                sw.WriteLine(row);
                listaAtividade.Items[listaAtividade.Items.Count - 1] += " --> 1 registro.";
                listaAtividade.Items.Add(string.Empty);

                listaAtividade.Items.Add(string.Format("Total: {0} registros informados.", c99));
                Application.DoEvents();
                listaAtividade.Items.Add(string.Empty);
                listaAtividade.Items.Add("Arquivo gerado com sucesso!");
                Application.DoEvents();
                listaAtividade.Items.Add("Assinando o arquivo. Aguarde...");
                Application.DoEvents();
                // Closing flushes the buffered rows to the file before its path goes to
                // EAD.Assinar. The finally block closes the writer again, which StreamWriter
                // allows.
                sw.Close();

                // The signing result only rewrites the last ListBox line. The path is returned
                // either way, so a failed signature raises nothing.
                if (EAD.Assinar(path)) listaAtividade.Items[listaAtividade.Items.Count - 1] = "Arquivo assinado com sucesso!";
                else
                    listaAtividade.Items[listaAtividade.Items.Count - 1] = "Erro ao assinar o arquivo!";

                Application.DoEvents();
                // The finally block still runs after this return and closes the writer.
                return path;
            }
            catch (Exception ex)
            {
                // Any failure in the body is rethrown as a plain Exception that carries only the
                // message, so callers see neither the original type nor its stack. Lines already
                // written stay in the file. The query methods rethrow in the same way.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure and releases the file handle.
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows for record 50 for this emitter and period. It takes only statuses AU
        /// and CA, and leaves out model 'SV'.
        /// </summary>
        DataTable registroTipo50(DateTime dataIni, DateTime dataFim, int idEmitente)
        {
            try
            {
                // The first branch takes Tipo 'N' dated by Emissao with emitente 'P'; the second
                // takes Tipo 'F' dated by DataEntrada with emitente 'T'. For AU, amounts are sums
                // over the group's items. valortotal is ValorTotal minus DescontoTotal plus
                // AcrescimoTotal, Frete, Seguro and Outros, so items (100, desc 10, frete 5) and
                // (50) give 145. For CA every amount is 0 and situacao is 'S'. Lines marked
                // canceled are not filtered here.
                string sql = @" select 
                                    df.CPFCNPJ cnpj,
                                    df.IE ie,
                                    cast(df.Emissao as date) emissao,
                                    df.UF uf,
                                    df.Modelo modelo,
                                    df.Serie serie,
                                    df.Numero numero,
                                    dfi.CFOP cfop,
                                    'P' emitente,
                                    case df.Status when 'AU' then sum(dfi.ValorTotal - dfi.DescontoTotal + dfi.AcrescimoTotal + dfi.Frete + dfi.Seguro + dfi.Outros) else 0 end valortotal,
                                    case df.Status when 'AU' then sum(dfi.BC_ICMS) else 0 end bc_icms,
                                    case df.Status when 'AU' then sum(dfi.ICMS) else 0 end valor_icms,
                                    0 isenta,
                                    case df.Status when 'AU' then sum(dfi.Outros) else 0 end outras,
                                    dfi.ALIQT_ICMS aliquota,
                                    case df.Status when 'AU' then 'N' else 'S' end situacao
                                from DocumentosFiscais df
                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                where df.Tipo = 'N' and df.idEmitente = @idEmitente
                                and df.Status in ('AU', 'CA')
                                and cast(df.Emissao as date) between @dataIni and @dataFim
                                and df.Modelo <> 'SV'
                                group by 
                                    df.CPFCNPJ,
                                    df.IE,
                                    df.Emissao,
                                    df.UF,
                                    df.Modelo,
                                    df.Serie,
                                    df.Numero,
                                    dfi.CFOP,
                                    dfi.ALIQT_ICMS,
									df.Status
                                union all
                                select 
                                    df.CPFCNPJ cnpj,
                                    df.IE ie,
                                    cast(df.DataEntrada as date) emissao,
                                    df.UF uf,
                                    df.Modelo modelo,
                                    df.Serie serie,
                                    df.Numero numero,
                                    dfi.CFOP cfop,
                                    'T' emitente,
                                    case df.Status when 'AU' then sum(dfi.ValorTotal - dfi.DescontoTotal + dfi.AcrescimoTotal + dfi.Frete + dfi.Seguro + dfi.Outros) else 0 end valortotal,
                                    case df.Status when 'AU' then sum(dfi.BC_ICMS) else 0 end bc_icms,
                                    case df.Status when 'AU' then sum(dfi.ICMS) else 0 end valor_icms,
                                    0 isenta,
                                    case df.Status when 'AU' then sum(dfi.Outros) else 0 end outras,
                                    dfi.ALIQT_ICMS aliquota,
                                    case df.Status when 'AU' then 'N' else 'S' end situacao
                                from DocumentosFiscais df
                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                where df.Tipo = 'F' and df.idEmitente = @idEmitente
                                and df.Status in ('AU', 'CA')
                                and cast(df.DataEntrada as date) between @dataIni and @dataFim
                                and df.Modelo <> 'SV'
                                group by 
                                    df.CPFCNPJ,
                                    df.IE,
                                    df.DataEntrada,
                                    df.UF,
                                    df.Modelo,
                                    df.Serie,
                                    df.Numero,
                                    dfi.CFOP,
                                    dfi.ALIQT_ICMS,
									df.Status ";
                // Each query method follows this pattern: a new adapter on Dados.StringDeConexao,
                // its parameters, and Fill, which opens and closes the adapter's own connection,
                // into a fresh DataTable. Nothing is cached between calls.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one unsummed row per non-canceled item of authorized documents of the emitter in
        /// the period: Tipo 'N' by Emissao and Tipo 'F' by DataEntrada. Model 'SV' is left out.
        /// </summary>
        DataTable registroTipo54(DateTime dataIni, DateTime dataFim, int idEmitente)
        {
            try
            {
                // The same columns come from both branches, and union all keeps an item that both
                // branches return twice.
                string sql = @" select  
                                    df.CPFCNPJ cnpj,
                                    df.Modelo modelo,
                                    df.Serie serie,
                                    df.Numero numero,
                                    dfi.CFOP cfop,
                                    dfi.idTabelaA,
                                    dfi.idTabelaB,
                                    dfi.idDFiscalItem numitem,
                                    cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar) idItem,
                                    dfi.QtdeComercial quantidade,
                                    dfi.ValorTotal,
                                    dfi.DescontoTotal,
                                    dfi.BC_ICMS,
                                    dfi.BC_ICMS_ST,
                                    dfi.IPI,
                                    dfi.ALIQT_ICMS aliquota
                                from DocumentosFiscais df
                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                where df.Tipo = 'N' and df.idEmitente = @idEmitente
                                and cast(df.Emissao as date) between @dataIni and @dataFim
                                and df.Modelo <> 'SV'
                                and df.Status = 'AU' and dfi.Cancelado = 0
                                union all
                                select  
                                    df.CPFCNPJ cnpj,
                                    df.Modelo modelo,
                                    df.Serie serie,
                                    df.Numero numero,
                                    dfi.CFOP cfop,
                                    dfi.idTabelaA,
                                    dfi.idTabelaB,
                                    dfi.idDFiscalItem numitem,
                                    cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar) idItem,
                                    dfi.QtdeComercial quantidade,
                                    dfi.ValorTotal,
                                    dfi.DescontoTotal,
                                    dfi.BC_ICMS,
                                    dfi.BC_ICMS_ST,
                                    dfi.IPI,
                                    dfi.ALIQT_ICMS aliquota
                                from DocumentosFiscais df
                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                where df.Tipo = 'F' and df.idEmitente = @idEmitente
                                and cast(df.DataEntrada as date) between @dataIni and @dataFim
                                and df.Modelo <> 'SV'
                                and df.Status = 'AU' and dfi.Cancelado = 0 ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per Z closing of the emitter's ECFs whose DataMovimento date falls in
        /// the period, ordered by DataEmissao and then serial.
        /// </summary>
        DataTable registroTipo60M(DateTime dataIni, DateTime dataFim, int idEmitente)
        {
            try
            {
                // COOPrimeiroCupom and COOUltimoCupom are the lowest and highest document COO on
                // the same serial between the COO of the closing whose CRZ is one lower and this
                // closing's COO, both ends included; they are 0 when nothing matches. Example:
                // previous closing at COO 100, this one at 180, and documents at 101 to 179 give
                // 101 and 179.
                string sql = @" select 
	                                    z.DataMovimento, 
	                                    z.NumSerie, 
	                                    e.NumECF, 
	                                    (select coalesce(min(c.COO), 0) from DocumentosFiscais c where c.NumSerie = z.NumSerie and c.COO between (select coalesce(z2.COO, 0) from ECFReducaoZ z2 where z2.NumSerie = z.NumSerie and z2.CRZ = z.CRZ - 1) and z.COO) COOPrimeiroCupom, 
	                                    (select coalesce(max(c.COO), 0) from DocumentosFiscais c where c.NumSerie = z.NumSerie and c.COO between (select coalesce(z2.COO, 0) from ECFReducaoZ z2 where z2.NumSerie = z.NumSerie and z2.CRZ = z.CRZ - 1) and z.COO) COOUltimoCupom, 
	                                    z.CRZ, 
	                                    z.CRO, 
	                                    z.VendaBruta, 
	                                    z.GrandeTotal
                                from ECFReducaoZ z
                                join ECFs e on e.NumSerie = z.NumSerie and e.idEmitente = @idEmitente
                                where cast(z.DataMovimento as date) between @dataIni and @dataFim
                                order by z.DataEmissao, z.NumSerie ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one closing's totalizers, found by CRZ and serial, grouped under a derived code.
        /// Only rows with a positive Valor count, and AS, AT and OPNF are dropped.
        /// </summary>
        DataTable registroTipo60A(int CRZ, string numserie)
        {
            try
            {
                string sql = @" select   
	                                    cast(z.DataMovimento as date) data,  
	                                    t.NumSerie,  
	                                    case when substring(t.Descricao, 1, 1) in ('F', 'I', 'N')
                                                        then substring(t.Descricao, 1, 1)
                                                        when substring(t.Descricao, 1, 1) = 'C'
                                                        then 'CANC'
                                                        when substring(t.Descricao, 1, 1) = 'D'
                                                        then 'DESC'
                                                        when substring(t.Descricao, 3, 1) = 'S'
                                                        then 'ISS'
		                                                else substring(t.Descricao, 4, 4)
	                                    end Descricao,
                                        sum(t.Valor) Valor
                                from ECFTotalizadores t
                                        join ECFReducaoZ z on z.CRZ = t.CRZ and z.NumSerie = t.NumSerie
                                where t.CRZ = @CRZ and Valor > 0
                                and t.NumSerie = @numserie
                                and t.Descricao not in ('AS', 'AT', 'OPNF')
                                group by 
	                                    cast(z.DataMovimento as date),  
	                                    t.NumSerie,  
	                                    case when substring(t.Descricao, 1, 1) in ('F', 'I', 'N')
	                                        then substring(t.Descricao, 1, 1)
	                                        when substring(t.Descricao, 1, 1) = 'C'
	                                        then 'CANC'
	                                        when substring(t.Descricao, 1, 1) = 'D'
	                                        then 'DESC'
	                                        when substring(t.Descricao, 3, 1) = 'S'
	                                        then 'ISS'
		                                    else substring(t.Descricao, 4, 4)
	                                    end;";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@CRZ", CRZ);
                da.SelectCommand.Parameters.AddWithValue("@numserie", numserie);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sums the non-canceled items of authorized coupons on one serial within a COO range, per
        /// date, item code, ICMS value, rate code and the document's discount and surcharge
        /// percentages.
        /// </summary>
        DataTable registroTipo60D(int COOInicial, int COOFinal, string numserie)
        {
            try
            {
                // perc_d is Desconto as a percentage of TotalNota plus Desconto, and perc_a is
                // Acrescimo as a percentage of TotalNota minus Acrescimo: TotalNota 90 and
                // Desconto 10 give 10/100*100 = 10. Because the percentages are group keys, each
                // sum has one pair that GerarArquivo applies. The rate code is 'ISS' for a
                // totalizer starting with S, characters 2 to 5 for one starting with T, and
                // otherwise the first character.
                string sql = @" select  
	                                    cast(df.Emissao as date) emissao, 
                                    	cast(i.idItem as varchar) + cast(dfi.idCodBarras as varchar) idItem,
                                        sum(dfi.QtdeComercial) quantidade,
                                        sum(dfi.VUnitComercial * dfi.QtdeComercial - dfi.DescontoTotal + dfi.AcrescimoTotal) valor,
                                        dfi.ICMS icms,
                                        case substring(dfi.ECFCodTotalizPar, 1, 1)
                                            when 'S' then 'ISS'
                                            when 'T' then substring(dfi.ECFCodTotalizPar, 2, 4)
                                        else substring(dfi.ECFCodTotalizPar, 1, 1) end aliquota,
                                        df.NumSerie numserie,
                                        df.Desconto / (df.TotalNota + df.Desconto) * 100 perc_d,
                                        df.Acrescimo / (df.TotalNota - df.Acrescimo) * 100 perc_a
                                from DocumentosFiscaisItens dfi
                                join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal
                                        and df.COO between @COOInicial and @COOFinal
	                                    and df.NumSerie = @numserie
	                                    and df.Status = 'AU'
                                join Itens i on i.idItem = dfi.idItem
                                where dfi.cancelado = 0
                                group by 
	                                    cast(df.Emissao as date),  
	                                    cast(i.idItem as varchar) + cast(dfi.idCodBarras as varchar),  
	                                    dfi.ICMS,
                                        case substring(dfi.ECFCodTotalizPar, 1, 1)
                                            when 'S' then 'ISS'
                                            when 'T' then substring(dfi.ECFCodTotalizPar, 2, 4)
                                        else substring(dfi.ECFCodTotalizPar, 1, 1) end,
	                                    df.Numserie,
	                                    df.Desconto / (df.TotalNota + df.Desconto) * 100,
	                                    df.Acrescimo / (df.TotalNota - df.Acrescimo) * 100 ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@COOInicial", COOInicial);
                da.SelectCommand.Parameters.AddWithValue("@COOFinal", COOFinal);
                da.SelectCommand.Parameters.AddWithValue("@numserie", numserie);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per non-canceled item of authorized coupons in the COO range on one
        /// serial, unsummed and ordered by COO and item id.
        /// </summary>
        DataTable registroTipo60I(int COOInicial, int COOFinal, string numserie)
        {
            try
            {
                // ValorLiquidoTotal is ValorTotal minus DescontoTotal plus AcrescimoTotal. For
                // items with Cancelado 0, the rate code follows the same mapping as in
                // registroTipo60D.
                string sql = @" select  
	                                    cast(df.Emissao as date) data,  
	                                    df.NumSerie,  
	                                    df.COO,  
	                                    dfi.idDFiscalItem,  
	                                    cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar) idItem,  
	                                    dfi.QtdeComercial,  
	                                    dfi.ValorTotal - dfi.DescontoTotal + dfi.AcrescimoTotal ValorLiquidoTotal,  
	                                    dfi.BC_ICMS,
                                        case dfi.Cancelado when 0 then  
	                                    case substring(dfi.ECFCodTotalizPar, 1, 1)
                                            when 'S' then 'ISS'
                                            when 'T' then substring(dfi.ECFCodTotalizPar, 2, 4)
                                        else substring(dfi.ECFCodTotalizPar, 1, 1) end
                                        else 'CANC' end aliquota,
                                        dfi.ICMS
                                from DocumentosFiscaisItens dfi
                                join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal
                                        and df.COO between @COOInicial and @COOFinal
                                        and df.NumSerie = @numserie and df.status = 'AU'
                                where dfi.cancelado = 0
                                order by df.COO, dfi.idDFiscalItem  ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@COOInicial", COOInicial);
                da.SelectCommand.Parameters.AddWithValue("@COOFinal", COOFinal);
                da.SelectCommand.Parameters.AddWithValue("@numserie", numserie);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Groups items sold on coupons of every closing in the period, using the same
        /// previous-to-current COO range as the 60M query, per item, BC_ICMS and rate code. Only
        /// closings of the default emitter's ECFs count, and DataMovimento is compared by date.
        /// </summary>
        DataTable registroTipo60R(DateTime dataIni, DateTime dataFim)
        {
            try
            {
                // Unlike 60D, rows are not split by date, serial or document percentages, and
                // valor is the plain item sum with no discount spread. Each item code, BC_ICMS and
                // rate code therefore gives one row for the whole period.
                string sql = @" select  
                                    cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar) idItem,
                                    sum(dfi.QtdeComercial) quantidade,
                                    sum(dfi.VUnitComercial * dfi.QtdeComercial - dfi.DescontoTotal + dfi.AcrescimoTotal) valor,
                                    dfi.BC_ICMS,
                                    case substring(dfi.ECFCodTotalizPar, 1, 1)
                                        when 'S' then 'ISS'
                                        when 'T' then substring(dfi.ECFCodTotalizPar, 2, 4)
                                    else substring(dfi.ECFCodTotalizPar, 1, 1) end aliquota
                                from ECFReducaoZ z
                                join ECFs e on e.NumSerie = z.NumSerie and e.idEmitente = @idEmitente
                                join DocumentosFiscais df on df.NumSerie = z.NumSerie
                                        and df.COO between (select coalesce(min(c.COO), 0) from DocumentosFiscais c where c.NumSerie = z.NumSerie and c.COO between (select coalesce(z2.COO, 0) from ECFReducaoZ z2 where z2.NumSerie = z.NumSerie and z2.CRZ = z.CRZ - 1) and z.COO)
                                                       and (select coalesce(max(c.COO), 0) from DocumentosFiscais c where c.NumSerie = z.NumSerie and c.COO between (select coalesce(z2.COO, 0) from ECFReducaoZ z2 where z2.NumSerie = z.NumSerie and z2.CRZ = z.CRZ - 1) and z.COO)
                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                join Itens i on i.idItem = dfi.idItem
                                where cast(z.DataMovimento as date) between @dataIni and @dataFim
	                                    and df.Status = 'AU' 
										and dfi.Cancelado = 0
                                group by  
	                                    cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar),  
	                                    dfi.BC_ICMS,
									case substring(dfi.ECFCodTotalizPar, 1, 1) 
											when 'S' then 'ISS'
											when 'T' then substring(dfi.ECFCodTotalizPar, 2, 4) 
										else substring(dfi.ECFCodTotalizPar, 1, 1) end";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists inventory positions dated in the period for active, non-kit items of the emitter
        /// whose Tipo is not 9, with positive quantity and some cost. The value is CustoMedio times
        /// QRef, or Custo times QRef when CustoMedio is not positive. The barcode is the one with
        /// fator 1. When no such barcode exists, the concatenation is null and the field is
        /// written from an empty string.
        /// </summary>
        DataTable registroTipo74(DateTime dataIni, DateTime dataFim, int idEmitente)
        {
            try
            {
                // valorbruto example: QRef 4 and CustoMedio 2.5 give 10; with CustoMedio 0 and
                // Custo 3 it gives 12.
                string sql = @" select 
                                    ii.Data,
                                    cast(ii.idItem as varchar) + cast((select idcodbarras from ItensCodBarras where idItem = ii.iditem and fator = 1) as varchar) idItem,
                                    ii.QRef Quantidade,
                                    case when ii.CustoMedio > 0 then ii.CustoMedio * ii.QRef
                                    else ii.Custo * ii.QRef end valorbruto
                                from ItensInventario ii
                                join Itens i on i.idItem = ii.idItem
                                join ItensEmitente ie on ie.idItem = ii.idItem and ie.idEmitente = @idEmitente
                                where ii.Data between @dataIni and @dataFim
                                and ie.Inativo = 0 and i.usaKit = 0 and i.Tipo != 9
                                and ii.QRef > 0 and (ii.CustoMedio > 0 or ii.Custo > 0) ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns each barcode row of items linked to the emitter whose item-plus-barcode code
        /// appears in the period's movements or inventory, together with the emitter's ICMS rate
        /// and base reduction.
        /// </summary>
        DataTable registroTipo75(DateTime dataIni, DateTime dataFim, int idEmitente)
        {
            try
            {
                // The code set is a union, without duplicates, of four sources: 'N' documents by
                // Emissao, 'C' coupons, 'F' documents by DataEntrada, and inventory rows chosen as
                // in registroTipo74. A coupon counts when its COO lies between the last closing
                // COO on its serial before dataIni and the last one dated in the period, each 0 if
                // there is none. Example: 500 and 900 take coupons 500 to 900.
                string sql = @" select  
	                                    cast(i.idItem as varchar) + cast(icb.idCodBarras as varchar) idItem,
	                                    i.NCM,
	                                    i.Descricao,
	                                    icb.idMedida,
	                                    ie.idTabelaA,
	                                    ie.idTabelaB,
	                                    0 aliquota_ipi,
	                                    ie.ALIQT_ICMS,
	                                    coalesce(ie.P_RED_BC_ICMS, 0) P_RED_BC_ICMS,
	                                    0 bc_icms_st
                                from Itens i
                                join ItensCodBarras icb on icb.idItem = i.idItem
                                join ItensEmitente ie on ie.idItem = i.idItem and ie.idEmitente = @idEmitente
                                where (cast(i.idItem as varchar) + cast(icb.idCodBarras as varchar)) in (select distinct cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar)
						                                        from DocumentosFiscais df
						                                        join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
						                                        where df.Tipo = 'N' and df.idEmitente = @idEmitente
						                                        and cast(df.Emissao as date) between @dataIni and @dataFim
						                                        and df.Status = 'AU' and dfi.Cancelado = 0
                                                                and df.Modelo <> 'SV'
                                                                union
                                                                select distinct cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar)
                                                                from DocumentosFiscais df
                                                                join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
                                                                where df.Tipo = 'C' and df.idEmitente = @idEmitente
                                                                and df.COO between (select coalesce(max(z2.COO), 0) from ECFReducaoZ z2 where z2.NumSerie = df.NumSerie and cast(z2.DataMovimento as date) < @dataIni)
                                                                               and (select coalesce(max(z2.COO), 0) from ECFReducaoZ z2 where z2.NumSerie = df.NumSerie and cast(z2.DataMovimento as date) between @dataIni and @dataFim)
                                                                and df.Status = 'AU' and dfi.Cancelado = 0
                                                                and df.Modelo <> 'SV'
						                                        union
						                                        select distinct cast(dfi.idItem as varchar) + cast(dfi.idCodBarras as varchar)
						                                        from DocumentosFiscais df
						                                        join DocumentosFiscaisItens dfi on dfi.idDFiscal = df.idDFiscal
						                                        where df.Tipo = 'F' and df.idEmitente = @idEmitente
						                                        and cast(df.DataEntrada as date) between @dataIni and @dataFim
						                                        and df.Status = 'AU' and dfi.Cancelado = 0
                                                                and df.Modelo <> 'SV'
						                                        union
                                                                select distinct cast(ii.idItem as varchar) + cast((select idcodbarras from ItensCodBarras where idItem = ii.iditem and fator = 1) as varchar)
                                                                from ItensInventario ii
                                                                join Itens i on i.idItem = ii.idItem
                                                                join ItensEmitente ie on ie.idItem = ii.idItem and ie.idEmitente = @idEmitente
                                                                where ii.Data between @dataIni and @dataFim
                                                                and ie.Inativo = 0 and i.usaKit = 0 and i.Tipo != 9
                                                                and ii.QRef > 0 and (ii.CustoMedio > 0 or ii.Custo > 0)) ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
