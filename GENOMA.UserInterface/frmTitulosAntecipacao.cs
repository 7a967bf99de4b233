/*
 * Edits one advance of boletos: its number, contract date, discount and financial group, plus a
 * grid of the titles it holds. The parameterless constructor starts a blank record through
 * NovaCotacao. The other constructor loads one stored advance by id through ExibirDados, or, when
 * given a caller's grid, walks that grid's rows with the navigation buttons, and botoesNavegacao
 * reloads the record at nRow on each move. Gravar validates the header, fills the shared field at
 * and saves it, then replaces the stored items with the ids in the grid. BotaoNovo and
 * BotaoExcluir change only the grid's bound table until Gravar runs.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows.Forms;

using GENOMA.UserGeral;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAntecipacao : Form
    {
        /// <summary>
        /// The advance being edited; null until one is loaded or saved, and Gravar creates it then.
        /// </summary>
        private TitulosAntecipacao at;
        /// <summary>
        /// Business layer that every read and write of advances and their items goes through.
        /// </summary>
        private BLLTitulos obj = new BLLTitulos();
        /// <summary>
        /// The caller's grid used for navigation; null when the form was opened for a single id or
        /// a blank record.
        /// </summary>
        private DataGridView dgv;
        /// <summary>
        /// Index into dgv's rows of the record on screen.
        /// </summary>
        private int nRow = 0;

        public frmTitulosAntecipacao()
        {
            InitializeComponent();
            NovaCotacao();
        }

        /// <summary>
        /// When d is given, id is ignored and the record comes from row idRow of d; otherwise the
        /// single advance with that id is loaded and navigation stays hidden.
        /// </summary>
        public frmTitulosAntecipacao(long id, DataGridView d, int idRow)
        {
            InitializeComponent();

            pnNavegacao.Visible = d != null;
            dgv = d;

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
            // Every header field and the items grid are refilled from this object, and it is kept
            // in at so a later Gravar alters it.
            at = obj.ExibirAntecipacao(id);
            
            txtNumero.Text = at.Numero;
            txtDataContrato.Text = at.DataContrato.ToShortDateString();
            txtDesconto.Text = at.Desconto.ToString("N2");

            // The box gets the numeric id here, while the picker writes the group's full
            // description; Tag holds the id either way, and that is what Gravar reads.
            txtGFinanceiro.Text = at.idGFinanceiro.ToString();
            txtGFinanceiro.Tag = at.idGFinanceiro;

            // The processing panel is shown only for an advance that has a processing date,
            // formatted with "G" as date and long time in the current culture.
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
            // Dropping the current advance makes the next save include a new record.
            at = null;
            txtNumero.Text = txtDataContrato.Text = txtGFinanceiro.Text = string.Empty;
            txtGFinanceiro.Tag = null;
            txtDesconto.Text = "0,00";
            lblDataProcessamento2.Text = "...";
            pnDataProcessamento.Visible = false;

            // An advance with no id has no items, so the grid gets the items' empty table.
            dgvAntecipacao.DataSource = obj.RelatAntecipacaoItens(0);
            // Focus does nothing while the form is not yet visible, which is why the Shown handler
            // focuses the number box again.
            txtNumero.Focus();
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
            try
            {
                // An empty items grid returns without any message.
                if (dgvAntecipacao.Rows.Count <= 0) return;
                // Checks run in order: number, then a valid contract date, then a chosen group;
                // the first failure shows its message, focuses that field and stops, so nothing is
                // saved.
                if (string.IsNullOrEmpty(txtNumero.Text))
                {
                    MessageBox.Show("É necessário informar um número para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtNumero.Focus();
                    return;
                }
                if (!Auxiliar.Verificar.isDate(txtDataContrato.Text))
                {
                    MessageBox.Show("É necessário informar a data para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtDataContrato.Focus();
                    return;
                }
                if (txtGFinanceiro.Tag == null)
                {
                    MessageBox.Show("É necessário informar um grupo financeiro para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtGFinanceiro.Focus();
                    return;
                }

                // An existing at is reused, so saving a loaded record updates it instead of
                // creating a copy.
                if (at == null) at = new TitulosAntecipacao();
                at.Numero = txtNumero.Text;
                at.DataContrato = txtDataContrato.Valor;
                at.Desconto = txtDesconto.Valor;
                at.idGFinanceiro = Convert.ToInt64(txtGFinanceiro.Tag);

                // A positive idAntecipacao marks an advance that is already stored.
                if (at.idAntecipacao > 0)
                    obj.Alterar(at);
                else
                    obj.Incluir(at);

                // The stored items are cleared and rebuilt from the grid, so rows removed from the
                // grid leave the advance.
                obj.ExcluirAntecipacaoItens(at.idAntecipacao);
                // Builds a comma list from the id column of every visible grid row; rows 12, 15
                // and 40 give "12,15,40".
                obj.AntecipacaoIncluirBoletos(at.idAntecipacao, string.Join(",", dgvAntecipacao.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colAntecipacaoIdTitulo"].Value)));

                if (exibirMensagem)
                    MessageBox.Show("Antecipação gravada com sucesso.", "Antecipação de boletos...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any exception from the checks or the saves ends up here as a message box, and
                // the method returns normally.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtNumero.Focus();
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar(true);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            NovaCotacao();
        }

        private void BotaoNovo()
        {
            // The cast expects the DataSource set by ExibirDados or NovaCotacao to be a DataTable;
            // rows added to it show in the grid through the binding.
            var itens = (DataTable)dgvAntecipacao.DataSource;
            var frm = new Form();
            frm.Text = "Selecionar boletos";
            frm.Size = this.Size;

            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            var grade = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            var btAdicionar = new Button { Text = "&Adicionar boletos", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The open receivables that carry a nosso número (boletos) and are not in the grid yet.
            var boletos = obj.LocalizarTitulo("R");
            // Select() returns an array copy, so deleting rows inside the loop does not disturb
            // the iteration; the filter matches on idTitulo, and deleted rows no longer show in
            // the bound picker grid.
            foreach (DataRow r in boletos.Select())
                if (string.IsNullOrEmpty(r["BoletoNossoNumero"].ToString()) || itens.Select("idTitulo = " + r["idTitulo"]).Length > 0) r.Delete();
            grade.DataSource = boletos;
            frm.Controls.Add(grade);
            frm.Controls.Add(btAdicionar);
            // Blocks until the picker closes; the rows selected are added when it closes through
            // its button.
            if (frm.ShowDialog() != DialogResult.OK) return;

            // The picker uses full-row selection, so SelectedRows holds exactly the rows the user
            // picked.
            foreach (DataGridViewRow row in grade.SelectedRows)
            {
                var boleto = ((DataRowView)row.DataBoundItem).Row;
                var item = itens.NewRow();
                // Only columns that exist under the same name in both tables are copied; any other
                // item column keeps its default value.
                foreach (DataColumn c in itens.Columns)
                    if (boletos.Columns.Contains(c.ColumnName)) item[c] = boleto[c.ColumnName];
                itens.Rows.Add(item);
            }
        }

        private void btItemNovo_Click(object sender, EventArgs e)
        {
            BotaoNovo();
        }

        private void BotaoExcluir()
        {
            // Deleting only marks or drops rows in the bound table; the stored items change when
            // Gravar rebuilds them.
            if (dgvAntecipacao.Rows.Count <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir os boletos selecionados da antecipação?", "Excluindo boleto da antecipação...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Several selected cells can belong to one row, so distinct rows are collected before
            // their items are deleted.
            foreach (var item in dgvAntecipacao.SelectedCells.Cast<DataGridViewCell>().Select(c => ((DataRowView)dgvAntecipacao.Rows[c.RowIndex].DataBoundItem).Row).Distinct().ToList())
                item.Delete();
        }

        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            BotaoExcluir();
        }

        private void botoesNavegacao()
        {
            // The id is read from the caller's grid cell named xcolidAntecipacao (ctrRelatTitulosAntecipacao),
            // and nRow must lie between 0 and Rows.Count - 1.
            ExibirDados(Convert.ToInt64(dgv.Rows[nRow].Cells["xcolidAntecipacao"].Value));

            // With 5 rows: at nRow 0 first and previous are off; at nRow 4 next and last are off;
            // at nRow 2 all four are on. With a single row all four are off, and the label reads
            // for example "3 / 5".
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
            // Clamps at the first row, so a click there just reloads the same record.
            if (nRow != 0) nRow--;
            botoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            // Clamps at the last row in the same way.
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

        /// <summary>
        /// Closes the picker dialog as soon as a control is removed from it, which lets the hosted
        /// group control end the dialog by removing itself.
        /// </summary>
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
            // Hooked before the control is added, so the removal of the picker control closes the
            // dialog.
            frm.ControlRemoved += new ControlEventHandler(FecharGFinanceiro);
            var control = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, true, "D", false, false, 8);
            control.Dock = DockStyle.Fill;
            frm.Controls.Add(control);
            frm.ShowDialog();

            // The selected node's Tag is read as the group id once the dialog closes, however it
            // was closed.
            if (control.tvGFinanceiro.SelectedNode != null)
            {
                var bllGFinanceiro = new BLLGFinanceiros();

                GFinanceiros gf = bllGFinanceiro.Exibir(Convert.ToInt64(control.tvGFinanceiro.SelectedNode.Tag));

                // The group is re-read from the business layer; a missing group or one that is not
                // analytic is refused, and the box keeps its previous text and Tag.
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
