/*
 * Turns one data row into a list view row: the attendance id becomes the item text, six formatted
 * values follow as subitems in a fixed order, and the person and address ids are stored as
 * properties without being displayed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public class ListViewItemAtendRegional : ListViewItem
    {
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }

        public ListViewItemAtendRegional(DataRow row)
        {
            Text = row["idAtendimento"].ToString();
            SubItems.Add(Convert.ToDateTime(row["Abertura"]).ToString("G"));
            SubItems.Add(row["Nome"].ToString());
            // N2 gives two decimals and N3 three, so 1234.5 shows as 1,234.50 or 1,234.500 in an
            // en-US culture.
            SubItems.Add(Convert.ToDecimal(row["Total"]).ToString("N2"));
            SubItems.Add(Convert.ToDecimal(row["PesoBruto"]).ToString("N3"));
            SubItems.Add(Convert.ToDecimal(row["PesoLiquido"]).ToString("N3"));
            SubItems.Add(Convert.ToInt32(row["QtdItens"]).ToString());

            // A DBNull in any numeric or date column makes Convert throw, so the row is never
            // built.
            idPessoa = Convert.ToInt64(row["idPessoa"]);
            idEndereco = Convert.ToInt32(row["idEndereco"]);
        }
    }
}
