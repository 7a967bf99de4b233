/*
 * Parses one detail line of a bank return file on demand: each property slices the stored line at
 * fixed positions every time it is read, with nothing cached. A 400-character line uses
 * bank-specific positions chosen by the flags on the owning ArquivoRetorno, while other lengths
 * fall to a second layout that several getters check as exactly 480 characters. Money fields are
 * digit strings divided by 100, and dates are digit runs reformatted with separators and parsed by
 * Convert.ToDateTime. Blank or zero dates fall back to the file's DataArquivo, and some getters
 * read others (Tipo, Ocorrencia, ValorTitulo), so their positions must stay consistent.
 */
using System;

namespace GENOMA.Modelos
{
    public class ArquivoRetornoDetalhe
    {

        /// <summary>
        /// Owner file whose bank flags, idBanco and DataArquivo drive the layout choices; any
        /// getter that consults it needs it to be non-null.
        /// </summary>
        ArquivoRetorno _arqRetorno;
        /// <summary>
        /// Raw record; its exact length selects the layout, so trimming or padding the line changes
        /// which positions are read.
        /// </summary>
        string _linha = string.Empty;
        public ArquivoRetornoDetalhe(string linha, ArquivoRetorno arqRetorno)
        {
            this._linha = linha;
            this._arqRetorno = arqRetorno;
        }

        public long idConta { get; set; }
        public int idArquivo { get; set; }

        /// <summary>
        /// Tipo de Identificacao
        /// </summary>
        public int Identificacao
        {
            get 
            {
                // Only length 400 reads the first character; any other length, not just 480, reads
                // position 7.
                if (_linha.Length == 400)
                    return Convert.ToInt32(_linha.Substring(0, 1));
                else
                    return Convert.ToInt32(_linha.Substring(7, 1));
            }
        }

