/*
 * Maintains the company's departments: the constructor fills the grid from BLLDepartamentos and
 * puts the edit fields in insert mode, and each successful save or delete reloads the grid and
 * resets the fields again. The departamento field decides what Gravar does: Novo clears it so the
 * next save inserts, and Alterar fills it from the selected row so the next save updates. The
 * search box passes its text to Filtrar to narrow the grid by the Descricao column.
 */
using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Departamentos da empresa (menu Cadastros, "Departamento"): lista os departamentos, localiza pela
    /// descrição, inclui, altera e exclui pelo BLLDepartamentos, que exige a descrição com até 30
    /// caracteres.
    /// </summary>
    public partial class frmDepartamentos : Form
    {
        /// <summary>O departamento em alteração; null quando os campos são de um novo.</summary>
        Departamentos departamento;

        public frmDepartamentos()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvDepartamentos.DataSource = new BLLDepartamentos().Relatorio();
                // Reapplies the current search text after every reload, so a refresh after saving
                // keeps the same filter; the returned text becomes the count label.
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvDepartamentos, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // A null departamento is what makes the next Gravar call Incluir instead of Alterar.
            departamento = null;
            txtDescricao.Text = string.Empty;
            gpDados.Text = "Novo departamento";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            if (dgvDepartamentos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um departamento para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Reads the full record by the id in the selected row rather than from the grid
                // cells; if Exibir throws, departamento keeps its previous value.
                departamento = new BLLDepartamentos().Exibir(Convert.ToInt64(dgvDepartamentos.CurrentRow.Cells["colidDepartamento"].Value));
                txtDescricao.Text = departamento.Descricao;
                gpDados.Text = "Alterando o departamento " + departamento.idDepartamento;
                txtDescricao.Focus();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new department goes with id 0, and the description is trimmed first, so "
                // VENDAS " is stored as "VENDAS".
                Departamentos d = new Departamentos { idDepartamento = departamento?.idDepartamento ?? 0, Descricao = txtDescricao.Text.Trim() };
                if (departamento == null)
                    new BLLDepartamentos().Incluir(d);
                else
                    new BLLDepartamentos().Alterar(d);
                // Reload and reset run only after the save succeeds; on an exception the typed
                // text and departamento stay for another try.
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvDepartamentos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um departamento para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Deseja realmente excluir o departamento selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes by the id in the selected row, not by departamento, so the deleted row
                // need not be the one being edited; Novo afterwards drops any edit in progress.
                new BLLDepartamentos().Excluir(Convert.ToInt64(dgvDepartamentos.CurrentRow.Cells["colidDepartamento"].Value));
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvDepartamentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which must not start an edit.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Filtrar.DataGrid(dgvDepartamentos, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmDepartamentos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
