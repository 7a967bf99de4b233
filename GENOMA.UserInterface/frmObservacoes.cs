using System;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Observações padrão (menu Cadastros, "Observações"): textos com título que as outras telas
    /// oferecem prontos. Lista, localiza pelo título, inclui, altera e exclui, de uma vez as linhas
    /// selecionadas, pelo BLLObservacoes.
    /// </summary>
    public partial class frmObservacoes : Form
    {
        /// <summary>A observação em alteração; null quando os campos são de uma nova.</summary>
        Observacoes observacao;

        public frmObservacoes()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvObservacoes.DataSource = new BLLObservacoes().Relatorio();
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvObservacoes, txtLocalizar.Text, "Titulo", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            observacao = null;
            txtTitulo.Text = txtObservacao.Text = string.Empty;
            gpDados.Text = "Nova observação";
            txtTitulo.Focus();
        }

        private void Alterar()
        {
            if (dgvObservacoes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma observação para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                observacao = new BLLObservacoes().Exibir(Convert.ToInt32(dgvObservacoes.CurrentRow.Cells["colidObs"].Value));
                txtTitulo.Text = observacao.Titulo;
                txtObservacao.Text = observacao.Observacao;
                gpDados.Text = "Alterando a observação " + observacao.idObs;
                txtTitulo.Focus();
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
                Observacoes o = new Observacoes { idObs = observacao?.idObs ?? 0, Titulo = txtTitulo.Text.Trim(), Observacao = txtObservacao.Text };
                if (observacao == null)
                    new BLLObservacoes().Incluir(o);
                else
                    new BLLObservacoes().Alterar(o);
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
            if (dgvObservacoes.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selecione as observações para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Deseja realmente excluir as observações selecionadas?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLObservacoes().Excluir(dgvObservacoes.SelectedRows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["colidObs"].Value)).ToList());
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

        private void dgvObservacoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Filtrar.DataGrid(dgvObservacoes, txtLocalizar.Text, "Titulo", "String", lblQtdRegistros);
        }

        private void frmObservacoes_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
