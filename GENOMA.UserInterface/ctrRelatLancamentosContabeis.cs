/*
 * Lists accounting entries for one reference month and year in a read-only grid, with a search
 * box, a menu, toolbar buttons built from that menu and an optional chart-of-accounts tree that
 * narrows the list. Carregar turns the selected tree path into an SQL fragment, bumps versaoCarga
 * and starts a worker thread; ThreadSecundaria runs the BLLPCLancamentos.Relatorio query there and
 * posts the table back with BeginInvoke to preencheDataGrid on the UI thread. preencheDataGrid
 * applies a result only if no newer load has started since. After each fill it restores the saved
 * row, reapplies the search text and sets which options are enabled. The new and edit dialogs
 * reload the list when they close.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using DevExpress.XtraEditors;

using Auxiliar;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatLancamentosContabeis : UserControl
    {
        /// <summary>
        /// Field the search box filters on. Clicking a cell replaces these values with the header,
        /// bound property and value type of that column.
        /// </summary>
        private string coluna_Busca = "Descrição da Conta";
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row index to select again after a reload. Alterar sets it so the edited row becomes
        /// current once more.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// The reference period starts at today's month and year, and btOkRef_Click changes it.
        /// </summary>
        private int RefMes = DateTime.Today.Month;
        private int RefAno = DateTime.Today.Year;
        /// <summary>
        /// Each Carregar call increments this. A worker result is shown only if its captured number
        /// still matches, so a slow older query cannot overwrite a newer one. For example, if loads
        /// 1 and 2 run and load 1 finishes last, 1 != 2 and its result is dropped.
        /// </summary>
        private int versaoCarga;
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Set from the tree selection. Carregar derives sqlFiltro from it.
        /// </summary>
        private string sqlFiltroPlanoConta = string.Empty;
        /// <summary>
        /// Column setup runs once, on the first fill. Width saving stays off until it is set, so
        /// width changes made during setup are not stored.
        /// </summary>
        private bool confGrid = false;

        public ctrRelatLancamentosContabeis()
        {
            InitializeComponent();
            // The month list is zero-based, so March (3) selects index 2.
            cboRefMes.SelectedIndex = DateTime.Today.Month - 1;
        }

        private void ValidarOpcoes(bool ativar)
        {
            // Options that need at least one row follow the flag. The toolbar buttons built from
            // the same panel and menu are then refreshed.
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuAlterar.Enabled = mnuImprimir.Enabled = ativar;
            BotoesFormularios novoBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            novoBotoes.AlterarEnabled();
        }

        delegate void PreencheDataGrid(System.Data.DataTable dt);
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Binding the new table replaces any filtered
        /// view, which is why the search is reapplied below.
        /// </summary>
        private void preencheDataGrid(System.Data.DataTable dt)
        {
            dgvRelatLancamentosContabeis.DataSource = dt;

            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuNovo.Enabled
            = mnuGerenciarColunas.Enabled
                = mnuExibirPC.Enabled = true;

            ValidarOpcoes(dgvRelatLancamentosContabeis.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatLancamentosContabeis, string.Empty);
                confGrid = true;
            }

            this.Cursor = Cursors.Default;
            dgvRelatLancamentosContabeis.Cursor = Cursors.Default;

            // CurrentCell must point to a visible cell, and the hidden x columns come first, so
            // the first visible column is looked up. If none is visible, no selection is made.
            int c = -1;
            foreach (DataGridViewColumn col in dgvRelatLancamentosContabeis.Columns)
                if (col.Visible)
                {
                    c = col.Index;
                    break;
                }

            // The saved row is restored only while it is still in range. With indice 7 and 5 rows
            // after a reload, the selection is left alone.
            if (c >= 0)
                if (indice < dgvRelatLancamentosContabeis.Rows.Count)
                    dgvRelatLancamentosContabeis.CurrentCell = dgvRelatLancamentosContabeis.Rows[indice].Cells[c];

            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the worker thread and uses only the values Carregar captured, so it reads no
        /// fields the UI may change meanwhile.
        /// </summary>
        private void ThreadSecundaria(string filtro, int refMes, int refAno, int versao)
        {
            try
            {
                BLLPCLancamentos novo = new BLLPCLancamentos();

                PreencheDataGrid pdg
                    = new PreencheDataGrid(preencheDataGrid);

                var dt = novo.Relatorio(filtro, refMes, refAno);
                // The version check runs inside the UI-thread callback, so it compares against the
                // latest value of versaoCarga.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception e)
            {
                // On failure the error is shown and the grid keeps its previous contents.
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            frmPCLancamentos manut = new frmPCLancamentos();
            manut.ShowInTaskbar = false;
            manut.ShowDialog();
            Carregar();
        }

        private void Alterar()
        {
            // The current row index is saved so that the reload started below selects the same
            // position again.
            indice = dgvRelatLancamentosContabeis.CurrentRow.Index;

            // The key comes from the hidden column bound to idpclancamento; column-name lookup in
            // DataGridView ignores case.
            frmPCLancamentos manut = new frmPCLancamentos(
                Convert.ToInt64(dgvRelatLancamentosContabeis.CurrentRow.Cells["xcolIdLancamento"].Value));
            manut.ShowInTaskbar = false;
            manut.ShowDialog();
            Carregar();
        }

        private void Referencia()
        {
            // Permission is checked only when opening the panel; hiding it needs none.
            if (!gpReferencia.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;

            // Centres the panel on the control. With width 674 and panel width 180, x = (674 -
            // 180) / 2 = 247.
            gpReferencia.Location =
                new System.Drawing.Point(
                    (this.Width - gpReferencia.Width) / 2, (this.Height - gpReferencia.Height) / 2);
            gpReferencia.Visible = !gpReferencia.Visible;

            if (gpReferencia.Visible)
                cboRefMes.Focus();
        }

        private void Imprimir()
        {
            // Prints the grid by turning it into HTML, with the title, the current record count
            // and the default issuer's data and logo.
            DadosGridToHTML Dados = new DadosGridToHTML();

            Dados.Dgv = dgvRelatLancamentosContabeis;
            Dados.Titulo1 = lblTitulo.Text;
            Dados.Subtitulo = lblQtdRegistros.Text;
            Dados.Empresa = EmitentePadrao.Dados;
            Dados.LogoTipo = EmitentePadrao.LogoTipo;

            Converter.GerarHTML(Dados);
        }

        private void AjustarColunas()
        {
            // Resizing fires ColumnWidthChanged, so once setup is done the new widths are saved as
            // well.
            foreach (DataGridViewColumn col in dgvRelatLancamentosContabeis.Columns)
                dgvRelatLancamentosContabeis.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatLancamentosContabeis, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel toExcel = new DataGridViewToExcel();
                toExcel.ExportToExcel(dgvRelatLancamentosContabeis);
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ExibirPC()
        {
            // Showing the tree builds a new ControlePlanoContas for the current version and
            // reference period. Hiding it removes the tree, so the next show builds a fresh one.
            if (!pnTreeView.Visible)
            {
                this.Cursor = Cursors.WaitCursor;
                string Mensagem = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Plano de Contas... Aguarde...";
                // Lets the status text repaint before the tree is built on the UI thread.
                Application.DoEvents();

                ControlePlanoContas arvorePC =
                    new ControlePlanoContas(Config.idVersao, typeValue.Caminho, false, false, true, true, RefMes, RefAno);

                // Selecting a node filters the grid through tvPlanoContas_AfterSelect.
                arvorePC.tvPlanoContas.AfterSelect += new TreeViewEventHandler(tvPlanoContas_AfterSelect);
                arvorePC.Dock = DockStyle.Fill;

                gcPlanoContas.Controls.Add(arvorePC);
                arvorePC.Show();

                pnTreeView.Visible =
                    scDivisor.Visible = true;
                lblQtdRegistros.Text = Mensagem;
                this.Cursor = Cursors.Default;
            }
            else
            {
                pnTreeView.Visible =
                    scDivisor.Visible = false;

                while (gcPlanoContas.Controls.Count > 0)
                    gcPlanoContas.Controls.Remove(gcPlanoContas.Controls[0]);
            }
        }

        private void Fechar()
        {
            // Closing hides the control and disposes of it, so it cannot be shown again
            // afterwards.
            this.Hide();
            this.Dispose();
        }

        private void Carregar()
        {
            // The fragment starts with AND so it can be added to the report query's conditions.
            // With path P it becomes "AND Caminho like 'P%'", and an empty path clears it.
            if (string.IsNullOrEmpty(sqlFiltroPlanoConta))
                sqlFiltro = string.Empty;
            else
                sqlFiltro = string.Format("AND {0}", sqlFiltroPlanoConta);

            // Filter, period and version are copied into locals before the thread starts, so the
            // worker does not read fields the UI may change later.
            string filtro = sqlFiltro;
            int refMes = RefMes, refAno = RefAno, versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, refMes, refAno, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatLancamentosContabeis.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Builds the toolbar buttons, routes them through ClickBotoes and starts the first load.
        /// </summary>
        private void frmRelatLancamentosContabeis_Load(object sender, EventArgs e)
        {
            BotoesFormularios novosBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            novosBotoes.CriarBotoes(new EventHandler(ClickBotoes));

            Carregar();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Each button's Tag holds the name of its menu item. Names not listed below do
            // nothing.
            string nome = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (nome)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuPeriodo":
                    Referencia();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExibirPC":
                    ExibirPC();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
            }
        }

        private void tvPlanoContas_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView obj = (System.Windows.Forms.TreeView)sender;

            string caminho = obj.SelectedNode.Tag.ToString();

            // Doubling single quotes keeps a path containing an apostrophe inside the SQL literal.
            // The trailing % matches every path that begins with the selected one, and an empty
            // tag removes the filter.
            sqlFiltroPlanoConta = string.IsNullOrEmpty(caminho) ? string.Empty : string.Format("Caminho like '{0}%'", caminho.Replace("'", "''"));
            Carregar();
        }

        private void dgvRelatLancamentosContabeis_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Negative values show in red, others in blue. A value that fails to convert
                // leaves the default colour, because the exception is ignored.
                if (e.ColumnIndex == colValor.Index)
                {
                    decimal Valor = Convert.ToDecimal(dgvRelatLancamentosContabeis.Rows[e.RowIndex].Cells["ColValor"].Value);
                    e.CellStyle.ForeColor = Valor < decimal.Zero ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                }
            }
            catch
            {
            }
        }

        private void dgvRelatLancamentosContabeis_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user and per grid only after setup, and only for columns whose
            // names do not start with "x", which are the hidden ones.
            if (confGrid)
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns colunas = new BLLDataGridColumns();
                    colunas.GravarLargura(UsuarioAtual.idPessoa, dgvRelatLancamentosContabeis.Name, e.Column.Name, e.Column.Width);
                }
        }

        private void dgvRelatLancamentosContabeis_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatLancamentosContabeis.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatLancamentosContabeis.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // Unbound columns have no ValueType, so the previous search type is kept.
            if (dgvRelatLancamentosContabeis.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatLancamentosContabeis.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void FiltrarLocalizar()
        {
            // Filters the grid on the chosen field and type; the helper also receives the count
            // label.
            Auxiliar.Filtrar.DataGrid(dgvRelatLancamentosContabeis, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirPC_Click(object sender, EventArgs e)
        {
            ExibirPC();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void mnuCadConta_Click(object sender, EventArgs e)
        {
            frmPlanoContas manut = new frmPlanoContas();
            manut.ShowInTaskbar = false;
            manut.ShowDialog();
        }

        private void mnuCadPlanoConta_Click(object sender, EventArgs e)
        {
            frmPlanoContasVersao manut = new frmPlanoContasVersao();
            manut.ShowInTaskbar = false;
            manut.ShowDialog();
        }

        private void mnuEstruturaDRE_Click(object sender, EventArgs e)
        {
            // With no DRE structure an empty editor opens, and with exactly one that structure
            // opens for editing. With two or more, nothing opens.
            BLLEstruturaDRE estruturaDRE = new BLLEstruturaDRE(null);
            DataTable dt = estruturaDRE.Listar(false);

            if (dt.Rows.Count < 1)
            {
                frmEstruturaDRE manut = new frmEstruturaDRE();
                manut.ShowInTaskbar = false;
                manut.ShowDialog();
            }
            else if (dt.Rows.Count == 1)
            {
                frmEstruturaDRE manut = new frmEstruturaDRE(Convert.ToInt32(dt.Rows[0]["idEstrutura"]));
                manut.ShowInTaskbar = false;
                manut.ShowDialog();
            }
        }

        private void mnuGerarDRE_Click(object sender, EventArgs e)
        {
            frmRelatDRE manut = new frmRelatDRE();
            manut.ShowInTaskbar = false;
            manut.ShowDialog();
        }

        private void btOkRef_Click(object sender, EventArgs e)
        {
            // Index 11 (DEZEMBRO) becomes month 12. The year comes from the four-digit numeric
            // box.
            RefMes = cboRefMes.SelectedIndex + 1;
            RefAno = txtRefAno.Valor32;
            Carregar();
            gpReferencia.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Referencia();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads with the current period and tree filter.
            Carregar();
        }
    }
}
