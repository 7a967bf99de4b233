using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Lançamento contábil (menu e ctrRelatLancamentosContabeis: Novo e Alterar): data, mês e ano de
    /// referência, histórico e as partidas, cada uma uma conta do plano de contas da versão em uso,
    /// a débito ou a crédito, com o valor. Grava pelo BLLPCLancamentos: o lançamento e depois cada
    /// partida; as partidas retiradas são excluídas.
    /// </summary>
    public partial class frmPCLancamentos : Form
    {
        private readonly BLLPCLancamentos bll = new BLLPCLancamentos();
        private readonly PCLancamentos lancamento;
        private readonly List<PCLancamentosItens> excluidos = new List<PCLancamentosItens>();
        private ControlePlanoContas arvore;

        public frmPCLancamentos() : this(0) { }

        public frmPCLancamentos(long idPCLancamento)
        {
            InitializeComponent();
            DateTime hoje = BLLGeral.DataHoraServidor;
            lancamento = idPCLancamento > 0 ? bll.Exibir(idPCLancamento)
                : new PCLancamentos { idEmitente = EmitentePadrao.idEmitente, DataLancamento = hoje, RefMes = (short)hoje.Month, RefAno = (short)hoje.Year, idVersao = Config.idVersao };
            txtData.Text = lancamento.DataLancamento.ToShortDateString();
            cboRefMes.SelectedIndex = Math.Max(0, lancamento.RefMes - 1);
            txtRefAno.Text = lancamento.RefAno.ToString();
            txtHistorico.Text = lancamento.Historico;
            lblCodigo.Text = lancamento.idPCLancamento > 0 ? lancamento.idPCLancamento.ToString() : "(novo)";
            cboTipo.SelectedIndex = 0;

            if (lancamento.idPCLancamento > 0)
                foreach (DataRow dr in bll.ListarItens(lancamento.idPCLancamento).Rows)
                    AdicionarLinha(dr["Codigo"].ToString(), dr["Descricao"].ToString(), dr["Tipo"].ToString(), Convert.ToDecimal(dr["Valor"]));
            Somar();
        }

        private void frmPCLancamentos_Load(object sender, EventArgs e)
        {
            // as the splash reads it, a version of zero means no chart of accounts chosen yet: no tree to post from
            if (lancamento.idVersao <= 0) return;
            arvore = new ControlePlanoContas(lancamento.idVersao, typeValue.Codigo, false, true, false, false, 0, 0) { Dock = DockStyle.Fill };
            gpContas.Controls.Add(arvore);
            arvore.BringToFront();
        }

        private void AdicionarLinha(string codigo, string descricao, string tipo, decimal valor)
        {
            DataGridViewRow existente = dgvItens.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["colCodigo"].Value.ToString() == codigo);
            if (existente != null) dgvItens.Rows.Remove(existente);
            dgvItens.Rows.Add(codigo, descricao, tipo == "C" ? "CRÉDITO" : "DÉBITO", valor.ToString("N2"), tipo);
        }

        private void Somar()
        {
            decimal debitos = dgvItens.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colTipo"].Value.ToString() == "D").Sum(r => Convert.ToDecimal(r.Cells["colValor"].Value));
            decimal creditos = dgvItens.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colTipo"].Value.ToString() == "C").Sum(r => Convert.ToDecimal(r.Cells["colValor"].Value));
            lblTotais.Text = $"Débitos: {debitos:N2}    Créditos: {creditos:N2}    Diferença: {debitos - creditos:N2}";
        }

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            TreeNode no = arvore?.tvPlanoContas.SelectedNode;
            if (no == null || string.IsNullOrEmpty(no.Tag?.ToString()))
            {
                MessageBox.Show("Selecione uma conta no plano de contas.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtValor.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
                return;
            }
            string codigo = no.Tag.ToString();
            excluidos.RemoveAll(x => x.Codigo == codigo);
            AdicionarLinha(codigo, no.Text.Substring(Math.Min(no.Text.Length, codigo.Length)).Trim(), cboTipo.SelectedIndex == 0 ? "D" : "C", txtValor.Valor);
            txtValor.Text = "0,00";
            Somar();
        }

        private void btRetirar_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow == null) return;
            excluidos.Add(new PCLancamentosItens { Codigo = dgvItens.CurrentRow.Cells["colCodigo"].Value.ToString(), idVersao = lancamento.idVersao });
            dgvItens.Rows.Remove(dgvItens.CurrentRow);
            Somar();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            lancamento.DataLancamento = txtData.Valor;
            lancamento.RefMes = (short)(cboRefMes.SelectedIndex + 1);
            lancamento.RefAno = short.TryParse(txtRefAno.Text, out short ano) ? ano : (short)lancamento.DataLancamento.Year;
            lancamento.Historico = txtHistorico.Text.Trim();
            try
            {
                if (lancamento.idPCLancamento > 0)
                    bll.Alterar(lancamento);
                else
                    bll.Incluir(lancamento);
                lblCodigo.Text = lancamento.idPCLancamento.ToString();

                foreach (var item in excluidos)
                {
                    item.idPCLancamento = lancamento.idPCLancamento;
                    bll.ExcluirItem(item);
                }
                excluidos.Clear();
                foreach (DataGridViewRow linha in dgvItens.Rows)
                    bll.IncluirAlterarItem(new PCLancamentosItens
                    {
                        idPCLancamento = lancamento.idPCLancamento,
                        idVersao = lancamento.idVersao,
                        Codigo = linha.Cells["colCodigo"].Value.ToString(),
                        Tipo = linha.Cells["colTipo"].Value.ToString(),
                        Valor = Convert.ToDecimal(linha.Cells["colValor"].Value)
                    });
                MessageBox.Show("Lançamento contábil gravado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (lancamento.idPCLancamento <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir este lançamento contábil?", "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                foreach (DataGridViewRow linha in dgvItens.Rows)
                    bll.ExcluirItem(new PCLancamentosItens { idPCLancamento = lancamento.idPCLancamento, idVersao = lancamento.idVersao, Codigo = linha.Cells["colCodigo"].Value.ToString() });
                bll.Excluir(lancamento.idPCLancamento);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
