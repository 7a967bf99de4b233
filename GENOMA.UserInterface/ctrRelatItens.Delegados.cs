/*
 * Declares three private delegate types for the ctrRelatItens control: two take a DataTable, one
 * takes a list of DadosItensDataSharing.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos.Dados;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItens : UserControl
    {
        #region Delegates
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Same signature as PreencheDataGrid but a separate type, so a delegate of one cannot be
        /// assigned to the other.
        /// </summary>
        private delegate void PreencheDataGridABC(DataTable dt);
        private delegate void ListaDataSharing(List<DadosItensDataSharing> dt);
        #endregion
    }
}
