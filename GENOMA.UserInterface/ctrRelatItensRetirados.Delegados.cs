/*
 * Declares a private delegate type on this user control, taking one DataTable.
 */
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetirados : UserControl
    {
        private delegate void PreencheDataGrid(DataTable dt);
    }
}
