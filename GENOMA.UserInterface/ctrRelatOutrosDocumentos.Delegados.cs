/*
 * Adds to the partial user control a private delegate type for methods that take a DataTable and
 * return nothing.
 */
using DevExpress.XtraEditors;
using zFerramentas;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using MontaFiltro;
using System.Data.OleDb;
using Auxiliar;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        /// <summary>
        /// Private, so only code within this partial class can use it.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
    }
}
