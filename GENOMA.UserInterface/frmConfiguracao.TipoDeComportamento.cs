/*
 * Declares a flags enumeration nested in the form class; its values combine bitwise into one
 * setting.
 */
using System;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.BLL;
using SolsaLor;
using GENOMA.UserGeral;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using FendaTro;
using GENOMA.DAL;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        [Flags]
        public enum TipoDeComportamento
        {
            /// <summary>
            /// Each value is its own bit, so AbaNFSe | AbaNFe yields 6.
            /// </summary>
            AbaFormasPagamento = 1,
            AbaNFSe = 2,
            AbaNFe = 4
        }
    }
}
