/*
 * Event handlers and helpers for the title report: they filter, color and act on the rows of
 * dgvRelatTitulos and fill the detail lists for the selected row. Filters are kept as SQL
 * fragments in the shared fields sqlFiltroGFinanceiro, sqlFiltroPeriodo and sqlFiltroTipo. The
 * tree selection, the period panel and the type menu each set their fragment and then call
 * Carregar to reload the grid. Unifying and splitting first reject settled, bank-slip and
 * recurring titles, then open a modal form and reload only when that form reports success. Each
 * selection change sets which of those two menu items is enabled and refills the linked-title,
 * per-person, check, history and origin panels from the single selected row.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

#endregion

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        /// <summary>
        /// Hooked onto the tree inside the ControleGFinanceiro built by ExibirGF, so it fires only
        /// while that panel is shown.
        /// </summary>
        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var tvw = (TreeView)sender;
            // The node Tag is used as a code prefix: a Tag of "1.02" yields "Codigo like '1.02%'",
            // which matches every code starting with that prefix. An empty Tag clears the filter,
            // so the grid shows all accounts again.
            string nivel = tvw.SelectedNode.Tag.ToString();

            sqlFiltroGFinanceiro = String.IsNullOrEmpty(nivel) ? String.Empty : String.Format("Codigo like '{0}%'", nivel);

            Carregar();
        }

        /// <summary>
        /// Toggles the side panel that holds the account tree: the first call builds and docks a
        /// new tree control, and the next call hides the panel and removes it.
        /// </summary>
        private void ExibirGF()
        {
            if (!pnTreeView.Visible)
            {
                Cursor = Cursors.WaitCursor;
                // The label text is saved so it can be restored once the tree is built; it is
                // borrowed meanwhile as a loading message.
                string oldText = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Plano de Contas... Aguarde...";

                // Pumps pending messages so the wait cursor and the loading text repaint before
                // the tree is built, which blocks the UI thread.
                Application.DoEvents();
                
                // The third argument is "R" only when RP equals "R" and "D" otherwise. The tree is
                // created fresh on each show, so it never keeps the selection from an earlier
                // visit.
                var gfNiveis = new ControleGFinanceiro(TagGFinanceiro.Codigo, false, RP != "R" ? "D" : "R", true, true, 8);

                // Without this subscription, clicking a node would not change sqlFiltroGFinanceiro
                // or reload the grid.
                gfNiveis.tvGFinanceiro.AfterSelect += tvGFinanceiro_AfterSelect;

                gfNiveis.Dock = DockStyle.Fill;

                gcGrupos.Controls.Add(gfNiveis);

                gfNiveis.Show();

                // The splitter and the panel are switched together, so the pnTreeView.Visible test
                // above stays in step with what the user sees.
                scDivisor.Visible = pnTreeView.Visible = true;

                lblQtdRegistros.Text = oldText;
                Cursor = Cursors.Default;
            }
            else
            {
                scDivisor.Visible = pnTreeView.Visible = false;
                // Always removes index 0 until the collection is empty, because removing by a
                // moving index while counting up would skip controls.
                while (gcGrupos.Controls.Count > 0)
                    gcGrupos.Controls.Remove(gcGrupos.Controls[0]);
            }
        }

        /// <summary>
        /// Colors each cell of a row by the row's state, so every column of a row gets the same
        /// style.
        /// </summary>
        private void dgvRelatTitulos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception, such as a failed date or boolean conversion, is swallowed and leaves
            // the default style for that cell.
            try
            {
                // Due-date colors apply only to rows that are open (no DataBaixa) and active. A
                // settled active row keeps the default colors. A settled inactive row falls
                // through to the gray branch below.
                if (dgvRelatTitulos.Rows[e.RowIndex].Cells["colDataBaixa"].Value == DBNull.Value && !Convert.ToBoolean(dgvRelatTitulos.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    DateTime vencimento = Convert.ToDateTime(dgvRelatTitulos.Rows[e.RowIndex].Cells["colVencimento"].Value);

                    // Green means due today, red means overdue and blue means due later.
                    if (vencimento == DateTime.Today)
                        e.CellStyle.ForeColor = Color.Green;
                    else if (vencimento < DateTime.Today)
                        e.CellStyle.ForeColor = Color.Red;
                    else if (vencimento > DateTime.Today)
                        e.CellStyle.ForeColor = Color.Blue;

                    // A protest date overrides the due-date color, so an overdue protested row
                    // shows purple, not red.
                    if (dgvRelatTitulos.Rows[e.RowIndex].Cells["colDataProtesto"].Value != DBNull.Value)
                        e.CellStyle.ForeColor = Color.Purple;
                }
                else if (Convert.ToBoolean(dgvRelatTitulos.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    // Inactive rows are shown italic and gray whatever their due date.
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }

                // When title authorization is on, an open row with no authorizing person in
                // xcolidPessoaAut gets a light red background. The background is set apart from
                // the foreground color chosen above.
                if (Config.AutorizaTitulo)
                {
                    if (dgvRelatTitulos.Rows[e.RowIndex].Cells["colDataBaixa"].Value == DBNull.Value)
                    {
                        if (dgvRelatTitulos.Rows[e.RowIndex].Cells["xcolidPessoaAut"].Value == DBNull.Value)
                        {
                            e.CellStyle.BackColor = Color.FromArgb(255, 225, 225);
                        }
                    }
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

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Toggles the centered period panel. The permission check runs only when opening, so
        /// closing it never needs FIL_PER_REL.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the panel in the control: with Width 800 and a panel width of 300, X is (800
            // - 300) / 2 = 250.
            gpPeriodo.Location = new Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Builds sqlFiltroPeriodo from the chosen date field and range, then reloads and hides the
        /// panel. If either text box does not hold a valid date, the period filter is cleared
        /// instead.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                // An equal start and end date is accepted; only a start after the end is rejected,
                // and the panel stays open.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // DataInicial and DataFinal stay null unless the filter is by due date (index 2),
                // so they carry a range only in that case.
                DataInicial = DataFinal = null;

                // The combo index picks the column: 0 DataBaixa, 1 Emissao, 2 Vencimento, 3
                // DataProtesto, 4 Cadastro, 5 Atualizacao. Dates are written as yyyyMMdd text. All
                // columns except DataProtesto are cast to date, so their time of day does not push
                // a row out of the last day.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = String.Format("cast(DataBaixa as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = String.Format("cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                {
                    sqlFiltroPeriodo = String.Format("cast(Vencimento as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                    DataInicial = txtDataIni.Valor;
                    DataFinal = txtDataFim.Valor;
                }
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = String.Format("DataProtesto between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 4)
                    sqlFiltroPeriodo = String.Format("cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 5)
                    sqlFiltroPeriodo = String.Format("cast(Atualizacao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
                sqlFiltroPeriodo = String.Empty;

            //Se estiver filtrando por data (vencimento) desativa os filtros de tipo por vencimento...
            if ((sqlFiltroPeriodo.ToUpper().IndexOf("VENC") >= 0) && (sqlFiltroTipo.ToUpper().IndexOf("VENC") >= 0))
            {
                mnuTipoVencendoHojeVencidos.Checked = mnuTipoVencendoHojeAVencer.Checked = mnuTipoVencendoHoje.Checked = mnuTipoVencidos.Checked = mnuTipoAVencer.Checked = mnuTipoBaixados.Checked = mnuTipoABaixar.Checked = false;
                mnuTipoTodos.Checked = true;
                lblTitulo.Text = String.Format("Relação de Títulos {0} Cadastrados", RP != "R" ? "a Pagar" : "a Receber");
                sqlFiltroTipo = String.Empty;
            }

            // Reload happens even when the dates were invalid, so clearing the boxes and pressing
            // OK removes the period filter.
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
        /// Applies the "due today and overdue" type filter by reusing the menu handler. The null
        /// EventArgs is never read there.
        /// </summary>
        private void LembretePagar() => ClickTipos_Click(mnuTipoVencendoHojeVencidos, null);

        /// <summary>
        /// Shared handler for the type menu items: it makes the clicked item the only checked one,
        /// retitles the report and filters by the item's text.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // Every type item is unchecked first, so exactly one stays checked after this handler
            // runs.
            mnuTipoTodos.Checked = mnuTipoABaixar.Checked = mnuTipoBaixados.Checked = mnuTipoAVencer.Checked = mnuTipoVencidos.Checked = mnuTipoVencendoHoje.Checked = mnuTipoVencendoHojeAVencer.Checked = mnuTipoVencendoHojeVencidos.Checked = mnuTipoEmitidoHoje.Checked = false;

            var mnuTipoSelecionado = (ToolStripMenuItem)sender;
            
            if (mnuTipoSelecionado.Text == "(Todos)")
                lblTitulo.Text = String.Format("Relação de Títulos {0} Cadastrados", RP != "R" ? "a Pagar" : "a Receber");
            else
                lblTitulo.Text = String.Format("Relação de Títulos {0} Cadastrados - [{1}]", RP != "R" ? "a Pagar" : "a Receber", mnuTipoSelecionado.Text.Trim());

            mnuTipoSelecionado.Checked = true;
                        
            // The filter is chosen from the item's upper-cased caption, so renaming a menu item
            // changes which filter FiltrarPorTipo applies.
            FiltrarPorTipo(mnuTipoSelecionado.Text.ToUpper());
        }

        /// <summary>
        /// Checks the selected rows, collects the distinct people they belong to, asks for
        /// confirmation when there is more than one, then opens frmTitulosUnificar with the
        /// selection.
        /// </summary>
        private void UnificarTitulos()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0)
                return;

            if (!Permissao.Permitir("UNI_DOC", true))
                return;

            // Holds one row per distinct idPessoa and is used only to count people and build the
            // name list for the message.
            var dta = new DataTable();
            dta.Columns.Add("idPessoa", typeof(long));
            dta.Columns.Add("Nome", typeof(string));

            string cadastros = String.Empty;

            bool baixado = false;
            bool batBoleto = false;
            bool temCartao = false;
            bool temOutros = false;
            int qtdRecorrente = 0;
            bool isAlterarVencimento = false;

            // The loop stops at the first settled or bank-slip row, so rows after it are not
            // counted or checked.
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
            {
                // A negative title id marks a recurring title. It is counted, and the loop goes on
                // to check the same row further.
                if (Convert.ToInt64(row.Cells["colIDTitulo"].Value) < 0)
                    qtdRecorrente++;

                if (row.Cells["colDataBaixa"].Value != DBNull.Value)
                {
                    baixado = true;
                    break;
                }

                if (row.Cells["colBoletoNossoNumero"].Value != DBNull.Value)
                {
                    batBoleto = true;
                    break;
                }

                // Tracks whether card and non-card titles are mixed; both flags true blocks
                // unification below.
                if (Convert.ToBoolean(row.Cells["colCartao"].Value))
                    temCartao = true;
                else
                    temOutros = true;

                var dtr = dta.NewRow();
                dtr["idPessoa"] = Convert.ToInt64(row.Cells["colIDPessoa"].Value);
                dtr["Nome"] = row.Cells["colNome"].Value.ToString();

                // Linear duplicate check: rows for people A, B, A leave two rows in dta and
                // cadastros "A,\nB".
                bool existe = false;
                foreach (DataRow item in dta.Rows)
                {
                    if (Convert.ToInt64(item["idPessoa"]) == Convert.ToInt64(dtr["idPessoa"]))
                    {
                        existe = true;
                        break;
                    }
                }
                if (!existe)
                {
                    if (String.IsNullOrEmpty(cadastros))
                        cadastros = dtr["Nome"].ToString();
                    else
                        cadastros += ",\n" + dtr["Nome"].ToString();

                    dta.Rows.Add(dtr);
                }
            }

            // Checks run in a fixed order, and only the first failing one is reported: recurring,
            // then settled, then bank slip, then mixed card types.
            if (qtdRecorrente > 0)
            {
                MessageBox.Show("Um ou mais títulos selecionados se referem a \"Títulos Recorrentes\" e portanto, não poderão ser unificados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (baixado)
            {
                MessageBox.Show("Entre os títulos selecionados, existe um ou mais título já baixado.\nNão será possível unificar títulos baixados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (batBoleto)
            {
                MessageBox.Show("Um ou mais títulos selecionados se referem a \"Boleto Bancário\".\nNão será possível unificar boleto bancário.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (temCartao & temOutros)
            {
                MessageBox.Show("Foram selecionados títulos do tipo Cartão e outros.\nPara unificar títulos, selecione apenas do tipo cartão ou apenas títulos que não sejam cartão.\n\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Closes the name list with a period, so the example above reads "A,\nB.".
                cadastros += ".";

                // A single person needs no confirmation. For two or more, the count goes through
                // Converter.toExtenso, is lower-cased and put in the message, and answering No
                // aborts.
                if (dta.Rows.Count > 1)
                {
                    if (MessageBox.Show("Foram selecionados títulos pertencentes a " + Converter.toExtenso((long)dta.Rows.Count, "F").Trim().ToLower() + " pessoas:" +
                            "\n\n" + cadastros +
                            "\n\nO título unificado será registrado em nome de apenas uma pessoa." +
                            "\n\nDeseja continuar mesmo assim?",
                            "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }

                // The form receives the selected rows themselves; isAlterarVencimento is always
                // false here, and temCartao tells it whether the titles are card titles.
                var frmUnificar = new frmTitulosUnificar(dgvRelatTitulos.SelectedRows, RP, 0, 0, isAlterarVencimento, temCartao);
                frmUnificar.ShowInTaskbar = false;
                frmUnificar.ShowDialog();

                // The grid reloads only when the form reports that it unified the titles.
                if (frmUnificar.unificado)
                    Carregar();
            }
        }

        /// <summary>
        /// Opens frmTitulosParcelar for the current row, unless the title is settled, a bank slip
        /// or recurring.
        /// </summary>
        private void ParcelarTitulo()
        {
            if (dgvRelatTitulos.Rows.Count <= 0)
                return;

            if (dgvRelatTitulos.CurrentRow.Cells["colDataBaixa"].Value != DBNull.Value)
            {
                // The settlement date is shown in full date/time format and the amount paid both
                // as currency ("C2") and, lower-cased, in words from Converter.toExtenso.
                string dbDataHora = Convert.ToDateTime(dgvRelatTitulos.CurrentRow.Cells["colDataBaixa"].Value).ToString("F");

                decimal decTotalPago = Convert.ToDecimal(dgvRelatTitulos.CurrentRow.Cells["colTotalPago"].Value);
                string dbExtenso = Converter.toExtenso(decTotalPago, "real", "reais", "centavo", "centavos", true).ToLower();

                MessageBox.Show(String.Format("Título já baixado não pode ser parcelado." + "\n\nData e hora da baixa:\n{0}." + "\n\nValor total pago:\n{1} ({2}).", dbDataHora, decTotalPago.ToString("C2"), dbExtenso), "Atenção...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (dgvRelatTitulos.CurrentRow.Cells["colBoletoNossoNumero"].Value != DBNull.Value)
            {
                MessageBox.Show("O título selecionado é um \"Boleto Bancário\" e portando," + "\nnão poderá ser reparcelado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The id is read from CurrentRow, the same row the form below loads. This
                // menu item is only enabled when exactly one row is selected.
                long dbIDTitulo = Convert.ToInt64(dgvRelatTitulos.CurrentRow.Cells["colIDTitulo"].Value);

                // Same negative-id test as in UnificarTitulos: such a title is treated as
                // recurring and cannot be split.
                if (dbIDTitulo < 0)
                {
                    MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser reparcelado.", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // The form is given the result of obj.Exibir for this title id, not the grid row
                // itself.
                var frmParcelar = new frmTitulosParcelar(obj.Exibir(Convert.ToInt64(dgvRelatTitulos.CurrentRow.Cells["colIDTitulo"].Value), false), 0);
                frmParcelar.ShowInTaskbar = false;
                frmParcelar.ShowDialog();

                // Reloads only when the form reports Concluido, so cancelling leaves the grid as
                // it was.
                if (frmParcelar.Concluido)
                    Carregar();
            }
        }

        private void mnuUnificarTitulos_Click(object sender, EventArgs e)
        {
            UnificarTitulos();
        }

        private void mnuParcelarTitulo_Click(object sender, EventArgs e)
        {
            ParcelarTitulo();
        }

        /// <summary>
        /// Runs on every selection change. It sets menu availability and clears and refills all
        /// detail panels for the new selection.
        /// </summary>
        private void dgvRelatTitulos_SelectionChanged(object sender, EventArgs e)
        {
            // Splitting needs exactly one row and unifying needs two or more, so the two items are
            // never enabled together.
            mnuParcelarTitulo.Enabled = (dgvRelatTitulos.SelectedRows.Count == 1);
            mnuUnificarTitulos.Enabled = (dgvRelatTitulos.SelectedRows.Count > 1);

            // A helper is built over the tool panel and the options menu to set which edit and
            // delete buttons are enabled for the new selection.
            var btFerramentas = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            btFerramentas.AlterarEnabled(); //Controlar botões alterar/excluir...

            // The detail lists and origin details are cleared first, so a selection of zero or
            // several rows leaves them empty. lvHistorico is cleared only inside
            // ListarHistoricoAlteracoes.
            lvVinculados.Items.Clear();
            lvTitulosPorPessoa.Items.Clear();
            lvCheques.Items.Clear();
            DetalhesOrigem(0, String.Empty);

            // Totals are recalculated only when they count the selected rows only and their tab is
            // visible.
            if (chkApenasSelecionados.Checked && tabTotais.Visible)
                CalcularTotais();

            if (dgvRelatTitulos.SelectedRows.Count == 1)
            {
                var datarow = dgvRelatTitulos.SelectedRows[0];

                // Linked titles are listed only when colU or colR is true. With colR,
                // xcolIDTituloRepar is used when present, otherwise colIDTitulo, with type "R".
                // With only colU, colIDTitulo is used with type "U".
                if (Convert.ToBoolean(datarow.Cells["colU"].Value) || Convert.ToBoolean(datarow.Cells["colR"].Value))
                {
                    bool isReceber = Convert.ToBoolean(datarow.Cells["colR"].Value);

                    DataTable dtU = obj.ListarVinculados(isReceber ? Convert.ToInt64(datarow.Cells["xcolIDTituloRepar"].Value != DBNull.Value ? datarow.Cells["xcolIDTituloRepar"].Value : datarow.Cells["colIDTitulo"].Value) : Convert.ToInt64(datarow.Cells["colIDTitulo"].Value), isReceber ? "R" : "U");

                    foreach (DataRow item in dtU.Rows)
                    {
                        var lvTitulo = new ListViewItem();
                        lvTitulo.Text = item["idTitulo"].ToString().toCodigo(15);
                        lvTitulo.SubItems.Add(item["Documento"].ToString());
                        lvTitulo.SubItems.Add(item["Origem"].ToString());
                        lvTitulo.SubItems.Add(item["Nome"].ToString());
                        lvTitulo.SubItems.Add(Convert.ToDateTime(item["Vencimento"]).ToShortDateString());
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["Valor"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["Juros"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["Multa"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["Desconto"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["TxCartorio"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["TxOutras"]).ToString("N2"));
                        lvTitulo.SubItems.Add(Convert.ToDecimal(item["Total"]).ToString("N2"));

                        // Same color rule as the grid: blue for later, red for overdue, green for
                        // today. A settled linked title is then forced to black.
                        if (Convert.ToDateTime(item["Vencimento"]) > DateTime.Today)
                            lvTitulo.ForeColor = Color.Blue;
                        else if (Convert.ToDateTime(item["Vencimento"]) < DateTime.Today)
                            lvTitulo.ForeColor = Color.Red;
                        else
                            lvTitulo.ForeColor = Color.Green;

                        if (item["DataBaixa"] != DBNull.Value)
                            lvTitulo.ForeColor = Color.Black;

                        lvVinculados.Items.Add(lvTitulo);
                    }
                }

                #region "Listando cheques vinculados ao titulo selecionado..."
                // Checks, the person's titles and the history are each filled from the same
                // selected row.
                ListarCheques(Convert.ToInt64(datarow.Cells["colIDTitulo"].Value));
                #endregion

                #region "Listando todos os títulos do usuário selecionado..."
                ListarTitulosPorPessoa(Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells["colIDPessoa"].Value));
                #endregion

                ListarHistoricoAlteracoes(Convert.ToInt64(datarow.Cells["colIDTitulo"].Value));

                // The first non-null origin id decides which details are shown, in this order: DF,
                // AT, EE, CT, TC. If none is set, the panel is cleared.
                if (datarow.Cells["xcolidDFiscal"].Value != DBNull.Value)
                    DetalhesOrigem(Convert.ToInt64(datarow.Cells["xcolidDFiscal"].Value), "DF");
                else if (datarow.Cells["xcolidAtendimento"].Value != DBNull.Value)
                    DetalhesOrigem(Convert.ToInt64(datarow.Cells["xcolidAtendimento"].Value), "AT");
                else if (datarow.Cells["xcolidDFiscalEnergia"].Value != DBNull.Value)
                    DetalhesOrigem(Convert.ToInt64(datarow.Cells["xcolidDFiscalEnergia"].Value), "EE");
                else if (datarow.Cells["xcolidDFiscalTransp"].Value != DBNull.Value)
                    DetalhesOrigem(Convert.ToInt64(datarow.Cells["xcolidDFiscalTransp"].Value), "CT");
                else if (datarow.Cells["xcolidDFiscalTele"].Value != DBNull.Value)
                    DetalhesOrigem(Convert.ToInt64(datarow.Cells["xcolidDFiscalTele"].Value), "TC");
                else
                    DetalhesOrigem(0, String.Empty);
            }
        }

        /// <summary>
        /// Lists every title of one person for the default issuer, with an icon per type and a
        /// color by due date. Any error is swallowed, so the list may stay partly filled.
        /// </summary>
        private void ListarTitulosPorPessoa(long idPessoa)
        {
            try
            {
                lvTitulosPorPessoa.Items.Clear();

                DataTable dtaLvTPorPessoa = obj.ListarTitulosPessoa(idPessoa, EmitentePadrao.idEmitente);

                foreach (DataRow dtrLvTPorPessoa in dtaLvTPorPessoa.Rows)
                {
                    var lvItem = new ListViewItem();

                    string tipo = dtrLvTPorPessoa["Tipo"].ToString();

                    // The icon depends on the type: CT 3, CH 2, P 1, R 0. Any other type keeps the
                    // item's default image index, so no icon is shown.
                    if (tipo == "CT")
                        lvItem.ImageIndex = 3;
                    else if (tipo == "CH")
                        lvItem.ImageIndex = 2;
                    else if (tipo == "P")
                        lvItem.ImageIndex = 1;
                    else if (tipo == "R")
                        lvItem.ImageIndex = 0;

                    // The item's own text is left empty, so the first column shows only the icon
                    // and the data starts in the second column.
                    lvItem.SubItems.Add(dtrLvTPorPessoa["idTitulo"].ToString());
                    lvItem.SubItems.Add(dtrLvTPorPessoa["Documento"].ToString());
                    lvItem.SubItems.Add(Convert.ToDateTime(dtrLvTPorPessoa["Emissao"]).ToString("G"));
                    lvItem.SubItems.Add(Convert.ToDateTime(dtrLvTPorPessoa["Vencimento"]).ToShortDateString());
                    lvItem.SubItems.Add(dtrLvTPorPessoa["Historico"].ToString());
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["Valor"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["Juros"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["Multa"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["TxCartorio"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["TxOutras"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvTPorPessoa["Total"]).ToString("N2"));

                    // Unlike the linked-title list, settled titles are not recolored here; color
                    // depends only on the due date.
                    if (Convert.ToDateTime(dtrLvTPorPessoa["Vencimento"]) > DateTime.Today)
                        lvItem.ForeColor = Color.Blue;
                    else if (Convert.ToDateTime(dtrLvTPorPessoa["Vencimento"]) < DateTime.Today)
                        lvItem.ForeColor = Color.Red;
                    else
                        lvItem.ForeColor = Color.Green;

                    lvTitulosPorPessoa.Items.Add(lvItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the checks tied to a title. Any failure is swallowed, so the list may stay empty
        /// or partly filled.
        /// </summary>
        private void ListarCheques(long idTitulo)
        {
            try
            {
                lvCheques.Items.Clear();

                DataTable dtaLvLimites = obj.RelatChequesPorTitulo(idTitulo);

                foreach (DataRow dtrLvLimites in dtaLvLimites.Rows)
                {
                    var lvItem = new ListViewItem();

                    // The first column shows the settlement date/time only for settled checks and
                    // stays blank otherwise.
                    if (dtrLvLimites["DataBaixa"] != DBNull.Value)
                        lvItem.Text = Convert.ToDateTime(dtrLvLimites["DataBaixa"]).ToString("G");

                    lvItem.SubItems.Add(dtrLvLimites["Documento"].ToString());
                    lvItem.SubItems.Add(dtrLvLimites["ckNumero"].ToString());
                    lvItem.SubItems.Add(Convert.ToDateTime(dtrLvLimites["Vencimento"]).ToShortDateString());
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvLimites["Valor"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvLimites["ckTroco"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrLvLimites["Saldo"]).ToString("N2"));
                    lvItem.SubItems.Add(dtrLvLimites["ckCPFCNPJ"].ToString());
                    lvItem.SubItems.Add(dtrLvLimites["ckTitular"].ToString());
                    lvItem.SubItems.Add(dtrLvLimites["ckAgencia"].ToString());
                    lvItem.SubItems.Add(dtrLvLimites["ckNumConta"].ToString());
                    lvItem.SubItems.Add(dtrLvLimites["Descricao"].ToString());

                    // Only unsettled checks are colored by due date; settled ones keep the default
                    // color.
                    if (dtrLvLimites["DataBaixa"] == DBNull.Value)
                    {
                        if (Convert.ToDateTime(dtrLvLimites["Vencimento"]) > DateTime.Today)
                            lvItem.ForeColor = Color.Blue;
                        else if (Convert.ToDateTime(dtrLvLimites["Vencimento"]) < DateTime.Today)
                            lvItem.ForeColor = Color.Red;
                        else
                            lvItem.ForeColor = Color.Green;
                    }

                    lvCheques.Items.Add(lvItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the change history of a title, one item per history row, and swallows any error.
        /// </summary>
        private void ListarHistoricoAlteracoes(long idTitulo)
        {
            try
            {
                lvHistorico.Items.Clear();

                DataTable dtaHis = obj.RelatHistoricoAlteracoes(idTitulo);

                foreach (DataRow dtrHis in dtaHis.Rows)
                {
                    var lvItem = new ListViewItem();

                    // Ids are zero-padded for display: history id 7 becomes "007" and person id 42
                    // becomes "0000000000042".
                    lvItem.Text = Convert.ToInt32(dtrHis["idHistorico"]).ToString("000");
                    lvItem.SubItems.Add(dtrHis["Tipo"].ToString());
                    lvItem.SubItems.Add(Convert.ToDateTime(dtrHis["DataHora"]).ToString("G"));
                    lvItem.SubItems.Add(Convert.ToInt64(dtrHis["idPessoa"]).ToString("0000000000000"));
                    lvItem.SubItems.Add(dtrHis["NomeP"].ToString());
                    lvItem.SubItems.Add(Convert.ToInt64(dtrHis["idUsuario"]).ToString("0000000000000"));
                    lvItem.SubItems.Add(dtrHis["NomeU"].ToString());
                    lvItem.SubItems.Add(dtrHis["Documento"].ToString());
                    lvItem.SubItems.Add(Convert.ToDateTime(dtrHis["Vencimento"]).ToShortDateString());

                    // An empty sub-item is still added when there is no settlement date, so the
                    // columns after it stay aligned.
                    if (dtrHis["DataBaixa"] != DBNull.Value)
                        lvItem.SubItems.Add(Convert.ToDateTime(dtrHis["DataBaixa"]).ToString("G"));
                    else
                        lvItem.SubItems.Add(String.Empty);

                    lvItem.SubItems.Add(dtrHis["Historico"].ToString());
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["Valor"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["Juros"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["Multa"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["Desconto"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["TxCartorio"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["TxOutras"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["Total"]).ToString("N2"));
                    lvItem.SubItems.Add(Convert.ToDecimal(dtrHis["TotalPago"]).ToString("N2"));

                    lvHistorico.Items.Add(lvItem);
                }
            }
            catch
            {
            }
        }
    }
}