        /// <summary>
        /// Tipo de Identificacao da Ocorrencia
        /// </summary>
        public string Tipo
        {
            get 
            {
                // BancoDoBrasil is tested before Santander; every other bank reads position 13 on
                // 400-character lines.
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.BancoDoBrasil)
                        return _linha.Substring(80, 1);
                    else if (_arqRetorno.Santander)
                        return _linha.Substring(107, 1);
                    else
                        return _linha.Substring(13, 1);
                }
                else
                {
                    return _linha.Substring(132, 1);
                }
            }
        }

        public string NossoNumero
        {
            get 
            {

                // Width depends on the bank; for example a Bradesco line yields the 12 characters
                // at positions 70 to 81, which DetalhesNossoNumero later splits.
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.Bradesco)
                    {
                        return _linha.Substring(70, 12);
                    }
                    else if (_arqRetorno.Itau)
                    {
                        return _linha.Substring(82, 12);
                    }
                    else if (_arqRetorno.Sicredi)
                    {
                        // For Sicredi the width follows Tipo: 15 characters when Tipo is "A",
                        // otherwise 9.
                        if (Tipo == "A")
                            return _linha.Substring(47, 15);
                        else
                            return _linha.Substring(47, 9);
                    }
                    else if (_arqRetorno.Santander)
                    {
                        return _linha.Substring(62, 8);
                    }
                    else if (_arqRetorno.BancoDoBrasil)
                    {
                        return _linha.Substring(63, 17);
                    }
                    else if (_arqRetorno.CaixaEconomicaFederal)
                    {
                        return _linha.Substring(56, 17);
                    }
                    else if (_arqRetorno.Sicoob)
                    {
                        return _linha.Substring(66, 7);
                    }
                }
                else
                {
                    return _linha.Substring(37, 20);
                }

                // Reached only for a 400-character line whose bank matches none of the flags
                // above.
                return string.Empty;
            }
        }

        public DetalhesNossoNumero DetalhesNossoNumero
        {
            get
            {
                // Builds a new splitter on each read and passes the owner's idBanco so the number
                // is split by that bank's rules.
                return new DetalhesNossoNumero(NossoNumero, _arqRetorno.idBanco);
            }
        }

        public string Ocorrencia 
        {
            get 
            {
                if (_linha.Length == 400)
                    return _linha.Substring(108, 2);
                else
                    return _linha.Substring(255, 2);
            }
        }

        public DateTime DataOcorrencia
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Blank or "000000" fields skip parsing and return the file date. Example:
                    // "150324" becomes 150324, is formatted as "15-03-24", then is parsed in the
                    // current culture's date order; a leading zero is dropped, so "050324" becomes
                    // "5-03-24".
                    if (_linha.Substring(110, 6).Trim() != string.Empty && _linha.Substring(110, 6).Trim() != "000000")
                        return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(110, 6)).ToString("##-##-##"));
                }
                else if (_linha.Length == 480)
                {
                    // The 480 layout holds an eight-digit date, e.g. "15032024" gives
                    // "15-03-2024"; this branch has no blank test, so a blank field makes
                    // Convert.ToInt32 throw FormatException.
                    return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(377, 8)).ToString("##-##-####"));
                }

                // Also returned for lines of any length other than 400 and 480.
                return _arqRetorno.DataArquivo;

            }
        }

        public string SeuNumero 
        {
            get
            {
                if (_linha.Length == 400)
                    return _linha.Substring(116, 10).Trim();
                else
                    return _linha.Substring(58, 15).Trim();
            }
        }

        public DateTime Vencimento
        {
            get 
            {
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.Sicredi)
                    {
                        // For Sicredi only Tipo "A" lines carry this date; other Tipo values and
                        // blank or zero fields fall back to DataArquivo.
                        if (Tipo == "A" && _linha.Substring(146, 6).Trim() != string.Empty && _linha.Substring(146, 6).Trim() != "000000")
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(146, 6)).ToString("##-##-##"));
                    }
                    else
                    {
                        // Other banks parse before testing, so a blank field throws
                        // FormatException; a zero value falls back to DataArquivo.
                        int x = Convert.ToInt32(_linha.Substring(146, 6));

                        if (x != 0)
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(146, 6)).ToString("##-##-##"));

                    }
                }
                else
                {
                    // Every length other than 400 is read as the eight-digit, day-first layout.
                    return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(73, 8)).ToString("##-##-####"));
                }

                return _arqRetorno.DataArquivo;
            } 
        }

        public decimal ValorTitulo 
        {
            get 
            {
                // Two implied decimals: "0000000012345" is 12345, giving 123.45; the wider layout
                // uses 15 digits.
                if (_linha.Length == 400)
                    return Convert.ToDecimal(_linha.Substring(152, 13)) / 100;
                else
                    return Convert.ToDecimal(_linha.Substring(81, 15)) / 100;
            } 
        }

        public string Especie 
        {
            get 
            {
                // Sicredi yields one character only on Tipo "A" lines, other banks two characters;
                // non-400 lines and Sicredi lines of other types return empty.
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.Sicredi)
                    {
                        if (Tipo == "A")
                            return _linha.Substring(174, 1);
                    }
                    else
                    {
                        return _linha.Substring(173, 2);
                    }
                }

                return string.Empty;
            } 
        }

        public decimal DespesasCobranca
        {
            get 
            {
                if (_linha.Length == 400)
                {
                    // Bank groups use different widths: 13 digits from 175 for the first group and
                    // 7 digits from 181 for the BancoDoBrasil/Sicoob branch; Sicredi reads only
                    // non-blank Tipo "A" lines.
                    if (_arqRetorno.Bradesco || _arqRetorno.Itau || _arqRetorno.Santander || _arqRetorno.CaixaEconomicaFederal)
                    {
                        return Convert.ToDecimal(_linha.Substring(175, 13)) / 100;
                    }
                    else if (_arqRetorno.Sicredi)
                    {
                        if (Tipo == "A" && _linha.Substring(175, 13).Trim() != string.Empty)
                            return Convert.ToDecimal(_linha.Substring(175, 13)) / 100;
                    }
                    else if (_arqRetorno.BancoDoBrasil || _arqRetorno.Sicoob)
                    {
                        return Convert.ToDecimal(_linha.Substring(181, 7)) / 100;
                    }
                }
                else
                {
                     return Convert.ToDecimal(_linha.Substring(198, 15)) / 100;
                }
                // Zero for unmatched banks and for Sicredi lines that are not Tipo "A" or are
                // blank.
                return 0;
                
            } 
        }

        public decimal DespesasCustoProcesso
        {
            get 
            {
                if (_linha.Length == 400)
                {

                    if (_arqRetorno.Bradesco || _arqRetorno.Itau || _arqRetorno.Santander || _arqRetorno.BancoDoBrasil)
                    {
                        return Convert.ToDecimal(_linha.Substring(188, 13)) / 100;
                    }
                    else if (_arqRetorno.Sicredi || _arqRetorno.Sicoob)
                    {
                        // Only the first 3 characters are tested for blanks before all 13 are
                        // read; lines whose Tipo is not "A" return 0.
                        if (Tipo == "A" && _linha.Substring(188, 3).Trim() != string.Empty)
                            return Convert.ToDecimal(_linha.Substring(188, 13)) / 100;
                    }
                }

                // Non-400 lines and unmatched banks always return 0.
                return 0;
                
            } 
        }

        public decimal AbatimentoConcedido
        {
            get 
            {
                // The 480 layout uses 15-digit amounts; any other length returns 0.
                if (_linha.Length == 400)
                    return Convert.ToDecimal(_linha.Substring(227, 13)) / 100;
                else if (_linha.Length == 480)
                    return Convert.ToDecimal(_linha.Substring(287, 15)) / 100;

                return 0;
            }
        }

        public decimal DescontoConcedido
        {
            get
            {
                if (_linha.Length == 400)
                    return Convert.ToDecimal(_linha.Substring(240, 13)) / 100;
                else if (_linha.Length == 480)
                    return Convert.ToDecimal(_linha.Substring(272, 15)) / 100;

                return 0;
            }
        }

        public decimal ValorPago
        {
            get
            {
                decimal valorretornado = 0;

                if (_linha.Length == 400)
                {
                    valorretornado = Convert.ToDecimal(_linha.Substring(253, 13)) / 100;
                }
                else if (_linha.Length == 480)
                {
                    valorretornado = Convert.ToDecimal(_linha.Substring(317, 15)) / 100;
                }

                // When the paid amount plus collection expenses exactly closes the title (value +
                // interest + fine − discount), the expenses are added back. Example: 100.00 + 0 +
                // 0 − 0 − 97.50 = 2.50; if DespesasCobranca is 2.50 this returns 100.00, otherwise
                // 97.50. Five other getters are reparsed on each read.
                if (ValorTitulo + this.Juros + this.Multa - this.DescontoConcedido - valorretornado == DespesasCobranca)
                    return valorretornado + DespesasCobranca;
                else
                    return valorretornado;
            }
        }

        public decimal Juros
        {
            get 
            {
                if (_linha.Length == 400)
                {
                    // Santander reads interest at 201 and fine at 266, while other banks read
                    // interest at 266 and fine at 279, so the same position means different things
                    // by bank.
                    if (_arqRetorno.Santander)
                        return Convert.ToDecimal(_linha.Substring(201, 13)) / 100;
                    else
                        return Convert.ToDecimal(_linha.Substring(266, 13)) / 100;
                }
                else if (_linha.Length == 480)
                {
                    return Convert.ToDecimal(_linha.Substring(257, 15)) / 100;
                }
                else
                    return 0;

            }
        }

        public decimal Multa
        {
            get 
            {
                if (_linha.Length == 400)
                {
                    // The BancoDoBrasil and Sicoob branches report no fine, and non-400 lines
                    // return 0 as well.
                    if (_arqRetorno.Santander)
                        return Convert.ToDecimal(_linha.Substring(266, 13)) / 100;
                    else if (_arqRetorno.BancoDoBrasil)
                        return 0;
                    else if (_arqRetorno.Sicoob)
                        return 0;
                    else
                        return Convert.ToDecimal(_linha.Substring(279, 13)) / 100;
                }
                else
                    return 0;
            }
        }

        public string Ocorrencia19
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Filled only for occurrence "19" on Bradesco or Sicredi lines; otherwise
                    // empty.
                    if (Ocorrencia == "19" && (_arqRetorno.Bradesco || _arqRetorno.Sicredi))
                        return _linha.Substring(294, 1);
                }

                return string.Empty;
            }
        }

        public string Motivo1
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Branches are tried in order, so a bank matching an earlier test never
                    // reaches a later one; several banks fill this only for one occurrence code.
                    // The 480 layout returns five characters.
                    if (_arqRetorno.Bradesco || _arqRetorno.Sicredi || _arqRetorno.Sicoob)
                        return _linha.Substring(318, 2);
                    else if (_arqRetorno.Itau && Ocorrencia == "06")
                        return _linha.Substring(392, 2);
                    else if (_arqRetorno.Santander)
                        return _linha.Substring(136, 3);
                    else if (_arqRetorno.BancoDoBrasil && Ocorrencia == "03")
                        return _linha.Substring(86, 2);
                    else if (_arqRetorno.Sicoob && Ocorrencia == "03")
                        return _linha.Substring(86, 2);
                    else if (_arqRetorno.CaixaEconomicaFederal && Ocorrencia == "99")
                        return _linha.Substring(79, 3);
                }
                else if (_linha.Length == 480)
                {
                    return _linha.Substring(218, 5);
                }
                // Default "00" when no branch applies, unlike Motivo2 to Motivo5, which return
                // empty.
                return "00";
            }
        }

        public string Motivo2
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Itau has no second code, and Santander uses three characters at 139; other
                    // banks read the two characters at 320, next to Motivo1's 318.
                    if (_arqRetorno.Itau)
                        return string.Empty;
                    else if (_arqRetorno.Santander)
                        return _linha.Substring(139, 3);
                    else
                        return _linha.Substring(320, 2);
                }
                else
                    return string.Empty;
            }
        }

        public string Motivo3
        {
            get
            {
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.Itau)
                        return string.Empty;
                    else if (_arqRetorno.Santander)
                        return _linha.Substring(142, 3);
                    else
                        return _linha.Substring(322, 2);
                }
                else
                    return string.Empty;

            }
        }

        public string Motivo4
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Continues the two-character run at 324 (and 326 in Motivo5); Itau and
                    // Santander return empty.
                    if (_arqRetorno.Itau || _arqRetorno.Santander)
                        return string.Empty;
                    else
                        return _linha.Substring(324, 2);
                }
                else
                    return string.Empty;

            }
        }

        public string Motivo5
        {
            get
            {
                if (_linha.Length == 400)
                {
                    if (_arqRetorno.Itau || _arqRetorno.Santander)
                        return string.Empty;
                    else
                        return _linha.Substring(326, 2);
                }
                else
                    return string.Empty;

            }
        }

        public DateTime DataLancamento
        {
            get
            {
                if (_linha.Length == 400)
                {
                    // Each bank group keeps this date at its own position; blank or all-zero
                    // fields fall back to DataArquivo.
                    if (_arqRetorno.BancoDoBrasil || _arqRetorno.Sicoob)
                    {
                        if (_linha.Substring(175, 6).Trim() != string.Empty && _linha.Substring(175, 6).Trim() != "000000")
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(175, 6)).ToString("##-##-##"));
                    }
                    else if (_arqRetorno.CaixaEconomicaFederal)
                    {
                        if (_linha.Substring(293, 6).Trim() != string.Empty && _linha.Substring(293, 6).Trim() != "000000")
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(293, 6)).ToString("##-##-##"));
                    }
                    else if (_arqRetorno.Bradesco || _arqRetorno.Itau || _arqRetorno.Santander)
                    {
                        // Blanks and all zeros fall back to the file date.
                        if (_linha.Substring(295, 6).Trim() != string.Empty && _linha.Substring(295, 6).Trim() != "000000")
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(295, 6)).ToString("##-##-##"));
                    }
                    else if (_arqRetorno.Sicredi)
                    {
                        // Sicredi stores eight digits year first: "20240315" gives "2024-03-15".
                        // The zero test compares the untrimmed field.
                        if (_linha.Substring(328, 8).Trim() != string.Empty && _linha.Substring(328, 8) != "00000000")
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(328, 8)).ToString("####-##-##"));
                    }
                }
                else if (_linha.Length == 480)
                {
                    // Eight digits, day first, as in the 480 branch of DataOcorrencia.
                    if (_linha.Substring(385, 8).Trim() != string.Empty && _linha.Substring(385, 8) != "00000000")
                        return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(385, 8)).ToString("##-##-####"));
                }

                return _arqRetorno.DataArquivo;
            }
        }

        public int NumSequencial
        {
            get 
            {
                // The 400 layout keeps a six-digit sequence at the end of the line, and the 480
                // layout a five-digit one at position 8.
                if (_linha.Length == 400)
                    return Convert.ToInt32(_linha.Substring(394, 6));
                else if (_linha.Length == 480)
                    return Convert.ToInt32(_linha.Substring(8, 5));

                // -1 marks a line of any other length.
                return -1;
            }
        }

    }
}
