/*
 * Filters a DataGridView bound to a DataTable by setting a RowFilter on the table's DefaultView,
 * and returns a row-count message. DataGrid debounces input: it stores its arguments in static
 * fields and restarts a 200 ms Windows Forms timer. The timer's tick runs ExecutarFiltro, writes
 * the message to a control and calls an optional totals callback. The state is static, so only one
 * pending filter exists across all grids, and the last call wins.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Auxiliar
{
    public class Filtrar
    {
        /// <summary>
        /// These hold the arguments of the latest DataGrid call, which SearchTimer_Tick reads
        /// later; a new call before the tick overwrites them.
        /// </summary>
        private static string texto = string.Empty;
        private static string campo = string.Empty;
        private static string tipo = string.Empty;
        private static bool allstring = false;
        private static Control controle = null;
        private static Action calculaTotais = null;
        private static Timer searchTimer;
        private static DataGridView dgv;

        /// <summary>
        /// Filters at once, without the timer, on the given field only, and discards the message.
        /// </summary>
        public static void DataGridAtendItens(DataGridView dgv, string texto, string campo, string tipo)
        {
            ExecutarFiltro(dgv, texto, campo, tipo, false);
        }

        public static void DataGrid(DataGridView dgv, string texto, string campo, string tipo, Control controle = null, Action calculaTotais = null, bool allString = false)
        {
            // Example: calls made 100 ms apart each dispose the previous timer, so the filter runs
            // once, 200 ms after the last call, with that call's arguments.
            Filtrar.dgv = dgv;
            Filtrar.texto = texto;
            Filtrar.campo = campo;
            Filtrar.tipo = tipo;
            Filtrar.controle = controle;
            Filtrar.calculaTotais = calculaTotais;
            Filtrar.allstring = allString;

            // Para cancelar qualquer evento anterior
            searchTimer?.Stop();
            searchTimer?.Dispose();

            // Criar um novo evento com os dados atualizados
            searchTimer = new Timer();
            searchTimer.Tick += new EventHandler(SearchTimer_Tick);

            // Definir novo intervalo e start no evento
            searchTimer.Interval = 200;
            searchTimer.Enabled = true;
        }

        /// <summary>
        /// Keeps each object in which some public property's ToString value contains termo,
        /// ignoring case; null values are skipped. Where defers the work until the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<T> DataList<T>(IEnumerable<T> lista, string termo)
        {
            return lista.Where(obj =>
                obj.GetType().GetProperties().Any(prop =>
                    prop.GetValue(obj)?.ToString().IndexOf(termo, StringComparison.OrdinalIgnoreCase) >= 0)
            );
        }


        /// <summary>
        /// This is a Windows Forms timer, so the handler runs on the UI thread. Stopping the timer
        /// first makes the filter run once per DataGrid call.
        /// </summary>
        private static void SearchTimer_Tick(object sender, EventArgs e)
        {
            // Parando
            searchTimer.Stop();

            // Executando...
            string res = ExecutarFiltro(Filtrar.dgv, Filtrar.texto, Filtrar.campo, Filtrar.tipo, Filtrar.allstring);
            if (Filtrar.controle != null) Filtrar.controle.Text = res;
            Filtrar.calculaTotais?.Invoke();
        }

        /// <summary>
        /// DataSource must be a DataTable, because every branch casts it. The count is read after
        /// the filter is set, since the bound grid then shows only the rows left in the view.
        /// </summary>
        public static string ExecutarFiltro(DataGridView dgv, string texto, string campo, string tipo, bool allString = false)
        {
            if (dgv.DataSource == null || dgv.Rows.Count < 0) return $"0 registros encontrados.";
            else if (string.IsNullOrEmpty(texto.Trim()))
            {
                ((DataTable)dgv.DataSource).DefaultView.RowFilter = string.Empty;
                return dgv.Rows.Count == 1 ? $"1 registro encontrado." : dgv.Rows.Count + " registros encontrados.";
            }

            try
            {
                // tipo is matched by substring, so "Int" also matches Int16, Int32 or Int64. A
                // leading ";" means starts-with, a leading "%" means every word must appear, and
                // anything else means contains.
                if (tipo.IndexOf("String") >= 0)
                {
                    if (texto.Length > 0 && texto.Substring(0, 1) == ";")
                        ((DataTable)dgv.DataSource).DefaultView.RowFilter =
                            string.Format("{0} like '{1}%'", campo, Converter.toLimpoFiltrarGrid(texto.Substring(1, texto.Length - 1).Trim()));
                    else if (texto.Length > 0 && texto.Substring(0, 1) == "%")
                    {
                        texto = Converter.toLimpoFiltrarGrid(texto);
                        // If the cleaned text is "ab cd" and campo is Nome, the filter becomes
                        // Nome like '%ab%' and Nome like '%cd%'.
                        string[] dados = texto.Trim().Split(' ');
                        string filtro = string.Empty;
                        foreach (string d in dados)
                            if (string.IsNullOrEmpty(filtro)) filtro = string.Format("{0} like '%{1}%'", campo, d);
                            else filtro += string.Format(" and {0} like '%{1}%'", campo, d);
                        ((DataTable)dgv.DataSource).DefaultView.RowFilter = filtro;
                    }
                    else
                    {
                        if (!allString)
                        {
                            ((DataTable)dgv.DataSource).DefaultView.RowFilter =
                            string.Format("{0} like '%{1}%'", campo, Converter.toLimpoFiltrarGrid(texto.Trim()));
                        }
                        else
                        {
                            // Seta Filtro para TODAS AS CELULAS
                            string filtro = string.Empty;
                            texto = Converter.toLimpoFiltrarGrid(texto.Trim());
                            // Builds an OR over every String-typed column by DataPropertyName, so
                            // a row matches if any such column contains the text; campo is
                            // ignored.
                            foreach (DataGridViewColumn coluna in dgv.Columns)
                            {
                                if (coluna.ValueType.Name == "String")
                                {
                                    if (string.IsNullOrEmpty(filtro)) filtro += coluna.DataPropertyName + " like '%" + texto + "%'";
                                    else filtro += " or " + coluna.DataPropertyName + " like '%" + texto + "%'";
                                }
                            }
                            ((DataTable)dgv.DataSource).DefaultView.RowFilter = filtro;
                        }
                    }
                }

                else if (tipo.IndexOf("DateTime") >= 0 && Verificar.isDate(texto))
                    ((DataTable)dgv.DataSource).DefaultView.RowFilter = string.Format("{0} = '{1}'", campo, texto.Trim());
                else if (tipo.IndexOf("Decimal") >= 0 && Verificar.isNumero(texto))
                    ((DataTable)dgv.DataSource).DefaultView.RowFilter = string.Format("{0} = {1}", campo, Converter.formatAmericaNumber(texto));
                else if (tipo.IndexOf("Int") >= 0 && Verificar.isNumero(texto))
                    ((DataTable)dgv.DataSource).DefaultView.RowFilter = string.Format("{0} = {1}", campo, Converter.toNumeros(texto));
                else if (tipo.IndexOf("Boolean") >= 0 && (texto == "1" || texto == "0"))
                    ((DataTable)dgv.DataSource).DefaultView.RowFilter = string.Format("{0} = {1}", campo, Converter.toNumeros(texto));

                return dgv.Rows.Count == 1 ? $"1 registro encontrado." : dgv.Rows.Count + " registros encontrados.";
            }
            catch
            {
                // An expression the DataView rejects, such as one with an unknown column name,
                // ends here, and the tick then blanks the control's text.
                return string.Empty;
            }
        }
    }
}
