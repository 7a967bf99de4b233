/*
 * Maintains the sales regions through BLLRegioes. The constructor loads the grid and then clears
 * the fields for a new entry. The regiao field decides whether saving inserts or updates: Novo
 * sets it to null and Alterar fills it from the selected row. Every successful save or delete
 * reloads the grid, reapplies the search text and returns to the new-entry state.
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
    /// Regiões de venda (menu Cadastros, "Regiões", e o botão de regiões do endereço): lista as regiões,
    /// localiza pela descrição, inclui, altera e exclui pelo BLLRegioes; a descrição é única.
    /// </summary>
    public partial class frmRegioes : Form
    {
        /// <summary>A região em alteração; null quando os campos são de uma nova.</summary>
        Regioes regiao;

        public frmRegioes()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                // Passes false to Listar. The search filter is then reapplied so a reload keeps
                // the rows matching txtLocalizar, and the filter's returned text goes to the
                // record-count label.
                dgvRegioes.DataSource = new BLLRegioes().Listar(false);
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvRegioes, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // Clearing regiao is what makes the next btGravar_Click insert rather than update.
            regiao = null;
            txtDescricao.Text = string.Empty;
            gpDados.Text = "Nova região";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            if (dgvRegioes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma região para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Reads the id from the colidRegiao cell and fetches the region again through
                // Exibir instead of using the grid row's values.
                regiao = new BLLRegioes().Exibir(Convert.ToInt32(dgvRegioes.CurrentRow.Cells["colidRegiao"].Value));
                txtDescricao.Text = regiao.Descricao;
                gpDados.Text = "Alterando a região " + regiao.idRegiao;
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
                // A new region goes out with id 0. For example, after Alterar on region 7,
                // regiao?.idRegiao gives 7 and Alterar is called; after Novo it gives 0 and
                // Incluir is called.
                Regioes r = new Regioes { idRegiao = regiao?.idRegiao ?? 0, Descricao = txtDescricao.Text.Trim() };
                if (regiao == null)
                    new BLLRegioes().Incluir(r);
                else
                    new BLLRegioes().Alterar(r);
                // Reached only if the BLL call returned. When it throws, the typed description and
                // the edit state stay as they were.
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
            if (dgvRegioes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma região para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Deseja realmente excluir a região selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes the highlighted grid row, whatever region is loaded for editing. Novo
                // then drops any edit state that may refer to the removed row.
                new BLLRegioes().Excluir(Convert.ToInt32(dgvRegioes.CurrentRow.Cells["colidRegiao"].Value));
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

        private void dgvRegioes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so a double-click there does not start an
            // edit.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters by the Descricao column as text and updates the count label directly.
            Filtrar.DataGrid(dgvRegioes, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmRegioes_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
