/*
 * Pulls values out of one fixed-width text line kept in _linha: CodBeneficiario, idBanco,
 * idArquivo and DataArquivo each cut it with Substring at zero-based positions. The positions
 * depend on the line length (400 or 480) and, for 400-character lines, on which inherited bank
 * flag is true. Nothing is parsed up front, so a bad field throws only when its property is read.
 * Detalhes is a separate list for the caller to fill.
 */
using System;
using System.Collections.Generic;
namespace GENOMA.Modelos
{
    public class ArquivoRetorno : ContasBancarias
    {
        public List<ArquivoRetornoDetalhe> Detalhes { get; set; } = new List<ArquivoRetornoDetalhe>();
        private string _linha = String.Empty;
        /// <summary>
        /// The line must not be null, because every getter reads _linha.Length first. Any length
        /// other than 400 or 480 makes CodBeneficiario and idArquivo return 0.
        /// </summary>
        public ArquivoRetorno(string linha)
        {
            this._linha = linha;
        }
        /// <summary>
        /// Objetivo: Busca código beneficiario do arquivo de retorno
        /// </summary>
        public long CodBeneficiario
        {
            get
            {
                // Positions are zero-based, so Substring(26, 5) takes the 27th to 31st characters.
                // The flags are tested in this order and the first true one decides. Non-numeric
                // text in the slice makes Convert.ToInt64 throw.
                if (_linha.Length == 400)
                {
                    if (Sicredi) return Convert.ToInt64(_linha.Substring(26, 5));
                    else if (Itau) return Convert.ToInt64(_linha.Substring(32, 5));
                    else if (Bradesco) return Convert.ToInt64(_linha.Substring(26, 20));
                    else if (CaixaEconomicaFederal) return Convert.ToInt64(_linha.Substring(30, 6));
                    else if (Santander) return Convert.ToInt64(_linha.Substring(30, 8));
                    else if (BancoDoBrasil) return Convert.ToInt64(_linha.Substring(31, 8));
                    else if (Sicoob) return Convert.ToInt64(_linha.Substring(33, 7));
                }
                else if (_linha.Length == 480)
                {
                    return Convert.ToInt64(_linha.Substring(52, 5));
                }
                return 0;
            }
        }
        public long idConta { get; set; }
        /// <summary>
        /// Objetivo: Busca numero do banco do arquivo de retorno
        /// </summary>
        public override int idBanco {
            get
            {
                // For 400-character lines the bank number is at zero-based 76 to 78. For any other
                // length it is the first three characters, and a shorter line throws.
                if (_linha.Length == 400) return Convert.ToInt32(_linha.Substring(76, 3));
                else return Convert.ToInt32(_linha.Substring(0, 3));
            } 
            // Assignments are discarded, so the value always comes from the line.
            set { }
        }
        /// <summary>
        /// Objetivo: Busca número sequencial do arquivo de retorno
        /// </summary>
        public int idArquivo
        {
            get
            {

                if (_linha.Length == 400)
                {
                    if (BancoDoBrasil || Sicoob) return Convert.ToInt32(_linha.Substring(100, 7));
                    else if (Bradesco || Itau) return Convert.ToInt32(_linha.Substring(108, 5));
                    else if (Sicredi) return Convert.ToInt32(_linha.Substring(110, 7));
                    else if (CaixaEconomicaFederal) return Convert.ToInt32(_linha.Substring(389, 5));
                    else if (Santander) return Convert.ToInt32(_linha.Substring(94, 6));
                }
                else if (_linha.Length == 480)
                {
                    return Convert.ToInt32(_linha.Substring(157, 6));
                }
                return 0;
            }
        }
        /// <summary>
        /// Nome do Arquivo de Retorno
        /// </summary>
        public string NomeArquivo { get; set; }

        /// <summary>
        /// Data que foi gerado o Arquivo de Retorno
        /// </summary>
        public DateTime DataArquivo
        {
            get
            {
                if (_linha.Length == 400)
                {
                    if (!String.IsNullOrEmpty(_linha.Substring(94, 8)))
                    {
                        // The double negation is true when any of Bradesco, Itau, Santander,
                        // BancoDoBrasil, CaixaEconomicaFederal or Sicoob is set. Those read six
                        // digits, and only otherwise does Sicredi read eight. Passing through int
                        // drops leading zeros, so 012345 formats as 1-23-45, and
                        // Convert.ToDateTime parses under the current culture.
                        if (!(!Bradesco && !Itau && !Santander && !BancoDoBrasil && !CaixaEconomicaFederal && !Sicoob))
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(94, 6)).ToString("##-##-##"));
                        else if (Sicredi)
                            return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(94, 8)).ToString("####-##-##"));
                    }
                }
                else if (_linha.Length == 480)
                {
                    if (!String.IsNullOrEmpty(_linha.Substring(143, 8)))
                    {
                        return Convert.ToDateTime(Convert.ToInt32(_linha.Substring(143, 8)).ToString("##-##-####"));
                    }
                }
                // Reached for lengths other than 400 and 480, and for a 400-character line where
                // no bank flag is true.
                return new DateTime(1900, 01, 01);
            }
        }
    }
}
