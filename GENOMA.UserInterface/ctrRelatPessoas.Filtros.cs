/*
 * Filters, loads and acts on a list of registered people shown in two grids, one for people and
 * one for the ABC curve, depending on the selected tab. Each filter handler stores a single SQL
 * condition in its own field and then calls Carregar. Carregar joins every non-empty condition
 * into one WHERE clause and hands it to a background thread with a new load number. Toolbar
 * buttons and menu items route to the same actions: print, history, column sizing, Excel export
 * and closing. Selecting one person fills side lists with that person's addresses, financial
 * titles and exclusive item prices.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using zFerramentas;

using Auxiliar;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;
using RelatorioFastReport;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatPessoas : UserControl
    {
        /// <summary>
        /// Runs only on the people tab. The ids are taken from every row in the grid, and the
        /// people are fetched first because the address query needs them. The report receives three
        /// tables: people, addresses and the default issuer. The relation on idPessoa links each
        /// person to their addresses.
        /// </summary>
        private void mnuImpEnderecos_Click(object sender, EventArgs e) {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                var BLLPessoas = new BLLPessoas();
                // The colIDPessoa cell of each row is converted with Convert.ToInt64, so an id
                // cell that is not numeric throws here.
                var Pessoas = BLLPessoas.ExibirComEnderecoAtivo(dgvRelatPessoas.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToInt64(x.Cells["colIDPessoa"].Value)).ToList());

                var BLLEnderecos = new BLLEnderecos();
                var Enderecos = BLLEnderecos.ExibirAtivosPorPessoas(Pessoas);

                // The order of the DataTable array matches the table names used by AddRelations,
                // with people first and addresses second.
                new frmReport(UserInterface.Properties.Resources.frxPessoasEnderecos, new DataTable[] {
                    Pessoas.ToDataTable(),
                    Enderecos.ToDataTable(),
                    Util.EmitentePadrao.ToDataTable()})
                    .AddVariaveis("NomeUsuario", Util.UsuarioAtual.Nome)
                    .AddRelations("Pessoas", "Enderecos", "idPessoa")
                    .ImprimirEmTela();
            }
        }
        /// <summary>
        /// Resizes the columns of whichever grid is visible. Any tab other than tpPessoas is
        /// treated as the ABC curve tab.
        /// </summary>
        private void AjustarColunas() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                foreach (DataGridViewColumn coluna in dgvRelatPessoas.Columns)
                    dgvRelatPessoas.AutoResizeColumn(coluna.Index);
            }
            else {
                foreach (DataGridViewColumn coluna in dgvRelatPessoasCurvaABC.Columns)
                    dgvRelatPessoasCurvaABC.AutoResizeColumn(coluna.Index);
            }
        }
        private void GerenColunas() {
            // The empty string is passed as the second argument unchanged for both grids.
            GerenciarColunas.ConfigurarColunas((tabPrincipal.SelectedTabPage == tpPessoas ? dgvRelatPessoas : dgvRelatPessoasCurvaABC), string.Empty);
        }
        private void ExportarExcel() {
            // A failed export is reported in a message box instead of propagating out of the
            // button handler.
            try {
                DataGridViewToExcel exportar = new DataGridViewToExcel();
                exportar.ExportToExcel(tabPrincipal.SelectedTabPage == tpPessoas ? dgvRelatPessoas : dgvRelatPessoasCurvaABC);
            }
            catch (Exception erro) {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The control is hidden before it is disposed, so it disappears from its container before
        /// its resources are released.
        /// </summary>
        private void Fechar() {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Shared handler for the generated toolbar buttons. The button's Tag holds the name of the
        /// matching menu item, so each button runs the same action as its menu counterpart. A tag
        /// that matches no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e) {
            string botao = ((zBotao)sender).Tag.ToString();
            switch (botao)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuImprimir":
                    Imprimir();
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
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuHistorico":
                    Historico();
                    break;
                case "mnuAniversariantes":
                    Aniversariantes();
                    break;
                case "mnuBuscaEndereco":
                    BuscaEndereco();
                    break;
                case "mnuBuscaTelefone":
                    BuscaTelefone();
                    break;
                case "mnuEnviarEmail":
                    Email();
                    break;
            }
        }

        /// <summary>
        /// Builds a two-character key, one character for the type filter and one for the birthday
        /// filter, with "1" meaning present. For example, type "xCliente = 1" with no birthday
        /// filter gives "10", so sqlFiltro becomes "WHERE xCliente = 1". The birthday condition is
        /// wrapped in parentheses because it contains OR, which would otherwise bind wrongly
        /// against the AND.
        /// </summary>
        private void Carregar() {
            string montarFiltro = (sqlFiltroTipo == string.Empty ? "0" : "1") + (sqlFiltroNiver == string.Empty ? "0" : "1");

            switch (montarFiltro) {
                case "00":
                    sqlFiltro = string.Empty;
                    break;
                case "01":
                    sqlFiltro = string.Format("WHERE ({0})", sqlFiltroNiver);
                    break;
                case "10":
                    sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
                    break;
                case "11":
                    sqlFiltro = string.Format("WHERE {0} AND ({1})", sqlFiltroTipo, sqlFiltroNiver);
                    break;
            }
            // Each remaining fragment starts the clause with WHERE if nothing came before it, and
            // otherwise joins with AND. This keeps the clause valid no matter which subset of
            // filters is set.
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);
            if (!string.IsNullOrEmpty(sqlFiltroPessoa))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroPessoa);
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroStatus);
            if (!string.IsNullOrEmpty(sqlBuscaEndereco))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlBuscaEndereco);
            if (!string.IsNullOrEmpty(sqlBuscaTelefone))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlBuscaTelefone);
            if (!string.IsNullOrEmpty(sqlFiltroRegioes))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroRegioes);

            // The filter and version are copied into locals so the lambda captures this call's
            // values rather than fields that a later call overwrites. Each call takes a new,
            // larger version number from versaoCarga.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread tsCarregar = new Thread(() => ThreadSecundaria(filtro, versao));
            // The wait cursor and the "Aguarde..." text are set on the UI thread before the worker
            // starts.
            Cursor = Cursors.WaitCursor;
            dgvRelatPessoas.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            tsCarregar.Start();
        }

        /// <summary>
        /// The toolbar buttons are built from pnFerramentas and mnuOpcoes and wired to ClickBotoes
        /// before the first load runs.
        /// </summary>
        private void frmRelatPessoas_Load(object sender, EventArgs e) {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
            Carregar();
        }

        /// <summary>
        /// Needs exactly one selected row in the active grid. The id column differs per grid:
        /// colIDPessoa on the people tab and colCodigoABC on the ABC tab. The id is read from
        /// CurrentRow. The permission check comes after the selection check, so no permission
        /// prompt appears when nothing is selected.
        /// </summary>
        private void Historico() {
            long Codigo = 0;
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                if (dgvRelatPessoas.SelectedRows.Count != 1)
                    return;
                Codigo = Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value);
            }
            else {
                if (dgvRelatPessoasCurvaABC.SelectedRows.Count != 1)
                    return;
                Codigo = Convert.ToInt64(dgvRelatPessoasCurvaABC.CurrentRow.Cells["colCodigoABC"].Value);
            }
            if (!Permissao.Permitir("VIS_HIS_PES", true))
                return;
            // The history dialog is opened modally and sized from this control's current size.
            frmPessoasHistorico frmHistorico = new frmPessoasHistorico(Codigo, this.Size);
            frmHistorico.ShowInTaskbar = false;
            frmHistorico.ShowDialog();
        }

        private void mnuNovo_Click(object sender, EventArgs e) {
            Novo();
        }
        private void mnuAlterar_Click(object sender, EventArgs e) {
            Alterar();
        }
        private void mnuExcluir_Click(object sender, EventArgs e) {
            Excluir();
        }
        private void mnuImprimir_Click(object sender, EventArgs e) {
            Imprimir();
        }
        private void mnuExportaExcel_Click(object sender, EventArgs e) {
            ExportarExcel();
        }
        private void mnuHistorico_Click(object sender, EventArgs e) {
            Historico();
        }
        private void mnuAniversariantes_Click(object sender, EventArgs e) {
            Aniversariantes();
        }
        private void mnuAjustarColunas_Click(object sender, EventArgs e) {
            AjustarColunas();
        }
        private void mnuGerenciarColunas_Click(object sender, EventArgs e) {
            GerenColunas();
        }
        private void mnuEnviarEmail_Click(object sender, EventArgs e) {
            Email();
        }
        private void mnuFechar_Click(object sender, EventArgs e) {
            Fechar();
        }

        /// <summary>
        /// People whose id equals the configured consumer id are drawn in blue. Inactive people are
        /// drawn in gray italic, and gray overrides the blue when both apply. Any failure reading
        /// the cells leaves the default style; for example, a header row has RowIndex -1, which
        /// Rows does not accept.
        /// </summary>
        private void dgvRelatPessoas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (Convert.ToInt64(dgvRelatPessoas.Rows[e.RowIndex].Cells["colIDPessoa"].Value) == Util.Config.idConsumidor) {
                    e.CellStyle.ForeColor = Color.Blue;
                }
                if (Convert.ToBoolean(dgvRelatPessoas.Rows[e.RowIndex].Cells["colInativo"].Value)) {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
            catch { }
        }
        private void dgvRelatPessoas_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            // Saves a column's new width per user and grid only while confGrid is set, and only
            // for columns whose name does not start with "x". For example, a resize of "xCliente"
            // is not saved.
            if (confGrid && e.Column.Name.IndexOf("x") != 0) {
                BLLDataGridColumns objBLL = new BLLDataGridColumns();
                objBLL.GravarLargura(Util.UsuarioAtual.idPessoa, dgvRelatPessoas.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the rows already loaded, matching the text against the Busca column on every
        /// keystroke. No reload is started, and the row count goes to lblQtdRegistros.
        /// </summary>
        private void FiltrarLocalizar() {
            Filtrar.DataGrid(dgvRelatPessoas, txtLocalizar.Text, "Busca", "System.String", lblQtdRegistros);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e) {
            FiltrarLocalizar();
        }

        private void FiltrarPorTipo(string t) {
            switch (t) {
                case "CLIENTES":
                    sqlFiltroTipo = "xCliente = 1";
                    break;
                case "FORNECEDORES":
                    sqlFiltroTipo = "xFornecedor = 1";
                    break;
                case "CONTADORES":
                    sqlFiltroTipo = "xContador = 1";
                    break;
                case "COLABORADORES":
                    sqlFiltroTipo = "xColaborador = 1";
                    break;
                case "FUNCIONÁRIOS":
                    sqlFiltroTipo = "xFuncionario = 1";
                    break;
                case "TRANSPORTADORES":
                    sqlFiltroTipo = "xTransportador = 1";
                    break;
                case "CONDUTORES":
                    sqlFiltroTipo = "xCondutor = 1";
                    break;
                default:
                    sqlFiltroTipo = string.Empty;
                    break;
            }
            Carregar();
        }
        /// <summary>
        /// Matches on the menu item's Name rather than its text. mnuTipoFisicaJuridica reaches the
        /// default case, so choosing both kinds removes the condition.
        /// </summary>
        private void FiltrarPorPessoa(string p) {
            switch (p) {
                case "mnuTipoFisica":
                    sqlFiltroPessoa = "Pessoa = 'F'";
                    break;
                case "mnuTipoJuridica":
                    sqlFiltroPessoa = "Pessoa = 'J'";
                    break;
                default:
                    sqlFiltroPessoa = string.Empty;
                    break;
            }
            Carregar();
        }
        /// <summary>
        /// Like FiltrarPorPessoa, this matches on the menu item's Name. The combined "active and
        /// inactive" item clears the status condition through the default case.
        /// </summary>
        private void FiltrarPorStatus(string p) {
            switch (p) {
                case "mnuStatusAtivas":
                    sqlFiltroStatus = "Inativo = 0";
                    break;
                case "mnuStatusInativas":
                    sqlFiltroStatus = "Inativo = 1";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// Works as a radio group: every type item is unchecked before the clicked one is checked.
        /// The title keeps its birthday wording whenever the current title contains "Aniver", and
        /// for a specific type it appends the trimmed menu text in brackets.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e) {
            mnuTipoTodos.Checked =
            mnuClientes.Checked =
            mnuFuncionarios.Checked =
            mnuFornecedores.Checked =
            mnuTransportadores.Checked =
            mnuContadores.Checked =
            mnuColaboradores.Checked =
            mnuCondutores.Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            if (selecionado.Text == "(Todos)")
                lblTitulo.Text = lblTitulo.Text.IndexOf("Aniver") < 0 ? "Relação de Pessoas Cadastradas" : "Pessoas Aniversariando Hoje";
            else
                lblTitulo.Text = string.Format(lblTitulo.Text.IndexOf("Aniver") < 0 ? "Relação de Pessoas Cadastradas - [{0}]" : "Pessoas Aniversariando Hoje - [{0}]", selecionado.Text.Trim());
            selecionado.Checked = true;
            FiltrarPorTipo(selecionado.Text.ToUpper());            
        }
        /// <summary>
        /// Same radio-group pattern as ClickTipos_Click, using the person-kind items.
        /// </summary>
        private void ClickPessoa_Click(object sender, EventArgs e) {
            mnuTipoFisica.Checked =
            mnuTipoJuridica.Checked =
            mnuTipoFisicaJuridica.Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            selecionado.Checked = true;
            FiltrarPorPessoa(selecionado.Name);
        }

        /// <summary>
        /// Has an effect only on the people tab. If there is not exactly one selected row, the
        /// address and title lists are cleared. Otherwise the three detail lists are reloaded for
        /// the current row's id.
        /// </summary>
        private void dgvRelatPessoas_SelectionChanged(object sender, EventArgs e) {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                if (dgvRelatPessoas.SelectedRows.Count != 1) {
                    lvEnderecos.Items.Clear();
                    lvTitulosPorPessoa.Items.Clear();
                }
                else {
                    long idPessoa = Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value);
                    ListarEnderecosPorPessoa(idPessoa);
                    ListarTitulosPorPessoa(idPessoa);
                    ListarItensPrecoExclusivo(idPessoa);
                }
            }
        }
        /// <summary>
        /// Each row becomes a list item whose main text is left empty and whose columns follow as
        /// subitems. The icon comes from the Tipo code. The colour compares the due date with
        /// today: blue for future, red for past and green for due today. Any failure, such as a
        /// null date or amount, stops filling at that row and keeps the items already added.
        /// </summary>
        private void ListarTitulosPorPessoa(long idPessoa) {
            try {
                lvTitulosPorPessoa.Items.Clear();
                BLLTitulos objBLLTitulos = new BLLTitulos();
                DataTable dtTitulos = objBLLTitulos.ListarTitulosPessoa(idPessoa, Util.EmitentePadrao.idEmitente);
                foreach (DataRow dr in dtTitulos.Rows) {
                    ListViewItem lvi = new ListViewItem();
                    string imagem = dr["Tipo"].ToString();
                    // A Tipo value outside these four codes leaves the item without an icon.
                    if (imagem == "CT") lvi.ImageIndex = 3;
                    else if (imagem == "CH") lvi.ImageIndex = 2;
                    else if (imagem == "P") lvi.ImageIndex = 1;
                    else if (imagem == "R") lvi.ImageIndex = 0;
                    lvi.SubItems.Add(dr["idTitulo"].ToString());
                    lvi.SubItems.Add(dr["Documento"].ToString());
                    // Issue dates keep their time in the general "G" format. Due dates are shown
                    // as the date only.
                    lvi.SubItems.Add(Convert.ToDateTime(dr["Emissao"]).ToString("G"));
                    lvi.SubItems.Add(Convert.ToDateTime(dr["Vencimento"]).ToShortDateString());
                    lvi.SubItems.Add(dr["Historico"].ToString());
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Valor"]).ToString("N2"));
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Juros"]).ToString("N2"));
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Multa"]).ToString("N2"));
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Total"]).ToString("N2"));
                    if (Convert.ToDateTime(dr["Vencimento"]) > DateTime.Today)
                        lvi.ForeColor = Color.Blue;
                    else if (Convert.ToDateTime(dr["Vencimento"]) < DateTime.Today)
                        lvi.ForeColor = Color.Red;
                    else
                        lvi.ForeColor = Color.Green;
                    lvTitulosPorPessoa.Items.Add(lvi);
                }
            }
            catch { }
        }
        /// <summary>
        /// The item id is zero-padded to 13 digits; for example, 42 is shown as "0000000000042".
        /// The unit factor uses three decimals and the price uses two. As in the titles list, an
        /// exception ends the filling quietly.
        /// </summary>
        private void ListarItensPrecoExclusivo(long idPessoa) {
            try
            {
                listaPrecosExclusivos.Items.Clear();
                DataTable dtPessoasItens = obj.ListarPessoasItens(idPessoa);
                foreach (DataRow dr in dtPessoasItens.Rows)
                {
                    var lvi = new ListViewItem();
                    lvi.Text = Convert.ToInt64(dr["idItem"]).ToString("D13");
                    lvi.SubItems.Add(dr["idMedida"].ToString());
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Fator"]).ToString("N3"));
                    lvi.SubItems.Add(dr["Descricao"].ToString());
                    lvi.SubItems.Add(Convert.ToDecimal(dr["Valor"]).ToString("N2"));
                    lvi.SubItems.Add(Convert.ToDateTime(dr["Cadastro"]).ToString("G"));
                    lvi.SubItems.Add(Convert.ToDateTime(dr["Atualizacao"]).ToString("G"));
                    listaPrecosExclusivos.Items.Add(lvi);
                }
            }
            catch { }
        }

        private void dgvRelatPessoas_DoubleClick(object sender, EventArgs e) {
            Alterar();
        }
        /// <summary>
        /// Toggles the period panel, centred on the control; for example, a width of 800 with a
        /// 300-wide panel puts it at x = 250. Permission is checked only when the panel is about to
        /// open, so closing it never asks for permission.
        /// </summary>
        private void Periodo() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                    return;
                gpPeriodo.Location = new Point(((this.Width - gpPeriodo.Width) / 2), ((this.Height - gpPeriodo.Height) / 2));
                gpPeriodo.Visible = !gpPeriodo.Visible;
                if (gpPeriodo.Visible)
                    cboFiltrarPor.Focus();
            }
        }
        /// <summary>
        /// Toggles the birthday panel, centred the same way, and focuses the first month when it
        /// opens. It does nothing on the ABC tab.
        /// </summary>
        private void Aniversariantes() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                gpNiver.Location = new Point(((this.Width - gpNiver.Width) / 2), ((this.Height - gpNiver.Height) / 2));
                gpNiver.Visible = !gpNiver.Visible;
                if (gpNiver.Visible)
                    cboMes1.Focus();
            }
        }
        /// <summary>
        /// Toggles the address search panel, centred, and puts focus in its text box when it opens.
        /// </summary>
        private void BuscaEndereco() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                gpBuscaEndereco.Location = new Point(((this.Width - gpBuscaEndereco.Width) / 2), ((this.Height - gpBuscaEndereco.Height) / 2));
                gpBuscaEndereco.Visible = !gpBuscaEndereco.Visible;
                if (gpBuscaEndereco.Visible)
                    txtBuscaEnd.Focus();
            }
        }
        /// <summary>
        /// Toggles the phone search panel, centred, and puts focus in its text box when it opens.
        /// </summary>
        private void BuscaTelefone() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                gpBuscaTelefone.Location = new Point(((this.Width - gpBuscaTelefone.Width) / 2), ((this.Height - gpBuscaTelefone.Height) / 2));
                gpBuscaTelefone.Visible = !gpBuscaTelefone.Visible;
                if (gpBuscaTelefone.Visible)
                    txtBuscaTel.Focus();
            }
        }

        /// <summary>
        /// When either date fails to parse, the period condition is removed. When both are valid
        /// but out of order, an error is shown and the method returns with the panel still open and
        /// nothing reloaded. Dates are written as yyyyMMdd literals.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e) {
            var isDataIni = Auxiliar.Verificar.isDate(txtDataIni.Text);
            var isDataFim = Auxiliar.Verificar.isDate(txtDataFim.Text);
            if (isDataIni && isDataFim) {
                if (txtDataIni.Valor > txtDataFim.Valor) {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
                // The combo index picks the column compared. Indexes 0 to 2 compare one date
                // column. Index 3 keeps people with any service opened in the range. Index 4
                // compares birthdays by month and day. An index above 4 leaves the previous period
                // condition in place.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format("cast(Atualizacao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format("cast(UltimoAtendimento as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = string.Format("idPessoa in (select distinct a.idPessoa from Atendimentos a where cast(a.Abertura as date) between '{0}' and '{1}')", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 4)
                    sqlFiltroPeriodo = string.Format("((substring(convert(varchar(8), Nascimento, 112), 5, 4) between substring(convert(varchar(8), '{0}', 112), 5, 4) and substring(convert(varchar(8), '{1}', 112), 5, 4)) or ((year('{0}') != year('{1}')) and (substring(convert(varchar(8), Nascimento, 112), 5, 4) between substring(convert(varchar(8), '{0}', 112), 5, 4) and '1231' or substring(convert(varchar(8), Nascimento, 112), 5, 4) between '0101' and substring(convert(varchar(8), '{1}', 112), 5, 4))))", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = string.Empty;
            // The panel is hidden after the reload starts, whether the period condition was set or
            // cleared.
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e) {
            Periodo();
        }
        private void mnuFiltrar_Click(object sender, EventArgs e) {
            FiltrarDados();
        }
        /// <summary>
        /// Runs on the people tab only. The filter definition from the previous run, if any, is
        /// passed back into the dialog. Cancelling leaves every condition as it was. Otherwise the
        /// returned query replaces sqlMontaFiltro and the data is reloaded.
        /// </summary>
        private void FiltrarDados() {
            if (tabPrincipal.SelectedTabPage == tpPessoas) {
                frmMontaFiltro frmFiltro;
                if (filtro == null)
                    frmFiltro = new frmMontaFiltro(dgvRelatPessoas, "RELAÇÃO DE PESSOAS CADASTRADAS", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
                else
                    frmFiltro = new frmMontaFiltro(dgvRelatPessoas, "RELAÇÃO DE PESSOAS CADASTRADAS", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);
                frmFiltro.ShowInTaskbar = false;
                frmFiltro.ShowDialog();
                if (frmFiltro.Cancelou)
                    return;
                if (string.IsNullOrEmpty(frmFiltro.Query))
                    filtro = null;
                sqlMontaFiltro = frmFiltro.Query;
                filtro = frmFiltro.Filtro;
                Carregar();
            }
        }
        private void btAtualizar_Click(object sender, EventArgs e) {
            Carregar();
        }

        private void btNiverOk_Click(object sender, EventArgs e) {
            // Index 0 of either month combo means "no month", which removes the birthday condition
            // and reloads. Once both months are chosen, both days must be chosen too.
            if (cboMes1.SelectedIndex <= 0 || cboMes2.SelectedIndex <= 0) {
                sqlFiltroNiver = string.Empty;
                gpNiver.Visible = false;
                Carregar();
            }
            else if (cboDia1.SelectedIndex < 0 || cboDia2.SelectedIndex < 0) {
                MessageBox.Show("É necessário informar mês e dia para data inicial e final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                // A fixed leap year is used so that 29 February, which the day list always offers,
                // builds a valid date. The day index is zero-based, so index 0 is day 1.
                DateTime dtInicial = new DateTime(2012, cboMes1.SelectedIndex, cboDia1.SelectedIndex + 1);
                DateTime dtFinal = new DateTime(2012, cboMes2.SelectedIndex, cboDia2.SelectedIndex + 1);
                // Because both dates share the same year, a range that crosses the end of the
                // year, such as December to January, is rejected here.
                if (dtInicial > dtFinal) {
                    MessageBox.Show("Data inicial deve ser menor que data final.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboMes1.Focus();
                }
                else {
                    // Same month-and-day comparison as the period filter, but without outer
                    // parentheses. Carregar adds them when it builds the WHERE clause.
                    sqlFiltroNiver = string.Format("(substring(convert(varchar(8), Nascimento, 112), 5, 4) between substring(convert(varchar(8), '{0}', 112), 5, 4) and substring(convert(varchar(8), '{1}', 112), 5, 4)) or ((year('{0}') != year('{1}')) and (substring(convert(varchar(8), Nascimento, 112), 5, 4) between substring(convert(varchar(8), '{0}', 112), 5, 4) and '1231' or substring(convert(varchar(8), Nascimento, 112), 5, 4) between '0101' and substring(convert(varchar(8), '{1}', 112), 5, 4)))", dtInicial.ToString("yyyyMMdd"), dtFinal.ToString("yyyyMMdd"));
                    gpNiver.Visible = false;
                    Carregar();
                }
            }
        }
        private void cboMesNiver_SelectedIndexChanged(object sender, EventArgs e) {
            // The sender's name decides which day combo is rebuilt: cboMes1 pairs with cboDia1,
            // and any other month combo pairs with cboDia2.
            ComboBox cboMes = (ComboBox)sender, cboDia = new ComboBox();
            if (cboMes.Name == "cboMes1")
                cboDia = cboDia1;
            else
                cboDia = cboDia2;
            // The day list is rebuilt only when a month is chosen. It always gets days 01 to 29,
            // and the switch adds 30 and 31 according to the month length. February gets no extra
            // days, so it ends at 29. The cases compare SelectedIndex with eMeses values, so the
            // combo order must match that enum.
            if (cboMes.SelectedIndex > 0) {
                cboDia.Items.Clear();
                for (int i = 1; i < 30; i++)
                    cboDia.Items.Add(i.ToString("00"));
                switch (cboMes.SelectedIndex) {
                    // MES COM 31 DIAS
                    case (int)(eMeses.Janeiro):
                    case (int)(eMeses.Marco):
                    case (int)(eMeses.Maio):
                    case (int)(eMeses.Julho):
                    case (int)(eMeses.Agosto):
                    case (int)(eMeses.Outubro):
                    case (int)(eMeses.Dezembro):
                        cboDia.Items.Add("30");
                        cboDia.Items.Add("31");
                        break;
                    // MES COM 30 DIAS
                    case (int)(eMeses.Abril):
                    case (int)(eMeses.Junho):
                    case (int)(eMeses.Setembro):
                    case (int)(eMeses.Novembro):
                        cboDia.Items.Add("30");
                        break;
                }
            }
        }
        /// <summary>
        /// Resets only the selectors. sqlFiltroNiver and the grid stay as they are until OK is
        /// pressed.
        /// </summary>
        private void btNiverLimpar_Click(object sender, EventArgs e) {
            cboMes2.SelectedIndex = cboMes1.SelectedIndex = 0;
            cboDia2.SelectedIndex = cboDia1.SelectedIndex = -1;
        }

        /// <summary>
        /// Radio-group handling for the status items, passing the item's Name to FiltrarPorStatus.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e) {
            mnuStatusAtivas.Checked =
            mnuStatusInativas.Checked =
            mnuStatusAtivasInativas.Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            selecionado.Checked = true;
            FiltrarPorStatus(selecionado.Name);
        }
        private void mnuBuscaEndereco_Click(object sender, EventArgs e) {
            BuscaEndereco();
        }
        private void mnuBuscaTelefone_Click(object sender, EventArgs e) {
            BuscaTelefone();
        }
        /// <summary>
        /// The chained assignment clears both the address condition and its text box before hiding
        /// the panel and reloading.
        /// </summary>
        private void btLimparEnd_Click(object sender, EventArgs e) {
            sqlBuscaEndereco = txtBuscaEnd.Text = string.Empty;
            gpBuscaEndereco.Visible = false;
            Carregar();
        }
        /// <summary>
        /// Clears the phone condition and its text box, hides the panel and reloads, matching the
        /// address reset.
        /// </summary>
        private void btLimparTel_Click(object sender, EventArgs e) {
            sqlBuscaTelefone = txtBuscaTel.Text = string.Empty;
            gpBuscaTelefone.Visible = false;
            Carregar();
        }
    }
}
