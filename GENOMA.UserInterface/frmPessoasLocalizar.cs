/*
 * A modal picker form that lists people in a grid, narrows them as the user types, and hands back
 * the chosen person and address after it closes. When the form is shown, Carregar queries on a
 * worker thread. ThreadSecundaria marshals the result to preencheDataGrid on the UI thread, which
 * binds the grid, reapplies the filter and restores the current row. Selecting sets PessoaSelected
 * and closes the form. FormClosing then reads the selected row's ids and loads Pessoa and
 * Endereco, so callers read those properties after ShowDialog returns. Novo and Alterar open
 * frmPessoas and reload the list only when it reports a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.UserGeral;
using Auxiliar;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    public partial class frmPessoasLocalizar : Form
    {
        /// <summary>
        /// Matches the signature of preencheDataGrid so the worker thread can queue that method
        /// through BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(List<PessoasGrid> lista);
        private readonly BLLPessoas obj = new BLLPessoas();
        /// <summary>
        /// Holds the full, unfiltered result of the last load. FiltrarLocalizar always filters from
        /// this list rather than from the grid, so deleting typed characters widens the results
        /// again.
        /// </summary>
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        /// <summary>
        /// Row position to make current after a reload. Only Alterar sets it, so after an edit the
        /// same position regains focus; otherwise it stays at 0.
        /// </summary>
        private Int32 indice = 0;
        private Boolean confGrid = false;
        private Boolean soTransp = false;

        private Pessoas PessoaSelecionada { get; set; }
        private Enderecos EnderecoSelecionado { get; set; }
        /// <summary>
        /// Set to true just before Close by a selection action. FormClosing checks it, so Escape or
        /// Fechar closes without returning a person.
        /// </summary>
        private Boolean PessoaSelected { get; set; }
        private Boolean GravarClicked { get; set; }

        /// <summary>
        /// Meaningful only after the form has closed, because these values are filled in
        /// FormClosing.
        /// </summary>
        public Pessoas Pessoa { get => PessoaSelecionada; }
        public Enderecos Endereco { get => EnderecoSelecionado; }
        /// <summary>
        /// True if any Novo or Alterar dialog reported a save during this session, even when no
        /// person was finally selected.
        /// </summary>
        public Boolean ClicouGravar { get => GravarClicked; }
        public Boolean SelecionouPessoa { get => PessoaSelected; }

        /// <summary>
        /// transp set to true widens the list to TipoPessoa.Todos.
        /// </summary>
        public frmPessoasLocalizar(Boolean transp = false)
        {
            InitializeComponent();
            soTransp = transp;
        }

        #region Threads e Delegates
        /// <summary>
        /// Runs on the UI thread. Rebinding replaces the grid data with the full list, so the
        /// filter is reapplied whenever text is present, for example text typed while the load was
        /// running.
        /// </summary>
        private void preencheDataGrid(List<PessoasGrid> lista)
        {
            ListaDePessoas = lista;
            dgvLocalizarPessoa.DataSource = new SortableBindingList<PessoasGrid>(ListaDePessoas);
            if (txtLocalizar.Text != String.Empty) FiltrarLocalizar();
            dgvLocalizarPessoa.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
            txtLocalizar.Focus();
            // Column configuration is applied only on the first load, not on each reload after
            // Novo or Alterar.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvLocalizarPessoa, String.Empty);
                confGrid = true;
            }
            // CurrentCell cannot be a cell of a hidden column, so the first visible column is
            // located first. If no column is visible, or indice is past the last row, the current
            // cell is left as it is.
            int primeiraVisivel = -1;
            foreach (DataGridViewColumn c in dgvLocalizarPessoa.Columns)
                if (c.Visible)
                {
                    primeiraVisivel = c.Index;
                    break;
                }
            if (primeiraVisivel >= 0 && indice < dgvLocalizarPessoa.Rows.Count)
                dgvLocalizarPessoa.CurrentCell = dgvLocalizarPessoa.Rows[indice].Cells[primeiraVisivel];
        }

        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid preencheDG = new PreencheDataGrid(preencheDataGrid);
                // Runs on a worker thread, so the grid is filled through BeginInvoke on the UI
                // thread. With soTransp the query asks for TipoPessoa.Todos, otherwise only
                // Cliente.
                this.BeginInvoke(preencheDG, new object[] { obj.LocalizarPessoa(String.Empty, soTransp ? TipoPessoa.Todos : TipoPessoa.Cliente, true) });
            }
            catch (Exception ex)
            {
                // On failure preencheDataGrid is not queued, so the grid keeps whatever data it
                // already had.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Each call starts a new thread. The wait cursors set here are restored only in
        /// preencheDataGrid.
        /// </summary>
        private void Carregar()
        {
            Thread thdSecundaria = new Thread(new ThreadStart(ThreadSecundaria));
            this.Cursor = Cursors.WaitCursor;
            dgvLocalizarPessoa.Cursor = Cursors.WaitCursor;
            thdSecundaria.Start();
        }

        /// <summary>
        /// The toolbar buttons are built from the menu items when the form is first shown, and
        /// every created button is routed to ClickBotoes.
        /// </summary>
        private void frmPessoasLocalizar_Shown(object sender, EventArgs e)
        {
            //pegar as opções do formulário
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            //carregar os botões do formulário
            botoes.CriarBotoes(new EventHandler(ClickBotoes));
            //carrega os dados
            Carregar();
        }

        #region BOTOES DA TOOLBAR
        /// <summary>
        /// Each button's Tag holds the name of its menu item, and the switch maps those names to
        /// the same actions the menu runs. A tag that matches no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (tag)
            {
                case "mnuSelecionar":
                    Selecionar();
                    break;
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar":
                    Close();
                    break;
            }
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn clDGV in dgvLocalizarPessoa.Columns)
                dgvLocalizarPessoa.AutoResizeColumn(clDGV.Index);
        }
        private void GerenColunas() => GerenciarColunas.ConfigurarColunas(dgvLocalizarPessoa, String.Empty);
        #endregion

        #region MENUSTRIP
        private void mnuNovo_Click(object sender, EventArgs e) => Novo();
        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar();
        private void mnuAjustarColunas_Click(object sender, EventArgs e) => AjustarColunas();
        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenColunas();
        private void mnuFechar_Click(object sender, EventArgs e) => Close();
        #endregion

        #region LOCALIZAR RAPIDO
        /// <summary>
        /// Filters the full list by the typed text. An empty result binds an empty list, which
        /// clears the grid.
        /// </summary>
        private void FiltrarLocalizar()
        {
            List<PessoasGrid> lista = Filtrar.DataList(ListaDePessoas, txtLocalizar.Text).ToList();
            if (!(lista != null && lista.Any())) lista = new List<PessoasGrid>();
            dgvLocalizarPessoa.DataSource = new SortableBindingList<PessoasGrid>(lista);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();
        #endregion

        #region ATALHOS DO DATAGRID E FORM
        /// <summary>
        /// Runs on every close path. The person is loaded by the idPessoa in the selected row. The
        /// address is loaded only when xcolidEndereco is not DBNull; otherwise it is set to null.
        /// </summary>
        private void frmPessoasLocalizar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvLocalizarPessoa.SelectedRows.Count == 1 && PessoaSelected)
            {
                PessoaSelecionada = obj.Exibir(Convert.ToInt64(dgvLocalizarPessoa.SelectedRows[0].Cells["colidPessoa"].Value));
                if (dgvLocalizarPessoa.SelectedRows[0].Cells["xcolidEndereco"].Value != DBNull.Value)
                    EnderecoSelecionado = obj.ExibirEndereco(Convert.ToInt64(dgvLocalizarPessoa.SelectedRows[0].Cells["colidPessoa"].Value), Convert.ToInt32(dgvLocalizarPessoa.SelectedRows[0].Cells["xcolidEndereco"].Value));
                else
                    EnderecoSelecionado = null;
            }
            else
            {
                PessoaSelecionada = null;
                EnderecoSelecionado = null;
            }
        }
        /// <summary>
        /// Up or Down moves focus to the grid when it has rows. Enter moves focus to the grid when
        /// there are several rows, selects the row directly and closes when there is exactly one,
        /// and does nothing when there are none.
        /// </summary>
        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvLocalizarPessoa.Rows.Count > 0) dgvLocalizarPessoa.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (dgvLocalizarPessoa.Rows.Count > 1) dgvLocalizarPessoa.Focus();
                else if (dgvLocalizarPessoa.Rows.Count == 1)
                {
                    PessoaSelected = true;
                    Close();
                }
            }
        }
        /// <summary>
        /// Requires exactly one selected row, so closing through here always leaves FormClosing a
        /// row to read.
        /// </summary>
        private void Selecionar()
        {
            if (dgvLocalizarPessoa.SelectedRows.Count == 1)
            {
                PessoaSelected = true;
                Close();
            }
        }
        private void dgvLocalizarPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (dgvLocalizarPessoa.SelectedRows.Count == 1) Selecionar();
            }
        }

        private void mnuSelecionar_Click(object sender, EventArgs e) => Selecionar();
        /// <summary>
        /// KeyPreview is enabled, so Escape reaches this handler from any focused control.
        /// </summary>
        private void frmPessoasLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }
        private void dgvLocalizarPessoa_DoubleClick(object sender, EventArgs e) => Selecionar();
        /// <summary>
        /// Reloads only when the new-person dialog reports a save. indice is not changed, so the
        /// previously current position is restored.
        /// </summary>
        private void Novo()
        {
            frmPessoas frm = new frmPessoas("CLIENTE");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                GravarClicked = true;
                Carregar();
            }
        }
        /// <summary>
        /// Stores the row position before the editor opens, so the reload that follows a save can
        /// make the same row current again.
        /// </summary>
        private void Alterar()
        {
            if (dgvLocalizarPessoa.CurrentRow == null) return;
            indice = dgvLocalizarPessoa.CurrentRow.Index;
            frmPessoas frm = new frmPessoas(Convert.ToInt64(dgvLocalizarPessoa.CurrentRow.Cells["colidPessoa"].Value), dgvLocalizarPessoa, dgvLocalizarPessoa.CurrentRow.Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                GravarClicked = true;
                Carregar();
            }
        }

        #endregion

        /// <summary>
        /// Draws every cell of an inactive row in italic gray. Rows with a false Inativo value keep
        /// the grid's default style.
        /// </summary>
        private void dgvLocalizarPessoa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Convert.ToBoolean(dgvLocalizarPessoa.Rows[e.RowIndex].Cells["colInativo"].Value))
            {
                e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Italic);
                e.CellStyle.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void frmPessoasLocalizar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();
    }
}
