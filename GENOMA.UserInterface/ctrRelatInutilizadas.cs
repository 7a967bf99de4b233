/*
 * Shows the rows returned by BLLDocumentosFiscais.RelatInutilizadas and lets the user narrow them
 * by model type, by a date range and by a filter built in frmMontaFiltro. Each narrowing is kept
 * as its own SQL fragment. Carregar joins the fragments and runs the query on a background thread,
 * then hands the DataTable back to the UI thread through BeginInvoke, where preencheDataGrid binds
 * it. A load counter lets only the newest load reach the grid. Toolbar buttons created on Load
 * pass their Tag to ClickBotoes, which runs the same actions as the menu items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Auxiliar;
using zFerramentas;

using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatInutilizadas : UserControl
    {
        /// <summary>
        /// Filter definition returned by frmMontaFiltro; it is passed back in when the dialog
        /// reopens, and null makes the dialog start without one.
        /// </summary>
        public Filtros filtro;
        private string coluna_Busca = "Detalhe";
        /// <summary>
        /// DataPropertyName and value type name of the column the search box matches against; both
        /// are replaced when a grid cell is clicked.
        /// </summary>
        private string campo_busca = "detalhe";
        private string tipo_Busca = "System.String";
        private int coluna_Indice = 2;
        /// <summary>
        /// Row made current after each load; preencheDataGrid skips this when the table has fewer
        /// rows.
        /// </summary>
        private int indice = 0;
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar; a finished query is bound only if its version still equals
        /// this field. For example, if loads 1 and 2 start and load 1 finishes last, 1 != 2 and its
        /// table is dropped.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Period, type and dialog fragments are kept apart so each can be replaced alone and all
        /// are rejoined on every load.
        /// </summary>
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Set after the first grid configuration; it also gates width saving, so widths changed
        /// during that setup are not stored.
        /// </summary>
        private bool confGrid = false;

        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatInutilizadas()
            => InitializeComponent();

        private void ValidarOpcoes(bool ativar)
        {
            // The menu flags are set before AlterarEnabled runs on a helper built over the same
            // panel and menu.
            mnuImprimir.Enabled = mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread, queued by ThreadSecundaria.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatInutilizadas.DataSource = dt;

            // Singular text for one row; zero rows gives "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatInutilizadas.Rows.Count > 0);

            // Column layout is applied once, on the first load only.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatInutilizadas, string.Empty);
                confGrid = true;
            }

            // Stays -1 when every column is hidden, and then no current cell is set.
            int num = -1;
            // Busca o primeiro indice visível, para definir como o atual.
            foreach (DataGridViewColumn dataGridC in dgvRelatInutilizadas.Columns)
                if (dataGridC.Visible)
                {
                    num = dataGridC.Index;
                    break;
                }
            
            // Without the row check an empty table would throw when indexing Rows[0].
            if (num >= 0 && indice < dgvRelatInutilizadas.Rows.Count)
                dgvRelatInutilizadas.CurrentCell = dgvRelatInutilizadas.Rows[indice].Cells[num];

            this.Cursor = Cursors.Default;
            dgvRelatInutilizadas.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Only the query runs off the UI thread; the grid is touched only inside the BeginInvoke
        /// callback.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLDocumentosFiscais bll = new BLLDocumentosFiscais();

                PreencheDataGrid pdg = new PreencheDataGrid(preencheDataGrid);
                var dt = bll.RelatInutilizadas(filtro);
                // The callback compares the version captured at start with the field at run time,
                // so a superseded result is discarded.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each set fragment gets a " AND " prefix. With a period and a type set, the result is "
        /// AND (cast(...) between ...) AND Modelo = ... "; with none set it is empty.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" AND {0} ", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += string.Format(" AND {0} ", sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" AND {0} ", sqlMontaFiltro);

            // Locals freeze the filter and version for the thread, so later field changes do not
            // affect a load already started.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread ts = new Thread(() => ThreadSecundaria(filtro, versao));

            this.Cursor = Cursors.WaitCursor;
            dgvRelatInutilizadas.Cursor = Cursors.WaitCursor;

            lblQtdRegistros.Text = "Aguarde...";

            // The thread starts after the wait cursor and label are set, so the result cannot
            // arrive before them.
            ts.Start();
        }

        private void Imprimir()
        {
            // The status label text becomes the report subtitle, so the printed count matches the
            // current grid.
            DadosGridToHTML classe = new DadosGridToHTML
            {
                Dgv = dgvRelatInutilizadas,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo,
            };
            Converter.GerarHTML(classe);
        }

        private void AjustarColunas()
        {
            // Sizes each column to its content, one at a time.
            foreach (DataGridViewColumn dataGridC in dgvRelatInutilizadas.Columns)
                dgvRelatInutilizadas.AutoResizeColumn(dataGridC.Index);
        }

        private void GerenColunas()
            => GerenciarColunas.ConfigurarColunas(dgvRelatInutilizadas, string.Empty);

        private void Fechar()
        {
            // Hides the control before disposing it.
            this.Hide();
            this.Dispose();
        }

        private void ctrRelatInutilizadas_Load(object sender, EventArgs e)
        {
            // Buttons are created before the first load so ValidarOpcoes has them to update.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);

            this.Carregar();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
            => Imprimir();

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
            => AjustarColunas();

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
            => GerenColunas();

        private void mnuFechar_Click(object sender, EventArgs e)
            => Fechar();

        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = (t != "(Todos)") ? string.Format("Modelo = {0}", Converter.toNumeros(t)) : string.Empty;
            Carregar();
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel excel = new DataGridViewToExcel();
                excel.ExportToExcel(dgvRelatInutilizadas);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
            => ExportarExcel();

        private void ClickBotoes(object sender, EventArgs e)
        {
            // The Tag holds a menu item name. A tag that matches no case does nothing.
            string tag = ((zBotao)sender).Tag.ToString();

            switch (tag)
            {
                case "mnuNovaInutilizacao": NovaInutilizacao(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
            }
        }

        private void dgvRelatInutilizadas_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are stored per user, grid and column, but only after configuration and never
            // for columns whose name starts with "x".
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                GENOMA.BLL.BLLDataGridColumns bll = new GENOMA.BLL.BLLDataGridColumns();
                bll.GravarLargura(GENOMA.Modelos.Util.UsuarioAtual.idPessoa,
                    dgvRelatInutilizadas.Name, e.Column.Name, e.Column.Width);
            }
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and matches the column last chosen in CellClick, updating
            // the count label.
            Filtrar.DataGrid(dgvRelatInutilizadas, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void dgvRelatInutilizadas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatInutilizadas.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatInutilizadas.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column without a ValueType keeps the previous type name.
            if (dgvRelatInutilizadas.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatInutilizadas.Columns[e.ColumnIndex].ValueType.ToString();
            coluna_Indice = e.ColumnIndex;
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // The three items act as one choice: all are cleared, then the clicked one is checked.
            mnuTipoTodos.Checked = mnuTipo55.Checked = mnuTipo65.Checked = false;

            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            if (t.Text == "(Todos)")
                lblTitulo.Text = "Notas Fiscais Inutilizadas";
            else
                lblTitulo.Text = string.Format("Notas Fiscais Inutilizadas - [{0}]", t.Text.Trim());

            t.Checked = true;
            
            FiltrarPorTipo(t.Text);
        }

        private void Periodo()
        {
            // Permission is checked only when opening the panel; closing it is always allowed.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the panel. With the control at 848x524 and the panel at 180x123, it lands at
            // (334, 200).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) txtDataIni.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
            => Periodo();

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // Both dates must be valid to set a range; if either is empty or invalid, the period
            // clause is cleared.
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                // A reversed range is rejected and the panel stays open for correction.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // Dates are written as yyyyMMdd, and the Cadastro timestamp is cast to date so the
                // end day is included.
                sqlFiltroPeriodo = string.Format("(cast(Cadastro as date) between '{0}' and '{1}')",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = string.Empty;

            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
            => FiltrarDados();

        private void FiltrarDados()
        {
            frmMontaFiltro fMF;

            // Passing the stored filter reopens the dialog with the previous criteria.
            if (filtro == null)
                fMF = new frmMontaFiltro(dgvRelatInutilizadas, "NOTAS FISCAIS INUTILIZADAS",
                    UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                fMF = new frmMontaFiltro(dgvRelatInutilizadas, "NOTAS FISCAIS INUTILIZADAS", UsuarioAtual.idPessoa, filtro,
                Modelos.Util.conexao.StringDeConexao);

            // Mudando o filtro
            fMF.ShowInTaskbar = false;
            fMF.ShowDialog();

            // Cancelling leaves the current filter and grid untouched.
            if (fMF.Cancelou)
                return;

            if (string.IsNullOrEmpty(fMF.Query))
                filtro = null;

            // An empty Query leaves sqlMontaFiltro empty, so Carregar adds no clause for it.
            sqlMontaFiltro = fMF.Query;
            filtro = fMF.Filtro;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
            => Carregar();

        /// <summary>
        /// Steps run in order: data entry, confirmation, permission, then the request. Cancelling
        /// any step stops it before anything is sent.
        /// </summary>
        private void NovaInutilizacao()
        {
            frmNFeInutilizarNumeros fNFe = new frmNFeInutilizarNumeros(true);
            fNFe.ShowDialog();
            
            if (!fNFe.Ok)
                return;

            if(MessageBox.Show("Confirma a inutilização de numeração\nde nota fiscal eletrônica?",
                "Inutilizando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (!Permissao.Permitir("INU_NUM_DOC_FIS", true))
                return;

            try
            {
                this.Cursor = Cursors.AppStarting;

                WelvaRa.BriviliaNFeNFCe zNFeNFCe = new WelvaRa.BriviliaNFeNFCe((DocumentosFiscais)null);
                zNFeNFCe.InutilizarNumeracao(fNFe.DFeInutil);

                // The list reloads only when InutilizarNumeracao returns without throwing.
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored whether the request succeeds or fails.
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuNovaInutilizacao_Click(object sender, EventArgs e)
            => NovaInutilizacao();
    }
}
