/*
 * Maintains the list of attendance classes and edits one class at a time through BLLAtendimentos.
 * Listar refills the grid after every save or delete. Exibir fills the fields and records the code
 * in idClasse, while Novo clears the fields and sets idClasse to 0. That field decides the write
 * path: above zero alters the class, zero includes a new one.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Classes de atendimento (AtendimentosClasse): a lista, e a classe aberta para incluir,
    /// alterar ou excluir pelo BLLAtendimentos. Aberta com um código, já traz aquela classe; sem
    /// código, começa uma nova. A classe 1 não é excluída.
    /// </summary>
    public partial class frmAtendimento2Classe : Form
    {
        private readonly BLLAtendimentos bll = new BLLAtendimentos();
        /// <summary>
        /// Code of the class shown in the fields, or 0 while a new class is being typed; btGravar
        /// and btExcluir act on this value.
        /// </summary>
        private int idClasse;

        public frmAtendimento2Classe() : this(0) { }

        public frmAtendimento2Classe(int idClasse)
        {
            InitializeComponent();
            Listar();
            // The grid is filled before the fields, whichever branch runs; a code of 0 or below
            // starts a blank entry.
            if (idClasse > 0) Exibir(idClasse);
            else Novo();
        }

        private void Listar()
        {
            try
            {
                dgvClasses.DataSource = bll.ListarClasses();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Exibir(int id)
        {
            AtendimentosClasse classe = bll.ExibirClasse(id);
            // A code that returns no class falls back to a blank new entry instead of reading
            // fields from null.
            if (classe == null) { Novo(); return; }
            idClasse = classe.idClasse;
            txtCodigo.Text = classe.idClasse.ToString();
            txtDescricao.Text = classe.Descricao;
            // Class 1 can never be deleted from this form, and btExcluir_Click repeats the check
            // with idClasse <= 1.
            btExcluir.Enabled = idClasse != 1;
            txtDescricao.Focus();
        }

        private void Novo()
        {
            idClasse = 0;
            txtCodigo.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            btExcluir.Enabled = false;
            txtDescricao.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Descrição.\nÉ um campo obrigatório e não deve ficar em branco.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
                return;
            }
            try
            {
                var classe = new AtendimentosClasse { idClasse = idClasse, Descricao = txtDescricao.Text.Trim() };
                if (idClasse > 0) bll.AlterarClasse(classe);
                else bll.IncluirClasse(classe);
                Listar();
                // If classe.idClasse is above zero after the BLL call, that class is shown again;
                // otherwise the form resets to a blank entry.
                if (classe.idClasse > 0) Exibir(classe.idClasse);
                else Novo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Code 0 (nothing loaded) and code 1 both stop here without a prompt.
            if (idClasse <= 1) return;
            if (MessageBox.Show("A classe \"" + txtDescricao.Text + "\" será excluída.\nDeseja continuar?", "Excluindo classe...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                bll.ExcluirClasse(idClasse);
                Listar();
                Novo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void dgvClasses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row and is ignored; the code is read from the colidClasse
            // cell of the clicked row.
            if (e.RowIndex >= 0) Exibir(Convert.ToInt32(dgvClasses.Rows[e.RowIndex].Cells["colidClasse"].Value));
        }
    }
}
