/*
 * Shows permission-audit records in a read-only grid, loaded off the UI thread and narrowed by a
 * date period, a dialog-built filter and a local text search. Load sets the period to the server's
 * current day, creates the toolbar buttons and calls Carregar. Carregar joins the period and
 * dialog filter into one WHERE clause, bumps a load counter and starts a thread that calls
 * BLLAuditoria.Relatorio. The result is posted back with BeginInvoke, and preencheDataGrid binds
 * it only if no newer load has started since. The period panel, filter dialog and refresh button
 * each change the filter pieces and call Carregar again.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatAuditoriaPermissoes : UserControl
    {
        #region Variaveis Privadas

        private string RP = string.Empty;
        /// <summary>
        /// Column used by the local text search; starts on the description field and follows the
        /// last grid column clicked. campo_busca and tipo_Busca are what get passed to
        /// Auxiliar.Filtrar.DataGrid.
        /// </summary>
        private string coluna_Busca = "Descrição";
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Last filter state returned by the filter dialog, passed back in when the dialog is
        /// reopened; while null, the dialog is built without one.
        /// </summary>
        public MontaFiltro.Filtros filtro;

        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Raised by each Carregar call and captured by its thread. For example, if load 1 is still
        /// running when refresh starts load 2, load 1's result arrives with versao 1 != 2 and is
        /// dropped.
        /// </summary>
        private int versaoCarga;
        private string sqlMontaFiltro = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;

        /// <summary>
        /// Makes ConfigurarDataGrid run only after the first binding, not on every reload.
        /// </summary>
        private bool confGrid = false;

        #endregion Variaveis Privadas

        #region Construtor

        public ctrRelatAuditoriaPermissoes()
        {
            InitializeComponent();
        }

        #endregion Construtor

        #region Métodos Privados

        /// <summary>
        /// Print, export and filter are enabled only while the grid has rows. BotoesFormularios is
        /// then built over the same panel and menu used in Load to update its buttons' enabled
        /// state.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuFiltrar.Enabled = mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Zero rows gives "0 registros encontrados.";
        /// only exactly one row uses the singular text.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatAuditoriaPermissoes.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatAuditoriaPermissoes.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatAuditoriaPermissoes, string.Empty);
                confGrid = true;
            }

            // A new DataSource drops the earlier text-search result, so any text still in the
            // search box is applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            this.Cursor = Cursors.Default;
            dgvRelatAuditoriaPermissoes.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the background thread with the filter and version copied when the load started,
        /// so later edits to the fields cannot change this query.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLL.BLLAuditoria bll = new BLL.BLLAuditoria();
                PreencheDataGrid del = preencheDataGrid;
                
                var dt = bll.Relatorio(filtro);
                // Controls may only be touched on the UI thread. The version is compared there,
                // against the current versaoCarga at the moment the result is applied.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) del(dt); }));
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The second title defaults to the record count. It becomes the period text only when both
        /// date boxes have text.
        /// </summary>
        private void Imprimir()
        {
            string periodo = lblQtdRegistros.Text;
            if (!string.IsNullOrEmpty(txtDataIni.Text) && !string.IsNullOrEmpty(txtDataFim.Text))
                periodo = string.Format("Período selecionado: de {0} a {1}", txtDataIni.Text, txtDataFim.Text);

            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML()
            {
                Dgv = dgvRelatAuditoriaPermissoes,
                Titulo1 = lblTitulo.Text,
                Titulo2 = periodo,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn d in dgvRelatAuditoriaPermissoes.Columns)
                dgvRelatAuditoriaPermissoes.AutoResizeColumn(d.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatAuditoriaPermissoes, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel exportar = new Auxiliar.DataGridViewToExcel();
                exportar.ExportToExcel(dgvRelatAuditoriaPermissoes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            Hide();
            base.Dispose();
        }

        #endregion Métodos Privados

        /// <summary>
        /// Handler that CriarBotoes attaches to the toolbar buttons. Each button's Tag holds the
        /// matching menu item's name, and tags not listed here do nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (tag)
            {
                case "mnuImprimir": Imprimir(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
            }
        }

        /// <summary>
        /// The filter is rebuilt from scratch each time, so the first piece gets WHERE and the
        /// second gets AND. With period P and dialog query Q the result is " WHERE P  AND Q "; with
        /// neither, it is empty and the query is unfiltered.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // Copied into locals so the lambda captures this call's values rather than the fields.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread ts = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatAuditoriaPermissoes.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            // Started only after the wait cursor and "Aguarde..." are shown, so the result cannot
            // be overwritten by them.
            ts.Start();
        }

        /// <summary>
        /// Both date boxes get the server's date, so the first load covers only the current day.
        /// </summary>
        private void ctrRelatAuditoriaPermissoes_Load(object sender, EventArgs e)
        {
            txtDataIni.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            txtDataFim.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            sqlFiltroPeriodo = string.Format("cast(DataHora as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(ClickBotoes);

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatAuditoriaPermissoes, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatAuditoriaPermissoes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means the row-header column, which has no field to search on.
            if (e.ColumnIndex < 0)
                return;
            coluna_Busca = dgvRelatAuditoriaPermissoes.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatAuditoriaPermissoes.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column with no ValueType keeps the previous search type.
            if (dgvRelatAuditoriaPermissoes.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatAuditoriaPermissoes.Columns[e.ColumnIndex].ValueType.ToString();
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

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro filtrar;
            if (filtro == null)
                filtrar = new MontaFiltro.frmMontaFiltro(dgvRelatAuditoriaPermissoes, "AUDITORIA DE PERMISSÕES", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else            
                filtrar = new MontaFiltro.frmMontaFiltro(dgvRelatAuditoriaPermissoes, "AUDITORIA DE PERMISSÕES", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);
            
            filtrar.ShowInTaskbar = false;
            filtrar.ShowDialog();

            // On cancel, both the dialog filter and the current grid stay as they were.
            if (filtrar.Cancelou)
                return;

            if (string.IsNullOrEmpty(filtrar.Query))
                filtro = null;

            sqlMontaFiltro = filtrar.Query;
            filtro = filtrar.Filtro;

            Carregar();
        }
        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void Periodo()
        {
            // The permission is checked only when opening the panel; closing it is always allowed.
            if (!gpPeriodo.Visible && !UserGeral.Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Recentered on every toggle so it stays in the middle after the control is resized.
            gpPeriodo.Location = new System.Drawing.Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // If either date is missing or invalid, the period filter is cleared and all dates
            // load. Equal dates are accepted, and the between is inclusive, so one day still
            // matches.
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.",
                        "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
                sqlFiltroPeriodo = string.Format("cast(DataHora as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = string.Empty;

            Carregar();
            gpPeriodo.Visible = false;
        }
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();

        }
    }
}
