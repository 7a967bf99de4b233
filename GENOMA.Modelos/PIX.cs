/*
 * Stores a PIX key whose type is held as a short-name string; TipoWrapper converts that string to
 * and from TipoChavePix through extension methods. Chave formats the raw key for display according
 * to its type. ChaveQrCode starts from that formatted value and converts it again for the QR code.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.Modelos
{
    public class PIX
    {
        public int idPIX { get; set; }
        public long idConta { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Both directions go through Tipo, so setting either property changes both.
        /// </summary>
        public Enums.TipoChavePix TipoWrapper { get => Tipo.GetEnumByShortName<Enums.TipoChavePix>(); set => Tipo = value.GetDisplayShortName(); }
        public string Tipo { get; set; }
        public string TipoExtenso => TipoWrapper.GetDisplayDescription();
        private string chave;
        public string Chave
        {
            get
            {
                // Formatting happens on every read; the setter stores the value exactly as given.
                switch (TipoWrapper)
                {
                    case Enums.TipoChavePix.CPFCNPJ:
                        return Converter.toCPFCNPJ(chave);
                    case Enums.TipoChavePix.Telefone:
                        // Because chave is passed by ref, the converter can rewrite the stored
                        // field. With ddd "11" and num "912345678" the result is "(11)
                        // 91234-5678". A num shorter than four characters throws
                        // ArgumentOutOfRangeException.
                        Converter.toTelefone(ref chave, out string ddd, out string num);
                        return $"({ddd}) {num.Substring(0, num.Length - 4)}-{num.Substring((num.Length - 4), 4)}";
                    default:
                        // Other types only trim, and a null key throws NullReferenceException.
                        return chave.Trim();
                }
            }
            set
            {
                chave = value;
            }
        }

        public string ChaveQrCode
        {
            get
            {
                switch (TipoWrapper)
                {
                    case Enums.TipoChavePix.CPFCNPJ:
                        // Each branch reads the formatted Chave, not the raw field, so it goes
                        // through the getter above first.
                        return Converter.toNumeros(Chave);
                    case Enums.TipoChavePix.Telefone:
                        // Phone keys get a "+55" prefix in front of the converted value.
                        return "+55" + Converter.toNumeros(Chave);
                    default:
                        return Chave.Trim();
                }
            }
        }

        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
