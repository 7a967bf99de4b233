/*
 * Shows today's summary from BLLResumoDiario.ResumoDoDia in a four-row grid and a set of labels.
 * It also lets the user run the registration again and store a note for the day. Carregar fills
 * the resumo field, and btGravar needs that field for the summary date. Atualizar calls
 * ExecutarRegistro and then Carregar, so the screen reflects the new record. When there is no
 * summary, lblData says so and resumo stays null, so Gravar does nothing.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// O resumo do dia (BLLResumoDiario.ResumoDoDia): estoque, contas a receber e a pagar e bancos
    /// no início do dia e agora, os lucros do dia com produtos e serviços, juros e multas, descontos e
    /// despesas, o lucro líquido e o capital previsto, o atual e a diferença. Atualizar registra o
    /// resumo de novo (ExecutarRegistro) e Gravar guarda a observação do dia.
    /// </summary>
    public partial class frmResumoDiario : Form
    {
        /// <summary>
        /// This holds the last summary loaded. It is null when none is registered. If ResumoDoDia
        /// throws, the previous value is kept.
        /// </summary>
        private ResumoDiario resumo;

        public frmResumoDiario()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                resumo = BLLResumoDiario.ResumoDoDia();
                // The grid and labels are not cleared here, so after Atualizar they keep the
                // figures from the earlier load.
                if (resumo == null)
                {
                    lblData.Text = "Nenhum resumo registrado.";
                    return;
                }
                lblData.Text = resumo.Data.ToString("D");
                // The difference column is atual minus inicial. For example, stock of 1000 at the
                // start of the day and 1250 now shows 250.
                void Linha(int i, string titulo, decimal inicial, decimal atual)
                {
                    dgvResumo.Rows[i].SetValues(titulo, inicial, atual, atual - inicial);
                }
                // Clearing first means repeated loads do not pile up rows. Exactly four rows are
                // then added and filled by index 0 to 3.
                dgvResumo.Rows.Clear();
                dgvResumo.Rows.Add(4);
                Linha(0, "Estoque", resumo.EstoqueInicial, resumo.EstoqueAtual);
                Linha(1, "Contas a receber", resumo.ReceberInicial, resumo.ReceberAtual);
                Linha(2, "Contas a pagar", resumo.PagarInicial, resumo.PagarAtual);
                Linha(3, "Bancos", resumo.BancosInicial, resumo.BancosAtual);
                // N2 prints two decimals with the current culture's separators.
                lblProdutos.Text = resumo.Produtos.ToString("N2");
                lblServicos.Text = resumo.Servicos.ToString("N2");
                lblJurosMulta.Text = resumo.JurosMulta.ToString("N2");
                lblDescontos.Text = resumo.DescontosR.ToString("N2");
                lblDespesas.Text = resumo.Despesas.ToString("N2");
                lblLucro.Text = resumo.LucroLiquido.ToString("N2");
                lblCapitalInicial.Text = resumo.CapitalInicial.ToString("N2");
                lblCapitalPrevisto.Text = resumo.CapitalPrevisto.ToString("N2");
                lblCapitalAtual.Text = resumo.CapitalAtual.ToString("N2");
                lblCapitalDiferenca.Text = resumo.CapitalDiferenca.ToString("N2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The wait cursor stays on during registration, and the finally block restores it
                // even on error. Carregar catches its own errors.
                BLLResumoDiario.ExecutarRegistro();
                Carregar();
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

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Without a loaded summary there is no date to attach the note to, so the click is
            // ignored.
            if (resumo == null) return;
            try
            {
                // The note is stored by emitter and by the date of the loaded summary.
                BLLResumoDiario.RegistrarObservacao(EmitentePadrao.idEmitente, resumo.Data, txtObservacao.Text);
                MessageBox.Show("Observação gravada.", "Resumo diário...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
