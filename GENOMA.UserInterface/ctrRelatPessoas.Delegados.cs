/*
 * Declares two private delegate types for this control, each taking a DataTable and returning
 * nothing.
 */
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatPessoas : UserControl
    {
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Same signature as the delegate above, but a distinct type that does not convert to it
        /// implicitly.
        /// </summary>
        private delegate void PreencheDataGridABC(DataTable dt);
    }
}
