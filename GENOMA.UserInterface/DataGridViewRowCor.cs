/*
 * Builds data grid rows for colors grouped by a string key. Each row holds one link-styled cell
 * that carries the group's TintaCor items and shows the key as its text.
 */
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public class DataGridViewRowCor : DataGridViewRow
    {
        public DataGridViewRowCor(IGrouping<string, TintaCor> group)
        {
            var items = group.ToList();
            var group1 = group.Key;

            if (items.Count() == 1)
            {
                DefaultCellStyle.BackColor = Color.PowderBlue;
                // A group with exactly one color, such as key "A" with NomeBase "B", gets a
                // PowderBlue row and the text "A - B". Larger groups show only the key.
                group1 = group1 + " - " + items.FirstOrDefault().NomeBase;
            }

            var cell = new DataGridViewCorCell(items)
            {
                Value = group1
            };
            Cells.Add(cell);
        }
    }

    public class DataGridViewCorCell : DataGridViewLinkCell
    {
        public IEnumerable<TintaCor> Cores { get; set; }

        public DataGridViewCorCell(IEnumerable<TintaCor> cores)
        {
            Cores = cores;
            // All link colors are black and there is no underline, so the cell reads as plain text
            // but still behaves as a link cell.
            LinkBehavior = LinkBehavior.NeverUnderline;
            LinkColor = Color.Black;
            ActiveLinkColor = Color.Black;
            VisitedLinkColor = Color.Black;
        }
    }
}
