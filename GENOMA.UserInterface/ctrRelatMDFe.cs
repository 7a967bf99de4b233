/*
 * Lists MDF-e records in a read-only grid and loads them on a worker thread, with the NFe and
 * driver lists below following the selected row. The WHERE clause is rebuilt from scratch on every
 * load by Carregar, from four independent fragments: the MontaFiltro query, the period, the status
 * and the environment. The DataTable comes back to the UI thread through BeginInvoke, and a
 * version counter drops any result that a newer load has superseded. Menu items, and buttons
 * dispatched by their Tag through ClickBotoes, reach the same actions. Every edit, deletion or
 * filter change ends in Carregar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System.Threading;

namespace GENOMA.UserInterface
{
  public partial class ctrRelatMDFe : UserControl
    {
        /// <summary>
        /// Filter state returned by frmMontaFiltro, passed back when the dialog is reopened; while
        /// null, the dialog is opened without previous state.
        /// </summary>
        public Filtros filtro;
        private Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripMenuItem mnuExcluir;
        private ToolStripSeparator mnuOpcoesDivisor1;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private Panel pnFerramentas;
        private Label lblTitulo;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private zFerramentas.zGrade dgvRelatMDFe;
        private Panel pcGrid;
        /// <summary>
        /// Data property name the quick-search box filters on; CellClick replaces it with the
        /// clicked column's DataPropertyName.
        /// </summary>
        private string campo_busca = "condutor";
        /// <summary>
        /// Type name of the column in campo_busca; it keeps its previous value when the clicked
        /// column has no ValueType.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row index that preencheDataGrid makes current after a reload; Alterar and Excluir set it
        /// so the cursor returns near the edited row.
        /// </summary>
        private int indice = 0;
        private string sqlFiltro = String.Empty;
        /// <summary>
        /// Incremented by each Carregar. A worker's result is applied only if its captured version
        /// still equals this field, so a slow earlier query cannot overwrite a newer one: with
        /// loads 1 and 2 running, if load 1 finishes last it sees 1 != 2 and is dropped.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Each fragment is held without WHERE/AND; an empty string means that filter adds no
        /// condition.
        /// </summary>
        private string sqlFiltroAmbiente = String.Empty;
        private string sqlFiltroStatus = String.Empty;
        private string sqlFiltroPeriodo = String.Empty;
        private string sqlMontaFiltro = String.Empty;
        private readonly BLLMDFe Obj = new BLLMDFe();
        /// <summary>
        /// Set after the first ConfigurarDataGrid call, which happens before it turns true, so
        /// width changes during configuration are not saved by ColumnWidthChanged.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Stops ConsultaNaoEncerradas from running again while one query is still in progress.
        /// </summary>
        private bool consultando = false;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpNFe;
        private Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpMDFe;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DataGridViewTextBoxColumn colidMDFe;
        private DataGridViewTextBoxColumn colNumero;
        private DataGridViewTextBoxColumn colSerie;
        private DataGridViewTextBoxColumn colEmissao;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colVeiculo;
        private DataGridViewTextBoxColumn colReboque;
        private DataGridViewTextBoxColumn colUFDescar;
        private DataGridViewTextBoxColumn colChaveMDFe;
        private DataGridViewTextBoxColumn colQtdNFe;
        private DataGridViewTextBoxColumn colValorTotal;
        private DataGridViewTextBoxColumn colPesoTotal;
        private DataGridViewTextBoxColumn colRecibo;
        private DataGridViewTextBoxColumn colProtA;
        private DataGridViewTextBoxColumn colAutorizacaoData;
        private DataGridViewTextBoxColumn colProtE;
        private DataGridViewTextBoxColumn colEncerramentoData;
        private DataGridViewTextBoxColumn colProtC;
        private DataGridViewTextBoxColumn colCancelamentoData;
        private DataGridViewTextBoxColumn colCadastro;
        private DataGridViewTextBoxColumn colAtualizacao;
        private DevExpress.XtraTab.XtraTabPage tpCondutores;
        private ToolStripMenuItem mnuOpcoes;
        private ListView listaCondutores;
        private ColumnHeader lvcCondutCPF;
        private ColumnHeader lvcCondutNome;
        private ColumnHeader lvcCondutProtocolo;
        private ColumnHeader lvcCondutProtData;
        private ColumnHeader lvcCondutCadastro;
        private ImageList imagens;
        private ListView lvNFe;
        private ColumnHeader lvcSerie;
        private ColumnHeader lvcNumero;
        private ColumnHeader lvcDestinatario;
        private ColumnHeader lvcUF;
        private ColumnHeader lvcCidade;
        private ColumnHeader lvcValor;
        private ColumnHeader lvcPeso;
        private ColumnHeader lvcChave;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private Label label1;
        private ToolStripMenuItem mnuStatus;
        private ToolStripMenuItem mnuStatusTodos;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuStatusAutorizados;
        private ToolStripMenuItem mnuStatusCancelados;
        private ToolStripMenuItem mnuStatusProcessamento;
        private ToolStripMenuItem mnuStatusDenegados;
        private ToolStripMenuItem mnuStatusOutros;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuStatusHomologacao;
        private ToolStripMenuItem mnuStatusProducao;
        private ToolStripMenuItem mnuStatusHomologacaoProducao;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private ToolStripMenuItem mnuNaoEncerradas;

        public ctrRelatMDFe()
        {
            InitializeComponent();

            // Index 0 is "Emissão", matching the column used by the initial period fragment below.
            cboFiltrarPor.SelectedIndex = 0;
            txtDataFim.Text = txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // The first load is limited to records whose emission date falls on the server's
            // current date; both placeholders take txtDataIni.Valor and format it as an
            // eight-digit yyyyMMdd literal.
            sqlFiltroPeriodo = String.Format("cast(Emissao as date) between '{0:yyyyMMdd}' and '{1:yyyyMMdd}'", txtDataIni.Valor, txtDataIni.Valor);
        }

        /// <summary>
        /// Writes the status colors into each cell's own Style, unlike CellFormatting, which only
        /// sets them while a cell paints. AU is green, CA red, PR blue, EN dark green and bold, and
        /// any other code black. There is no try/catch here, so an exception while reading the
        /// status reaches the caller.
        /// </summary>
        private void AplicarCoresDaLinha(int rowIndex)
        {
            var linha = dgvRelatMDFe.Rows[rowIndex];
            var status = linha.Cells["colStatus"].Value.ToString();

            // 1. Definir a Cor Base da Linha
            Color corDaLinha = Color.Black; // Preto (Padrão)

            if (status == "AU")
            {
                corDaLinha = Color.Green; // Verde (Autorizado)
            }
            else if (status == "CA")
            {
                corDaLinha = Color.Red; // Vermelho (Cancelado)
            }
            else if (status == "PR")
            {
                corDaLinha = Color.Blue; // Azul (Em processamento)
            }
            else if (status == "EN")
            {
                corDaLinha = Color.DarkGreen; // Verde-escuro (Encerrado)
            }

            // 2. Aplicar Cor a TODAS as Células da Linha
            foreach (DataGridViewCell celula in linha.Cells)
            {
                // The bold font is built from the cell's inherited font so family and size stay as
                // they were.
                if (status == "EN")
                {
                    // Se for "encerrado", deixar em negrito
                    celula.Style.Font = new Font(celula.InheritedStyle.Font, FontStyle.Bold);
                }

                // Aplica a cor alvo diretamente do código
                celula.Style.ForeColor = corDaLinha;
            }
        }

        /// <summary>
        /// Applies AplicarCoresDaLinha to every real row before printing; layout is suspended
        /// during the loop and resumed in finally even if a row throws.
        /// </summary>
        private void PrepararEstilosParaExportacao()
        {
            dgvRelatMDFe.SuspendLayout();
            try
            {
                for (int i = 0; i < dgvRelatMDFe.Rows.Count; i++)
                {
                    // The placeholder new row has no data and is skipped.
                    if (dgvRelatMDFe.Rows[i].IsNewRow) continue;
                    AplicarCoresDaLinha(i);
                }
            }
            finally
            {
                dgvRelatMDFe.ResumeLayout();
            }
        }

        /// <summary>
        /// Fills the driver list for one MDF-e id. Subitems are added in the order of the list's
        /// column headers: CPF, name, protocol, protocol date, registration.
        /// </summary>
        private void ListarCondutores(long id)
        {
            var tab = Obj.RelatCondutores(id);
            listaCondutores.Items.Clear();
            foreach (DataRow line in tab.Rows)
            {
                var itm = new ListViewItem();
                itm.Text = line["CPF"].ToString();
                itm.SubItems.Add(line["Nome"].ToString());
                itm.SubItems.Add(line["Protocolo"].ToString());
                // A missing protocol date still adds an empty subitem so the later Cadastro value
                // stays under its own header.
                if (line["ProtData"] != DBNull.Value)
                    itm.SubItems.Add(Convert.ToDateTime(line["ProtData"]).ToString("G"));
                else
                    itm.SubItems.Add(string.Empty);
                itm.SubItems.Add(Convert.ToDateTime(line["Cadastro"]).ToString("G"));
                // Rows flagged xInicial are shown in bold.
                if (Convert.ToBoolean(line["xInicial"]))
                    itm.Font = new Font(listaCondutores.Font, FontStyle.Bold);
                listaCondutores.Items.Add(itm);
            }
        }

        /// <summary>
        /// Fills the NFe list for one MDF-e id. The list is cleared first, so a null or empty
        /// result leaves it empty.
        /// </summary>
        private void ListarItens(long id)
        {
            lvNFe.Items.Clear();
            var lista = Obj.ExibirItens(id, String.Empty);
            if (lista?.Any() != true)
                return;
            foreach (var item in lista)
            {
                var itm = new ListViewItem();
                // Fixed-width numbers, for example series 1 becomes "001" and number 123 becomes
                // "000000123".
                itm.Text = item.Serie.ToString("D3");
                itm.SubItems.Add(item.Numero.ToString("D9"));
                itm.SubItems.Add(item.Destinatario);
                itm.SubItems.Add(item.Cidade.Estado.Descricao);
                itm.SubItems.Add(item.Cidade.Descricao);
                // Value and weight use the default ToString format of the current culture, not the
                // N2/N4 of the grid columns.
                itm.SubItems.Add(item.ValorCarga.ToString());
                itm.SubItems.Add(item.PesoBruto.ToString());
                itm.SubItems.Add(item.ChaveNFe);
                lvNFe.Items.Add(itm);
            }
        }

        /// <summary>
        /// Turns print, export and alter on or off together, then calls AlterarEnabled on a
        /// BotoesFormularios over the same panel and menu after the menu flags have changed.
        /// mnuExcluir is not changed here.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = mnuAlterar.Enabled = ativar;
            BotoesFormularios bt = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bt.AlterarEnabled();
        }

        /// <summary>
        /// Delegate used to run preencheDataGrid on the UI thread from ThreadSecundaria.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        
        /// <summary>
        /// Runs on the UI thread once a load's result is accepted. It binds the table, updates the
        /// counter label, refreshes menu states, configures columns once, restores the current row,
        /// reapplies the quick search and resets the cursors set by Carregar.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatMDFe.DataSource = dt;
            // Singular text for exactly one row; zero rows get "0 registros encontrados."
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatMDFe.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatMDFe, String.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column is located; with no
            // visible column the current cell is not changed.
            int k = -1;
            foreach (DataGridViewColumn dgvc in dgvRelatMDFe.Columns)
            {
                if (dgvc.Visible)
                {
                    k = dgvc.Index;
                    break;
                }
            }
            if (k >= 0)
            {
                // If the saved index is past the new row count, for example 5 with only 3 rows
                // after a deletion, the position is not restored.
                if (indice < dgvRelatMDFe.Rows.Count)
                    dgvRelatMDFe.CurrentCell = dgvRelatMDFe.Rows[indice].Cells[k];
            }

            // Binding a new DataSource drops the quick-search result, so a non-empty search text
            // is applied again.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            Cursor = Cursors.Default;
            dgvRelatMDFe.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the worker thread started by Carregar and queries with the captured filter.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid AC = new PreencheDataGrid(preencheDataGrid);
                var dt = Obj.Relatorio(filtro);
                // The version check runs inside the posted lambda, so it is compared against
                // versaoCarga on the UI thread at the moment the result arrives.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) AC(dt); }));
            }
            catch (Exception ex)
            {
                // On failure preencheDataGrid does not run, and the message box is shown from the
                // worker thread.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void Novo()
        {   
            if (!Permissao.Permitir("GER_MDF", true))
                return;
            // Id 0 opens the form for a new record; the list is reloaded whatever the dialog
            // returned.
            new frmMDFe(0).ShowDialog();
            Carregar();
        }

        private void Alterar()
        {
            // Only acts when exactly one row is selected.
            if (dgvRelatMDFe.SelectedRows.Count != 1)
                return;
            // The index is saved before the permission check, so it is kept even when permission
            // is denied.
            indice = dgvRelatMDFe.CurrentRow.Index;
            if (!Permissao.Permitir("GER_MDF", true))
                return;
            new frmMDFe(Convert.ToInt64(dgvRelatMDFe.CurrentRow.Cells["colidMDFe"].Value)).ShowDialog();
            Carregar();
        }

        /// <summary>
        /// On success, the list is loaded again with the current filters. If Obj.Excluir throws,
        /// the row stays and the error is shown.
        /// </summary>
        private void Excluir()
        {
            if (dgvRelatMDFe.SelectedRows.Count != 1)
                return;
            indice = dgvRelatMDFe.CurrentRow.Index;
            if (!Permissao.Permitir("GER_MDF", true))
                return;
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("Confirma a exclusão do MDF-e selecionado?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Obj.Excluir(Convert.ToInt64(dgvRelatMDFe.CurrentRow.Cells["colidMDFe"].Value));
                    Carregar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Imprimir()
        {
            // Styles are copied into the cells before the grid goes to GerarHTML; the row counter
            // text becomes the subtitle.
            PrepararEstilosParaExportacao();
            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatMDFe,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // Each resize raises ColumnWidthChanged, and after the first load those widths are
            // saved for the current user.
            foreach (DataGridViewColumn dgvc in dgvRelatMDFe.Columns)
            {
                dgvRelatMDFe.AutoResizeColumn(dgvc.Index);
            }
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatMDFe, String.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel obj = new DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatMDFe);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The control is disposed after hiding and cannot be shown again.
        /// </summary>
        private void Fechar()
        {
            Hide();
            Dispose();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // The sender's Tag must hold one of the menu item names below; other values match no
            // case and do nothing.
            string Botao = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (Botao)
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
                case "mnuNaoEncerradas":
                    ConsultaNaoEncerradas();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
            }
        }

        /// <summary>
        /// Joins the non-empty fragments in a fixed order (MontaFiltro, period, status,
        /// environment), so the first one gets WHERE and the others AND. With only the period P and
        /// status AU set, the result is " WHERE P  AND Status = 'AU' ".
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND",
                    sqlMontaFiltro);
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND",
                    sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND",
                    sqlFiltroStatus);
            if (!string.IsNullOrEmpty(sqlFiltroAmbiente))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND",
                    sqlFiltroAmbiente);

            // Filter and version are copied into locals so the worker uses the values of this call
            // even if the fields change before it runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            // A plain thread per load; several can run at once, and only the one matching the
            // latest version is shown.
            Thread th = new Thread(() => ThreadSecundaria(filtro, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatMDFe.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            // The thread starts only after the wait cursor and "Aguarde..." text are in place, so
            // preencheDataGrid's reset always comes after them.
            th.Start();
        }

        private void ctrRelatMDFe_Load(object sender, EventArgs e)
        {
            // The buttons are created with ClickBotoes as their handler before the first load.
            BotoesFormularios bt = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bt.CriarBotoes(new EventHandler(ClickBotoes));
            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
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

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        /// <summary>
        /// Runs on every cell paint and sets the color from the row's status code. Codes outside
        /// AU/CA/PR/EN keep the grid's default color rather than black. Any exception, such as from
        /// a missing status value, is swallowed so painting continues.
        /// </summary>
        private void dgvRelatMDFe_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string status = dgvRelatMDFe.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();
                if (status == "AU")
                    e.CellStyle.ForeColor = Color.Green;
                else if (status == "CA")
                    e.CellStyle.ForeColor = Color.Red;
                else if (status == "PR")
                    e.CellStyle.ForeColor = Color.Blue;
                else if (status == "EN")
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                    e.CellStyle.ForeColor = Color.DarkGreen;
                }
            }
            catch { }
        }

        private void dgvRelatMDFe_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved only after the first configuration, per user, grid name and column
            // name.
            if (confGrid)
            {
                // Columns whose name starts with a lowercase "x" are never saved.
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns obj = new BLLDataGridColumns();
                    obj.GravarLargura(Util.UsuarioAtual.idPessoa, dgvRelatMDFe.Name, e.Column.Name, e.Column.Width);
                }
            }
        }

        private void dgvRelatMDFe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row-header column (index -1) are ignored; column-header clicks still
            // change the search column.
            if (e.ColumnIndex < 0)
                return;
            campo_busca = dgvRelatMDFe.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatMDFe.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatMDFe.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Filters the bound grid by the search text on the chosen field and type, and updates the
        /// counter label.
        /// </summary>
        private void FiltrarLocalizar() => Filtrar.DataGrid(dgvRelatMDFe, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatMDFe_SelectionChanged(object sender, EventArgs e)
        {
            // When there is no single selection only the NFe list is cleared; the driver list
            // keeps its previous rows.
            if (dgvRelatMDFe.SelectedRows.Count != 1)
            {
                lvNFe.Items.Clear();
                return;
            }
            
            // Each single-row selection runs two queries, one for drivers and one for NFe items.
            ListarCondutores(Convert.ToInt64(dgvRelatMDFe.CurrentRow.Cells["colidMDFe"].Value));
            ListarItens(Convert.ToInt64(dgvRelatMDFe.CurrentRow.Cells["colidMDFe"].Value));
        }

        private void dgvRelatPessoas_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Toggles the centered period box, only while the MDF-e tab is current. Permission is
        /// checked only when opening, so closing is never blocked.
        /// </summary>
        private void Periodo()
        {
            if (tabPrincipal.SelectedTabPage != tpMDFe)
                return;
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // If either box does not hold a valid date, the period filter is cleared, so empty
            // boxes mean no period restriction.
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
                // The combo index picks the date column. The cast to date makes the range cover
                // whole days at both ends, so equal start and end dates select that single day.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = String.Format("cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = String.Format("cast(AutorizacaoData as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = String.Format("cast(CancelamentoData as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = String.Format("cast(EncerramentoData as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 4)
                    sqlFiltroPeriodo = String.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 5)
                    sqlFiltroPeriodo = String.Format("cast(Atualizacao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = String.Empty;
            // The list is reloaded and the box hidden on both the valid and the cleared path, but
            // not when the start date is later than the end date.
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e) => FiltrarDados();

        /// <summary>
        /// Opens the filter builder for the grid, only on the MDF-e tab, passing the previous
        /// filter state when there is one. A cancel leaves both the query and the state unchanged.
        /// </summary>
        private void FiltrarDados()
        {
            if (tabPrincipal.SelectedTabPage != tpMDFe)
                return;
            frmMontaFiltro frm;
            if (filtro == null)
                frm = new frmMontaFiltro(dgvRelatMDFe, "RELAÇÃO DE MDF-e's", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                frm = new frmMontaFiltro(dgvRelatMDFe, "RELAÇÃO DE MDF-e's", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);
            
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.Cancelou)
                return;
            if (string.IsNullOrEmpty(frm.Query))
                filtro = null;
            // The returned query becomes the MontaFiltro fragment; an empty query removes that
            // condition on the next load.
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "Autorizados":
                    sqlFiltroStatus = "Status = 'AU'";
                    break;
                case "Cancelados":
                    sqlFiltroStatus = "Status = 'CA'";
                    break;
                case "Em Processamento":
                    sqlFiltroStatus = "Status = 'PR'";
                    break;
                case "Outros":
                    sqlFiltroStatus = "Status not in ('AU', 'CA', 'PR', 'EN')";
                    break;
                case "Encerrados":
                    sqlFiltroStatus = "Status = 'EN'";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }

        private void ClickStatus_Click(object sender, EventArgs e)
        {
            // Clears the check mark on every menu item under Status, the environment items
            // included, before checking the clicked one.
            foreach (var item in mnuStatus.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }
            var menu = (ToolStripMenuItem)sender;
            menu.Checked = true;
            // Only the status fragment changes; the environment fragment keeps its last value even
            // though its check mark was cleared.
            FiltrarPorStatus(menu.Text);
        }

        /// <summary>
        /// Maps the menu text to the Homolog flag: 1 for homologation, 0 for production. The
        /// combined item and any other text clear the condition.
        /// </summary>
        private void FiltrarPorAmbiente(string a)
        {
            switch (a)
            {
                case "Ambiente de Homologação":
                    sqlFiltroAmbiente = "Homolog = 1";
                    break;
                case "Ambiente de Produção":
                    sqlFiltroAmbiente = "Homolog = 0";
                    break;
                default:
                    sqlFiltroAmbiente = string.Empty;
                    break;
            }
            Carregar();
        }

        private void ClickAmbiente_Click(object sender, EventArgs e)
        {
            // Unchecks all items, status ones included, the same way as ClickStatus_Click; the
            // status fragment itself is left as it was.
            foreach (var item in mnuStatus.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }
            var menu = (ToolStripMenuItem)sender;
            menu.Checked = true;
            FiltrarPorAmbiente(menu.Text);
        }
        
        /// <summary>
        /// Lists the MDF-e that are not yet closed and opens the closing form; the list is reloaded
        /// only if that form reports Encerrado.
        /// </summary>
        private void ConsultaNaoEncerradas()
        {
            if (consultando)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                consultando = true;
                var obj = new WelvaRa.BriviliaMDFe((GenomaMDFe)null);
                var lista = obj.ListarNaoEncerrados();
                // A null or empty list only shows a message; the finally block still clears the
                // guard and resets the cursor.
                if (lista?.Any() != true)
                {
                    MessageBox.Show("Não há MDF-e para encerrar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var frm = new frmMDFeNaoEncerrados(lista);
                frm.ShowDialog();
                if (frm.Encerrado)
                    Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                consultando = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same action as the "mnuNaoEncerradas" tag in ClickBotoes.
        /// </summary>
        private void mnuNaoEncerradas_Click(object sender, EventArgs e) => ConsultaNaoEncerradas();
    }
}
