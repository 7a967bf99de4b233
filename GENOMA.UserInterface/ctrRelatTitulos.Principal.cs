/*
 * Shows a list of financial titles, payable or receivable depending on RP, and runs the actions on
 * the selected rows. Carregar joins the type, period and other filter parts into one SQL fragment
 * and starts a worker thread that calls obj.Relatorio. preencheDataGrid then binds the rows back
 * on the UI thread, reselects the row stored in indice, and reapplies the search and totals. The
 * edit, delete, settle and undo actions check permissions and confirm with the user, call the
 * business object, then call Carregar again so the grid shows the new state. A counter discards
 * results from loads that a newer load has replaced.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Carga da lista de títulos (BLLTitulos.Relatorio, com os recorrentes do período de
    /// vencimento), os filtros de tipo, a busca, impressão e exportação e as operações sobre o
    /// título selecionado: incluir, alterar, excluir, baixar e desfazer a baixa.
    /// </summary>
    public partial class ctrRelatTitulos : UserControl
    {
        /// <summary>
        /// Name of the grid column holding the title id; the actions below read a negative value
        /// here as a recurring title that cannot be edited, settled or deleted from this list.
        /// </summary>
        private const string NOME_COLUNA_ID_TITULO = "colIDTitulo";
        private const string NOME_COLUNA_NOME = "colNome";
        private const string NOME_COLUNA_EMAIL = "colEmail";
        private const string NOME_COLUNA_POSSUI_BOLETO_API = "colPossuiBoletoApi";

        /// <summary>
        /// Set after the first bind so GerenciarColunas.ConfigurarDataGrid runs only once, not on
        /// every reload.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// Raised by each Carregar; a worker result is applied only if its number still matches, so
        /// the latest request wins even when threads finish out of order.
        /// </summary>
        int versaoCarga;

        /// <summary>
        /// Signature of preencheDataGrid, so the worker can hold it as a delegate and hand it to
        /// BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread with a finished load: it binds the table, updates the count,
        /// re-enables the controls and restores the grid's selection and derived views.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatTitulos.DataSource = dt;

            // Picks singular or plural: 1 row gives "1 registro encontrado.", 0 or 5 rows give "0
            // registros encontrados." / "5 registros encontrados.".
            lblQtdRegistros.Text = dt.Rows.Count == 1 ? "1 registro encontrado." : dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            // CCC_CheckedChanged disables the three boxes while the list reloads.
            chkCarteira.Enabled = chkCartoes.Enabled = chkCheques.Enabled = true;
            // Action availability follows whether the new data has any rows.
            ValidarOpcoes(dgvRelatTitulos.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatTitulos, null);
                confGrid = true;
            }

            // CurrentCell must point at a visible column, so the first visible one is found; if
            // none is visible, coluna stays -1 and no row is reselected.
            int coluna = -1;
            foreach (DataGridViewColumn c in dgvRelatTitulos.Columns)
                if (c.Visible)
                {
                    coluna = c.Index;
                    break;
                }

            // indice is saved by Alterar, Baixar and DesfazerBaixa before they reload; the bound
            // check covers the case where the row count shrank, for example after a delete.
            if (coluna >= 0 && indice < dgvRelatTitulos.Rows.Count)
                dgvRelatTitulos.CurrentCell = dgvRelatTitulos.Rows[indice].Cells[coluna];

            // Binding a new DataSource brings in unfiltered rows, so any text in the search box is
            // applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (tabTotais.Visible)
                CalcularTotais();

            // Undoes the wait cursors set by Carregar.
            this.Cursor = Cursors.Default;
            dgvRelatTitulos.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker-thread body: it queries with the snapshot Carregar took, then marshals the table
        /// back through BeginInvoke, because grid controls may only be touched on their own thread.
        /// </summary>
        private void ThreadSecundaria(string filtro, DateTime? dataIni, DateTime? dataFim, int versao)
        {
            try
            {
                PreencheDataGrid pdg = preencheDataGrid;
                var dt = obj.Relatorio(filtro, RP, dataIni, dataFim);
                // versaoCarga is read inside the invoked lambda, on the UI thread, so the check
                // compares against the newest request at the time the result arrives.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                // A query failure is shown to the user, and the grid keeps its previous rows.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins the filter parts as " AND ...", the form the data layer appends to "WHERE RP = @RP".
        /// </summary>
        private void Carregar()
        {
            // The constructors pick a type filter before the control has a handle to hand the rows
            // back to; Load loads them.
            if (!IsHandleCreated) return;

            // Rebuilt from scratch on every load. Each non-empty part adds " AND part", so a type
            // part "DataBaixa is null" plus one other part X gives " AND DataBaixa is null AND X".
            // Empty parts add nothing.
            sqlFiltro = string.Empty;

            foreach (string parte in new[] { sqlFiltroTipo, sqlFiltroGFinanceiro, sqlFiltroPeriodo, sqlFiltroAtivos, sqlFiltroCCC,
                sqlFiltroBoletoApi, sqlFiltroProtesto, sqlMontaFiltro, sqlBoletoRemessa })
                if (!string.IsNullOrEmpty(parte))
                    sqlFiltro += string.Format(" AND {0}", parte);

            // The filter and dates are copied into locals, so the thread works on this call's
            // values even if the fields change before it runs.
            string filtro = sqlFiltro;
            DateTime? dataIni = DataInicial, dataFim = DataFinal;
            // Pre-increment gives this load a new number, which also makes any load still in
            // flight stale.
            int versao = ++versaoCarga;
            Thread th = new Thread(() => ThreadSecundaria(filtro, dataIni, dataFim, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatTitulos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            th.Start();
        }

        /// <summary>
        /// Maps the chosen type label, which must match the upper-case text exactly, to a SQL
        /// condition on Vencimento, Emissao and DataBaixa, then reloads.
        /// </summary>
        private void FiltrarPorTipo(string t)
        {
            // Only "Vencendo hoje" keeps a period, so the recurring titles due today are listed too.
            DataInicial = DataFinal = null;

            switch (t)
            {
                case "A BAIXAR": sqlFiltroTipo = "DataBaixa is null"; break;
                case "BAIXADOS": sqlFiltroTipo = "DataBaixa is not null"; break;
                // Comparing cast(... as date) values ignores the time of day, and getdate() makes
                // "today" the database server's date.
                case "A VENCER": sqlFiltroTipo = "cast(Vencimento as date) > cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCIDOS": sqlFiltroTipo = "cast(Vencimento as date) < cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCENDO HOJE":
                    sqlFiltroTipo = "cast(Vencimento as date) = cast(getdate() as date) and DataBaixa is null";
                    DataInicial = DataFinal = BLL.BLLGeral.DataHoraServidor;
                    break;
                case "VENCENDO HOJE E A VENCER": sqlFiltroTipo = "cast(Vencimento as date) >= cast(getdate() as date) and DataBaixa is null"; break;
                case "VENCENDO HOJE E VENCIDOS": sqlFiltroTipo = "cast(Vencimento as date) <= cast(getdate() as date) and DataBaixa is null"; break;
                case "EMITIDO HOJE": sqlFiltroTipo = "cast(Emissao as date) = cast(getdate() as date)"; break;
                // Any other label, such as a "show all" choice, clears the type condition so no
                // type restriction applies.
                default: sqlFiltroTipo = string.Empty; break;
            }

            Carregar();
        }

        /// <summary>
        /// Passes the column and type chosen in dgvRelatTitulos_CellClick; totals are recalculated
        /// after filtering only while the totals tab is shown.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatTitulos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        /// <summary>
        /// The control has a handle by the time Load runs, so this Carregar performs the first real
        /// query.
        /// </summary>
        private void ctrRelatTitulos_Load(object sender, EventArgs e)
        {
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);

            // A null date gives a null string, which leaves the box empty; otherwise the short
            // date format is used.
            txtDataIni.Text = DataInicial?.ToString("d");
            txtDataFim.Text = DataFinal?.ToString("d");

            Carregar();
        }

        /// <summary>
        /// Routes each toolbar button by its Tag text; a tag not listed here does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            switch (((zFerramentas.zBotao)sender).Tag.ToString())
            {
                case "mnuNovo": Novo(); break;
                case "mnuAlterar": Alterar(); break;
                case "mnuExcluir": Excluir(); break;
                case "mnuBaixar": Baixar(); break;
                case "mnuDesfazerBaixa": DesfazerBaixa(); break;
                case "mnuUnificarTitulos": UnificarTitulos(); break;
                case "mnuParcelarTitulo": ParcelarTitulo(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuImprimeCobranca": ImprimirCobranca(); break;
                case "mnuCartaCorrecaoEmail": EnviarEmailCartaCobranca(); break;
                case "mnuImprimirDuplicatas": mnuImprimirDuplicatas_Click(sender, e); break;
                case "mnuArqRemessa": GerarArquivoRemessa(); break;
                case "mnuBoleto": GerarBoleto(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuTotais": Totais(); break;
                case "mnuExibirGF": ExibirGF(); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        private void Novo()
        {
            // RP "P" uses the payables permission, and any other value uses the receivables one.
            if (!Permissao.Permitir(RP != "P" ? "INC_CON_REC" : "INC_CON_PAG", true)) return;

            var frm = new frmTitulosIncluir(RP);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // The list reloads only when the dialog reports that a title was saved.
            if (frm.alterado)
                Carregar();
        }

        private void Alterar()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;

            // The recurring-title check comes before the permission check, so a recurring row is
            // refused without asking for permission.
            if (Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells[NOME_COLUNA_ID_TITULO].Value) < 0)
            {
                MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser alterado neste momento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Permissao.Permitir(RP != "P" ? "ALT_CON_REC" : "ALT_CON_PAG", true)) return;

            // Saved so preencheDataGrid can select the same row after the reload.
            indice = dgvRelatTitulos.CurrentRow.Index;
            var frm = new frmTitulosAlterar(dgvRelatTitulos, dgvRelatTitulos.CurrentRow.Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.HouveAlteracao)
                Carregar();
        }

        private void Excluir()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;

            // Every selected row is checked before anything is deleted. A settled row ends the
            // check at once, so its message takes priority over the recurring-title one.
            int recorrentes = 0;
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
            {
                if (Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value) < 0) recorrentes++;
                if (row.Cells["colDataBaixa"].Value != DBNull.Value)
                {
                    MessageBox.Show("Há título selecionado que consta como baixado." +
                        "\nSomente títulos em aberto poderão ser excluídos." +
                        "\n\nVerifique e tente novamente.", "Excluíndo títulos...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (recorrentes > 0)
            {
                MessageBox.Show("Um ou mais títulos selecionados se referem a \"Títulos Recorrentes\" e portanto, não poderão ser excluídos deste local.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Permissao.Permitir(RP != "P" ? "EXC_CON_REC" : "EXC_CON_PAG", true)) return;

            try
            {
                if (dgvRelatTitulos.SelectedRows.Count == 1)
                {
                    // With one row, the title is loaded from the database so the confirmation can
                    // show its document, amount as currency and due date.
                    Titulos t = obj.Exibir(Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells[NOME_COLUNA_ID_TITULO].Value), false);

                    // A title tied to both a contract and a fiscal document needs the extra
                    // permission, which also lets the linked title go.
                    bool autorizadoExcluirVinculado = true;
                    // The extra permission is asked for only when both the contract id and the
                    // fiscal document id are positive; refusing it cancels the delete.
                    if (t.idContrato > 0 && t.idDFiscal > 0)
                    {
                        if (!Permissao.Permitir("EXC_TIT_VIN_CON_NOT_FIS", true)) return;
                        autorizadoExcluirVinculado = false;
                    }

                    if (MessageBox.Show(string.Format("Confirma a exclusão do título: {0}\nno valor de {1} com vencimento para {2}?",
                        t.Documento, t.Valor.ToString("C2"), t.Vencimento.ToShortDateString()), "Excluindo título...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                    obj.Excluir(t.idTitulo, autorizadoExcluirVinculado);
                }
                else
                {
                    if (MessageBox.Show(string.Format("Foram selecionados {0} títulos para exclusão.\nDeseja realmente excluir todos?",
                        dgvRelatTitulos.SelectedRows.Count), "Excluíndo títulos...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                    // Bulk deletion passes true for every row without loading titles, so the
                    // contract and fiscal document check above does not run here. An exception
                    // stops the loop, and later rows are not attempted.
                    foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
                        obj.Excluir(Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value), true);
                }

                // Reload and success message run once, after every deletion has gone through.
                Carregar();
                MessageBox.Show("Título(s) excluído(s) com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Baixar()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;

            // Here the permission check comes before the recurring-title check, the reverse of
            // Alterar.
            if (!Permissao.Permitir(RP != "P" ? "REC_CON" : "PAG_CON", true)) return;

            long id = Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells[NOME_COLUNA_ID_TITULO].Value);
            if (id < 0)
            {
                MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser baixado neste momento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Titulos t = obj.Exibir(id, false);

            // A settled title offers its receipt instead.
            if (t.DataBaixa != null)
            {
                // Converts the paid total to words in Portuguese currency units, lower-cased, for
                // the message.
                string extenso = Converter.toExtenso(t.TotalPago, "real", "reais", "centavo", "centavos", true).ToLower();
                if (MessageBox.Show(string.Format("Título já baixado.\n\nData e hora da baixa:\n{0}.\n\nValor total pago:\n{1} ({2}).\n\nDeseja imprimir um recibo agora?",
                    Convert.ToDateTime(t.DataBaixa).ToString("F"), t.TotalPago.ToString("C2"), extenso), "Atenção...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    obj.Recibo(t.idTitulo);
                return;
            }

            // Saved so the settled row is reselected after the reload.
            indice = dgvRelatTitulos.CurrentRow.Index;

            // The title's Cartao flag decides whether the card settlement form or the general one
            // opens.
            if (!t.Cartao)
            {
                var frm = new frmTitulosBaixa(t.idTitulo);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                if (frm.Concluido) Carregar();
            }
            else
            {
                var frm = new frmTitulosBaixaCartao(t.idTitulo);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                if (frm.Concluido) Carregar();
            }
        }

        private void DesfazerBaixa()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;

            // The same permission code is used for payables and receivables.
            if (!Permissao.Permitir("DES_REC_CON", true)) return;

            DataGridViewRow row = dgvRelatTitulos.CurrentRow;
            // Settlement state and paid total are read from the grid cells, not reloaded from the
            // database.
            if (row.Cells["colDataBaixa"].Value == DBNull.Value)
            {
                MessageBox.Show("O título selecionado ainda não foi baixado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            decimal valor = Convert.ToDecimal(row.Cells["colTotalPago"].Value);
            if (MessageBox.Show(string.Format("Desfazendo baixa de título:\n\nData e hora da baixa:\n{0}.\n\nValor total pago:\n{1} ({2}).\n\nDeseja realemente desfazer a baixa do título selecionado?",
                Convert.ToDateTime(row.Cells["colDataBaixa"].Value).ToString("F"), valor.ToString("C2"),
                Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower()), "Atenção...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                indice = row.Index;
                long idTitulo = Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value);

                // Cheques received for this title go with its settlement, unless one has cleared.
                DataTable cheques = obj.RelatChequesPorTitulo(idTitulo);
                // The user confirms before any check. Then every cheque is checked for Compensar,
                // and deletion starts only if none has cleared, so a refusal leaves all cheques
                // untouched.
                if (cheques.Rows.Count > 0)
                {
                    if (MessageBox.Show("Este título foi baixado utilizando cheques como pagamento.\nAo desfazer a baixa deste título os cheques serão excluídos." +
                        "\n\nDeseja realmente desfazer a baixa do título e excluír os cheques?", "Baixa com cheques...", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.No) return;

                    foreach (DataRow r in cheques.Rows)
                        if (Convert.ToBoolean(r["Compensar"]))
                        {
                            MessageBox.Show("Um ou mais cheques vinculados a este título já foram compensados.\n" +
                                "É necessário desfazer a compensação dos cheques para desfazer a baixa do título.",
                                "Cheque compensado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    // Each cheque is deleted through obj.Excluir using its own idTitulo, before
                    // the settlement itself is undone.
                    foreach (DataRow r in cheques.Rows)
                        obj.Excluir(Convert.ToInt64(r["idTitulo"]), true);
                }

                obj.DesfazerBaixa(idTitulo);
                Carregar();

                MessageBox.Show("Baixa desfeita com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Receivables print the collection list; payables print by financial group.
        /// </summary>
        private void ImprimirCobranca()
        {
            // Any RP other than "R" takes the financial-group path.
            if (RP != "R")
            {
                var frmGF = new frmTitulosPorGFinanceiro();
                frmGF.ShowInTaskbar = false;
                frmGF.ShowDialog();
                return;
            }

            var frm = new frmTitulosImprimirListaCobranca();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Nothing prints if the options dialog was closed without confirming.
            if (!frm.Imprimir) return;

            // The grid is passed as it stands, so rows hidden by the search box are treated as the
            // grid presents them. The options come from the dialog, except the sixth argument,
            // which is always false.
            obj.ListaCobranca(dgvRelatTitulos, frm.ImprimirObservacoes, frm.ImprimirClienteSeparado, frm.ImprimirCabecalho, frm.ImprimirAssinatura,
                frm.ImprimirBoletoNossoNumero, false, frm.ImprimirTaxas, frm.ImprimirBaixa);
        }

        private void Imprimir()
        {
            // Styles are prepared before both HTML printing and Excel export.
            PrepararEstilosParaExportacao();
            // The record count label becomes the subtitle, and the totals list is included only
            // while its tab is visible.
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatTitulos,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }

        private void ExportarExcel()
        {
            try
            {
                PrepararEstilosParaExportacao();
                new DataGridViewToExcel().ExportToExcel(dgvRelatTitulos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sizes each column to its contents, one column at a time.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatTitulos.Columns)
                dgvRelatTitulos.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatTitulos, null);
        }

        private void Fechar()
        {
            // The control is disposed after hiding, so it cannot be shown again once closed.
            this.Hide();
            this.Dispose();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        private void dgvRelatTitulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the row header column (index -1) leaves the search column unchanged.
            if (e.ColumnIndex < 0) return;
            // The search uses the bound field name, not the column's header text. When a column
            // has no ValueType, the previous search type is kept.
            campo_busca = dgvRelatTitulos.Columns[e.ColumnIndex].DataPropertyName;
            if (dgvRelatTitulos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatTitulos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// The context menu items call the same methods as the toolbar buttons.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e) => Imprimir();

        private void mnuExportaExcel_Click(object sender, EventArgs e) => ExportarExcel();

        private void mnuAjustarColunas_Click(object sender, EventArgs e) => AjustarColunas();

        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenColunas();

        private void mnuFechar_Click(object sender, EventArgs e) => Fechar();
    }
}
