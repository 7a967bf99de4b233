/*
 * Shows the open attendances in a read-only grid, lets the user narrow them by typing, and lets
 * the user pick one with the button or a double-click. The table is loaded once in the constructor
 * and filtered through its DefaultView, so no query runs while the user types.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de um atendimento em aberto (BLLAtendimentos.ListaAtendAbertos); a busca procura no
    /// número, no cliente, nos identificadores e no prisma. IdAtendSelecionado é 0 sem escolha.
    /// </summary>
    public partial class frmAtendimentoSelecionar : Form
    {
        public long IdAtendSelecionado { get; private set; }

        private readonly DataTable abertos;

        public frmAtendimentoSelecionar()
        {
            InitializeComponent();
            try
            {
                abertos = new BLLAtendimentos().ListaAtendAbertos();
                dgvAtendimentos.DataSource = abertos.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            if (abertos == null) return;
            // Quotes are doubled for the expression literal, and [, % and * are put in brackets so
            // they match literally; typing 50% gives Busca LIKE '%50[%]%'.
            abertos.DefaultView.RowFilter = string.IsNullOrWhiteSpace(txtLocalizar.Text) ? string.Empty
                : "Busca LIKE '%" + txtLocalizar.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        private void Selecionar()
        {
            // With no current row the dialog stays open and IdAtendSelecionado keeps 0.
            if (dgvAtendimentos.CurrentRow == null) return;
            IdAtendSelecionado = Convert.ToInt64(dgvAtendimentos.CurrentRow.Cells["colidAtendimento"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvAtendimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has index -1 and is ignored.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
