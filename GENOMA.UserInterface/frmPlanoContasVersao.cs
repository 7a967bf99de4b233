/*
 * Maintains chart-of-accounts versions. Carregar binds the list from bll to the grid, and a row
 * selection reloads that version into the editor through Exibir. Gravar and Excluir write through
 * bll and then reload. The field atual is the version being edited and is null for a new one;
 * saving reuses it, so its idVersao decides between Alterar and Incluir. The accounts button opens
 * frmPlanoContas, which picks its own version.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das versões do plano de contas (menu e ctrRelatLancamentosContabeis): descrição,
    /// máscara dos códigos e período de validade; lista, inclui, altera e exclui pelo
    /// BLLPlanoContasVersoes, que valida a máscara; "Usar versão" a põe em uso na configuração.
    /// As contas de cada versão ficam em frmPlanoContas.
    /// </summary>
    public partial class frmPlanoContasVersao : Form
    {
        private readonly BLLPlanoContasVersoes bll = new BLLPlanoContasVersoes();
        private PlanoContasVersoes atual;

        public frmPlanoContasVersao()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            dgvVersoes.DataSource = bll.Listar(false);
            // Only the idVersao header is renamed; the other columns keep the names the list
            // provides.
            if (dgvVersoes.Columns.Contains("idVersao")) dgvVersoes.Columns["idVersao"].HeaderText = "Versão";
            // With an empty list no row can fill the editor, so it is cleared here.
            if (dgvVersoes.Rows.Count == 0) Exibir(null);
        }

        private void Exibir(PlanoContasVersoes versao)
        {
            atual = versao;
            txtDescricao.Text = versao?.Descricao ?? string.Empty;
            txtMascara.Text = versao?.Mascara ?? string.Empty;
            // A missing date leaves its box unchecked while the picker shows today, since a
            // DateTimePicker cannot hold null.
            chkDataInicial.Checked = versao?.DataInicial != null;
            dtpDataInicial.Value = versao?.DataInicial ?? DateTime.Today;
            chkDataFinal.Checked = versao?.DataFinal != null;
            dtpDataFinal.Value = versao?.DataFinal ?? DateTime.Today;
            btExcluir.Enabled = versao != null;
            // With no configuration loaded, the right side is null and the comparison is true, so
            // the button is enabled for any stored version; for the version already in use it is
            // disabled.
            btUsar.Enabled = versao != null && versao.idVersao != Util.Config?.idVersao;
        }

        private void dgvVersoes_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvVersoes.CurrentRow == null) return;
            Exibir(bll.Exibir(Convert.ToInt32(dgvVersoes.CurrentRow.Cells["idVersao"].Value)));
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            dgvVersoes.ClearSelection();
            Exibir(null);
            txtDescricao.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            var versao = atual ?? new PlanoContasVersoes();
            versao.Descricao = txtDescricao.Text.Trim();
            versao.Mascara = txtMascara.Text.Trim();
            // An unchecked box saves null; a checked one keeps only the date part of the picker
            // value.
            versao.DataInicial = chkDataInicial.Checked ? dtpDataInicial.Value.Date : (DateTime?)null;
            versao.DataFinal = chkDataFinal.Checked ? dtpDataFinal.Value.Date : (DateTime?)null;
            try
            {
                if (versao.idVersao > 0) bll.Alterar(versao); else bll.Incluir(versao);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (atual == null) return;
            if (MessageBox.Show($"Excluir a versão {atual.Descricao}?", "Excluir...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                bll.Excluir(atual.idVersao);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A versão atual passa a ser a do sistema: gravada na configuração (Configuracoes.idVersao), que é recarregada.</summary>
        private void btUsar_Click(object sender, EventArgs e)
        {
            if (atual == null) return;
            try
            {
                var configuracoes = new BLLConfiguracoes();
                // The full record is read first, so writing it back changes only idVersao among
                // its fields.
                Configuracoes config = configuracoes.Exibir();
                config.idVersao = atual.idVersao;
                configuracoes.Alterar(config);
                Util.Config = configuracoes.Exibir();
                Util.PlanoConta = atual;
                // Disabled because this version is now the one in use, matching the rule in
                // Exibir.
                btUsar.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btContas_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed by the using block when it closes.
            using (var frm = new frmPlanoContas { ShowInTaskbar = false })
                frm.ShowDialog();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
