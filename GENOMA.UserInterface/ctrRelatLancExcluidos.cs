/*
 * Lists the entries returned by BLLLancamentos.RelatLancExcluidos in a grid, with three filter
 * sources: the financial group tree, the period panel and the frmMontaFiltro dialog. Each source
 * stores its own SQL fragment in a field. Carregar joins the fragments into one condition and
 * fetches the rows on a new thread. The result is marshalled back with BeginInvoke, and a version
 * number drops results from loads that a newer one has replaced. preencheDataGrid then binds the
 * table, updates the counter and selection, and reapplies the text search. Menu items and the
 * toolbar buttons built at Load reach the same private methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Threading;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System.Data;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;
using zFerramentas;


namespace GENOMA.UserInterface
{
    public partial class ctrRelatLancExcluidos : UserControl
    {
        /// <summary>
        /// Delegate used by ThreadSecundaria to call preencheDataGrid on the UI thread through
        /// BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        private string RP = string.Empty;

        /// <summary>
        /// Search target for txtLocalizar. It starts on the Histórico column, and
        /// dgvRelatLancExcluidos_CellClick repoints it to whichever column the user clicks.
        /// </summary>
        private string coluna_Busca = "Histórico";
        private string campo_busca = "historico";
        private string tipo_Busca = "System.String";

        /// <summary>
        /// SQL fragments, one per filter source. sqlFiltro holds the condition Carregar assembles
        /// from them. versaoCarga counts loads so that only the newest result is bound.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        private string sqlFiltro = string.Empty;
        private int versaoCarga;
        private string sqlFiltroGFinanceiro = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;

        /// <summary>
        /// Row to select after a reload. -1 selects the last row.
        /// </summary>
        int indice = -1;

        public ctrRelatLancExcluidos()
        {
            InitializeComponent();
            // Starts the period combo on index 0, which btOkPeriodo maps to DataEmissao.
            cboFiltrarPor.SelectedIndex = 0;
        }

        private void ValidarOpcoes(bool ativar)
        {
            // After changing these menu items, a BotoesFormularios over the same panel and menu
            // used at Load is asked to AlterarEnabled.
            mnuImprimir.Enabled = mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Lets GerenciarColunas.ConfigurarDataGrid run only on the first bind, not on every
        /// reload.
        /// </summary>
        bool confGrid = false;

        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatLancExcluidos.DataSource = dt;

            // The message shows the row count minus one. For example, 5 rows read "4 registros
            // encontrados.", 2 rows read "1 registro encontrado.", and 0 or 1 row reads "Nenhum
            // registro encontrado."
            if (dt.Rows.Count < 2)
                lblQtdRegistros.Text = "Nenhum registro encontrado.";
            else if (dt.Rows.Count == 2)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else if (dt.Rows.Count > 2)
                lblQtdRegistros.Text = (dt.Rows.Count - 1).ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatLancExcluidos.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatLancExcluidos, string.Empty);

                confGrid = true;
            }

            // CurrentCell cannot be set on a hidden cell, so the lowest-index visible column is
            // used. The hidden xcol columns come first.
            int col = -1;

            foreach (DataGridViewColumn coluna in dgvRelatLancExcluidos.Columns)
            {
                if (coluna.Visible)
                {
                    col = coluna.Index;
                    break;
                }
            }

            if (col >= 0 && dgvRelatLancExcluidos.Rows.Count > 0)
            {
                if (indice == -1)
                    dgvRelatLancExcluidos.CurrentCell = dgvRelatLancExcluidos.Rows[dgvRelatLancExcluidos.Rows.Count - 1].Cells[col];
                else if (indice < dgvRelatLancExcluidos.Rows.Count)
                    dgvRelatLancExcluidos.CurrentCell = dgvRelatLancExcluidos.Rows[indice].Cells[col];
            }

            this.Cursor = Cursors.Default;
            dgvRelatLancExcluidos.Cursor = Cursors.Default;

            // Binding a new DataSource replaces the grid contents, so an active text search is
            // reapplied to the fresh rows.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                this.FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Carrega ou atualiza os lançamentos de acordo com os filtros atribuídos.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // Runs off the UI thread. It must not touch controls directly; only the
                // BeginInvoke lambda reaches the grid.
                BLLLancamentos bll = new BLLLancamentos();

                PreencheDataGrid carregaDataGrid = new PreencheDataGrid(preencheDataGrid);

                var dt = bll.RelatLancExcluidos(filtro);
                // versao is compared with versaoCarga on the UI thread. If Carregar ran again
                // meanwhile, for example versao 1 against versaoCarga 2, the older table is
                // discarded.
                BeginInvoke(new Action(() => { if (versao == versaoCarga) carregaDataGrid(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            var dados = new DadosGridToHTML();

            dados.Dgv = dgvRelatLancExcluidos;
            dados.Titulo1 = lblTitulo.Text;
            // The second title is built from the combo and the date boxes' current text.
            dados.Titulo2 = "Período: " + cboFiltrarPor.Text + " entre " + txtDataIni.Text + " e " + txtDataFim.Text + ".";
            dados.Subtitulo = lblQtdRegistros.Text;
            dados.Empresa = EmitentePadrao.Dados;
            dados.LogoTipo = EmitentePadrao.LogoTipo;

            Converter.GerarHTML(dados);
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn coluna in dgvRelatLancExcluidos.Columns)
                dgvRelatLancExcluidos.AutoResizeColumn(coluna.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatLancExcluidos, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel converter = new DataGridViewToExcel();

                converter.ExportToExcel(dgvRelatLancExcluidos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Toolbar buttons created at Load carry the name of their menu item in Tag. A name not
            // listed below does nothing.
            string nomeMenu = ((zBotao)sender).Tag.ToString();

            switch (nomeMenu)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuExibirGF":
                    ExibirGF();
                    break;
            }
        }

        private void Carregar()
        {
            // Two flags: group filter present, then period filter present. For example, only a
            // group "1.02" selected gives "10", and sqlFiltro becomes "AND Codigo like '1.02%'".
            string exe = (string.IsNullOrEmpty(sqlFiltroGFinanceiro) ? "0" : "1") +
                         (string.IsNullOrEmpty(sqlFiltroPeriodo) ? "0" : "1");

            // Each non-empty result starts with AND, so the fragment is appended after an existing
            // condition.
            if (exe == "00")
                sqlFiltro = string.Empty;
            else if (exe == "01")
                sqlFiltro = string.Format("AND {0}", sqlFiltroPeriodo);
            else if (exe == "10")
                sqlFiltro = string.Format("AND {0}", sqlFiltroGFinanceiro);
            else if (exe == "11")
                sqlFiltro = string.Format("AND {0} AND {1}", sqlFiltroGFinanceiro, sqlFiltroPeriodo);

            // The frmMontaFiltro query is appended last, also behind AND.
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" AND {0} ", sqlMontaFiltro);

            // Copies are captured so the thread sees this call's filter and version even if the
            // fields change before it runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread thr = new Thread(() => ThreadSecundaria(filtro, versao));

            this.Cursor = Cursors.WaitCursor;
            dgvRelatLancExcluidos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them.
            thr.Start();
        }

        /// <summary>
        /// Metodo utilizado para atualizar os registros no momento que a guia de relatórios for carregada
        /// na tela principal
        /// </summary>
        public void AtualizarRelatorio()
        {
            Carregar();
        }

        private void ctrRelatLancExcluidos_Load(object sender, EventArgs e)
        {
            // Builds toolbar buttons from the mnuOpcoes items, routed to ClickBotoes, before the
            // first load.
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new EventHandler(ClickBotoes));

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarLocalizar()
        {
            // Filters the bound grid by the column chosen in CellClick, using the column's value
            // type and updating lblQtdRegistros.
            Filtrar.DataGrid(dgvRelatLancExcluidos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatLancExcluidos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatLancExcluidos.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatLancExcluidos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // ValueType can be null for an unbound or untyped column; the previous type is then
            // kept.
            if (dgvRelatLancExcluidos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatLancExcluidos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;

            // The node Tag holds a group code. An empty code clears the group filter.
            string cod = tv.SelectedNode.Tag.ToString();

            // A prefix match: "1.02" also selects "1.02.05", so a parent group brings in its
            // subgroups. Single quotes are doubled so the code stays inside the SQL literal.
            sqlFiltroGFinanceiro = string.IsNullOrEmpty(cod) ? string.Empty : string.Format("Codigo like '{0}%'", cod.Replace("'", "''"));

            Carregar();
        }

        private void ExibirGF()
        {
            if (!pnTreeView.Visible)
            {
                this.Cursor = Cursors.WaitCursor;

                string txt = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Grupos Financeiros. Aguarde...";
                // DoEvents lets the label repaint before the group control is built.
                Application.DoEvents();

                ControleGFinanceiro controlegf = new ControleGFinanceiro(TagGFinanceiro.Codigo, false,
                                                                         string.Empty, true, true, 8);
                controlegf.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiro_AfterSelect);

                controlegf.Dock = DockStyle.Fill;
                gcGrupos.Controls.Add(controlegf);

                controlegf.Show();

                pnTreeView.Visible = scDivisor.Visible = true;
                lblQtdRegistros.Text = txt;

                this.Cursor = Cursors.Default;
            }
            else
            {
                // Hiding removes the tree control. The group already chosen stays in
                // sqlFiltroGFinanceiro.
                pnTreeView.Visible = scDivisor.Visible = false;
                while (gcGrupos.Controls.Count > 0)
                    gcGrupos.Controls.Remove(gcGrupos.Controls[0]);
            }
        }

        private void dgvRelatLancExcluidos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Index 11 is colValor in the designer's column order. Values whose DC is not "C"
                // are painted red. A null DC throws inside the try and is ignored, leaving the
                // default color.
                if (e.ColumnIndex == 11)
                    if (dgvRelatLancExcluidos.Rows[e.RowIndex].Cells["colDC"].Value.ToString() != "C")
                        e.CellStyle.ForeColor = Color.Red;
            }
            catch { }
        }

        private void mnuExibirGF_Click(object sender, EventArgs e)
        {
            ExibirGF();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            // Runs as soon as Visible is set in Periodo. Periodo then moves focus on to
            // cboFiltrarPor.
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void Periodo()
        {
            // Permission is checked only when opening the panel. Closing it is always allowed.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the panel in the control's current size before toggling it.
            gpPeriodo.Location = new Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);

            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                // Equal dates pass and select a single day.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // Dates are written as yyyyMMdd literals and compared against the column cast to
                // date. Index 2, labelled "Data da exclusão", filters on Atualizacao.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format("cast(DataEmissao as date) between '{0}' and '{1}'",
                                                         txtDataIni.Valor.ToString("yyyyMMdd"),
                                                         txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'",
                                                         txtDataIni.Valor.ToString("yyyyMMdd"),
                                                         txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format("cast(Atualizacao as date) between '{0}' and '{1}'",
                                                         txtDataIni.Valor.ToString("yyyyMMdd"),
                                                         txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = string.Empty;

            // With either date missing or invalid, the period filter is cleared and the list
            // reloads anyway.
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void FiltrarDados()
        {
            frmMontaFiltro form;

            // A previous filter, if any, is passed back so the dialog reopens with it.
            if (filtro == null)
                form = new frmMontaFiltro(dgvRelatLancExcluidos, "RELAÇÃO DE LANÇAMENTOS EXCLUÍDOS", UsuarioAtual.idPessoa,
                                          conexao.StringDeConexao);
            else
                form = new frmMontaFiltro(dgvRelatLancExcluidos, "RELAÇÃO DE LANÇAMENTOS EXCLUÍDOS", UsuarioAtual.idPessoa,
                                          filtro, conexao.StringDeConexao);

            form.ShowInTaskbar = false;
            form.ShowDialog();

            // A cancelled dialog leaves both sqlMontaFiltro and filtro unchanged, with no reload.
            if (form.Cancelou)
                return;

            if (String.IsNullOrEmpty(form.Query))
                filtro = null;

            // Carregar appends form.Query after the group and period fragments.
            sqlMontaFiltro = form.Query;
            filtro = form.Filtro;

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }
    }
}
