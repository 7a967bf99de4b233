/*
 * Declares, inside this Windows Forms user control, a delegate type that takes a DataTable.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.DAL;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        #region Invoke / EndInvoke       
        /// <summary>
        /// Any method that takes one DataTable and returns nothing can be held by this delegate.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        #endregion
    }
}
