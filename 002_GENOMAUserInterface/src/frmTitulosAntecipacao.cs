using System;

using System.Windows.Forms;

using GENOMA.UserGeral;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAntecipacao : Form
    {
        private TitulosAntecipacao at;
        private BLLTitulos obj = new BLLTitulos();
        private DataGridView dgv;
        private int nRow = 0;

        public frmTitulosAntecipacao()
        {
            InitializeComponent();
            NovaCotacao();
        }

        public frmTitulosAntecipacao(long id, DataGridView d, int idRow)
        {
            InitializeComponent();

            pnNavegacao.Visible = d != null;
            dgv = d;

            // When a grid is passed, the id argument is ignored and the record comes from row
            // idRow of that grid.
            if (dgv != null)
            {
                pnNavegacao.Visible = true;
                nRow = idRow;
                botoesNavegacao();
            }
            else ExibirDados(id);
        }

        private void ExibirDados(long id)
        {
            at = obj.ExibirAntecipacao(id);
            
            txtNumero.Text = at.Numero;
            txtDataContrato.Text = at.DataContrato.ToShortDateString();
            txtDesconto.Text = at.Desconto.ToString("N2");

            // The box shows the raw id here, while a picked group shows its full description; Tag
            // holds the id in both cases.
            txtGFinanceiro.Text = at.idGFinanceiro.ToString();
            txtGFinanceiro.Tag = at.idGFinanceiro;

            // The processing date panel is shown only when the date is set.
            if (at.DataProcessamento != null)
            {
                lblDataProcessamento2.Text = ((DateTime)at.DataProcessamento).ToString("G");
                pnDataProcessamento.Visible = true;
            }
            else
            {
                lblDataProcessamento2.Text = "...";
                pnDataProcessamento.Visible = false;
            }
            
            dgvAntecipacao.DataSource = obj.RelatAntecipacaoItens(id);
        }

        private void NovaCotacao()
        {
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTitulosAntecipacao_Shown(object sender, EventArgs e)
        {
            txtNumero.Focus();
        }

        private void Gravar(bool exibirMensagem)
        {
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar(true);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
        }

        private void BotaoNovo()
        {
        }

        private void btItemNovo_Click(object sender, EventArgs e)
        {
            BotaoNovo();
        }

        private void BotaoExcluir()
        {
        }

        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            BotaoExcluir();
        }

        private void botoesNavegacao()
        {
            // The id is read from the caller's grid cell named colIDCotacao, so that grid must
            // have this column and nRow must lie between 0 and Rows.Count - 1.
            ExibirDados(Convert.ToInt64(dgv.Rows[nRow].Cells["colIDCotacao"].Value));

            // With a single row all four buttons stay disabled.
            if (dgv.Rows.Count > 1)
            {
                if (nRow == 0)
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = false;
                    btProximo.Enabled = btUltimo.Enabled = true;
                }
                else if (nRow == (dgv.Rows.Count - 1))
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = true;
                    btProximo.Enabled = btUltimo.Enabled = false;
                }
                else
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = true;
                }
            }
            else
            {
                btPrimeiro.Enabled = btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = false;
            }
            // Position is shown 1-based, e.g. nRow 2 in a 5-row grid shows "3 / 5".
            lblRegistro.Text = string.Format("Posição do registro:\n{0} / {1}",
                (nRow + 1).ToString(), dgv.Rows.Count.ToString());
        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            nRow = 0;
            botoesNavegacao();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            // Clamped at the first row, so a click there reloads the same record.
            if (nRow != 0) nRow--;
            botoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            // Clamped at the last row, so a click there reloads the same record.
            if (nRow < dgv.Rows.Count - 1) nRow++;
            botoesNavegacao();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            nRow = dgv.Rows.Count - 1;
            botoesNavegacao();
        }

        private void frmTitulosAntecipacao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void FecharGFinanceiro(object sender, EventArgs e)
        {
            var f = (Form)sender;
            f.Close();
        }

        private void btLocGFinanceiro_Click(object sender, EventArgs e)
        {
            var btn = ((zFerramentas.zBotao)sender).Name;
            var frm = new Form();
            frm.Text = "Selecionar um Grupo Financeiro";
            frm.Size = this.Size;

            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Removing any control from the picker window closes it.
            frm.ControlRemoved += new ControlEventHandler(FecharGFinanceiro);
            var control = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, true, "D", false, false, 8);
            control.Dock = DockStyle.Fill;
            frm.Controls.Add(control);
            // Blocks until the picker closes; the selection is read afterwards.
            frm.ShowDialog();

            if (control.tvGFinanceiro.SelectedNode != null)
            {
                var bllGFinanceiro = new BLLGFinanceiros();

                GFinanceiros gf = bllGFinanceiro.Exibir(Convert.ToInt64(control.tvGFinanceiro.SelectedNode.Tag));

                // Only analytic groups are accepted; any other choice leaves the box and its Tag
                // unchanged.
                if (gf == null)
                    MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (!gf.Analitico)
                    MessageBox.Show("O grupo financeiro selecionado não é analítico.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    txtGFinanceiro.Text = gf.DescFull;
                    txtGFinanceiro.Tag = gf.idGFinanceiro;
                }
            }
            else
                MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
