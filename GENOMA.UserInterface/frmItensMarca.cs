/*
 * Lists brands in a read-only grid, filters them by the search box, and edits one brand at a time
 * in the description box below. The field marca decides what Gravar does: Novo clears it so the
 * next save inserts, and Alterar loads it from the selected row so the next save updates. After
 * each save or delete, Carregar reloads the grid and reapplies the current search, then Novo
 * resets the edit area. Errors from the business layer are shown in a message box.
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
    /// Marcas dos itens (menu Cadastros, "Marca"): lista as marcas, localiza pela descrição, inclui,
    /// altera e exclui pelo BLLItensMarca, que exige a descrição.
    /// </summary>
    public partial class frmItensMarca : Form
    {
        /// <summary>A marca em alteração; null quando os campos são de uma nova.</summary>
        ItensMarca marca;

        public frmItensMarca()
        {
            InitializeComponent();
            // Carregar runs before Novo so the grid is filled and the edit area opens in new-brand
            // mode.
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvMarcas.DataSource = new BLLItensMarca().Relatorio(false);
                // Reapplies the current search text after rebinding, so a save or delete keeps the
                // user's filter; the returned text goes into lblQtdRegistros.
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvMarcas, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // With marca null, the next Gravar calls Incluir instead of Alterar.
            marca = null;
            txtDescricao.Text = string.Empty;
            gpDados.Text = "Nova marca";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            // CurrentRow is null when the grid has no rows, for instance when the search matches
            // nothing.
            if (dgvMarcas.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma marca para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Reads the key from the selected row's colidMarca cell and fetches the stored
                // record, so editing starts from the database value rather than the grid text.
                marca = new BLLItensMarca().Exibir(Convert.ToInt32(dgvMarcas.CurrentRow.Cells["colidMarca"].Value));
                txtDescricao.Text = marca.Descricao;
                gpDados.Text = "Alterando a marca " + marca.idMarca;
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
                // A new brand is sent with idMarca 0; an edited one keeps its loaded id, e.g.
                // editing brand 7 sends idMarca 7 with the trimmed description.
                ItensMarca m = new ItensMarca { idMarca = marca?.idMarca ?? 0, Descricao = txtDescricao.Text.Trim() };
                if (marca == null)
                    new BLLItensMarca().Incluir(m);
                else
                    new BLLItensMarca().Alterar(m);
                // Reload and reset after saving, so the grid shows the change and a second Gravar
                // does not update the same record again.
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
            if (dgvMarcas.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma marca para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any answer other than Yes cancels the deletion.
            if (MessageBox.Show("Deseja realmente excluir a marca selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes the highlighted row's key, which may differ from the brand currently
                // loaded for editing.
                new BLLItensMarca().Excluir(Convert.ToInt64(dgvMarcas.CurrentRow.Cells["colidMarca"].Value));
                Carregar();
                // Resetting also drops any edit in progress, so a later Gravar cannot target the
                // deleted record.
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvMarcas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does nothing.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters on each keystroke by the Descricao column as text and updates the count
            // label.
            Filtrar.DataGrid(dgvMarcas, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmItensMarca_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
