/*
 * Has the same shape as InsereItens but with a string code and no Tag. ToString yields Texto, so
 * list controls display the text and keep Cod with it.
 */
using System;

namespace Auxiliar
{
    public class InsereItensCodString
    {
        /// <summary>
        /// Stored as text, so codes such as values with leading zeros are kept exactly as given.
        /// </summary>
        private String mCod;
        private String mTexto;
        private bool mChecked;

        public String Cod
        {
            get
            {
                return this.mCod;
            }
            set
            {
                this.mCod = value;
            }
        }

        public String Texto
        {
            get
            {
                return this.mTexto;
            }
            set
            {
                this.mTexto = value;
            }
        }

        public bool Checked
        {
            get
            {
                return this.mChecked;
            }
            set
            {
                this.mChecked = value;
            }
        }

        public override string ToString()
        {
            return Texto;
        }
    }
}
