/*
 * Lists sale items available for return, filtered by a date window on either the opening or
 * closing date of the atendimento, and hands the chosen row's atendimento id back to the caller.
 * CarregarLista checks the dates, builds the SQL period filter and starts a worker thread.
 * ThreadSecundaria runs the query there and marshals the table back to the UI thread through
 * BeginInvoke into preencheDataGrid. Each selection change reloads the payment forms of the
 * selected atendimento into the lower list. Selecting a row by Ok, double-click or Enter stores
 * its id and closes the form.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GENOMA.UserGeral;

namespace GENOMA.UserVendaRapida
{
    public partial class frmSelItemDevolucao : Form
    {
        /// <summary>
        /// Stays 0 unless Selecionar runs with exactly one selected row, so a caller reading
        /// IdAtendSelecionado after the form closes sees 0 when nothing was chosen.
        /// </summary>
        private long IdAtendSel { get; set; }
        public long IdAtendSelecionado => IdAtendSel;

        private readonly BLL.BLLAtendimentos objAtend = new BLL.BLLAtendimentos();
        /// <summary>
        /// Written by CarregarLista before the worker thread starts and read by ThreadSecundaria on
        /// that thread, so it must be set before thread.Start.
        /// </summary>
        private string sqlFiltroPeriodo;

        /// <summary>
        /// Column name and type passed to Auxiliar.Filtrar.DataGrid for the text search.
        /// </summary>
        private string campo_busca = "busca", tipo_Busca = "System.String";

        /// <summary>
        /// Row made current after each load, used only when the grid has more rows than this index.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Makes ConfigurarDataGrid run once per form instance, on the first load only.
        /// </summary>
        private bool confGrid = false;

        #region Metodos

        /// <summary>
        /// Size is set after InitializeComponent so the caller's size replaces the designer's, and
        /// the first load starts before the form is shown.
        /// </summary>
        public frmSelItemDevolucao(Size tamanho)
        {
            InitializeComponent();

            Size = tamanho;

            MontarFiltroData();
        }

        private void MontarFiltroData()
        {
            // Default filter: index 0 filters by Abertura, over the six months up to today.
            cboFiltrarPor.SelectedIndex = 0;
            txtDataIni.Text = DateTime.Today.AddMonths(-6).ToShortDateString();
            txtDataFim.Text = DateTime.Today.ToShortDateString();
            CarregarLista();
        }

        /// <summary>
        /// Runs on the UI thread. CurrentCell must be a visible cell, so the first visible column
        /// is used. Any search text already typed is applied again to the new rows, and the wait
        /// cursors set in CarregarLista are cleared here.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvItemDispDevolv.DataSource = dt;

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvItemDispDevolv, string.Empty);
                confGrid = true;
            }

            // Stays -1 when no column is visible, and then no current cell is set.
            var c = -1;
            foreach (DataGridViewColumn dc in dgvItemDispDevolv.Columns)
                if (dc.Visible)
                {
                    c = dc.Index;
                    break;
                }

            if (c >= 0 && indice < dgvItemDispDevolv.Rows.Count)
                dgvItemDispDevolv.CurrentCell = dgvItemDispDevolv.Rows[indice].Cells[c];

            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            Cursor = Cursors.Default;
            dgvItemDispDevolv.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// The query runs on the worker thread. Only the grid update goes back through BeginInvoke,
        /// since controls belong to the thread that created them.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                var threadDelegate = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(threadDelegate,
                    new object[] { objAtend.ListaItensDevolucao(sqlFiltroPeriodo) });
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Metodos

        #region Evenots Controles
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            CarregarLista();
        }

        private void btPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Centres the period box over the form and toggles it. Focus goes to the filter combo only
        /// when the box becomes visible.
        /// </summary>
        private void Periodo()
        {
            gpPeriodo.Location = new Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        /// <summary>
        /// If both dates are valid but in reverse order, they are swapped so the between range is
        /// not empty. If either date is invalid, both are set to the server's current date.
        /// </summary>
        private void CarregarLista()
        {
            string campoFiltro;

            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    var swapData = txtDataIni.Text;
                    txtDataIni.Text = txtDataFim.Text;
                    txtDataFim.Text = swapData;
                }
            }
            else
            {
                var hoje = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataIni.Text = hoje;
                txtDataFim.Text = hoje;
            }

            // Index 1 filters on a.Fechamento, and any other index, 0 included, filters on
            // a.Abertura.
            campoFiltro = cboFiltrarPor.SelectedIndex == 1 ? "a.Fechamento" : "a.Abertura";

            // Dates are written as eight-digit yyyyMMdd literals, so the text has no
            // culture-specific separators.
            sqlFiltroPeriodo = string.Format("and cast({0} as date) between '{1:yyyyMMdd}' and '{2:yyyyMMdd}'",
                campoFiltro, txtDataIni.Valor, txtDataFim.Valor);

            try
            {
                // The wait cursor is set before Start, and preencheDataGrid restores it. The
                // finally block hides the period box even if starting the thread throws.
                var thread = new Thread(ThreadSecundaria);
                Cursor = Cursors.WaitCursor;
                dgvItemDispDevolv.Cursor = Cursors.WaitCursor;
                thread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gpPeriodo.Visible = false;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAbrir_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview on, so Escape typed in any child control reaches this
            // handler and closes the form.
            if (e.KeyChar != (char)Keys.Escape) return;
            e.Handled = true;
            Close();
        }

        private void frmAbrir_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        /// <summary>
        /// Needs exactly one selected row. The id comes from colidAtendimento, not from the item id
        /// column.
        /// </summary>
        private void Selecionar()
        {

            if (dgvItemDispDevolv.SelectedRows.Count != 1) return;

            IdAtendSel = Convert.ToInt64(dgvItemDispDevolv.SelectedRows[0].Cells["colidAtendimento"].Value);
            Close();
        }

        private void dgvItemDispDevolv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar();
        }

        private void dgvItemDispDevolv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true; Selecionar();
        }

        private void frmAbrir_Shown(object sender, EventArgs e)
        {
            txtLocalizar.Focus();
        }

        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvItemDispDevolv, txtLocalizar.Text, campo_busca, tipo_Busca, null, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus to the grid when it has rows. Enter does the same with
            // several rows, selects at once with exactly one row, and does nothing with none.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvItemDispDevolv.Rows.Count > 0) dgvItemDispDevolv.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvItemDispDevolv.Rows.Count > 1) dgvItemDispDevolv.Focus();
                else if (dgvItemDispDevolv.Rows.Count == 1) Selecionar();
            }
        }

        /// <summary>
        /// When the AtendParcial setting is on, rows whose xcolFinalizado cell is true get a pale
        /// yellow background.
        /// </summary>
        private void dgvItemDispDevolv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Modelos.Util.Config.AtendParcial && Convert.ToBoolean(dgvItemDispDevolv.Rows[e.RowIndex].Cells["xcolFinalizado"].Value))
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 180);
        }

        /// <summary>
        /// The list is cleared first, so it stays empty when zero or several rows are selected.
        /// Otherwise the payment forms of the selected atendimento are queried on every selection
        /// change.
        /// </summary>
        private void ListarItensPorAtendimento()
        {
            lvFormaPagto.Items.Clear();

            if (dgvItemDispDevolv.SelectedRows.Count != 1) return;

            var listFormaPagto = objAtend.ListaFormaPagto(Convert.ToInt64(dgvItemDispDevolv.SelectedRows[0].Cells["colidAtendimento"].Value));

            if (!(listFormaPagto?.Any() ?? false)) return;

            foreach (var c in listFormaPagto)
            {
                // TPag 17 uses image index 5, and any other code uses TPag minus one, e.g. TPag 1
                // gives 0 and TPag 4 gives 3.
                var itemLv = new ListViewItem { ImageIndex = c.TPag == 17 ? 5 : c.TPag - 1 };
                itemLv.SubItems.Add(c.Tipo);
                itemLv.SubItems.Add(c.Documento);
                itemLv.SubItems.Add(c.Vencimento != null ? c.Vencimento.Value.ToString("d") : string.Empty);
                itemLv.SubItems.Add((c.Valor).ToString("N2"));
                itemLv.SubItems.Add((c.Troco).ToString("N2"));
                itemLv.SubItems.Add((c.Pago).ToString("N2"));

                lvFormaPagto.Items.Add(itemLv);
            }
        }

        private void dgvItemDispDevolv_SelectionChanged(object sender, EventArgs e)
        {
            ListarItensPorAtendimento();
        }
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }
        #endregion Eventos Controles

        #region Thread Control
        /// <summary>
        /// Signature used by ThreadSecundaria to marshal the loaded table to preencheDataGrid.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        #endregion Thread Control

        #region Metodos UI

        private void AjustarColunas()
        {
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvItemDispDevolv.Columns) dgvItemDispDevolv.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvItemDispDevolv, string.Empty);
        }

        #endregion Metodos UI

        private void frmAbrirAtendimentos_Resize(object sender, EventArgs e)
        {
            // Gives the payment tab a third of the two tabs' combined height, e.g. 275 + 190 = 465
            // gives 155, and the docked-fill upper tab takes the rest. DoEvents then handles
            // pending messages so the new layout is painted.
            tabFormaPagto.Height = (tabAtendimentos.Height + tabFormaPagto.Height) / 3;
            Application.DoEvents();
        }
    }
}
