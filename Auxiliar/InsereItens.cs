/*
 * Holds a numeric code, display text, a checked flag and an arbitrary Tag for one list entry.
 * ToString returns Texto, so controls that show items through ToString display the text while Cod
 * and Tag travel with the item.
 */
using System;

namespace Auxiliar
{
    public class InsereItens
    {
        private Int64 mCod;
        private String mTexto;
        private bool mChecked;
        /// <summary>
        /// Any object the caller wants to attach; the class itself never reads it.
        /// </summary>
        private object mTag;

        public Int64 Cod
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

        public object Tag
        {
            get
            {
                return this.mTag;
            }
            set
            {
                this.mTag = value;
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

        /// <summary>
        /// Returns null when Texto was never set.
        /// </summary>
        public override string ToString()
        {
            return Texto;
        }
    }
}
