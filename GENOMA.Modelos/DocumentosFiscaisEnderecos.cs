/*
 * Holds one party address of a fiscal document, tagged by TipoDFeEndereco, with derived fields for
 * a short type name, digits-only CPF/CNPJ and IE, and CPF and CNPJ checks. Every derived field is
 * recomputed on each read.
 */
using static GENOMA.Modelos.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisEnderecos
    {
        public Int64 idDFiscal { get; set; }

        public TipoDFeEndereco Tipo { get; set; }

        /// <summary>
        /// Uses the enum member's Display ShortName, or the member's name when it has no Display
        /// attribute.
        /// </summary>
        public string TipoSimples => GetShortName(Tipo);

        public string xNome { get; set; }

        public string CPFCNPJ { get; set; }

        public string CPFCNPJ_SemFormatacao => Auxiliar.Converter.toSoLetrasNumeros(CPFCNPJ);

        public Cidades Cidade { get; set; }

        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string CEP { get; set; }

        public string fone { get; set; }

        public string email { get; set; }

        public string IE { get; set; }

        public string IE_SemFormatacao => Auxiliar.Converter.toSoLetrasNumeros(IE);

        /// <summary>
        /// EhCpf and EhCnpj test the same CPFCNPJ text separately, and both pass false as the
        /// second argument.
        /// </summary>
        public bool EhCpf => Auxiliar.Verificar.isCPF(CPFCNPJ, false);

        public bool EhCnpj => Auxiliar.Verificar.isCNPJ(CPFCNPJ, false);

        private static string GetShortName(TipoDFeEndereco tipo)
        {
            // Finds the enum member by name through reflection and then reads only the first
            // DisplayAttribute declared on it.
            MemberInfo[] membros = typeof(TipoDFeEndereco).GetMember(tipo.ToString());

            object[] atributos = membros[0].GetCustomAttributes(typeof(DisplayAttribute), false);

            if (atributos.Length != 0)
            {
                DisplayAttribute retorno = (DisplayAttribute)atributos[0];

                return retorno.ShortName;
            }
            else
            {
                return tipo.ToString();
            }
        }
    }
}
