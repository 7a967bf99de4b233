/*
 * Lists items whose stock quantity was changed by hand, narrowed by genre, group tree, item type,
 * date period and a criteria dialog. Each of those handlers stores its own SQL fragment in a field
 * and calls Carregar. Carregar joins the non-empty fragments into one WHERE clause and runs the
 * query on a new thread. The result returns through BeginInvoke to preencheDataGrid, which binds
 * the grid, updates the count label and reapplies the text search. Load creates the toolbar
 * buttons, sets the period to the server's date and runs the first load; totals are computed from
 * the grid rows on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatQtdManual : UserControl
    {
        #region campos

        /// <summary>
        /// Last criteria returned by frmMontaFiltro; when non-null, FiltrarDados passes it back to
        /// the dialog on its next call.
        /// </summary>
        public Filtros filtro;
        /// <summary>
        /// Column the text search looks in; CellClick replaces it with the clicked column's
        /// DataPropertyName.
        /// </summary>
        private string campo_busca = "descricao";
        /// <summary>
        /// Type name passed along with campo_busca; CellClick updates it only when the column has a
        /// ValueType.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row that preencheDataGrid makes current after each reload, used only while it is below
        /// the row count.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Whole WHERE clause, rebuilt from the fragments below on every Carregar call.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Each fragment holds one condition without the WHERE keyword; an empty string means no
        /// restriction from that source.
        /// </summary>
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlFiltroStatus = string.Empty;
        private string sqlFiltroCFOP = string.Empty;
        private string sqlFiltroOrigem1 = string.Empty;
        private string sqlFiltroOrigem2 = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Incremented by every Carregar call. A background result is bound only if the number it
        /// captured still equals this field, so a slow older query cannot overwrite a newer one.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Stays false until the first result is bound. It gates the one-time column configuration
        /// and keeps ColumnWidthChanged from storing widths before then.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// f1 is bold, for top-level groups and groups that have subordinates; f2 is regular, for
        /// leaf groups.
        /// </summary>
        private Font f1 = new Font("Calibri", 8f, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8f, FontStyle.Regular);
        private BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Loaded on the first MontaArvore call and reused by every recursive call.
        /// </summary>
        private List<Grupos> ListaGrupos = null;

        #endregion campos

        #region Construtores

        /// <summary>
        /// Both trees are built here, before Load. The client date set on the date boxes is
        /// replaced by the server date in Load.
        /// </summary>
        public ctrRelatQtdManual()
        {
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
            txtDataFim.Text = txtDataIni.Text = DateTime.Today.ToShortDateString();
        }

        #endregion Construtores

        private void montaGenero()
        {
            var objGeneros = new BLLGeneros();
            var dt = objGeneros.Relatorio(true);

            var f = new Font("Calibri", 8f, FontStyle.Bold);

            var TN = tvGeneros.Nodes.Add("(Todos)");
            TN.NodeFont = f;
            TN.Tag = "-1";

            foreach (DataRow dr in dt.Rows)
            {
                var node = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                node.NodeFont = f;
                // Tags hold the genre id as a string, and it is inserted as-is into "idGenero =
                // {0}".
                node.Tag = dr["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Builds the group tree recursively. With idPai at or below zero it takes groups whose
        /// idSuperior is 0 as roots. For each group it recurses with that group's idGrupo, so a
        /// group with idSuperior 5 ends up under group 5's node. Each node's Tag is the Grupos
        /// object, which tvGrupos_AfterSelect reads.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true);

            List<Grupos> filhos = idPai > 0 ?
                ListaGrupos.Where(x => x.idSuperior == idPai).ToList()
            :
                ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (var d in filhos)
            {
                if (pNode == null)
                {
                    TreeNode node = tvGrupos.Nodes.Add(d.Descricao);
                    node.NodeFont = f1;
                    node.Tag = d;
                    MontaArvore(d.idGrupo, node);
                }
                else
                {
                    TreeNode node = pNode.Nodes.Add(d.Descricao);
                    if (d.Subordinados == 0)
                        node.NodeFont = f2;
                    else
                        node.NodeFont = f1;
                    node.Tag = d;
                    MontaArvore(d.idGrupo, node);
                }
            }
        }

        private void ValidarOpcoes(bool ativar)
        {
            // Print and export are enabled only when the grid has rows. AlterarEnabled is then
            // called on a BotoesFormularios built over the same panel and menu used in Load.
            mnuImprimir.Enabled =
            mnuExportaExcel.Enabled = ativar;

            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread, either from the BeginInvoke in ThreadSecundaria or directly.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensQtdManual.DataSource = dt;

            // Picks singular or plural: 1 gives "1 registro encontrado.", 0 gives "0 registros
            // encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensQtdManual.Rows.Count > 0);

            // ConfigurarDataGrid runs once, on the first bind only; later reloads keep the user's
            // column setup.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensQtdManual, string.Empty);
                confGrid = true;
            }

            // Looks for the first visible column, because WinForms throws when CurrentCell is set
            // to a cell in a hidden column.
            int i = -1;
            foreach (DataGridViewColumn c in dgvRelatItensQtdManual.Columns)
                if (c.Visible)
                {
                    i = c.Index;
                    break;
                }

            // The bound check skips this step when the result is empty or smaller than indice.
            if (i >= 0 && indice < dgvRelatItensQtdManual.Rows.Count)
                dgvRelatItensQtdManual.CurrentCell = dgvRelatItensQtdManual.Rows[indice].Cells[i];

            // Reapplies any text already typed in txtLocalizar to the freshly bound rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Clears the wait cursors that Carregar set.
            this.Cursor = Cursors.Default;
            dgvRelatItensQtdManual.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on a worker thread. Only the query runs here; the grid update is sent back to the
        /// UI thread with BeginInvoke. On an exception the message box is shown from this thread
        /// and the grid stays as it was.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                var objQtdManual = new BLLItensQtdManual();

                PreencheDataGrid pdg = new PreencheDataGrid(preencheDataGrid);
                DataTable dt = objQtdManual.RelatItensQtdManual(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Carregar()
        {
            // Builds a four-character flag string in the order genre, group, type, status, with 1
            // where the fragment is non-empty. Each of the 16 branches joins the set fragments in
            // that order with AND. For example, genre and type set gives "1010" and "WHERE
            // idGenero = 3 AND Tipo = 01".
            string bin = (sqlFiltroGenero == string.Empty ? "0" : "1") +
                         (sqlFiltroGrupo == string.Empty ? "0" : "1") +
                         (sqlFiltroTipo == string.Empty ? "0" : "1") +
                         (sqlFiltroStatus == string.Empty ? "0" : "1");

            if (bin == "0000") sqlFiltro = string.Empty;
            else if (bin == "0001") sqlFiltro = string.Format("WHERE {0}", sqlFiltroStatus);
            else if (bin == "0010") sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (bin == "0011") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroTipo, sqlFiltroStatus);
            else if (bin == "0100") sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (bin == "0101") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroStatus);
            else if (bin == "0110") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (bin == "0111") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);
            else if (bin == "1000") sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (bin == "1001") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroStatus);
            else if (bin == "1010") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (bin == "1011") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroTipo, sqlFiltroStatus);
            else if (bin == "1100") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (bin == "1101") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroStatus);
            else if (bin == "1110") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);
            else if (bin == "1111") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2} AND {3}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);

            // The remaining fragments are appended one at a time, opening with WHERE if nothing
            // came before and AND otherwise. Period alone gives " WHERE cast(Cadastro as date)
            // between ... ".
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCFOP);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem1))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem1);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem2))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem2);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // A copy of sqlFiltro is taken before Start and read when the thread runs. The
            // wait cursor and "Aguarde..." stay until preencheDataGrid resets them.
            string filtro = sqlFiltro;
            // Incrementing the counter here makes any result still pending from an earlier call
            // stale.
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensQtdManual.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        private void Imprimir()
        {
            // Uses the current title and count label, so the printout shows the chosen type suffix
            // and the record count.
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatItensQtdManual,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // Each column whose width actually changes raises ColumnWidthChanged, so after the
            // first load these widths are also stored.
            foreach (DataGridViewColumn c in dgvRelatItensQtdManual.Columns)
                dgvRelatItensQtdManual.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensQtdManual, string.Empty);
        }

        private void ExibirGGS()
        {
            // The tree panel and its splitter are toggled together, so they are always shown or
            // hidden as a pair.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        private void Fechar()
        {
            // After Dispose the control cannot be shown again; a new instance is needed.
            this.Hide();
            this.Dispose();
        }

        private void ctrRelatQtdManual_Load(object sender, EventArgs e)
        {
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // ClickBotoes routes these buttons by their Tag, which it compares with the menu item
            // names.
            b.CriarBotoes(ClickBotoes);

            txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // The first load is limited to the server's current day. Dates are formatted as
            // yyyyMMdd so the literal does not depend on the client's locale.
            sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            // LIKE with a trailing % matches every code that starts with the selected one, so "01"
            // also matches "0105".
            sqlFiltroGrupo = codigo == "-1" ? string.Empty : "Codigo like '" + codigo + "%'";
            Carregar();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t == "(T" ? string.Empty : string.Format("Tipo = {0}", t);
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string generoID = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = generoID == "-1" ? string.Empty : string.Format("idGenero = {0}", generoID);
            Carregar();
        }

        private void ExportarExcel()
        {
            // Export errors are shown in a message box instead of being passed to the caller.
            try
            {
                DataGridViewToExcel excel = new DataGridViewToExcel();
                excel.ExportToExcel(dgvRelatItensQtdManual);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Tags that match none of the cases do nothing.
            string tag = ((zBotao)sender).Tag.ToString();

            switch (tag)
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

                case "mnuExibirGGS":
                    ExibirGGS();
                    break;

                case "mnuFiltrar":
                    FiltrarDados();
                    break;

                case "mnuExportaExcel":
                    ExportarExcel();
                    break;

                case "mnuTotais":
                    Totais();
                    break;

                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        private void dgvRelatItensQtdManual_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user, grid name and column name. Columns whose name starts with
            // "x" are skipped: "colCusto" is saved, "xAux" is not.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns blldgc = new BLLDataGridColumns();
                blldgc.GravarLargura(Util.UsuarioAtual.idPessoa, dgvRelatItensQtdManual.Name, e.Column.Name, e.Column.Width);
            }
        }

        private void FiltrarLocalizar()
        {
            // The count label is passed in with the search column and type.
            Filtrar.DataGrid(dgvRelatItensQtdManual, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatItensQtdManual_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a cell makes its column the target of the next text search.
            campo_busca = dgvRelatItensQtdManual.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensQtdManual.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensQtdManual.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // The type check skips the separator. Unchecking every item and then checking the
            // clicked one makes the menu behave as a single choice.
            foreach (object obj in mnuTipos.DropDownItems)
                if (obj is ToolStripMenuItem) ((ToolStripMenuItem)obj).Checked = false;

            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Text == "(Todos)")
                lblTitulo.Text = string.Format("Relação de Itens cuja quantidade foi alterada manualmente");
            else
                lblTitulo.Text = string.Format("Relação de Itens cuja quantidade foi alterada manualmente - [{0}]", tsmi.Text.Trim());
            tsmi.Checked = true;
            // The title change happens before the reload, so Imprimir picks up the chosen type.
            FiltrarPorTipo(tsmi.Text.Substring(0, 2));
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void Periodo()
        {
            // Opening the period panel requires the "FIL_PER_REL" permission; closing it does not.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL"))
                return;

            // Centres the panel on the control: a 1040x600 control and a 180x128 panel give (430,
            // 236).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible) txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // If either box holds an invalid date, both are reset to the server date, giving a
            // one-day period.
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            // When the start date is after the end date, no reload happens and the panel stays
            // open for correction.
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
            }
            else
            {
                // The reload runs before the panel is hidden. The same yyyyMMdd format is used as
                // in Load.
                sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                Carregar();
                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void dgvRelatItensQtdManual_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                decimal qtde = Convert.ToDecimal(dgvRelatItensQtdManual.Rows[e.RowIndex].Cells["colQuantidade"].Value);
                // Index 7 is colQuantidade by its position in the designer's column list. Negative
                // quantities are drawn in red. Exceptions, such as DBNull in Convert.ToDecimal,
                // are swallowed so that painting never fails.
                if (e.ColumnIndex == 7)
                    if (Convert.ToDecimal(dgvRelatItensQtdManual.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 0)
                        e.CellStyle.ForeColor = Color.Red;
            }
            catch { }
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void FiltrarDados()
        {
            frmMontaFiltro filtro;
            // The saved criteria, when present, are passed in so the dialog reopens with them.
            if (this.filtro == null)
                filtro = new frmMontaFiltro(dgvRelatItensQtdManual, "ITENS RETIRADOS", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                filtro = new frmMontaFiltro(dgvRelatItensQtdManual, "ITENS RETIRADOS", Util.UsuarioAtual.idPessoa, this.filtro, Util.conexao.StringDeConexao);

            filtro.ShowInTaskbar = false;
            filtro.ShowDialog();
            // On cancel all filter fields stay as they were and no reload happens.
            if (filtro.Cancelou)
                return;

            if (string.IsNullOrEmpty(filtro.Query))
                this.filtro = null;

            sqlMontaFiltro = filtro.Query;
            this.filtro = filtro.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Re-runs the query with every fragment currently stored.
            Carregar();
        }

        /// <summary>
        /// Goes through the grid rows. A positive quantity counts as an entry; zero or a negative
        /// quantity counts as an exit. With rows (2, total cost 10) and (-1, total cost -4),
        /// entries are 10, exits are -4 and the balance is 6, because each balance is the plain sum
        /// of both sides.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal entradas = 0;
            decimal entradasMedia = 0;
            decimal saidas = 0;
            decimal saidasMedia = 0;

            foreach (DataGridViewRow linha in dgvRelatItensQtdManual.Rows)
            {
                if (Convert.ToDecimal(linha.Cells[colQuantidade.Name].Value) > 0)
                {
                    entradas += Convert.ToDecimal(linha.Cells[colCustoTotal.Name].Value);
                    entradasMedia += Convert.ToDecimal(linha.Cells[colCustoMedioTotal.Name].Value);
                }
                else
                {
                    saidas += Convert.ToDecimal(linha.Cells[colCustoTotal.Name].Value);
                    saidasMedia += Convert.ToDecimal(linha.Cells[colCustoMedioTotal.Name].Value);
                }
            }

            ListViewItem lvi;
            lvi = new ListViewItem();
            lvi.Text = "Custo das Entradas:";
            lvi.SubItems.Add(entradas.ToString("N4"));
            lvi.ForeColor = Color.Blue;
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo Médio das Entradas:";
            lvi.SubItems.Add(entradasMedia.ToString("N4"));
            lvi.ForeColor = Color.Blue;
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo das Saídas:";
            lvi.SubItems.Add(saidas.ToString("N4"));
            lvi.ForeColor = Color.Red;
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo Médio das Saídas:";
            lvi.SubItems.Add(saidasMedia.ToString("N4"));
            lvi.ForeColor = Color.Red;
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Saldo do Custo:";
            lvi.SubItems.Add((entradas + saidas).ToString("N4"));
            lvi.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Saldo do Custo Médio:";
            lvi.SubItems.Add((entradasMedia + saidasMedia).ToString("N4"));
            lvi.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(lvi);
        }

        private void Totais()
        {
            // The permission is checked only when opening. Totals are computed at that moment and
            // are not refreshed by later reloads while the panel stays open.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL"))
                    return;

                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
    }
}
