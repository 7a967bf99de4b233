using System;
using System.Data;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de uma observação padrão (BLLObservacoes) para o campo de observações ou de informações
    /// complementares de quem abre a tela; obsSelecionada é o texto escolhido, vazio quando nada foi
    /// escolhido. Aberta com um atendimento, oferece também as observações dele.
    /// </summary>
    public partial class frmObservacoesSelecionar : Form
    {
        /// <summary>O texto da observação escolhida; null quando a tela fecha sem escolha.</summary>
        public string obsSelecionada { get; private set; }

        public frmObservacoesSelecionar() : this(0L, null)
        {
        }

        /// <summary>
        /// As observações do atendimento, quando há, vêm na lista antes das observações padrão.
        /// </summary>
        public frmObservacoesSelecionar(long idAtendimento, string observacoes)
        {
            InitializeComponent();
            try
            {
                DataTable tabela = new BLLObservacoes().Relatorio();
                if (!string.IsNullOrWhiteSpace(observacoes))
                {
                    DataRow linha = tabela.NewRow();
                    linha["Titulo"] = "OBSERVAÇÕES DO ATENDIMENTO " + idAtendimento;
                    linha["Observacao"] = observacoes;
                    tabela.Rows.InsertAt(linha, 0);
                }
                dgvObservacoes.DataSource = tabela;
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvObservacoes, string.Empty, "Titulo", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dgvObservacoes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma observação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            obsSelecionada = dgvObservacoes.CurrentRow.Cells["colObservacao"].Value?.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvObservacoes_SelectionChanged(object sender, EventArgs e)
        {
            txtObservacao.Text = dgvObservacoes.CurrentRow?.Cells["colObservacao"].Value?.ToString();
        }

        private void dgvObservacoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Filtrar.DataGrid(dgvObservacoes, txtLocalizar.Text, "Titulo", "String", lblQtdRegistros);
        }

        private void frmObservacoesSelecionar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
