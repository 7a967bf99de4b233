/*
 * Lists cheques in a grid whose rows come from a SQL WHERE clause assembled from separate filter
 * fragments: due date, compensation state, financial group, period, active flag and the custom
 * filter builder. Each menu or panel handler changes one fragment and calls Carregar. Carregar
 * joins the fragments, queries on a new thread and hands the DataTable back through BeginInvoke; a
 * version counter makes sure only the newest load reaches the grid. preencheDataGrid then binds
 * the rows, restores the selection, reapplies the quick search and recomputes totals. Selecting
 * exactly one row fills three detail lists with synchronous queries. Edit, compensate and delete
 * actions check a permission code, open dialogs and reload on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.MontaFiltro;
using Auxiliar;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatCheques : UserControl
    {
        /// <summary>
        /// Target of the quick search box. CellClick sets these to the clicked column's header,
        /// bound field and value type. Until a column is clicked, the search runs against the
        /// string field "historico".
        /// </summary>
        string coluna_Busca = "Histórico";
        string campo_busca = "historico";
        string tipo_Busca = "System.String";
        /// <summary>
        /// The filter last built in frmMontaFiltro. It is passed back into the dialog so the user
        /// edits it rather than starting over; null opens a blank builder.
        /// </summary>
        public Filtros filtro;

        #region [ VARIÁVEIS DE FILTRO ]
        /// <summary>
        /// The full WHERE clause for the latest load. Carregar rebuilds it from the fragments below
        /// on every call, so it never carries state between loads.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Load sequence number. Carregar increments it, and a finished query is applied only if
        /// its number still equals this field.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// The default matches the "Vencendo hoje" item that the designer marks as checked and the
        /// title set in the constructor. The comparison casts both sides to date, so the time of
        /// day is ignored.
        /// </summary>
        private string sqlFiltroTipo = "cast(Vencimento as date) = cast(getdate() as date)";
        /// <summary>
        /// The default shows only uncleared cheques, matching the checked "a Compensar" menu item.
        /// </summary>
        private string sqlFiltroCompensado = "DataBaixa is null";
        /// <summary>
        /// A LIKE prefix on the financial group code, set when a node in the group tree is
        /// selected; empty means no restriction.
        /// </summary>
        private string sqlFiltroGFinanceiro = string.Empty;
        /// <summary>
        /// A date range on one chosen date column, set by the period panel's Ok button; empty means
        /// no range.
        /// </summary>
        private string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// The default lists only active rows, matching the checked "Ativos" item; "Ativos e
        /// Inativos" clears it.
        /// </summary>
        private string sqlFiltroAtivos = "Inativo = 0";

        /// <summary>
        /// The raw condition text returned by frmMontaFiltro. Carregar appends it last, after an
        /// AND when other fragments exist.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        #endregion

        /// <summary>
        /// The row to reselect after a reload. Alterar and DesfazerBaixa set it. If the reloaded
        /// grid has fewer rows than this index, no row is reselected.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Makes GerenciarColunas.ConfigurarDataGrid run only on the first load that binds data,
        /// not on every reload.
        /// </summary>
        bool confGrid = false;       

        /// <summary>
        /// The title text matches the default due-today filter. The combo index set here is
        /// replaced by 2 (Vencimento) in the Load handler.
        /// </summary>
        public ctrRelatCheques()
        {            
            InitializeComponent();

            this.lblTitulo.Text = "Relação de Cheques Cadastrados - [Vencendo hoje]";
            this.cboFiltrarPor.SelectedIndex = 0;
        }

        #region [ ROTINAS PADRÃO ]

        /// <summary>
        /// Enables or disables, in one chained assignment, every menu action that needs a current
        /// row. It then refreshes the toolbar through a BotoesFormularios built over the same panel
        /// and menu that the Load handler used to create the buttons.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            this.mnuImprimeCobranca.Enabled = this.mnuExportaExcel.Enabled = this.mnuImprimir.Enabled = this.mnuAlterar.Enabled = this.mnuDesfazerBaixa.Enabled = this.mnuBaixar.Enabled = this.mnuExcluir.Enabled = ativar;
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        /// <summary>
        /// Delegate type for preencheDataGrid, so the worker thread can hand it to BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Always runs on the UI thread, called through BeginInvoke from ThreadSecundaria. The
        /// count label uses the singular only for exactly one row; zero rows gives "0 registros
        /// encontrados." Row-dependent actions are disabled when the grid is empty.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatCheques.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatCheques.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatCheques, string.Empty);
                confGrid = true;
            }

            // Looks for the first visible column because the grid refuses a hidden cell as
            // CurrentCell, and the first column, colIDTitulo, is hidden. Here the search stops at
            // colEmissao, index 1.
            int col = -1;
            foreach (DataGridViewColumn c in dgvRelatCheques.Columns)
                if (c.Visible)
                {
                    col = c.Index;
                    break;
                }

            // Skips reselection when no column is visible or the saved index is past the end. For
            // example, indice 5 after a reload that returns 3 rows leaves the grid's default
            // selection.
            if (col >= 0 && indice < dgvRelatCheques.Rows.Count)
                dgvRelatCheques.CurrentCell = dgvRelatCheques.Rows[indice].Cells[col];

            // Binding a new DataSource shows every row again, so any text still in the search box
            // is reapplied.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            this.Cursor = Cursors.Default;
            dgvRelatCheques.Cursor = Cursors.Default;

            // Totals are recomputed even while the totals panel is hidden, so they are already
            // current when it is opened.
            CalcularTotais();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread started by Carregar. filtro and versao are the values captured when
        /// that load began. If the query throws, a message box reports the error and the grid is
        /// left unchanged.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLTitulos bc = new BLLTitulos();
                PreencheDataGrid dtG = new PreencheDataGrid(preencheDataGrid);
                var dt = bc.RelatorioCheques(filtro);
                // The version test runs inside the UI-thread callback, against the current
                // counter. For example, if load 3 is still querying when load 4 starts, load 3's
                // result arrives with versaoCarga = 4 and is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) dtG(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renders the grid to HTML using the current title and count label. The totals list is
        /// included only while the totals panel is visible.
        /// </summary>
        private void Imprimir()
        {            
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatCheques,
                Titulo1 = this.lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Yes prints observations under each title, No prints without them, and Cancel aborts. The
        /// other flags passed to ListaCobranca are fixed here.
        /// </summary>
        private void ImprimirCobranca()
        {
            DialogResult result = MessageBox.Show(@"Deseja imprimir o campo ""Observações"" abaixo de cada título?", "Imprimir Observações...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel) return;

            BLLTitulos titulos = new BLLTitulos();
            titulos.ListaCobranca(dgvRelatCheques, result != DialogResult.No, false, false, false, false, true, false, true);
        }

        /// <summary>
        /// Requires permission "COM_CHE". A row that already has a compensation date only gets an
        /// information box with that date and colTotalPago, as currency and in words. Otherwise the
        /// compensation dialog opens for the row's id, and the list reloads only when the dialog
        /// reports Concluido.
        /// </summary>
        private void Baixar()
        {
            if (!Permissao.Permitir("COM_CHE", true)) return;

            if (dgvRelatCheques.Rows.Count > 0)
            {
                if (dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value != DBNull.Value)
                {
                    string baixa = Convert.ToDateTime(dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value).ToString("F");
                    decimal total = Convert.ToDecimal(dgvRelatCheques.CurrentRow.Cells["colTotalPago"].Value);
                    string extenso = Converter.toExtenso(total, "real", "reais", "centavo", "centavos", true).ToLower();
                    MessageBox.Show(string.Format("Cheque já compensado.\n\nData e hora da compensação:\n{0}.\n\nValor total pago:\n{1} ({2}).", baixa, total.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    frmChequesCompensar f = new frmChequesCompensar(Convert.ToInt64(dgvRelatCheques.CurrentRow.Cells["colIDTitulo"].Value));
                    f.ShowInTaskbar = false;
                    f.ShowDialog();
                    if (f.Concluido)
                        Carregar();
                }
            }
        }

        /// <summary>
        /// Requires permission "DES_COM_CHE" and applies only to a row that has a compensation
        /// date. The confirmation shows that date and the row's colSaldo, both as currency and in
        /// words. Any error from the undo call is shown, and the list is then not reloaded.
        /// </summary>
        private void DesfazerBaixa()
        {
            if (!Permissao.Permitir("DES_COM_CHE", true)) return;

            if (dgvRelatCheques.Rows.Count > 0)
            {
                if (dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value == DBNull.Value)
                {
                    MessageBox.Show("O cheque selecionado ainda não foi compensado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string dtBaixa = Convert.ToDateTime(dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value).ToString("F");
                    decimal total = Convert.ToDecimal(dgvRelatCheques.CurrentRow.Cells["colSaldo"].Value);
                    string extenso = Converter.toExtenso(total, "real", "reais", "centavo", "centavos", true).ToLower();
                    if (MessageBox.Show(string.Format("Desfazendo compensação de cheque:\n\nData e hora da compensação:\n{0}.\n\nValor total pago:\n{1} ({2}).\n\nDeseja realemente desfazer a compensação do cheque selecionado?", dtBaixa, total.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                    try
                    {
                        // Saved before the reload so preencheDataGrid puts the cursor back on the
                        // same row position.
                        indice = dgvRelatCheques.CurrentRow.Index;
                        BLLTitulos t = new BLLTitulos();
                        t.DesfazerBaixa(Convert.ToInt64(dgvRelatCheques.CurrentRow.Cells["colIDTitulo"].Value));
                        Carregar();
                        MessageBox.Show("Compensação desfeita com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Auto-sizes every column to its content, hidden ones included.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatCheques.Columns)
                dgvRelatCheques.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatCheques, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel excel = new DataGridViewToExcel();
                excel.ExportToExcel(dgvRelatCheques);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the control and then disposes it, so this instance cannot be shown again
        /// afterwards.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Handler wired to every toolbar button created in the Load handler. Each button's Tag
        /// holds the name of the menu item it mirrors, and the switch dispatches on that name.
        /// sender must be a zBotao with a non-null Tag; names not listed here are ignored.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string tag = ((zBotao)sender).Tag.ToString();
            switch (tag)
            {
                case "mnuNovo": Novo(); break;
                case "mnuAlterar": Alterar(); break;
                case "mnuExcluir": Excluir(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuImprimeCobranca": ImprimirCobranca(); break;
                case "mnuBaixar": Baixar(); break;
                case "mnuDesfazerBaixa": DesfazerBaixa(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuTotais": Totais(); break;
                case "mnuExibirGF": ExibirGF(); break;
                default: break;
            }
        }

        /// <summary>
        /// Joins the non-empty fragments in a fixed order: group, due date, period, active flag,
        /// compensation, custom filter. The first fragment gets WHERE and the rest get AND. With
        /// the defaults the result is " WHERE cast(Vencimento as date) = cast(getdate() as date)
        /// AND Inativo = 0  AND DataBaixa is null ". With every fragment empty, the query runs
        /// unfiltered.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroGFinanceiro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlFiltroGFinanceiro);

            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroAtivos))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlFiltroAtivos);

            if (!string.IsNullOrEmpty(sqlFiltroCompensado))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlFiltroCompensado);

            if (!string.IsNullOrEmpty(this.sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro)) ? "WHERE" : "AND", sqlMontaFiltro);

            // Each call starts a new thread and earlier loads are not cancelled, but only the
            // latest load sets the grid.
            string filtro = sqlFiltro;
            // The clause and version are copied into locals so the lambda keeps this load's values
            // even if a later call rebuilds sqlFiltro before the thread runs.
            int versao = ++versaoCarga;
            // Each call starts a new thread. Earlier threads are not stopped; their results are
            // simply discarded by the version check.
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));
            // The wait cursors and "Aguarde..." text stay until preencheDataGrid resets them for
            // an applied load.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatCheques.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Creates the toolbar buttons from the Opções menu and routes their clicks to ClickBotoes.
        /// It then selects Vencimento as the default period column and starts the first load.
        /// </summary>
        private void frmRelatTitulos_Load(object sender, EventArgs e)
        {
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(new EventHandler(ClickBotoes));

            cboFiltrarPor.SelectedIndex = 2;

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        /// <summary>
        /// Receives the clicked menu text in upper case. The "a Vencer, Vencidos e Vencendo hoje"
        /// item matches no case and falls to default, which removes the due-date condition.
        /// </summary>
        private void FiltrarPorTipo(string t)
        {
            switch (t)
            {
                case "A VENCER":
                    {
                        sqlFiltroTipo = @"cast(Vencimento as date) > cast(getdate() as date)";
                        break;
                    }
                case "VENCIDOS":
                    {
                        sqlFiltroTipo = @"cast(Vencimento as date) < cast(getdate() as date)";
                        break;
                    }
                case "VENCENDO HOJE":
                    {
                        sqlFiltroTipo = @"cast(Vencimento as date) = cast(getdate() as date)";
                        break;
                    }
                default:
                    {
                        sqlFiltroTipo = string.Empty;
                        break;
                    }
            }

            // A due-date type and a period on Vencimento would both constrain the same column. In
            // that case the period and its date boxes are cleared, so the type just chosen wins.
            // Periods on other columns do not contain "VENC" and are kept.
            if (sqlFiltroPeriodo.ToUpper().IndexOf("VENC") >= 0 && sqlFiltroTipo.ToUpper().IndexOf("VENC") >= 0)
            {
                txtDataIni.Text = txtDataFim.Text = sqlFiltroPeriodo = string.Empty;
            }

            Carregar();
        }

        private void FiltrarLocalizar()
        {
            // The totals callback is passed only while the totals panel is visible, so a hidden
            // panel is not recomputed on each keystroke.
            Filtrar.DataGrid(dgvRelatCheques, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.FiltrarLocalizar();
        }

        private void dgvRelatCheques_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against a negative column index before the column is looked up.
            if (e.ColumnIndex < 0) return;
            coluna_Busca = dgvRelatCheques.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatCheques.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // If the column has no ValueType, the previous search type is kept together with the
            // new field.
            if (dgvRelatCheques.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatCheques.Columns[e.ColumnIndex].ValueType.ToString();
        }

        #region [ EXECUÇÕES DE TELAS ]    

        /// <summary>
        /// Requires "INC_CHE". The list reloads only when the dialog reports a change.
        /// </summary>
        private void Novo()
        {
            if (!Permissao.Permitir("INC_CHE", true)) return;

            frmCheques frm = new frmCheques();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.alterado)
                Carregar();
        }

        /// <summary>
        /// Requires "ALT_CAD_CHE". The dialog receives the grid and the current row index, and the
        /// index is also saved for reselection after the reload.
        /// </summary>
        private void Alterar()
        {
            if (!Permissao.Permitir("ALT_CAD_CHE", true)) return;

            if (dgvRelatCheques.Rows.Count > 0)
            {
                indice = dgvRelatCheques.CurrentRow.Index;
                frmCheques frm = new frmCheques(dgvRelatCheques, dgvRelatCheques.CurrentRow.Index);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                if (frm.alterado)
                    Carregar();
            }
        }

        /// <summary>
        /// Returns before the permission check when nothing is selected, so no permission prompt
        /// appears in that case. One selected row goes to the single-row path, which reads
        /// CurrentRow; more rows go to the batch path.
        /// </summary>
        private void Excluir()
        {
            if (dgvRelatCheques.SelectedRows.Count <= 0) return;
            if (!Permissao.Permitir("EXC_CHE", true)) return;

            if (dgvRelatCheques.SelectedRows.Count == 1)
            {
                ExcluirUmTitulo();
            }
            else
            {
                ExcluirVariosTitulos();
            }            
        }

        /// <summary>
        /// A cleared cheque or one linked to a title (idvinculado &gt; 0) cannot be deleted. On
        /// success the list is loaded again.
        /// </summary>
        private void ExcluirUmTitulo()
        {
            if (dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value != DBNull.Value)
            {
                string dtBaixa = Convert.ToDateTime(dgvRelatCheques.CurrentRow.Cells["colDataBaixa"].Value).ToString("F");
                decimal total = Convert.ToDecimal(dgvRelatCheques.CurrentRow.Cells["colSaldo"].Value);
                string extenso = Converter.toExtenso(total, "real", "reais", "centavo", "centavos", true).ToLower();
                MessageBox.Show(string.Format("Cheque já compensado não pode ser excluído.\n\nData e hora da compensação:\n{0}.\n\nValor total pago:\n{1} ({2}).", dtBaixa, total.ToString("C2"), extenso), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //emite msg caso se trate de um cheque vinculado a um ou + título(s)
            if (dgvRelatCheques.CurrentRow.Cells["xcolIDVinculado"].Value != DBNull.Value && Convert.ToInt64(dgvRelatCheques.CurrentRow.Cells["xcolIDVinculado"].Value) > 0)
            {
                MessageBox.Show("Cheque vinculado a um ou mais títulos.\nSomente cheques não vinculados poderão ser excluídos.\n\nVerifique e tente novamente.", "Excluíndo cheques...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Value and due date are read as displayed. The "N2" text is parsed back to a decimal
            // with the current culture so it can be shown as currency in the prompt.
            string codigo = dgvRelatCheques.CurrentRow.Cells["colDocumento"].Value.ToString();
            string valor = dgvRelatCheques.CurrentRow.Cells["colValor"].FormattedValue.ToString();
            string venc = dgvRelatCheques.CurrentRow.Cells["colVencimento"].FormattedValue.ToString();

            if (MessageBox.Show(string.Format("Confirma a exclusão do cheque: {0}\nno valor de {1} com vencimento para {2}?", codigo, Convert.ToDecimal(valor).ToString("C2"), venc), "Excluindo cheque...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            BLLTitulos t = new BLLTitulos();
            // The id comes from the hidden colIDTitulo column. The reload runs before the success
            // message.
            t.Excluir(Convert.ToInt64(dgvRelatCheques.CurrentRow.Cells["colIDTitulo"].Value), false);
            Carregar();
            MessageBox.Show("Cheque excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);        
        }

        /// <summary>
        /// Checks every selected row before deleting anything. One cleared or linked cheque aborts
        /// the whole batch with no deletion. After a single confirmation the rows are deleted one
        /// by one, and the list reloads once at the end.
        /// </summary>
        private void ExcluirVariosTitulos()
        {
            foreach (DataGridViewRow row in dgvRelatCheques.SelectedRows)
            {
                if (row.Cells["colDataBaixa"].Value != DBNull.Value)
                {
                    MessageBox.Show("Há cheque selecionado que consta como compensado.\nSomente cheques em aberto poderão ser excluídos.\n\nVerifique e tente novamente.", "Excluíndo cheques...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //emite msg caso se trate de um cheque vinculado a um ou + título(s)
                if (row.Cells["xcolIDVinculado"].Value != DBNull.Value && Convert.ToInt64(row.Cells["xcolIDVinculado"].Value) > 0)
                {
                    MessageBox.Show("Há cheque vinculado a um ou mais títulos.\nSomente cheques não vinculados poderão ser excluídos.\n\nVerifique e tente novamente.", "Excluíndo cheques...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (MessageBox.Show(string.Format("Foram selecionados {0} cheques para exclusão.\nDeseja realmente excluir todos?", dgvRelatCheques.SelectedRows.Count), "Excluíndo cheques...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            BLLTitulos t = new BLLTitulos();
            foreach (DataGridViewRow row in dgvRelatCheques.SelectedRows)
                t.Excluir(Convert.ToInt64(row.Cells["colIDTitulo"].Value), false);

            Carregar();
            MessageBox.Show("Cheques excluídos com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);        
        }
        #endregion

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

        /// <summary>
        /// The selected node's Tag holds a group code. It becomes a prefix match, with single
        /// quotes doubled, so code "1.02" selects "1.02" and every code beneath it. An empty Tag
        /// removes the group filter.
        /// </summary>
        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            string codigo = tv.SelectedNode.Tag.ToString();
            sqlFiltroGFinanceiro = (string.IsNullOrEmpty(codigo)) ? string.Empty : string.Format("Codigo like '{0}%'", codigo.Replace("'", "''"));

            Carregar();  
        }

        /// <summary>
        /// Toggles the financial group tree. Showing it builds a new ControleGFinanceiro each time.
        /// Application.DoEvents paints the "Carregando" text before the tree loads, and the
        /// previous label text is restored afterwards.
        /// </summary>
        private void ExibirGF()
        {
            if (!pnTreeView.Visible)
            {
                this.Cursor = Cursors.WaitCursor;
                string msgAnterior = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Plano de Contas... Aguarde...";
                Application.DoEvents();
                ControleGFinanceiro c = new ControleGFinanceiro(TagGFinanceiro.Codigo, false, "R", true, true, 8);
                c.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiro_AfterSelect);
                c.Dock = DockStyle.Fill;
                gcGrupos.Controls.Add(c);
                c.Show();
                pnTreeView.Visible = scDivisor.Visible = true;
                lblQtdRegistros.Text = msgAnterior;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Hiding removes the tree controls but leaves sqlFiltroGFinanceiro as it was, so a
                // group chosen earlier still restricts later loads.
                pnTreeView.Visible = scDivisor.Visible = false;
                while (gcGrupos.Controls.Count > 0)
                    gcGrupos.Controls.Remove(gcGrupos.Controls[0]);
            }
        }

        /// <summary>
        /// Colours only uncleared rows, comparing the due date with today: green for today, red for
        /// the past, blue for the future. Cleared rows keep the default colour. Any conversion
        /// error is swallowed, and the cell then keeps its default style.
        /// </summary>
        private void dgvRelatCheques_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatCheques.Rows[e.RowIndex].Cells["colDataBaixa"].Value == DBNull.Value)
                {
                    DateTime d = Convert.ToDateTime(dgvRelatCheques.Rows[e.RowIndex].Cells["colVencimento"].Value);
                    if (d == DateTime.Today)
                        e.CellStyle.ForeColor = Color.Green;
                    else if (d < DateTime.Today)
                        e.CellStyle.ForeColor = Color.Red;
                    else if (d > DateTime.Today)
                        e.CellStyle.ForeColor = Color.Blue;
                }
            }
            catch { }
        }

        private void mnuExibirGF_Click(object sender, EventArgs e)
        {
            ExibirGF();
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

        /// <summary>
        /// Puts the focus on the column combo each time the period panel appears.
        /// </summary>
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Permission "FIL_PER_REL" is checked only when opening the panel; closing never needs it.
        /// The panel is re-centred on every toggle. For example, with the 725×522 control and the
        /// 180×171 panel, integer division gives position (272, 175).
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
            {
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;
            }

            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Both boxes must hold valid dates for a range to be built. If either is empty or invalid,
        /// the period filter is removed. A start date later than the end date is refused and
        /// changes nothing; equal dates are accepted.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // The combo index selects the column in the same order as the designer's items: 0
                // DataBaixa, 1 Emissao, 2 Vencimento, 3 Cadastro, 4 Atualizacao. Dates use
                // yyyyMMdd, which SQL Server reads the same under any language setting. BETWEEN on
                // date casts includes both end days.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format("cast(DataBaixa as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format("cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format("cast(Vencimento as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 4)
                    sqlFiltroPeriodo = string.Format("cast(Atualizacao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = string.Empty;

            //eliminando os filtros de tipo caso selecionado o filtro por período
            if (sqlFiltroPeriodo.ToUpper().IndexOf("VENC") >= 0 && sqlFiltroTipo.ToUpper().IndexOf("VENC") >= 0)
            {
                // Unchecks every item in the Tipos menu, then checks the all-due-dates item, so
                // the menu matches the now empty due-date fragment.
                foreach (Object o in mnuTipos.DropDownItems)
                    if (o is ToolStripMenuItem)
                        ((ToolStripMenuItem)o).Checked = false;

                mnuTipoTodos.Checked = true;
                
                this.lblTitulo.Text = "Relação de Cheques Cadastrados";
                sqlFiltroTipo = string.Empty;
            }

            // Reloads before hiding the panel, so the panel closes only after the new load has
            // started.
            Carregar();
            gpPeriodo.Visible = false;          
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void mnuBaixar_Click(object sender, EventArgs e)
        {
            Baixar();
        }

        private void mnuDesfazerBaixa_Click(object sender, EventArgs e)
        {
            DesfazerBaixa();
        }

        private void mnuImprimeCobranca_Click(object sender, EventArgs e)
        {
            ImprimirCobranca();
        }

        /// <summary>
        /// Unchecks the four due-date items, checks the clicked one and shows its text in the
        /// title. The upper-cased text must match a case in FiltrarPorTipo, so renaming a menu item
        /// changes which filter it applies.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            mnuTipoVencidos.Checked = mnuTipoVencendoHoje.Checked = mnuTipoAVencer.Checked = mnuTipoTodos.Checked = false;

            ToolStripMenuItem m = (ToolStripMenuItem)sender;

            this.lblTitulo.Text = string.Format("Relação de Cheques Cadastrados - [{0}]", m.Text.Trim());

            m.Checked = true;

            FiltrarPorTipo(m.Text.ToUpper());
        }

        /// <summary>
        /// Refreshes the toolbar state and clears the three detail lists on every selection change.
        /// The lists are filled only when exactly one row is selected, with synchronous queries on
        /// the UI thread.
        /// </summary>
        private void dgvRelatCheques_SelectionChanged(object sender, EventArgs e)
        {
            #region [ habilitando/desabilitando botoões de edição ]
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
            #endregion

            #region [ Descarregando registros anteriores ]
            lvVinculados.Items.Clear();
            lvTitulosPorPessoa.Items.Clear();
            lvCheques.Items.Clear();
            #endregion

            if (dgvRelatCheques.SelectedRows.Count != 1) return;

            DataGridViewRow row = dgvRelatCheques.SelectedRows[0];

            BLLTitulos bc = new BLLTitulos();

            // Only a positive linked id produces a row in lvVinculados. The id shown is padded by
            // toCodigo to 15 characters, and lvVinculados_DoubleClick later reads that text back
            // as the title id.
            if (row.Cells["xcolidVinculado"].Value != DBNull.Value && Convert.ToInt64(row.Cells["xcolIDVinculado"].Value) > 0)
            {
                //recuperando os dados do título vinculado ao cheque/vale selecionado
                Titulos t = bc.Exibir(Convert.ToInt64(row.Cells["xcolIDVinculado"].Value), false);

                ListViewItem item = new ListViewItem();
                item.Text = Converter.toCodigo(t.idTitulo.ToString(), 15);
                item.SubItems.Add(t.Documento);
                item.SubItems.Add(t.Nome);
                item.SubItems.Add(t.Vencimento.ToShortDateString());
                item.SubItems.Add(t.Valor.ToString("N2"));
                item.SubItems.Add(t.Juros.ToString("N2"));
                item.SubItems.Add(t.Multa.ToString("N2"));
                item.SubItems.Add(t.Desconto.ToString("N2"));
                item.SubItems.Add(t.Total.ToString("N2"));
                lvVinculados.Items.Add(item);
            }
            // Lists the other cheques for the same linked title whenever the id is not null,
            // including when it is zero.
            if (row.Cells["xcolidVinculado"].Value != DBNull.Value)
                ListarCheques(Convert.ToInt64(row.Cells["xcolidVinculado"].Value));
            ListarTitulosPorPessoa(Convert.ToInt64(dgvRelatCheques.SelectedRows[0].Cells["colIDPessoa"].Value));
            
        }

        /// <summary>
        /// Lists the titles returned by ListarTitulosPessoa for this person and the default issuer.
        /// Any failure is swallowed, leaving whatever items were added before it.
        /// </summary>
        private void ListarTitulosPorPessoa(long idPessoa)
        {
            try
            {
                //limpando os registros do ListView
                lvTitulosPorPessoa.Items.Clear();

                BLLTitulos bc = new BLLTitulos();
                DataTable dt = bc.ListarTitulosPessoa(idPessoa, EmitentePadrao.idEmitente);
                foreach (DataRow r in dt.Rows)
                {
                    // Item.Text stays empty because the first column only shows the icon; the
                    // subitems line up from the Código column onward.
                    ListViewItem item = new ListViewItem();
                    // The Tipo value picks the icon from the designer's ImageList: CT 3, CH 2, P
                    // 1, R 0. Other types get no icon.
                    string tipo = r["Tipo"].ToString();
                    //colocando a cor do item conforme o tipo do título
                    if (tipo == "CT") item.ImageIndex = 3;
                    else if (tipo == "CH") item.ImageIndex = 2;
                    else if (tipo == "P") item.ImageIndex = 1;
                    else if (tipo == "R") item.ImageIndex = 0;
                    item.SubItems.Add(r["idTitulo"].ToString());
                    item.SubItems.Add(r["Documento"].ToString());
                    item.SubItems.Add(Convert.ToDateTime(r["Emissao"]).ToString("G"));
                    item.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString());
                    item.SubItems.Add(r["Historico"].ToString());
                    item.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Juros"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Multa"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Total"]).ToString("N2"));
                    // Same colour rule as the grid: future blue, past red, today green.
                    if (Convert.ToDateTime(r["Vencimento"]) > DateTime.Today)
                        item.ForeColor = Color.Blue;
                    else if (Convert.ToDateTime(r["Vencimento"]) < DateTime.Today)
                        item.ForeColor = Color.Red;
                    else
                        item.ForeColor = Color.Green;
                    lvTitulosPorPessoa.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// idTitulo is the linked title id taken from the selected cheque. Errors are swallowed, as
        /// in ListarTitulosPorPessoa.
        /// </summary>
        private void ListarCheques(long idTitulo)
        {
            try
            {
                //limpando os registros do ListView
                lvCheques.Items.Clear();

                BLLTitulos bc = new BLLTitulos();
                DataTable dt = bc.RelatChequesPorTitulo(idTitulo);
                foreach (DataRow r in dt.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    // The first column shows the compensation date only when there is one, and
                    // stays empty otherwise.
                    if (r["DataBaixa"] != DBNull.Value) item.Text = Convert.ToDateTime(r["DataBaixa"]).ToString("G");
                    item.SubItems.Add(r["Documento"].ToString());
                    item.SubItems.Add(r["ckNumero"].ToString());
                    item.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString());
                    item.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["ckTroco"]).ToString("N2"));
                    item.SubItems.Add(Convert.ToDecimal(r["Saldo"]).ToString("N2"));
                    item.SubItems.Add(r["ckCPFCNPJ"].ToString());
                    item.SubItems.Add(r["ckTitular"].ToString());
                    item.SubItems.Add(r["ckAgencia"].ToString());
                    item.SubItems.Add(r["ckNumConta"].ToString());
                    item.SubItems.Add(r["Descricao"].ToString());
                    //caso o cheque ainda não tenha sido pago verificar a cor correta
                    if (r["DataBaixa"] == DBNull.Value)
                    {
                        if (Convert.ToDateTime(r["Vencimento"]) > DateTime.Today)
                            item.ForeColor = Color.Blue;
                        else if (Convert.ToDateTime(r["Vencimento"]) < DateTime.Today)
                            item.ForeColor = Color.Red;
                        else
                            item.ForeColor = Color.Green;
                    }
                    lvCheques.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds an off-screen grid with one colIDTitulo column because frmTitulosAlterar takes a
        /// grid and a row index. The list's first column supplies each title id.
        /// </summary>
        private void lvVinculados_DoubleClick(object sender, EventArgs e)
        {
            DataGridViewTextBoxColumn colIDTitulo = new DataGridViewTextBoxColumn();
            colIDTitulo.Name = "colIDTitulo";
            colIDTitulo.ReadOnly = true;

            DataGridView dgv = new DataGridView();
            dgv.Columns.AddRange(colIDTitulo);

            // A new DataGridView with a column already has its new-row placeholder. Adding Count −
            // 1 rows therefore yields exactly Count rows; one item uses only the placeholder.
            if (lvVinculados.Items.Count > 1)
                dgv.Rows.Add(lvVinculados.Items.Count - 1);

            foreach (ListViewItem item in lvVinculados.Items)
                if (item != null)
                    dgv.Rows[item.Index].Cells["colIDTitulo"].Value = item.Text;

            // Opens the dialog at the index of the first selected list item.
            frmTitulosAlterar f = new frmTitulosAlterar(dgv, lvVinculados.SelectedItems[0].Index);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Sums colValor and colckTroco over every grid row; Saldo is their difference. For
        /// example, cheques of 100.00 with no change and 250.00 with 30.00 change give Valor
        /// 350.00, Troco 30.00 and Saldo 320.00, with Valor and Saldo in bold.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal total = 0, troco = 0;
            foreach (DataGridViewRow r in dgvRelatCheques.Rows)
            {
                total += Convert.ToDecimal(r.Cells["colValor"].Value);
                troco += Convert.ToDecimal(r.Cells["colckTroco"].Value);
            }
            ListViewItem item = new ListViewItem();
            item.Text = "Valor:";
            item.SubItems.Add(total.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Troco:";
            item.SubItems.Add(troco.ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Saldo:";
            item.SubItems.Add((total - troco).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel. Permission "VIS_TOT_REL" is checked only when opening, and
        /// totals are recomputed just before the panel is shown.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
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

        /// <summary>
        /// Double-clicking a single selected row starts compensation; with several rows selected
        /// nothing happens.
        /// </summary>
        private void dgvRelatCheques_DoubleClick(object sender, EventArgs e)
        {
            if (dgvRelatCheques.SelectedRows.Count == 1)
                Baixar();
        }

        /// <summary>
        /// Dispatches on the menu item's Name, not its text. The last branch, "Ativos e Inativos",
        /// removes the Inativo condition.
        /// </summary>
        private void Ativos_Click(object sender, EventArgs e)
        {
            mnuTipoAtivosInativos.Checked = mnuTipoInativos.Checked = mnuTipoAtivos.Checked = false;

            ToolStripMenuItem m = (ToolStripMenuItem)sender;

            if (m.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                sqlFiltroAtivos = "Inativo = 0";
            }
            else if (m.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = string.Empty;
            }
            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter builder, passing the previous Filtros when one exists. Cancelling
        /// leaves both the query and the stored filter untouched.
        /// </summary>
        private void FiltrarDados()
        {
            frmMontaFiltro f;
            if (filtro is null)
                f = new frmMontaFiltro(dgvRelatCheques, "RELAÇÃO DE CHEQUES CADASTRADOS", UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                f = new frmMontaFiltro(dgvRelatCheques, "RELAÇÃO DE CHEQUES CADASTRADOS", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Cancelou) return;
            if (string.IsNullOrEmpty(f.Query)) filtro = null;

            // The query text becomes the last condition in Carregar, and the Filtros object is
            // kept to prefill the builder next time.
            sqlMontaFiltro = f.Query;
            filtro = f.Filtro;

            this.Carregar();
        }

        /// <summary>
        /// Reloads with the current fragments, without changing any filter.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Unchecks the three compensation items and checks the clicked one. The upper-cased text
        /// must match a case in FiltrarPorCompensacao.
        /// </summary>
        private void Compensados_Click(object sender, EventArgs e)
        {
            mnuTipoBaixados.Checked = mnuTipoABaixaBaixados.Checked = mnuTipoABaixar.Checked = false;

            ToolStripMenuItem m = (ToolStripMenuItem)sender;           

            m.Checked = true;

            FiltrarPorCompensacao(m.Text.ToUpper());
        }

        /// <summary>
        /// "A COMPENSAR" keeps rows without a compensation date and "COMPENSADOS" keeps rows with
        /// one. The combined item's text matches no case, so the default drops the condition.
        /// </summary>
        private void FiltrarPorCompensacao(string t)
        {
            switch (t)
            {
                case "A COMPENSAR":
                    {
                        sqlFiltroCompensado = @"DataBaixa is null";
                        break;
                    }
                case "COMPENSADOS":
                    {
                        sqlFiltroCompensado = "DataBaixa is not null";
                        break;
                    }
                default:
                    {
                        sqlFiltroCompensado = string.Empty;
                        break;
                    }
            }

            Carregar();
        }
    }
}
