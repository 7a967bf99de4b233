/*
 * Lets a Windows Forms list view item carry a DocumentosFiscais value alongside its displayed
 * text.
 */
using GENOMA.Modelos;
using System.Windows.Forms;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public class ListViewItemDF : ListViewItem
    {
        public DocumentosFiscais DocumentoFiscal { get; set; }
    }
}
