/*
 * Draws a header row for barcode columns, where ExibirBalanca shows or hides the scale column and
 * keeps its flag in step.
 */
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public partial class controleItemCodigoBarrasRelacionadoHeader : UserControl
    {
        private bool exibirBalanca = true;

        public controleItemCodigoBarrasRelacionadoHeader()
        {
            InitializeComponent();
        }

        public bool ExibirBalanca
        {
            get
            {
                return exibirBalanca;
            }
            set
            {
                // Hiding this right-docked panel lets the fill-docked barcode column widen into
                // its space.
                pnBalanca.Visible = value;
                exibirBalanca = value;
            }
        }
    }
}
