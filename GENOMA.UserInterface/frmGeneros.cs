/*
 * Lists the item genres and edits one Generos record at a time. The constructor fills the grid
 * from BLLGeneros.Relatorio and opens blank fields, and Alterar loads the chosen record through
 * Exibir. Gravar includes when genero is null and alters otherwise. After a successful save or
 * delete, the list is reloaded with the search text applied again and the fields are cleared.
 * Exceptions are caught in each handler and shown in a message box.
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
    /// Gêneros dos itens (menu Cadastros, "Gênero"): lista os gêneros (BLLGeneros.Relatorio deixa de
    /// fora o gênero 1, "não informado"), localiza pela descrição, inclui, altera e exclui pelo
    /// BLLGeneros.
    /// </summary>
    public partial class frmGeneros : Form
    {
        /// <summary>O gênero em alteração; null quando os campos são de um novo.</summary>
        Generos genero;

        public frmGeneros()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvGeneros.DataSource = new BLLGeneros().Relatorio();
                // Reapplies the search text after every reload, so saving or deleting keeps the
                // user's filter, and the count label shows the text ExecutarFiltro returns.
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvGeneros, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // With genero null, the next Gravar goes to Incluir.
            genero = null;
            txtDescricao.Text = string.Empty;
            gpDados.Text = "Novo gênero";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            if (dgvGeneros.CurrentRow == null)
            {
                MessageBox.Show("Selecione um gênero para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The genre is fetched again by the id in the colidGenero cell instead of being
                // read from the grid row.
                genero = new BLLGeneros().Exibir(Convert.ToInt64(dgvGeneros.CurrentRow.Cells["colidGenero"].Value));
                txtDescricao.Text = genero.Descricao;
                gpDados.Text = "Alterando o gênero " + genero.idGenero;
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
                // Only the id and the trimmed description are sent, and no idEmitente is set here.
                // A new genre goes with idGenero 0, and a loaded one keeps its own id.
                Generos g = new Generos { idGenero = genero?.idGenero ?? 0, Descricao = txtDescricao.Text.Trim() };
                if (genero == null)
                    new BLLGeneros().Incluir(g);
                else
                    new BLLGeneros().Alterar(g);
                // Skipped when Incluir or Alterar throws, so the typed description and genero
                // survive for another attempt.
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
            if (dgvGeneros.CurrentRow == null)
            {
                MessageBox.Show("Selecione um gênero para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Nothing is deleted unless the answer is Yes.
            if (MessageBox.Show("Deseja realmente excluir o gênero selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Takes the id from the same colidGenero cell that Alterar reads, converted to
                // Int64.
                new BLLGeneros().Excluir(Convert.ToInt64(dgvGeneros.CurrentRow.Cells["colidGenero"].Value));
                Carregar();
                // Leaves edit mode, so genero no longer refers to the genre just removed.
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvGeneros_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters the bound list on Descricao as text is typed and passes the count label to
            // Filtrar.DataGrid.
            Filtrar.DataGrid(dgvGeneros, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmGeneros_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
