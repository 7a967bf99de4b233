/*
 * Asks the user where to save, then writes the grid as an Excel 2003 XML Spreadsheet: one header
 * row from the column headers, then one row for each visible data row. Gravar streams the document
 * through an XmlWriter and declares three named styles first, so the cells that Celula writes can
 * refer to them by ID. The visible columns are listed once, and that same list drives the header
 * and every data row, which keeps cells aligned with their headers. Dates, numbers and empty
 * values become typed cells, and anything else is written as the grid's formatted text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Auxiliar
{
    /// <summary>
    /// Exporta as linhas e colunas visíveis de um DataGridView para uma planilha do Excel (formato XML Spreadsheet 2003)
    /// </summary>
    public class DataGridViewToExcel
    {
        /// <summary>
        /// Pergunta onde salvar e grava a planilha com o conteúdo do grid
        /// </summary>
        public void ExportToExcel(DataGridView dgv)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Planilha do Excel (*.xls)|*.xls";
                dlg.DefaultExt = "xls";
                // A grid with an empty Name gets the default file name Planilha.xls.
                dlg.FileName = (string.IsNullOrEmpty(dgv.Name) ? "Planilha" : dgv.Name) + ".xls";
                // Cancelling returns before anything is written and before the success message.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                Gravar(dgv, dlg.FileName);
            }
            MessageBox.Show("Planilha exportada com sucesso!", "Exportar para Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void Gravar(DataGridView dgv, string arquivo)
        {
            // Image columns are skipped. Ordering by DisplayIndex follows the column order the
            // user sees, even after columns have been reordered.
            var colunas = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && !(c is DataGridViewImageColumn))
                .OrderBy(c => c.DisplayIndex).ToList();

            // UTF8Encoding(false) writes no byte-order mark.
            XmlWriterSettings cfg = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter x = XmlWriter.Create(arquivo, cfg))
            {
                const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
                // This processing instruction marks the XML as an Excel workbook, even though the
                // file has an .xls extension.
                x.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                x.WriteStartElement("Workbook", ss);
                // Binds the ss prefix, so attributes written in this namespace come out as
                // ss:Name, ss:Type and so on.
                x.WriteAttributeString("xmlns", "ss", null, ss);

                x.WriteStartElement("Styles", ss);
                // These style IDs must match the estilo values that the cell writes pass to
                // Celula.
                Estilo(x, ss, "cab", null, true);
                Estilo(x, ss, "data", "Short Date", false);
                Estilo(x, ss, "datahora", "General Date", false);
                x.WriteEndElement();

                x.WriteStartElement("Worksheet", ss);
                x.WriteAttributeString("Name", ss, "Planilha1");
                x.WriteStartElement("Table", ss);

                x.WriteStartElement("Row", ss);
                foreach (DataGridViewColumn c in colunas)
                    Celula(x, ss, "String", c.HeaderText, "cab");
                x.WriteEndElement();

                foreach (DataGridViewRow linha in dgv.Rows)
                {
                    // The grid's placeholder row for new entries and any hidden rows are left out.
                    if (linha.IsNewRow || !linha.Visible) continue;
                    x.WriteStartElement("Row", ss);
                    foreach (DataGridViewColumn c in colunas)
                    {
                        object v = linha.Cells[c.Index].Value;
                        // Null becomes an empty string cell. A DateTime whose time is midnight
                        // uses the date-only style. Numeric types are written with the invariant
                        // culture, so the decimal separator is always a dot.
                        if (v == null || v == DBNull.Value)
                            Celula(x, ss, "String", string.Empty, null);
                        else if (v is DateTime d)
                            Celula(x, ss, "DateTime", d.ToString("yyyy-MM-ddTHH:mm:ss"), d.TimeOfDay == TimeSpan.Zero ? "data" : "datahora");
                        else if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte)
                            Celula(x, ss, "Number", Convert.ToString(v, CultureInfo.InvariantCulture), null);
                        else
                            Celula(x, ss, "String", Convert.ToString(linha.Cells[c.Index].FormattedValue), null);
                    }
                    x.WriteEndElement();
                }

                // Closes Table, Worksheet and Workbook, in that order.
                x.WriteEndElement();
                x.WriteEndElement();
                x.WriteEndElement();
            }
        }

        private static void Estilo(XmlWriter x, string ss, string id, string formato, bool negrito)
        {
            x.WriteStartElement("Style", ss);
            x.WriteAttributeString("ID", ss, id);
            if (negrito)
            {
                x.WriteStartElement("Font", ss);
                x.WriteAttributeString("Bold", ss, "1");
                x.WriteEndElement();
            }
            if (formato != null)
            {
                x.WriteStartElement("NumberFormat", ss);
                x.WriteAttributeString("Format", ss, formato);
                x.WriteEndElement();
            }
            x.WriteEndElement();
        }

        private static void Celula(XmlWriter x, string ss, string tipo, string valor, string estilo)
        {
            x.WriteStartElement("Cell", ss);
            // A null estilo writes no StyleID, so Excel applies its default format.
            if (estilo != null) x.WriteAttributeString("StyleID", ss, estilo);
            x.WriteStartElement("Data", ss);
            x.WriteAttributeString("Type", ss, tipo);
            x.WriteString(valor ?? string.Empty);
            x.WriteEndElement();
            x.WriteEndElement();
        }
    }
}
