using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Reajuste dos valores dos contratos (dos selecionados na relação ou de todos os listados): um
    /// percentual de acréscimo ou de redução sobre o valor de cada objeto, gravado como ajuste
    /// (BLLContratos.IncluirAjuste), que atualiza o valor e os títulos em aberto a partir da data do
    /// ajuste; o próximo reajuste de cada contrato fica para a data do ajuste mais o intervalo de
    /// reajuste do contrato. ajustado diz se algum contrato foi reajustado.
    /// </summary>
    public partial class frmContratosValoresAjuste : Form
    {
        public bool ajustado;

        private readonly long[] todos;
        private readonly long[] selecionados;

        public frmContratosValoresAjuste(long[] todosContratos, long[] contratosSelecionados)
        {
            InitializeComponent();
            todos = todosContratos;
            selecionados = contratosSelecionados;
            rbSelecionados.Text = $"Contratos selecionados ({selecionados.Length})";
            rbTodos.Text = $"Todos os contratos listados ({todos.Length})";
            rbSelecionados.Checked = selecionados.Length > 0;
            rbTodos.Checked = !rbSelecionados.Checked;
            txtData.Valor = BLLGeral.DataHoraServidor.Date;
            cboOperacao.SelectedIndex = 0;
        }

        private void btAjustar_Click(object sender, EventArgs e)
        {
            if (txtPercentual.Valor <= 0 || string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição e o percentual do reajuste.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            long[] ids = rbTodos.Checked ? todos : selecionados;
            if (ids.Length == 0) return;
            if (MessageBox.Show($"Reajustar os valores de {ids.Length} contrato(s)?", "Reajustando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            string operacao = cboOperacao.SelectedIndex == 0 ? "A" : "D";
            decimal fator = 1 + (operacao == "A" ? 1 : -1) * txtPercentual.Valor / 100;
            var bll = new BLLContratos();
            try
            {
                Cursor = Cursors.WaitCursor;
                foreach (Contratos contrato in bll.Exibir(ids.ToList()))
                {
                    // A documento único contract's values are its ContratosItens lines, which this adjustment doesn't change.
                    if (contrato.xDocumentoUnico) continue;
                    DateTime proximo = txtData.Valor.AddMonths(contrato.QtdMesesAjuste > 0 ? contrato.QtdMesesAjuste : 12);
                    foreach (DataRow objeto in bll.RelacaoContratosValores(contrato.idContrato).Rows)
                    {
                        decimal valor = Convert.ToDecimal(objeto["Valor"]);
                        bll.IncluirAjuste(new ContratosValoresAjuste
                        {
                            idContrato = contrato.idContrato,
                            idObjeto = Convert.ToInt32(objeto["idObjeto"]),
                            DataAjuste = txtData.Valor,
                            Descricao = txtDescricao.Text.Trim(),
                            ValorInicial = valor,
                            Operacao = operacao,
                            Percentual = txtPercentual.Valor / 100,
                            ValorAtualizado = Math.Round(valor * fator, 2)
                        }, (short)proximo.Month, (short)proximo.Year);
                    }
                    ajustado = true;
                }
                MessageBox.Show("Reajuste concluído.", "Reajustando...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
