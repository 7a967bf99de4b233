using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os retornos de cotação agendados para o atendente que chegaram (ou chegam em quinze minutos)
    /// (BLLCotacoes.RelatAnotacoesAgendadas). O duplo clique abre a cotação, navegando pelas da
    /// lista; ao voltar, a lista é refeita. QuantidadeLinhas diz quantos retornos ainda restam.
    /// </summary>
    public partial class frmCotacaoAlerta : Form
    {
        public int QuantidadeLinhas => dgvRetornos.Rows.Count;

        public frmCotacaoAlerta()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                dgvRetornos.DataSource = BLLCotacoes.RelatAnotacoesAgendadas(Util.UsuarioAtual.idPessoa);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvRetornos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            using (var frm = new frmCotacao(dgvRetornos, e.RowIndex) { ShowInTaskbar = false })
                frm.ShowDialog(this);
            Carregar();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
