/*
 * Holds one product entry for list display: item id, bar-code id, description, price and photo,
 * each kept in a backing field behind a plain property. ToString returns the description, so list
 * controls that display items through ToString show it while the other values travel with the
 * entry.
 */
using System;
using System.Drawing;

namespace Auxiliar
{
    public class item_Lista
    {
        private long _idItem;
        private Int32 _idCodBarras;
        private String _Descricao;
        private decimal _Preco;
        /// <summary>
        /// Stored by reference; the class neither copies nor disposes the image, so the caller
        /// keeps ownership.
        /// </summary>
        private Image _Foto;

        public long idItem
        {
            get
            {
                return this._idItem;
            }
            set
            {
                this._idItem = value;
            }
        }

        public Int32 idCodBarras
        {
            get
            {
                return this._idCodBarras;
            }
            set
            {
                this._idCodBarras = value;
            }
        }

        public String Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                this._Descricao = value;
            }
        }

        public decimal Preco
        {
            get
            {
                return this._Preco;
            }
            set
            {
                this._Preco = value;
            }
        }

        public Image Foto
        {
            get
            {
                return this._Foto;
            }
            set
            {
                this._Foto = value;
            }
        }

        /// <summary>
        /// Reads the field directly and returns null if Descricao was never set.
        /// </summary>
        public override string ToString()
        {
            return _Descricao;
        }
    }
}
