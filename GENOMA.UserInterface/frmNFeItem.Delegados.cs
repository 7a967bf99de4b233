/*
 * Adds to the partial form frmNFeItem a private delegate type for methods that take one DataTable
 * and return nothing.
 */
using System.Data;
using System.Net.Http;
using System.Timers;
using System.Windows.Forms;

using DevExpress.XtraEditors;


using zFerramentas;


using GENOMA.BLL;

using GENOMA.Modelos;

using Newtonsoft.Json;



using Auxiliar;




using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;

using BeldeBex;


using GENOMA;

using System.Collections.Concurrent;


namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : Form
    {
        /// <summary>
        /// Being private, this delegate type can be named only inside frmNFeItem, but any partial
        /// file of that class can use it.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
    }
}
