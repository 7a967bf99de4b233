/*
 * Parses the TEF client's reply file IntPos.001 into one property per field and derives display
 * values from those properties. The constructor reads the file line by line and splits each line
 * into a three-character code, a seven-character code-and-index key, and the value from column 10.
 * It then assigns the matching property, converting numbers, amounts in hundredths and ddMMyyyy
 * dates. Fields that announce a line count pull in the following lines as string arrays of receipt
 * text. The computed properties map codes to letters and descriptions and choose which receipt
 * lines go to the customer and to the merchant. If the file is missing, every property keeps its
 * default.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace ArquivosTEF
{
    /// <summary>
    /// Every property has a public setter, so callers can also fill or change a reply without a
    /// file.
    /// </summary>
    public class TEF_Resposta
    {
        /// <summary>
        /// Codes not listed are ignored. Most lines are matched by their first three characters;
        /// 010, 015 and 028 are matched on the full seven-character key, so their sub-entries land
        /// in separate properties.
        /// </summary>
        public TEF_Resposta(string pathResp)
        {
            string fileResp = Path.Combine(pathResp, "IntPos.001");

            if (File.Exists(fileResp))
            {
                StreamReader sr = new StreamReader(fileResp);

                try
                {
                    while (!sr.EndOfStream)
                    {
                        string linha = sr.ReadLine();
                        // For "001-000 = 1250", campo is "001", item is "001-000" and valor is
                        // "1250". A line shorter than 7 characters makes Substring throw.
                        string campo = linha.Substring(0, 3);
                        string item = linha.Substring(0, 7);
                        string valor = linha.Length > 10 ? linha.Substring(10, linha.Length - 10).Trim() : string.Empty;

                        // The amount fields 003, 707, 708 and 709 are divided by 100, so 003-000 =
                        // 1234 gives 12.34. Numeric fields go through Convert, so one non-numeric
                        // value throws and ends the whole parse. Sub-entries of 010 other than
                        // -000, -001, -003, -004 and -005 are dropped.
                        if (campo == "000")
                            _000 = valor;
                        else if (campo == "001")
                            _001 = Convert.ToInt64(valor);
                        else if (campo == "002")
                            _002 = Convert.ToInt64(valor);
                        else if (campo == "003")
                            _003 = Convert.ToDecimal(valor) / 100;
                        else if (campo == "004")
                            _004 = Convert.ToInt16(valor);
                        else if (campo == "006")
                            _006 = valor;
                        else if (campo == "007")
                            _007 = valor;
                        else if (campo == "009")
                            _009 = valor;
                        else if (item == "010-000")
                            _010 = valor;
                        else if (item == "010-001")
                            _010_001 = valor;
                        else if (item == "010-003")
                            _010_003 = valor;
                        else if (item == "010-004")
                            _010_004 = valor;
                        else if (item == "010-005")
                            _010_005 = valor;
                        else if (item == "015-000")
                            _015 = valor;
                        else if (campo == "011")
                            _011 = Convert.ToInt32(valor);
                        else if (campo == "012")
                            _012 = valor;
                        else if (campo == "013")
                            _013 = valor;
                        else if (campo == "017")
                            _017 = Convert.ToInt32(valor);
                        else if (campo == "018")
                            _018 = Convert.ToInt32(valor);
                        else if (campo == "022")
                        {
                            string valor1 = valor;
                            // Rearranges ddMMyyyy into yyyy-MM-dd before Convert.ToDateTime, so
                            // the parse does not depend on the culture's day and month order.
                            // Fields 024 and 026 use the same step.
                            string v = string.Format("{2}-{1}-{0}", valor1.Substring(0, 2), valor1.Substring(2, 2), valor1.Substring(4, 4));
                            _022 = Convert.ToDateTime(v);
                        }
                        else if (campo == "023")
                        {
                            string valor1 = valor;
                            // Builds the time on top of _022's culture-formatted short date. The
                            // result is only right when 022 came earlier in the file; otherwise
                            // the date part is DateTime.MinValue's.
                            string v = string.Format("{0} {1}:{2}:{3}", _022.ToString("d"), valor1.Substring(0, 2), valor1.Substring(2, 2), valor1.Substring(4, 2));
                            _023 = Convert.ToDateTime(v);
                        }
                        else if (campo == "024")
                        {
                            string valor1 = valor;
                            string v = string.Format("{2}-{1}-{0}", valor1.Substring(0, 2), valor1.Substring(2, 2), valor1.Substring(4, 4));
                            _024 = Convert.ToDateTime(v);
                        }
                        else if (campo == "025")
                            _025 = valor;
                        else if (campo == "026")
                        {
                            string valor1 = valor;
                            string v = string.Format("{2}-{1}-{0}", valor1.Substring(0, 2), valor1.Substring(2, 2), valor1.Substring(4, 4));
                            _026 = Convert.ToDateTime(v);
                        }
                        else if (campo == "027")
                            _027 = valor;
                        else if (item == "028-000" || (campo == "028" && item != "028-001"))
                        {
                            // Takes the count from the raw text after column 10, then reads
                            // exactly that many following lines into _029 without checking their
                            // codes. Each of those lines loses its first 11 characters and its
                            // last one, so "029-001 = \"ABC\"" becomes ABC. A count larger than
                            // the lines left makes ReadLine return null and throws. 028-001 is
                            // excluded here so it lands in _028_001.
                            _028 = Convert.ToInt32(linha.Substring(10, linha.Length - 10));
                            _029 = new string[_028];
                            for (int i = 0; i < _028; i++)
                            {
                                string linha24 = sr.ReadLine();
                                _029[i] = linha24.Substring(11, linha24.Length - 12);
                            }
                        }
                        else if (item == "028-001")
                        {
                            _028_001 = valor;
                        }
                        else if (campo == "030")
                            _030 = valor;
                        else if (campo == "040")
                            _040 = valor;
                        else if (campo == "041")
                            _041 = valor;
                        else if (campo == "042")
                            _042 = valor;
                        else if (campo == "707")
                            _707 = Convert.ToDecimal(valor) / 100;
                        else if (campo == "708")
                            _708 = Convert.ToDecimal(valor) / 100;
                        else if (campo == "709")
                            _709 = Convert.ToDecimal(valor) / 100;
                        else if (campo == "710")
                        {
                            // Uses the same counted-list layout as 028: 710, 712 and 714 fill
                            // _711, _713 and _715, which the receipt properties read.
                            _710 = Convert.ToInt32(linha.Substring(10, linha.Length - 10));
                            _711 = new string[_710];
                            for (int i = 0; i < _710; i++)
                            {
                                string linha71 = sr.ReadLine();
                                _711[i] = linha71.Substring(11, linha71.Length - 12);
                            }
                        }
                        else if (campo == "712")
                        {
                            _712 = Convert.ToInt32(linha.Substring(10, linha.Length - 10));
                            _713 = new string[_712];
                            for (int i = 0; i < _712; i++)
                            {
                                string linha71 = sr.ReadLine();
                                _713[i] = linha71.Substring(11, linha71.Length - 12);
                            }
                        }
                        else if (campo == "714")
                        {
                            _714 = Convert.ToInt32(linha.Substring(10, linha.Length - 10));
                            _715 = new string[_714];
                            for (int i = 0; i < _714; i++)
                            {
                                string linha715 = sr.ReadLine();
                                _715[i] = linha715.Substring(11, linha715.Length - 12);
                            }
                        }
                        else if (campo == "718")
                            _718 = valor;
                        else if (campo == "719")
                            _719 = valor;
                        else if (campo == "729")
                            _729 = Convert.ToInt16(valor);
                        else if (campo == "730")
                            _730 = Convert.ToInt16(valor);
                        else if (campo == "731")
                            _731 = Convert.ToInt16(valor);
                        else if (campo == "732")
                            _732 = Convert.ToInt16(valor);
                        else if (campo == "737")
                            _737 = Convert.ToInt16(valor);
                        else if (campo == "739")
                        {
                            // Keeps only the digits before converting. A value with no digits
                            // leaves _739 at 0, which RedeAdquirente maps to its first entry
                            // rather than to OUTRA.
                            string v739 = Regex.Replace(valor, "[^0-9]", string.Empty);
                            if (!string.IsNullOrEmpty(v739))
                                _739 = Convert.ToInt16(v739);
                        }
                        else if (campo == "740")
                            _740 = valor;
                        else if (campo == "741")
                            _741 = valor;
                        else if (campo == "999" && linha.Substring(4, 3) == "999" || item == "999-999")
                            _999 = Convert.ToInt16(valor);
                    }
                }
                catch (Exception ex)
                {
                    // Rethrows as a plain Exception that carries only the original message, so
                    // callers see neither the original type nor its stack. The finally block still
                    // closes the reader.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    sr.Close();
                    sr.Dispose();
                }
            }
        }
        public string _000 { get; set; }
        /// <summary>
        /// Venda compares this as text with the id it sent.
        /// </summary>
        public long _001 { get; set; }
        public long _002 { get; set; }
        /// <summary>
        /// Stored in currency units, already divided by 100.
        /// </summary>
        public decimal _003 { get; set; }
        public short _004 { get; set; }
        public string _006 { get; set; }
        public string _007 { get; set; }
        /// <summary>
        /// Venda treats a reply as successful only when this is exactly "0".
        /// </summary>
        public string _009 { get; set; }
        public string _010 { get; set; }
        public string _010_001 { get; set; }
        public string _010_003 { get; set; }
        public string _010_004 { get; set; }
        public string _010_005 { get; set; }
        public string _015 { get; set; }
        public string _028_001 { get; set; }
        public int _011 { get; set; }
        public string _012 { get; set; }
        public string _013 { get; set; }
        public int _017 { get; set; }
        public int _018 { get; set; }
        /// <summary>
        /// _022 and _023 stay at DateTime.MinValue when the reply carries no date or time.
        /// </summary>
        public DateTime _022 { get; set; }
        public DateTime _023 { get; set; }
        /// <summary>
        /// Date of 022 plus the time of day of 023. Null while 022 has not been read and is still
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? _dhTransacao
        {
            get
            {
                if (_022 > DateTime.MinValue)
                    return _022.Date + _023.TimeOfDay;
                else
                    return null;
            }
        }

        public DateTime _024 { get; set; }
        public string _025 { get; set; }
        public DateTime _026 { get; set; }
        public string _027 { get; set; }
        /// <summary>
        /// Line count read from 028; _029 holds exactly this many lines.
        /// </summary>
        public int _028 { get; set; }
        public string[] _029 { get; set; }
        /// <summary>
        /// Becomes the message that Administrativo, Venda and Cancelamento return.
        /// </summary>
        public string _030 { get; set; }
        public string _040 { get; set; }
        public string _041 { get; set; }
        public string _042 { get; set; }
        public decimal _707 { get; set; }
        public decimal _708 { get; set; }
        public decimal _709 { get; set; }
        public int _710 { get; set; }
        public string[] _711 { get; set; }
        public int _712 { get; set; }
        public string[] _713 { get; set; }
        public int _714 { get; set; }
        public string[] _715 { get; set; }
        public string _718 { get; set; }
        public string _719 { get; set; }
        public short _729 { get; set; }
        public short _730 { get; set; }
        public short _731 { get; set; }
        public short _732 { get; set; }
        /// <summary>
        /// Decides which receipts are returned; it is 0 when the reply has none.
        /// </summary>
        public short _737 { get; set; }
        public short _739 { get; set; }
        public string _740 { get; set; }
        public string _741 { get; set; }
        public short _999 { get; set; }
        /// <summary>
        /// Maps _011 ranges to a letter: 10–13 give C, 20–25 give D, and any other value, including
        /// an absent 011 (0), gives N.
        /// </summary>
        public string TipoTransacao
        {
            get
            {
                switch (this._011)
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13: return "C";

                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25: return "D";

                    default:
                        return "N";
                }
            }
        }

        /// <summary>
        /// A _731 of 1, 2 or 3 gives C, D or V. Any other value falls back to TipoTransacao; for
        /// example, _731 = 0 with _011 = 21 gives D.
        /// </summary>
        public string TipoOperacao
        {
            get
            {
                switch (this._731)
                {
                    case 1:
                        return "C";
                    case 2:
                        return "D";
                    case 3:
                        return "V";
                    default:
                        return TipoTransacao;
                }
            }
        }
        /// <summary>
        /// Joins the texts for _730, _731 and _732 with spaces and uppercases the result. A code
        /// that is not listed leaves its part empty, so unknown codes produce extra spaces rather
        /// than text. With nothing read, _730 = 0 has no entry, while _731 = 0 and _732 = 0 both
        /// map to the "not defined" text.
        /// </summary>
        public string DescricaoOperacao
        {
            get
            {
                string ret = string.Empty;
                string modalidade = string.Empty;
                string parcelado = string.Empty;
                switch (this._730)
                {
                    case 1:
                        ret = "venda(pagamento com cartão)";
                        break;
                    case 51:
                        ret = "cancelamento de venda / reembolso";
                        break;
                    case 2:
                        ret = "pré - autorização";
                        break;
                    case 52:
                        ret = "cancelamento de pré - autorização";
                        break;
                    case 3:
                        ret = "consulta do cartão(de saldo, financiamento, etc.)";
                        break;
                    case 4:
                        ret = "consulta de cheque";
                        break;
                    case 5:
                        ret = "garantia de cheque";
                        break;
                    case 6:
                        ret = "saque";
                        break;
                    case 8:
                        ret = "doação(em dinheiro)";
                        break;
                    case 9:
                        ret = "doação(com cartão)";
                        break;
                    case 10:
                        ret = "pagamento de conta / boleto / fatura(em dinheiro)";
                        break;
                    case 60:
                        ret = "cancelamento de pagamento de conta(dinheiro)";
                        break;
                    case 11:
                        ret = "pagamento de conta / boleto / fatura(com cartão)";
                        break;
                    case 61:
                        ret = "cancelamento de pagamento de conta(cartão)";
                        break;
                    case 12:
                        ret = "compra de créditos / recarga de celular pré - pago(em dinheiro)";
                        break;
                    case 13:
                        ret = "compra de créditos / recarga de celular pré - pago(com cartão)";
                        break;
                    case 48:
                        ret = "fechamento / finalização";
                        break;
                    case 49:
                        ret = "outra operação administrativa";
                        break;
                }
                switch (this._731)
                {
                    case 0:
                        modalidade = "qualquer / não definido(padrão)";
                        break;
                    case 1:
                        modalidade = "crédito";
                        break;
                    case 2:
                        modalidade = "débito";
                        break;
                    case 3:
                        modalidade = "voucher";
                        break;
                }
                switch (this._732)
                {
                    case 0:
                        parcelado = "qualquer / não definido(padrão)";
                        break;
                    case 1:
                        parcelado = "à vista";
                        break;
                    case 2:
                        parcelado = "parcelado pelo Emissor";
                        break;
                    case 3:
                        parcelado = "parcelado pelo Estabelecimento";
                        break;
                    case 4:
                        parcelado = "pré - datado";
                        break;
                    case 5:
                        parcelado = "pré - datado forçado";
                        break;
                }

                return string.Format("{0} {1} {2}", ret, modalidade, parcelado).ToUpper();
            }
        }

        /// <summary>
        /// Maps the digits of 739 to an uppercased network name. Unlisted codes give OUTRA, and an
        /// absent 739 reads as 0.
        /// </summary>
        public string RedeAdquirente
        {
            get
            {
                string ret = string.Empty;

                switch (this._739)
                {
                    case 0:
                        ret = "Cielo";
                        break;
                    case 1:
                        ret = "Rede";
                        break;
                    case 4:
                        ret = "Banrisul / Vero";
                        break;
                    case 6:
                        ret = "Credi - Shop";
                        break;
                    case 8:
                        ret = "Tricard";
                        break;
                    case 9:
                        ret = "Policard";
                        break;
                    case 11:
                        ret = "Fancard";
                        break;
                    case 12:
                        ret = "BancredCard";
                        break;
                    case 13:
                        ret = "BaneseCard";
                        break;
                    case 14:
                        ret = "Accord / ExpandCards";
                        break;
                    case 15:
                        ret = "Coopercred";
                        break;
                    case 16:
                        ret = "Orgcard";
                        break;
                    case 17:
                        ret = "GetNet / Santander";
                        break;
                    case 18:
                        ret = "Rede Estrada / Repom";
                        break;
                    case 19:
                        ret = "Valecard";
                        break;
                    case 20:
                        ret = "Pay & Go Net";
                        break;
                    case 21:
                        ret = "Ticket Car";
                        break;
                    case 22:
                        ret = "Premmia / FTC";
                        break;
                    case 23:
                        ret = "Neus";
                        break;
                    case 25:
                        ret = "Algorix";
                        break;
                    case 26:
                        ret = "Senff";
                        break;
                    case 27:
                        ret = "VeryCard / WMG";
                        break;
                    case 43:
                        ret = "Fillip";
                        break;
                    case 45:
                        ret = "Elavon";
                        break;
                    case 46:
                        ret = "Libercard";
                        break;
                    case 47:
                        ret = "RV";
                        break;
                    case 48:
                        ret = "Bin / FirstData";
                        break;
                    case 50:
                        ret = "Correspondente Bancário FirstData";
                        break;
                    case 54:
                        ret = "Conductor";
                        break;
                    default:
                        ret = "outra";
                        break;
                }

                return ret.ToUpper();
            }
        }

        /// <summary>
        /// Customer receipt lines, returned only when 737 is 0, 1 or 3 (an absent 737 counts as 0).
        /// A CRT reply with a nonzero 710 uses _711; otherwise a nonzero 712 uses _713; otherwise
        /// the shared _029 is used. The result is an empty array when 737 excludes the customer. It
        /// is null when the chosen list was never read, for example when the reply has no 028 line.
        /// </summary>
        public string[] ComprovanteCliente
        {
            get
            {
                string[] ret = new string[0];
                if (this._737 == 0 || this._737 == 1 || this._737 == 3)
                {
                    if (this._000 == "CRT")
                        if (this._710 != 0)
                            ret = this._711;

                    if (ret.Length == 0)
                        if (this._712 != 0)
                            ret = this._713;
                        else
                            ret = this._029;
                }
                return ret;
            }
        }

        /// <summary>
        /// Merchant receipt lines when 737 is 0, 2 or 3: _715 if 714 gave a positive count,
        /// otherwise _029, which is null when no 028 line was read.
        /// </summary>
        public string[] ComprovanteEstabelecimento
        {
            get
            {
                string[] ret = new string[0];
                if (this._737 == 0 || this._737 == 2 || this._737 == 3)
                {
                    if (this._714 > 0)
                        ret = this._715;
                    else
                        ret = this._029;
                }
                return ret;
            }
        }
    }
}
