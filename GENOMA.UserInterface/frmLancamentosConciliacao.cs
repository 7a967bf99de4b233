/*
 * Pairs bank transactions read from an OFX file with the ledger entries of one account over the
 * same period, so the user can mark which entry answers which transaction. The OFX table is bound
 * once and never reloaded, while the ledger grid is re-queried after every change through
 * RealimentarLancamentos. A match lives only in the Tag of an OFX row, which holds the matched
 * entry's id, plus a light green row background on both sides. After each reload the ledger
 * colours are rebuilt from those Tags. The toolbar buttons are enabled by whichever grid last
 * changed selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmLancamentosConciliacao : Form
    {
        /// <summary>
        /// Business object for ledger entries; serves the period query, deletion and lookup by
        /// title.
        /// </summary>
        private BLLLancamentos objL = new BLLLancamentos();
        /// <summary>
        /// Period and account kept from the first load so every later reload, new entry and title
        /// settlement uses the same range and account.
        /// </summary>
        private DateTime dataIni, dataFim;
        private long idConta;

        /// <summary>
        /// The OFX rows come in ready-made as a DataTable. The ledger rows are queried here from
        /// the account and date range.
        /// </summary>
        public frmLancamentosConciliacao(DateTime _dataInicial, DateTime _dataFinal, long _idConta, DataTable _transacoesOfx, string pathArquivo, string conta, int codBanco)
        {
            InitializeComponent();

            dgvTransacoesOfx.DataSource = _transacoesOfx;
            // Must run before CarregarInformacoes, which prints dataIni and dataFim; reversed, the
            // period label would show default dates.
            CarregarLancamentos(_dataInicial, _dataFinal, _idConta);
            CarregarInformacoes(pathArquivo, conta, codBanco);
        }

        /// <summary>
        /// Fills the three header labels. The bank name is looked up from codBanco.
        /// </summary>
        private void CarregarInformacoes(string pathArquivo, string conta, int codBanco)
        {
            var objB = new BLLBancos();
            var Banco = objB.Exibir(codBanco);

            lblNomeArquivo.Text = pathArquivo.ToUpper();
            lblContaBanco.Text = "CONTA: " + conta + " | INSTITUIÇÃO: " + Banco.Descricao;
            lblPeriodo.Text = "ENTRE " + dataIni.ToShortDateString() + " E " + dataFim.ToShortDateString();
        }

        /// <summary>
        /// Fields are assigned before the query, so a failed query still leaves the range set for
        /// later reloads. The error is shown and the grid keeps its former source.
        /// </summary>
        private void CarregarLancamentos(DateTime _dataIni, DateTime _dataFim, long _idConta)
        {
            try
            {
                this.dataIni = _dataIni;
                this.dataFim = _dataFim;
                this.idConta = _idConta;

                // Rebinding recreates the grid rows, so any per-row colour set before this call is
                // lost; RealimentarLancamentos repaints it afterwards.
                dgvLancamentos.DataSource = objL.RelatorioOfx(_idConta, _dataIni, _dataFim);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colours the value and DC cells of the OFX grid by direction: blue when DC is "C", red
        /// for anything else.
        /// </summary>
        private void dgvTransacoesOfx_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Indexes 2 and 3 are colOfxValor and colOfxDC in the designer's column order.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    if (dgvTransacoesOfx.Rows[e.RowIndex].Cells["colOfxDC"].Value.ToString() != "C")
                        e.CellStyle.ForeColor = Color.Red;
                    else
                        e.CellStyle.ForeColor = Color.Blue;
                }
            }
            catch { }
        }

        /// <summary>
        /// Help button on the caption bar opens the shared help routine.
        /// </summary>
        private void frmNFEntradaItemDePara_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            GENOMA.UserGeral.PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Colours ledger cells by DC the same way as the OFX grid. The hidden id column is index
        /// 0, so indexes 4 and 5 are the DC and Histórico columns.
        /// </summary>
        private void dgvLancamentos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvLancamentos.Rows[e.RowIndex].Cells["colDC"].Value.ToString() != "C")
                {
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                        e.CellStyle.ForeColor = Color.Red;
                }
                else
                {
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                        e.CellStyle.ForeColor = Color.Blue;
                }
            }
            catch { }
        }

        private void btMarcar_Click(object sender, EventArgs e)
        {
            Marcar();
        }

        /// <summary>
        /// Pairs the current ledger row with the current OFX row. Both grids use full-row single
        /// selection, so the count check makes sure each side has exactly one row.
        /// </summary>
        private void Marcar()
        {
            if (dgvLancamentos.SelectedRows.Count != 1 || dgvTransacoesOfx.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um registro de cada lado para fazer a verificação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dgvLancamentos.CurrentRow.DefaultCellStyle.BackColor = dgvTransacoesOfx.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(220, 255, 220);
            // The match is stored only on the OFX side; the ledger side keeps just the colour,
            // which a reload rebuilds from these Tags.
            dgvTransacoesOfx.CurrentRow.Tag = Convert.ToInt64(dgvLancamentos.CurrentRow.Cells["xcolidLancamento"].Value);
        }

        /// <summary>
        /// Undoes a match from the OFX side. The id read from the Tag is used to clear the green of
        /// every ledger row carrying that id.
        /// </summary>
        private void Desmarcar()
        {
            if (dgvTransacoesOfx.CurrentRow != null && dgvTransacoesOfx.CurrentRow.Tag != null)
            {
                // The cast expects the Tag to hold a boxed long, as Marcar stores it.
                long codLancamento = (long)dgvTransacoesOfx.CurrentRow.Tag;

                dgvTransacoesOfx.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                dgvTransacoesOfx.CurrentRow.Tag = null;

                foreach (DataGridViewRow item in dgvLancamentos.Rows)
                    if (Convert.ToInt64(item.Cells["xcolidLancamento"].Value) == codLancamento)
                        item.DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                MessageBox.Show("É necessário selecionar uma transação que esteja marcada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Opens the selected ledger entry for editing behind the "ALT_LAN_CON_BAN" permission,
        /// then reloads whatever the dialog did. Passing null adds no new match.
        /// </summary>
        private void Alterar()
        {
            if (dgvLancamentos.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um lançamento para realizar a alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!GENOMA.UserGeral.Permissao.Permitir("ALT_LAN_CON_BAN", true)) return;

            var frm = new frmLancamentos(Convert.ToInt64(dgvLancamentos.CurrentRow.Cells["xcolidLancamento"].Value));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            RealimentarLancamentos(null);
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Creates a ledger entry from the current OFX transaction. Already matched transactions
        /// are refused, and the new entry form is prefilled with this account and the row's date,
        /// document, history, value and DC.
        /// </summary>
        private void Novo()
        {
            if (dgvTransacoesOfx.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar uma transação para realizar o lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dgvTransacoesOfx.CurrentRow.Tag != null)
            {
                MessageBox.Show("A transação selecionada já está marcada como verificada.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!GENOMA.UserGeral.Permissao.Permitir("INC_LAN_CON_BAN", true)) return;

            DateTime dataL = Convert.ToDateTime(dgvTransacoesOfx.CurrentRow.Cells[this.colOfxData.Name].Value);
            string documentoL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxDocumento.Name].Value.ToString();
            string historicoL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxHistorico.Name].Value.ToString();
            decimal valorL = Convert.ToDecimal(dgvTransacoesOfx.CurrentRow.Cells[this.colOfxValor.Name].Value);
            string DCL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxDC.Name].Value.ToString();

            // The dialog is modal, so CurrentRow is still the same OFX row when
            // RealimentarLancamentos tags it with the new entry.
            var frm = new frmLancamentos(this.idConta, dataL, documentoL, historicoL, valorL, DCL);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.Lancamento != null)
                RealimentarLancamentos(frm.Lancamento);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>
        /// Deletes the selected ledger entry after a permission check and a Yes/No confirmation.
        /// Any OFX row matched to it is unmarked before the reload.
        /// </summary>
        private void Excluir()
        {
            if (dgvLancamentos.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um lançamento para a exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!GENOMA.UserGeral.Permissao.Permitir("EXC_LAN_CON_BAN", true)) return;

            if (MessageBox.Show("Confirma a exclusão do lançamento selecionado?", "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            long codLancamento = Convert.ToInt64(dgvLancamentos.CurrentRow.Cells["xcolidLancamento"].Value);
            objL.Excluir(codLancamento);

            // Clears every OFX row tagged with the deleted id, so no Tag points at an entry that
            // is gone.
            foreach(DataGridViewRow item in dgvTransacoesOfx.Rows)
                if(item.Tag != null && Convert.ToInt64(item.Tag) == codLancamento)
                {
                    item.DefaultCellStyle.BackColor = Color.White;
                    item.Tag = null;
                }

            RealimentarLancamentos(null);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        /// <summary>
        /// An OFX row was selected: it may be unmarked if matched, or used for a new entry or a
        /// title if not. Editing and deleting act on the ledger grid, so those are turned off.
        /// </summary>
        private void dgvTransacoesOfx_SelectionChanged(object sender, EventArgs e)
        {
            this.tsbDesmarcar.Enabled = dgvTransacoesOfx.CurrentRow.Tag != null;

            this.tsbTitulo.Enabled = this.tsbNovo.Enabled = dgvTransacoesOfx.CurrentRow.Tag == null;
            this.tsbAlterar.Enabled = this.tsbExcluir.Enabled = false;
        }

        /// <summary>
        /// A ledger row was selected: only edit and delete apply, so the OFX-side actions are
        /// turned off.
        /// </summary>
        private void dgvLancamentos_SelectionChanged(object sender, EventArgs e)
        {
            this.tsbTitulo.Enabled = this.tsbDesmarcar.Enabled = this.tsbNovo.Enabled = false;
            this.tsbAlterar.Enabled = this.tsbExcluir.Enabled = true;
        }

        private void tsbMarcar_Click(object sender, EventArgs e)
        {
            Marcar();
        }

        private void tsbDesmarcar_Click(object sender, EventArgs e)
        {
            Desmarcar();
        }

        private void tsbNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void tsbAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void tsbExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        /// <summary>
        /// Matches the current unmatched OFX transaction by settling a title. A credit ("C")
        /// searches receivables ("R") under "REC_CON"; any other DC, e.g. "D", searches payables
        /// ("P") under "PAG_CON".
        /// </summary>
        private void BuscaTitulo()
        {
            if (dgvTransacoesOfx.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar uma transação para realizar o lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dgvTransacoesOfx.CurrentRow.Tag != null)
            {
                MessageBox.Show("A transação selecionada já está marcada como verificada.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime dataL = Convert.ToDateTime(dgvTransacoesOfx.CurrentRow.Cells[this.colOfxData.Name].Value);
            string documentoL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxDocumento.Name].Value.ToString();
            string historicoL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxHistorico.Name].Value.ToString();
            decimal valorL = Convert.ToDecimal(dgvTransacoesOfx.CurrentRow.Cells[this.colOfxValor.Name].Value);
            string DCL = dgvTransacoesOfx.CurrentRow.Cells[this.colOfxDC.Name].Value.ToString();

            if (!GENOMA.UserGeral.Permissao.Permitir(DCL == "C" ? "REC_CON" : "PAG_CON", true)) return;

            var frm = new frmTitulosLocalizar(DCL == "C" ? "R" : "P");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if(frm.Titulo != null)
            {
                // The settlement form gets this account, the chosen title and the transaction
                // date.
                var fTit = new frmTitulosBaixa(this.idConta, frm.Titulo.idTitulo, dataL);
                fTit.ShowInTaskbar = false;
                fTit.ShowDialog();

                // Only a finished settlement is looked up; the entry it created is found by title
                // id and matched to the current OFX row.
                if (fTit.Concluido)
                {
                    var lanc = objL.ExibirPorTitulo(frm.Titulo.idTitulo);
                    if (lanc != null)
                        RealimentarLancamentos(lanc);
                }
            }


        }

        private void tsbTitulo_Click(object sender, EventArgs e)
        {
            BuscaTitulo();
        }

        /// <summary>
        /// Optionally tags the current OFX row with a new entry, reloads the ledger grid, then
        /// repaints green every ledger row whose id appears in some OFX Tag. Example: OFX Tags 15
        /// and 22 with ledger ids 15, 18, 22 give green rows 15 and 22 and leave 18 white.
        /// </summary>
        private void RealimentarLancamentos(Lancamentos lancamento)
        {
            if(lancamento != null)
            {
                dgvTransacoesOfx.CurrentRow.Tag = lancamento.idLancamento;
                dgvTransacoesOfx.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(220, 255, 220);
            }

            // The reload wipes the ledger row colours, which is why the loop below restores them
            // from the OFX Tags.
            CarregarLancamentos(this.dataIni, this.dataFim, this.idConta);

            foreach(DataGridViewRow item in dgvTransacoesOfx.Rows)
                if (item.Tag != null)
                {
                    long codLancamento = Convert.ToInt64(item.Tag);

                    foreach (DataGridViewRow lanc in dgvLancamentos.Rows)
                        if (Convert.ToInt64(lanc.Cells["xcolidLancamento"].Value) == codLancamento)
                            lanc.DefaultCellStyle.BackColor = Color.FromArgb(220, 255, 220);
                }
        }


    }

}
