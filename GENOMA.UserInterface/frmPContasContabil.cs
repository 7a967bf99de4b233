using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das contas contábeis informadas no SPED (frmRelatSpedNovo, frmCFOPAlterarVarios):
    /// data da alteração, natureza, tipo (sintética/analítica), nível, código, nome, conta
    /// referencial e CNPJ do estabelecimento; lista, inclui, altera e exclui pelo BLLPContasContabil.
    /// </summary>
    public partial class frmPContasContabil : Form
    {
        private readonly BLLPContasContabil bll = new BLLPContasContabil();
        private PContasContabil atual;

        public frmPContasContabil()
        {
            InitializeComponent();
            cboNatureza.DisplayMember = "Texto";
            cboNatureza.ValueMember = "Id";
            cboNatureza.DataSource = new[]
            {
                new { Id = (short)1, Texto = "01 - CONTAS DE ATIVO" }, new { Id = (short)2, Texto = "02 - CONTAS DE PASSIVO" },
                new { Id = (short)3, Texto = "03 - PATRIMÔNIO LÍQUIDO" }, new { Id = (short)4, Texto = "04 - CONTAS DE RESULTADO" },
                new { Id = (short)5, Texto = "05 - CONTAS DE COMPENSAÇÃO" }, new { Id = (short)9, Texto = "09 - OUTRAS" }
            };
            cboTipo.Items.AddRange(new object[] { "S - SINTÉTICA", "A - ANALÍTICA" });
            Carregar();
        }

        private void Carregar()
        {
            dgvContas.DataSource = bll.RelatPCC(string.Empty);
            if (dgvContas.Columns.Contains("idPCC")) dgvContas.Columns["idPCC"].Visible = false;
            if (dgvContas.Rows.Count == 0) Exibir(null);
        }

        private void Exibir(PContasContabil conta)
        {
            atual = conta;
            dtpAlteracao.Value = conta != null && conta.DT_ALT > dtpAlteracao.MinDate ? conta.DT_ALT : DateTime.Today;
            cboNatureza.SelectedValue = conta?.COD_NAT_CC ?? (short)1;
            cboTipo.SelectedIndex = conta?.IND_CTA == "S" ? 0 : 1;
            txtNivel.Text = (conta?.NIVEL ?? 1).ToString();
            txtCodigo.Text = conta?.COD_CTA;
            txtNome.Text = conta?.NOME_CTA;
            txtCodigoRef.Text = conta?.COD_CTA_REF;
            txtCNPJ.Text = conta?.CNPJ_EST;
            btExcluir.Enabled = conta != null;
        }

        private void dgvContas_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvContas.CurrentRow == null) return;
            Exibir(bll.Exibir(Convert.ToInt32(dgvContas.CurrentRow.Cells["idPCC"].Value)));
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            dgvContas.ClearSelection();
            Exibir(null);
            txtCodigo.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            var conta = atual ?? new PContasContabil();
            conta.DT_ALT = dtpAlteracao.Value.Date;
            conta.COD_NAT_CC = Convert.ToInt16(cboNatureza.SelectedValue);
            conta.IND_CTA = cboTipo.SelectedIndex == 0 ? "S" : "A";
            conta.NIVEL = short.TryParse(txtNivel.Text, out short nivel) ? nivel : (short)1;
            conta.COD_CTA = txtCodigo.Text.Trim();
            conta.NOME_CTA = txtNome.Text.Trim();
            conta.COD_CTA_REF = txtCodigoRef.Text.Trim();
            conta.CNPJ_EST = txtCNPJ.Text.Trim();
            try
            {
                if (conta.idPCC > 0) bll.Alterar(conta); else bll.Incluir(conta);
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
            if (MessageBox.Show($"Excluir a conta {atual}?", "Excluir...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                bll.Excluir(atual.idPCC);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
