/*
 * Splits a nosso número string taken from a return line into parts by bank. The bank flags
 * inherited from ContasBancarias pick which slice each property returns, with idBanco given by the
 * constructor. Most slices are guarded by length checks and fall back to 0 or "0" when the string
 * is too short or the bank has no branch.
 */
using System;

namespace GENOMA.Modelos
{
    public class DetalhesNossoNumero : ContasBancarias
    {
        string _nossonumero;

        public override int idBanco { get; set; }

        public DetalhesNossoNumero(string nossonumero, int idBanco)
        {
            this._nossonumero = nossonumero;
            this.idBanco = idBanco;
        }

        public int Ano
        {
            get 
            {
                
                // Sicredi only: a number of at least 9 characters starts with two year digits,
                // then a one-digit sequence. Example: "241123456" gives Ano 24, Sequencia 1,
                // Numero "12345" and DigitoVerificador "6".
                if (Sicredi)
                {
                    if (_nossonumero.Length >= 9)
                        return Convert.ToInt32(_nossonumero.Substring(0, 2));
                }

                return 0;
            }
        }

        public int Sequencia
        {
            get
            {
               
                if (Sicredi)
                {
                    if (_nossonumero.Length >= 9)
                        return Convert.ToInt32(_nossonumero.Substring(2, 1));
                }

                return 0;

            }
        }

        public string Numero
        {
            get
            {
                if (BancoDoBrasil)
                {
                    // This branch has no length check, so a string shorter than 17 characters
                    // throws ArgumentOutOfRangeException; with 17 characters it returns the last
                    // 10.
                    return this._nossonumero.Substring(7, 10);
                }
                else
                {
                    if (Bradesco)
                    {
                        if (_nossonumero.Length >= 12)
                            return this._nossonumero.Substring(0, 11);
                    }
                    else if (Itau)
                    {
                        if (_nossonumero.Length >= 12)
                            return this._nossonumero.Substring(3, 8);
                    }
                    else if (Sicredi)
                    {
                        if (_nossonumero.Length >= 9)
                            return this._nossonumero.Substring(3, 5);
                    }
                    else if (CaixaEconomicaFederal)
                    {
                        // Needs exactly 18 characters; any other length returns "0".
                        if (_nossonumero.Length == 18)
                            return this._nossonumero.Substring(2, 15);
                    }
                    else if (Santander)
                    {
                        if (_nossonumero.Length >= 17)
                            return this._nossonumero.Substring(0, 17);
                    }
                    else if (Sicoob)
                    {
                        // Returned whole, only trimmed.
                        return this._nossonumero.Trim();
                    }

                    // Fallback for strings that are too short and for banks without a branch.
                    return "0";
                }
            }
        }

        public string DigitoVerificador 
        {
            get
            {
                // Takes the last character; an empty string gives "0".
                if (this._nossonumero.Length > 0)
                    return this._nossonumero.Substring(this._nossonumero.Length - 1, 1);
                else
                    return "0";
            }
        }
    }
}
