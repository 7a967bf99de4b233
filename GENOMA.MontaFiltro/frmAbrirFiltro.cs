/*
 * A dialog that lists the saved filters for one person and grid, and lets the user open one or
 * delete one. The constructor stores its arguments and fills the grid at once. Opening and
 * deleting both go through Selecionado, which warns the user and returns null when no row is
 * current. The caller reads cancelar and then idFiltro after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.MontaFiltro
{
    /// <summary>
    /// Lista os filtros gravados da pessoa ou públicos para a grade e devolve o escolhido.
    /// </summary>
    public partial class frmAbrirFiltro : Form
    {
        /// <summary>
        /// Abrir is the only code that sets this to false, so closing by Cancelar or the window box
        /// counts as a cancel.
        /// </summary>
        public bool cancelar = true;

        /// <summary>
        /// Stays at zero unless a row was opened, so read it only when cancelar is false.
        /// </summary>
        public long idFiltro { get; private set; }

        private long IdPessoa { get; set; }
        private string NomeGrid { get; set; }
        private string ConnectionString { get; set; }

        public frmAbrirFiltro(long idPessoa, string nomeGrid, string StringDeConexao)
        {
            InitializeComponent();
            IdPessoa = idPessoa;
            NomeGrid = nomeGrid;
            ConnectionString = StringDeConexao;
            Listar();
        }

        private void Listar()
        {
            dgvFiltros.DataSource = ListaFiltros.Relacao(IdPessoa, NomeGrid, ConnectionString);
        }

        private DataRow Selecionado()
        {
            if (dgvFiltros.CurrentRow == null)
            {
                MessageBox.Show("É necessário selecionar um filtro.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            // The cast expects the grid to be bound to a DataTable or DataView. With any other
            // kind of source, this line would throw.
            return ((DataRowView)dgvFiltros.CurrentRow.DataBoundItem).Row;
        }

        private void Abrir()
        {
            DataRow linha = Selecionado();
            if (linha == null) return;
            idFiltro = Convert.ToInt64(linha["idFiltro"]);
            cancelar = false;
            Close();
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            Abrir();
        }

        private void dgvFiltros_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) Abrir();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            DataRow linha = Selecionado();
            if (linha == null) return;
            if (MessageBox.Show("Deseja realmente excluir o filtro selecionado?", "Excluindo filtro...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            Filtros filtro = new Filtros(ConnectionString) { idFiltro = Convert.ToInt64(linha["idFiltro"]) };
            // The details are deleted before the filter itself. The grid is then reloaded so that
            // the deleted row disappears.
            filtro.ExcluirDetalhes();
            filtro.Excluir();
            Listar();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
