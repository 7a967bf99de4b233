/*
 * A cash-flow report control that fills a grid and a chart with balances per due date for the
 * checked accounts over a date range. The constructor fills the account list with every item
 * checked and sets the range from today to three months ahead, and the Load handler builds the
 * toolbar and runs the first load. Carregar copies the period, accounts and balance type from the
 * controls, bumps versaoCarga and queries on a worker thread. The result comes back to the UI
 * thread through BeginInvoke, and preencheDataGrid binds it only if no newer load has started.
 * preencheDataGrid then refreshes the count label, the current cell, the search filter, the chart
 * and, when shown, the totals panel. Menu items and toolbar buttons lead to the same actions, and
 * editing or deleting a row reloads the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.MontaFiltro;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

using Auxiliar;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatFluxoCaixa : UserControl
    {
        public Filtros filtro;
        /// <summary>
        /// Shared by the worker thread (FluxoCaixa in ThreadSecundaria) and by Grafico and
        /// CalcularTotais on the UI thread.
        /// </summary>
        BLLContas objC = new BLLContas();
        string RP = string.Empty;
        string coluna_Busca = "Nome";
        /// <summary>
        /// Data property name and value type name of the last clicked column, which
        /// FiltrarLocalizar passes to Filtrar.DataGrid; they start on the name column as a string.
        /// </summary>
        string campo_busca = "nome";
        string tipo_Busca = "System.String";
        string sqlFiltro = string.Empty;
        string sqlFiltroGFinanceiro = string.Empty;
        string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Row to reselect after a reload; -1 means the last row. Alterar sets it before opening
        /// the edit window so the same row is selected again.
        /// </summary>
        int indice = -1;
        /// <summary>
        /// Makes ConfigurarDataGrid run only on the first fill; later loads keep the column setup.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// Account ids captured by the last Carregar. CalcularTotais reads this and not the current
        /// checks, so totals follow the last applied selection; it stays null until Carregar first
        /// runs.
        /// </summary>
        long[] idContas;
        /// <summary>
        /// Load counter; each Carregar increments it and only the result tagged with the latest
        /// value is shown.
        /// </summary>
        int versaoCarga;
        
        public ctrRelatFluxoCaixa()
        {
            InitializeComponent();
            
            CarregarContas(); //Carrega a relação de contas

            // The period starts on the server date; the end is three months later, and AddMonths
            // clamps the day, so 31 Jan gives 30 Apr.
            txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            txtDataFim.Text = txtDataIni.Valor.AddMonths(3).ToShortDateString();
        }

        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = 
            mnuExportaExcel.Enabled =
            mnuExcluir.Enabled =
            mnuAlterar.Enabled =
            ativar;

            // After the menu items change, the toolbar built from pnFerramentas and mnuOpcoes is
            // asked to update its buttons' enabled state.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Runs on the UI thread, reached only through the BeginInvoke in ThreadSecundaria.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatFluxoCaixa.DataSource = dt;

            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            // Print, export, edit and delete are enabled only when the new data has rows.
            ValidarOpcoes(dgvRelatFluxoCaixa.Rows.Count > 0);

            if (confGrid == false)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatFluxoCaixa, string.Empty);
                confGrid = true;
            }

            //Posiciona a célula atual na primeira coluna visível da grade.
            int coluna = -1;
            // The current cell must be visible, and the first column (idTitulo) is hidden, so the
            // first visible column is used; WinForms throws if CurrentCell is set to a hidden
            // cell.
            foreach (DataGridViewColumn dc in dgvRelatFluxoCaixa.Columns)
                if (dc.Visible)
                {
                    coluna = dc.Index;
                    break;
                }

            // With indice at -1 the last row gets focus, so 20 rows select row 19. A saved index
            // past the new row count leaves the current cell unchanged.
            if (coluna >= 0 && dgvRelatFluxoCaixa.Rows.Count > 0)
                if (indice == -1)
                    dgvRelatFluxoCaixa.CurrentCell = dgvRelatFluxoCaixa.Rows[dgvRelatFluxoCaixa.Rows.Count - 1].Cells[coluna];
                else if (indice < dgvRelatFluxoCaixa.Rows.Count)
                    dgvRelatFluxoCaixa.CurrentCell = dgvRelatFluxoCaixa.Rows[indice].Cells[coluna];

            this.Cursor = Cursors.Default;
            dgvRelatFluxoCaixa.Cursor = Cursors.Default;
            // New data replaces the bound rows, so any typed search text is applied again.
            if (txtLocalizar.Text != string.Empty)
                FiltrarLocalizar();

            Grafico();

            if (tabTotais.Visible)
                CalcularTotais();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Gets every input as a parameter captured on the UI thread, so it never reads a control
        /// from the worker thread.
        /// </summary>
        private void ThreadSecundaria(DateTime dataIni, DateTime dataFim, long[] contas, TipoSaldo tipoSaldo, int versao)
        {
            try
            {
                //Para alterar os componentes diretamente.
                PreencheDataGrid PreencheDados = new PreencheDataGrid(preencheDataGrid);

                var dt = objC.FluxoCaixa(dataIni, dataFim, contas, tipoSaldo);
                // The version is compared on the UI thread when the posted call runs. If loads 1
                // and 2 overlap and 1 finishes last, its table is dropped and the grid keeps load
                // 2.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) PreencheDados(dt); }));
            }
            catch (Exception exc)
            {
                // Errors from the query are shown from the worker thread, and the grid stays in
                // its "Aguarde..." state.
                MessageBox.Show(exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CarregarGrafico(DataTable dt)
        {
            this.Cursor = Cursors.WaitCursor;
            // DataBind maps columns to points through each series' XValueMember and YValueMembers.
            grafico.DataSource = dt;
            grafico.DataBind();
            this.Cursor = Cursors.Default;
        }

        private void Grafico()
        {
            // Clearing also removes the designer's "Serie", so the chart holds only the lines
            // added below.
            grafico.Series.Clear();
            //Gráfico com mais de uma linha.
            foreach (var item in listaContas.CheckedItems)
            {
                // Runs one FluxoCaixa query per checked account, synchronously on the UI thread,
                // always with TipoSaldo.Geral and the current date boxes, whatever optGeral says.
                long idConta = ((Auxiliar.InsereItens)item).Cod;
                DataTable dt = objC.FluxoCaixa(txtDataIni.Valor, txtDataFim.Valor, new long[] { idConta }, TipoSaldo.Geral);

                System.Windows.Forms.DataVisualization.Charting.Series novaserie = new System.Windows.Forms.DataVisualization.Charting.Series();
                novaserie.BorderWidth = 4;
                novaserie.ChartArea = "ChartArea1";
                novaserie.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                novaserie.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
                novaserie.Legend = "Legend1";
                novaserie.Name = ((Auxiliar.InsereItens)item).Texto;
                novaserie.XValueMember = "Vencimento";
                novaserie.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
                novaserie.YValueMembers = "Saldo";
                novaserie.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
                // Points are added by hand from Vencimento and Saldo instead of being bound, so
                // each account becomes its own line named after the account text.
                foreach (DataRow dr in dt.Rows)
                    novaserie.Points.AddXY(Convert.ToDateTime(dr["Vencimento"]), Convert.ToDecimal(dr["Saldo"]));
                grafico.Series.Add(novaserie);
            }
        }

        private void Imprimir()
        {
            // The chart image is written under a fixed name in the application folder, replacing
            // the previous one, and the HTML report refers to it by that bare name.
            grafico.SaveImage(Path.Combine(Application.StartupPath, "graf1.png"), ImageFormat.Png);

            Auxiliar.DadosGridToHTML dadosImprimir = new Auxiliar.DadosGridToHTML();

            dadosImprimir.Dgv = this.dgvRelatFluxoCaixa;
            dadosImprimir.Titulo1 = lblTitulo.Text;
            dadosImprimir.Titulo2 = "Período entre " + txtDataIni.Text + " e " + txtDataFim.Text + ".";
            dadosImprimir.Subtitulo = lblQtdRegistros.Text;
            dadosImprimir.Empresa = EmitentePadrao.Dados;
            dadosImprimir.PathImagens = new string[] { "graf1.png" };
            dadosImprimir.LogoTipo = EmitentePadrao.LogoTipo;

            Converter.GerarHTML(dadosImprimir);
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn coluna in dgvRelatFluxoCaixa.Columns)
                dgvRelatFluxoCaixa.AutoResizeColumn(coluna.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatFluxoCaixa, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel dtViewToExcel = new DataGridViewToExcel();
                dtViewToExcel.ExportToExcel(dgvRelatFluxoCaixa);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The control is disposed after hiding, so it cannot be shown again.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Toolbar buttons built by BotoesFormularios carry the matching menu item's name in
            // Tag. Unknown tags fall through the switch and do nothing.
            string nome = ((zBotao)sender).Tag.ToString();

            switch (nome)
            {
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
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuExibirContas":
                    ExibirRC();
                    break;
            }
        }

        private void Carregar()
        {
            //Seleciona somente os itens marcados.
            idContas = new long[listaContas.CheckedItems.Count];
            for (int x = 0; x < listaContas.CheckedItems.Count; x++) idContas[x] = ((Auxiliar.InsereItens)listaContas.CheckedItems[x]).Cod;

            sqlFiltro = string.Empty;

            // Joins the two filter parts. For "Codigo_Grupo like '1.2%'" and "X" the result is
            // "WHERE Codigo_Grupo like '1.2%' AND X ", and the second part alone gets WHERE.
            if (!string.IsNullOrEmpty(sqlFiltroGFinanceiro))
                sqlFiltro += string.Format("WHERE {0}", sqlFiltroGFinanceiro);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ",
                                        string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // Everything the worker needs is read here, before the thread starts.
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            long[] contas = idContas;
            TipoSaldo tipoSaldo = optGeral.Checked ? TipoSaldo.Geral : TipoSaldo.Compensado;
            // Tags this load so results of earlier loads still running get discarded.
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(dataIni, dataFim, contas, tipoSaldo, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatFluxoCaixa.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        private void ctrRelatFluxoCaixa_Load(object sender, EventArgs e)
        {
            // Toolbar buttons must exist before the first load, because preencheDataGrid updates
            // their state through ValidarOpcoes.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new System.EventHandler(this.ClickBotoes));
            Carregar();
        }

        /// <summary>
        /// Splits the combined height of the grid tab and the chart tab evenly, so 251 + 180 gives
        /// a chart area of 215.
        /// </summary>
        private void AjustarTela()
        {
            //Calcule a altura.
            int altura = (tabPrincipal.Height + tabDetalhes.Height) / 2;
            tabDetalhes.Height = altura;

            // Processes pending messages so the new height is laid out at once during resizing.
            Application.DoEvents();
        }
        
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }
        #region FILTRO NOME
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatFluxoCaixa, txtLocalizar.Text,campo_busca, tipo_Busca, lblQtdRegistros);
        }
        
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Records which column the search box filters on; a clicked column with no ValueType keeps
        /// the previous type.
        /// </summary>
        private void dgvRelatFluxoCaixa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Captura o nome do campo.
            if (e.ColumnIndex < 0) return;
            coluna_Busca = dgvRelatFluxoCaixa.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatFluxoCaixa.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatFluxoCaixa.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatFluxoCaixa.Columns[e.ColumnIndex].ValueType.ToString();
        }
        #endregion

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

        #region Relação de contas.
        /// <summary>
        /// Skips accounts whose id is zero or negative and checks every remaining item, so the
        /// first load covers all accounts.
        /// </summary>
        private void CarregarContas()
        {
            BLLContas c = new BLLContas();
            List<Contas> contas = c.ListarContas(false);

            listaContas.Items.Clear();
            Auxiliar.InsereItens ii = null;
            foreach (Contas item in contas)
                if (item.idConta > 0)
                {
                    ii = new Auxiliar.InsereItens();
                    ii.Texto = item.Descricao;
                    ii.Cod = item.idConta;
                    listaContas.Items.Add(ii);
                    ii = null;
                }
            for (int i = 0; i < listaContas.Items.Count; i++)
                listaContas.SetItemChecked(i, true);
        }

        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;

            // An empty tag clears the group filter; otherwise a tag such as 1.2 gives
            // "Codigo_Grupo like '1.2%'", a prefix match with single quotes doubled.
            string valor = tv.SelectedNode.Tag.ToString();

            sqlFiltroGFinanceiro = string.IsNullOrEmpty(valor) ? string.Empty : string.Format("Codigo_Grupo like '{0}%'", valor.Replace("'", "''"));
            
            Carregar();
        }

        private void ExibirRC()
        {
            // The panel and its splitter are always toggled together.
            painelContas.Visible = divisorContas.Visible = !painelContas.Visible;
        }
        #endregion

        /// <summary>
        /// Column numbers follow the designer order: 6 to 9 are Valor, Juros, Multa and Total, and
        /// 10 is Saldo. Reordering the columns changes which cells turn red.
        /// </summary>
        private void dgvRelatFluxoCaixa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                decimal saldo = Convert.ToDecimal(dgvRelatFluxoCaixa.Rows[e.RowIndex].Cells["colSaldo"].Value);
                string RP = dgvRelatFluxoCaixa.Rows[e.RowIndex].Cells["xcolRP"].Value.ToString();

                // The amount columns are red for any row whose RP is not "R".
                if (e.ColumnIndex >= 6 && e.ColumnIndex <= 9)
                    if (RP != "R")
                        e.CellStyle.ForeColor = Color.Red;
                // Saldo is red only when negative.
                if (e.ColumnIndex == 10 && saldo < 0)
                    e.CellStyle.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void Periodo()
        {
            // Permission is checked only when opening the panel; closing it is always allowed.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the period panel over the control before toggling it.
            gpPeriodo.Location = new Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // Two valid dates in reverse order keep the panel open with an error. Any invalid date
            // resets the range to today plus three months and the load goes ahead.
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = txtDataIni.Valor.AddMonths(3).ToShortDateString();
            }

            Carregar();

            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void btAplicaFiltroContas_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void mnuExibirContas_Click(object sender, EventArgs e)
        {
            ExibirRC();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void Alterar()
        {
            // Acts only with exactly one selected row. Any RP other than "P" is checked against
            // the receivable permission.
            if (dgvRelatFluxoCaixa.SelectedRows.Count != 1) return;
            string RP = dgvRelatFluxoCaixa.SelectedRows[0].Cells["xcolRP"].Value.ToString();
            if (!Permissao.Permitir(RP != "P" ? "ALT_CON_REC" : "ALT_CON_PAG", true)) return;

            // Saves the position so preencheDataGrid reselects this row after the reload.
            indice = dgvRelatFluxoCaixa.CurrentRow.Index;
            frmTitulosAlterar janela = new frmTitulosAlterar(Convert.ToInt64(dgvRelatFluxoCaixa.SelectedRows[0].Cells["xcolidTitulo"].Value));
            janela.ShowDialog();
            // Reloads only when the edit window reports a change.
            if (janela.HouveAlteracao == true)
                Carregar();
        }

        private void Excluir()
        {
            if (dgvRelatFluxoCaixa.SelectedRows.Count != 1) return;
            string RP = dgvRelatFluxoCaixa.SelectedRows[0].Cells["xcolRP"].Value.ToString();
            if (!Permissao.Permitir(RP != "P" ? "EXC_CON_REC" : "EXC_CON_PAG", true)) return;

            string documento = dgvRelatFluxoCaixa.CurrentRow.Cells["colDocumento"].Value.ToString();
            string valor = dgvRelatFluxoCaixa.CurrentRow.Cells["colValor"].FormattedValue.ToString();
            string vencimento = dgvRelatFluxoCaixa.CurrentRow.Cells["colVencimento"].FormattedValue.ToString();

            // The formatted value is parsed back to decimal to show it as currency, e.g. 1.234,50
            // becomes R$ 1.234,50 under a Brazilian culture.
            if (MessageBox.Show(string.Format("Confirma a exclusão do título: {0}\nno valor de {1} com vencimento para {2}?",
                            documento, Convert.ToDecimal(valor).ToString("C2"), vencimento), "Excluindo título...",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            var bll = new BLLTitulos();
            bll.Excluir(Convert.ToInt64(dgvRelatFluxoCaixa.CurrentRow.Cells["xcolIDTitulo"].Value), true);

            // The grid reloads before the success message, and the selection follows indice as
            // left by the last Alterar.
            Carregar();

            MessageBox.Show("Título excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dgvRelatFluxoCaixa_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void ctrRelatFluxoCaixa_Resize(object sender, EventArgs e)
        {
            AjustarTela();
        }

        #region TOTAIS
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            // With no rows returned all four totals stay zero. Each difference is expected minus
            // realized, so 1000 and 750 give 250.
            decimal receitas_prevista = 0, receitas_realizada = 0, despesas_prevista = 0, despesas_realizada = 0;
            // Uses idContas from the last Carregar together with the dates now in the boxes.
            DataTable dt = objC.FluxoCaixaPrevistoRealizado(txtDataIni.Valor, txtDataFim.Valor, idContas);
            if (dt.Rows.Count > 0)
            {
                receitas_prevista = Convert.ToDecimal(dt.Rows[0]["Receitas_Previsto"]);
                receitas_realizada = Convert.ToDecimal(dt.Rows[0]["Receitas_Real"]);
                despesas_prevista = Convert.ToDecimal(dt.Rows[0]["Despesas_Previsto"]);
                despesas_realizada = Convert.ToDecimal(dt.Rows[0]["Despesas_Real"]);
            }

            ListViewItem lvi = new ListViewItem();
            lvi.Text = "Receita prevista:";
            lvi.SubItems.Add(receitas_prevista.ToString("N2"));
            lvi.ForeColor = Color.Blue;
            lvTotais.Items.Add(lvi);
            lvi = new ListViewItem();
            lvi.Text = "Receita realizada:";
            lvi.SubItems.Add(receitas_realizada.ToString("N2"));
            lvi.ForeColor = Color.Blue;
            lvTotais.Items.Add(lvi);
            lvi = new ListViewItem();
            lvi.Text = "Receita diferença:";
            lvi.SubItems.Add((receitas_prevista - receitas_realizada).ToString("N2"));
            lvi.ForeColor = Color.Blue;
            lvi.Font = new Font(lvTotais.Font, FontStyle.Bold);
            lvTotais.Items.Add(lvi);
            lvi = new ListViewItem();
            lvi.Text = "Despesa prevista:";
            lvi.SubItems.Add(despesas_prevista.ToString("N2"));
            lvi.ForeColor = Color.Red;
            lvTotais.Items.Add(lvi);
            lvi = new ListViewItem();
            lvi.Text = "Despesa realizada:";
            lvi.SubItems.Add(despesas_realizada.ToString("N2"));
            lvi.ForeColor = Color.Red;
            lvTotais.Items.Add(lvi);
            lvi = new ListViewItem();
            lvi.Text = "Despesa diferença:";
            lvi.SubItems.Add((despesas_prevista - despesas_realizada).ToString("N2"));
            lvi.ForeColor = Color.Red;
            lvi.Font = new Font(lvTotais.Font, FontStyle.Bold);
            lvTotais.Items.Add(lvi);
        }

        private void Totais()
        {
            // Totals are computed and the permission checked only when opening, so the panel never
            // shows stale numbers as it appears.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
            }

            tabTotais.Visible = divisorTotais.Visible = !tabTotais.Visible;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
        #endregion
    }
}
