/*
 * Shows stock adjustments as a year, month and adjustment tree on the left, and the selected
 * adjustment's items in an editable grid on the right. Selecting a tree node stores its AjustEstoq
 * in the field ae, which every other action reads. Carregar then fetches that adjustment's items
 * on a worker thread and posts the result back to the UI thread for binding. While an adjustment
 * has no DataAjust, the user can edit adjusted quantities, observations, title and justification,
 * and each change is saved as it is made. Registrar writes every grid quantity to the items and
 * stamps the adjustment as registered, after which it becomes read-only and cannot be deleted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserGeral;
using System.Collections.Generic;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatAjustEstoq : UserControl
    {
        /// <summary>
        /// Adjustment currently selected in the tree. It is the same object stored in the node's
        /// Tag, so changes made here are also visible through the node.
        /// </summary>
        AjustEstoq ae;
        /// <summary>
        /// Current-culture number symbols, captured once in the constructor and used by the
        /// quantity key filter.
        /// </summary>
        string separadorDecimal, separadorGrupo, sinalNegativo;
        /// <summary>
        /// Grid row that gets the current cell after each fill.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Becomes true after the first fill has applied the saved column layout, so later fills
        /// skip it and width changes are only stored once setup has finished.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Builds the designer controls, reads the culture's number symbols, then fills the
        /// adjustment tree straight away.
        /// </summary>
        public ctrRelatAjustEstoq()
        {
            InitializeComponent();

            //Configura os separadores decimail e de milhar
            NumberFormatInfo n = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

            separadorDecimal = n.NumberDecimalSeparator;
            separadorGrupo = n.NumberGroupSeparator;
            sinalNegativo = n.NegativeSign;

            // Loads the tree and selects an adjustment, so the grid can have content before the
            // control is shown.
            CarregarAE();
        }

        /// <summary>
        /// Signature used to hand the fetched item list back to preencheDataGrid on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(List<AjustEstoqItens> dt);

        /// <summary>
        /// Runs on the UI thread and binds the item list to the grid.
        /// </summary>
        private void preencheDataGrid(List<AjustEstoqItens> dt)
        {
            dgvRelatAjustEstoq.DataSource = dt;
            // Pluralises the status text: with 1 item it shows "1 registro encontrado.", with 3 it
            // shows "3 registros encontrados.".
            string s = dt.Count == 1 ? "" : "s";
            lblQtdRegistros.Text = string.Format("{0} registro{1} encontrado{2}.", dt.Count, s, s);
            mnuGerenciarColunas.Enabled = true;

            // The saved column setup is applied only on the first fill. Doing it on every reload
            // would reset columns the user has resized since then.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatAjustEstoq, string.Empty);
                confGrid = true;
            }

            // Looks for the first visible column, because CurrentCell cannot be set on a hidden
            // cell such as the one in the hidden id column.
            int primeiraColunaVisivel = -1;
            foreach (DataGridViewColumn col in dgvRelatAjustEstoq.Columns)
            {
                if (col.Visible)
                {
                    primeiraColunaVisivel = col.Index;
                    break;
                }
            }

            // Both guards matter: an empty list, or a grid whose columns are all hidden, would
            // otherwise throw on the index.
            if (primeiraColunaVisivel >= 0 && indice < dgvRelatAjustEstoq.Rows.Count)
                dgvRelatAjustEstoq.CurrentCell = dgvRelatAjustEstoq.Rows[indice].Cells[primeiraColunaVisivel];

            // Binding a new list discards any earlier filter, so a search that is still typed in
            // is applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Turns off the wait cursors that Carregar set before the worker thread started.
            this.Cursor = Cursors.Default;
            dgvRelatAjustEstoq.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker-thread body started by Carregar.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid p = new PreencheDataGrid(preencheDataGrid);
                // The database call runs on this thread. The fill is posted and applied only if the
                // same adjustment is still selected.
                AjustEstoq atual = ae;
                List<AjustEstoqItens> itens = objAE.RelatAjustEstoqItens(atual.idAjust);
                // BeginInvoke runs the bind on the UI thread. If the user picked another
                // adjustment while the query was running, ae no longer refers to the captured
                // object, so the stale list is dropped and is not shown under the wrong title.
                this.BeginInvoke(new MethodInvoker(delegate { if (atual == ae) p(itens); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing until an adjustment is selected. Otherwise it shows wait cursors and
        /// "Aguarde..." and then starts the background fetch, so the UI stays responsive.
        /// </summary>
        private void Carregar()
        {
            if (ae != null)
            {
                Thread t = new Thread(ThreadSecundaria);
                this.Cursor = Cursors.WaitCursor;
                dgvRelatAjustEstoq.Cursor = Cursors.WaitCursor;
                lblQtdRegistros.Text = "Aguarde...";
                t.Start();
            }
        }

        /// <summary>
        /// Prints the selected adjustment by its id. Any error, including having no selection, is
        /// shown in a message box.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                objAE.Imprimir(ae.idAjust);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sizes each column to its content. AutoResizeColumn with only an index uses the AllCells
        /// mode, so every row, including the header, is measured.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatAjustEstoq.Columns)
                dgvRelatAjustEstoq.AutoResizeColumn(col.Index);
        }

        /// <summary>
        /// Opens the column manager for this grid, using the same empty key that ConfigurarDataGrid
        /// receives in preencheDataGrid.
        /// </summary>
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatAjustEstoq, string.Empty);
        }

        /// <summary>
        /// Hides the control first and then disposes it, which releases its designer components
        /// through Dispose.
        /// </summary>
        private void Fechar()
        {
            this.Hide();

            this.Dispose();
        }

        /// <summary>
        /// Builds toolbar buttons in pnFerramentas that mirror the items in the Opções menu, and
        /// routes their clicks to ClickBotoes. It then reloads the grid for the current selection.
        /// </summary>
        private void ctrRelatAjustEstoq_Load(object sender, EventArgs e)
        {
            BotoesFormularios bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.CriarBotoes(ClickBotoes);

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

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        /// <summary>
        /// Exports the grid as it is shown now, so only the rows left by the current search are
        /// included.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                //Exporta as linhas que estão sendo exbidas no grid            
                Auxiliar.DataGridViewToExcel obj = new Auxiliar.DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatAjustEstoq);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Handles the generated toolbar buttons. Each button's Tag holds the name of the menu item
        /// it mirrors, so the cases must match those names exactly, and an unmatched tag does
        /// nothing.
        /// </summary>
        private void ClickBotoes(Object sender, EventArgs e)
        {
            string tag = ((zBotao)sender).Tag.ToString();
            switch (tag)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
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
                case "mnuAtualizaQtd":
                    AtualizarQtds(true);
                    break;
                case "mnuRegistrar":
                    Registrar();
                    break;
            }
        }

        /// <summary>
        /// Stores a column's new width for the current user, keyed by the grid and column names. It
        /// only does this once setup has finished.
        /// </summary>
        private void dgvRelatAjustEstoq_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Columns whose names start with "x" are internal and are skipped. For "xcolTipo",
            // IndexOf returns 0 and nothing is saved. For "colidItem" it returns -1 and the width
            // is stored.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns b = new BLLDataGridColumns();
                b.GravarLargura(Util.UsuarioAtual.idPessoa, dgvRelatAjustEstoq.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Search target used by the bottom text box. By default it searches the item description
        /// as text, and clicking a cell changes the target.
        /// </summary>
        string coluna_Busca = "Descrição do item", campo_busca = "descricao", tipo_Busca = "System.String";

        /// <summary>
        /// Filters the grid rows by the typed text on the chosen field and type, and passes
        /// lblQtdRegistros along with them.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatAjustEstoq, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Makes the clicked column the search target. For example, clicking "Qtd. ajustada" sets
        /// campo_busca to "QtdAjustada".
        /// </summary>
        private void dgvRelatAjustEstoq_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatAjustEstoq.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatAjustEstoq.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // If the column's ValueType is null, the type from the previous search is kept.
            if (dgvRelatAjustEstoq.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatAjustEstoq.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void dgvRelatAjustEstoq_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the tree from the adjustment list. Year nodes hold month nodes, and month nodes
        /// hold one leaf per adjustment.
        /// </summary>
        private void CarregarAE()
        {
            DataTable dt = objAE.RelatAjustEstoq();

            tvListaAjust.Nodes.Clear();
            // Tracks the last year and month added. A new node is created only when the value
            // differs from the previous one, so rows of one year, and rows of one month within
            // that year, must come out adjacent.
            int anoNode = 0;
            string mesNode = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                // The outer loop visits every row but acts only on the first row of each year. The
                // Select below then gathers the whole year in one pass.
                if (anoNode != Convert.ToInt32(dr["Ano"]))
                {
                    anoNode = Convert.ToInt32(dr["Ano"]);
                    // Cleared on each new year, so a month with the same name in the next year
                    // still gets its own node.
                    mesNode = string.Empty;
                    TreeNode node = new TreeNode();
                    node.ImageIndex = node.SelectedImageIndex = 0;
                    node.Text = anoNode.ToString();

                    DataRow[] foundRows;
                    foundRows = dt.Select(String.Format("Ano = {0}", anoNode));

                    foreach (DataRow row in foundRows)
                    {
                        if (mesNode != row["Mes"].ToString())
                        {
                            TreeNode nodeM = new TreeNode();
                            nodeM.ImageIndex = nodeM.SelectedImageIndex = 1;
                            mesNode = nodeM.Text = row["Mes"].ToString();

                            DataRow[] mesAnoRows;
                            // Mes is quoted in the filter because it is compared as text, while
                            // Ano is numeric.
                            mesAnoRows = dt.Select(String.Format("Ano = {0} and Mes = '{1}'", anoNode, mesNode));

                            foreach (DataRow mar in mesAnoRows)
                            {
                                //Alimenta o objeto
                                AjustEstoq ae = new AjustEstoq();
                                ae.idAjust = Convert.ToInt32(mar["idAjust"]);
                                ae.Cadastro = Convert.ToDateTime(mar["Cadastro"]);
                                // DataAjust and the adjuster fields are filled only when the
                                // database has a value. An adjustment left without DataAjust is
                                // treated everywhere else as not yet registered.
                                if (mar["DataAjust"] != DBNull.Value)
                                    ae.DataAjust = Convert.ToDateTime(mar["DataAjust"]);
                                ae.Justificativa = mar["Justificativa"].ToString();
                                ae.idPessoa = Convert.ToInt64(mar["idPessoa"]);
                                if (mar["idPessoaAjust"] != DBNull.Value)
                                    ae.idPessoaAjust = Convert.ToInt64(mar["idPessoaAjust"]);
                                ae.Titulo = mar["Titulo"].ToString();

                                ae.CriadoPor = mar["CriadoPor"].ToString();
                                if (mar["AjustadoPor"] != DBNull.Value)
                                    ae.AjustadoPor = mar["AjustadoPor"].ToString();

                                //Alimenta a árvore
                                TreeNode nodeN = new TreeNode();
                                nodeN.ImageIndex = 2;
                                nodeN.SelectedImageIndex = 3;
                                nodeN.Text = ae.Titulo;
                                // Only leaf nodes carry an AjustEstoq in Tag. Year and month nodes
                                // keep a null Tag, which AfterSelect and the delete button use to
                                // ignore them.
                                nodeN.Tag = ae;

                                nodeM.Nodes.Add(nodeN);
                            }

                            node.Nodes.Add(nodeM);
                        }
                    }

                    tvListaAjust.Nodes.Add(node);
                }
            }

            // Selecting a leaf raises AfterSelect, which loads its items and header fields.
            SelecionarUltimoAjuste();
        }

        /// <summary>
        /// Selects the first adjustment under the first month of the first year, in the order the
        /// tree was built. It does nothing when the tree is empty.
        /// </summary>
        private void SelecionarUltimoAjuste()
        {
            if (tvListaAjust.Nodes.Count <= 0)
                return;

            tvListaAjust.SelectedNode = ((tvListaAjust.Nodes[0]).Nodes[0]).Nodes[0];
        }

        /// <summary>
        /// Reloads the items of the current adjustment.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Makes the chosen leaf the current adjustment, starts its item load and fills the header.
        /// </summary>
        private void tvListaAjust_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            // Clicking a year or month node leaves the current adjustment and the grid as they
            // are.
            if (tv.SelectedNode.Tag == null) return;

            this.ae = (AjustEstoq)tv.SelectedNode.Tag;
            Carregar();

            txtTitulo.Text = ae.Titulo;
            txtJustificativa.Text = ae.Justificativa;
            lblCriado.Text = ae.CriadoPor + " em " + ae.Cadastro.ToShortDateString() + " às " + ae.Cadastro.ToLongTimeString();
            // Any DataAjust value means the adjustment is registered. The grid and both editable
            // columns are locked, and the adjuster is shown with the date and short time.
            if (ae.DataAjust != null)
            {
                dgvRelatAjustEstoq.ReadOnly = true;
                colQtdAjust.ReadOnly = true;
                colObservacao.ReadOnly = true;
                lblAjustado.ForeColor = lblCriado.ForeColor;
                lblAjustado.Text = ae.AjustadoPor + " em " + Convert.ToDateTime(ae.DataAjust).ToShortDateString() + " às " + Convert.ToDateTime(ae.DataAjust).ToShortTimeString();
            }
            else
            {
                dgvRelatAjustEstoq.ReadOnly = false;
                colQtdAjust.ReadOnly = false;
                colObservacao.ReadOnly = false;
                lblAjustado.ForeColor = Color.DarkRed;
                lblAjustado.Text = "Ajuste ainda não registrado!";
            }
            // Pumps pending messages so the new header values are painted while the background
            // load is still running.
            Application.DoEvents();
        }

        /// <summary>
        /// Deletes the selected adjustment after several checks. Registered adjustments are
        /// refused, the user must confirm, and the EXC_AJU_EST permission is checked after the
        /// confirmation.
        /// </summary>
        private void btExcluirAjuste_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode tn = tvListaAjust.SelectedNode;

                if (tn.Tag != null)
                {
                    ae = (AjustEstoq)tn.Tag;

                    if (ae.DataAjust != null)
                    {
                        MessageBox.Show("O Ajuste de Estoque selecionado já foi registrado e portanto,\nnão poderá ser excluído.",
                            "Ajuste de Estoque registrado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (MessageBox.Show(string.Format("Confirma a exclusão do ajuste \"{0}\"?", tn.Text), "Excluindo ajuste de estoque...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //Verifica as permissões
                        if (Permissao.Permitir("EXC_AJU_EST", true) == false) return;

                        objAE.Excluir(ae.idAjust);

                        // Rebuilds the tree after the delete, which also selects a remaining
                        // adjustment through SelecionarUltimoAjuste.
                        CarregarAE();
                        MessageBox.Show("Ajuste excluído com sucesso!", "Excluindo ajuste de estoque...",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works as a two-step lock and save. The first click unlocks the title box if ALT_AJU_EST
        /// is granted and swaps the lock icon for a disk. The next click saves the change and locks
        /// the box again. AceitarEditar keeps track of which step comes next.
        /// </summary>
        private void btSalvarTitulo_Click(object sender, EventArgs e)
        {
            // Does nothing when no adjustment is selected, and refuses changes once the adjustment
            // is registered.
            if (ae == null) return;
            if (ae.DataAjust != null)
            {
                MessageBox.Show("O Ajuste de Estoque selecionado já foi registrado e portanto,\nnão poderá ser alterado.",
                    "Ajuste de Estoque registrado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!txtTitulo.AceitarEditar)
            {
                //Verifica as permissões
                if (Permissao.Permitir("ALT_AJU_EST", true))
                    txtTitulo.AceitarEditar = true;
                else
                    txtTitulo.AceitarEditar = false;

                if (txtTitulo.AceitarEditar) btSalvarTitulo.Image = Properties.Resources.disk;
                else btSalvarTitulo.Image = Properties.Resources.Cadeado;

                // Repaints the new icon before focus moves to the now editable box.
                Application.DoEvents();
                txtTitulo.Focus();
            }
            else
            {
                try
                {
                    // Updates the tree node text and the model in one step, so the tree shows the
                    // new title even before Alterar is called.
                    tvListaAjust.SelectedNode.Text = ae.Titulo = txtTitulo.Text;

                    //Atualiza Ajuste de Estoque
                    objAE.Alterar(ae);

                    btSalvarTitulo.Image = Properties.Resources.Cadeado;
                    tvListaAjust.SelectedNode.Tag = ae;
                    Application.DoEvents();

                    // The box is locked again only after a successful save. If Alterar throws, the
                    // box stays editable so the user can try again.
                    txtTitulo.AceitarEditar = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu um erro ao alterar o título do ajuste.\n\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                        "Verifique a mensagem ou entre em contato com suporte técnico.",
                        "Erro ao alterar título...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Uses the same two-step lock and save as the title, but for the justification text. The
        /// tree text is not touched here.
        /// </summary>
        private void btSalvarJustificativa_Click(object sender, EventArgs e)
        {
            if (ae == null) return;
            if (ae.DataAjust != null)
            {
                MessageBox.Show("O Ajuste de Estoque selecionado já foi registrado e portanto,\nnão poderá ser alterado.",
                    "Ajuste de Estoque registrado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!txtJustificativa.AceitarEditar)
            {
                //Verifica as permissões
                if (Permissao.Permitir("ALT_AJU_EST", true))
                    txtJustificativa.AceitarEditar = true;
                else
                    txtJustificativa.AceitarEditar = false;

                if (txtJustificativa.AceitarEditar) btSalvarJustificativa.Image = Properties.Resources.disk;
                else btSalvarJustificativa.Image = Properties.Resources.Cadeado;

                Application.DoEvents();
                txtJustificativa.Focus();
            }
            else
            {
                try
                {
                    ae.Justificativa = txtJustificativa.Text;

                    //Atualiza Ajuste de Estoque
                    objAE.Alterar(ae);

                    btSalvarJustificativa.Image = Properties.Resources.Cadeado;
                    tvListaAjust.SelectedNode.Tag = ae;
                    Application.DoEvents();

                    txtJustificativa.AceitarEditar = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu um erro ao alterar a justificativa do ajuste.\n\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                        "Verifique a mensagem ou entre em contato com suporte técnico.",
                        "Erro ao alterar justificativa...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Rejects a value in column 9, "Qtd. ajustada", that does not parse as a decimal in the
        /// current culture.
        /// </summary>
        private void dgvRelatAjustEstoq_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Index 9 is the tenth column in the designer order, counting from xcolidAjust at 0 to
            // colQtdAjust at 9 and colObservacao at 10. Reordering the columns means updating
            // these numbers here and in the other grid handlers.
            if (e.ColumnIndex == 9) //Qtd Ajustada
            {
                decimal qtd = 1;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out qtd))
                {
                    // Setting Cancel keeps the cell in edit mode, so a value that does not parse
                    // is never committed to the bound item.
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Gives the text editor a highlighted background and a bold font. For the quantity and
        /// observation columns it also connects the key filter.
        /// </summary>
        private void dgvRelatAjustEstoq_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9.0F, FontStyle.Bold);

                if (dgvRelatAjustEstoq.CurrentCell.ColumnIndex == 9 || dgvRelatAjustEstoq.CurrentCell.ColumnIndex == 10)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvRelatAjustEstoq_KeyPress);
            }
        }

        int qtdSeparadorDecimal = 0;

        /// <summary>
        /// Filters keys only in the quantity column. Digits, the culture's decimal and group
        /// separators, the minus sign and backspace (char 8) are allowed, and any other key is
        /// swallowed.
        /// </summary>
        private void dgvRelatAjustEstoq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvRelatAjustEstoq.CurrentCell.ColumnIndex == 9) //Qtd Ajustada
            {
                string tecla = e.KeyChar.ToString();

                if (Char.IsDigit(e.KeyChar) || tecla.Equals(separadorDecimal) ||
                    tecla.Equals(separadorGrupo) || tecla.Equals(sinalNegativo) || e.KeyChar == (char)8)
                {
                    // A second decimal separator is blocked. With a comma culture, pressing ","
                    // while the cell already holds "12,5" counts 1 separator, so the key is
                    // discarded.
                    if (tecla.Equals(separadorDecimal))
                    {
                        //Verifica a quantidade separadores decimais que já existem no campo.
                        //Permite a digitação somente se não houver nenhum
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvRelatAjustEstoq.CurrentRow.Cells[dgvRelatAjustEstoq.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Saves each edit at once. An adjusted quantity or an observation is written for the row's
        /// item under the current adjustment, so no separate save step exists for the grid.
        /// </summary>
        private void dgvRelatAjustEstoq_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A quantity cell left empty is skipped, so nothing is written for it.
                if (e.ColumnIndex == 9 && dgvRelatAjustEstoq.CurrentRow.Cells["colQtdAjust"].Value != null) //Qtd Ajustada
                {
                    AjustEstoqItens aei = new AjustEstoqItens();
                    aei.idAjust = ae.idAjust;
                    aei.idItem = Convert.ToInt64(dgvRelatAjustEstoq.CurrentRow.Cells["colidItem"].Value);
                    aei.QtdAjustada = Convert.ToDecimal(dgvRelatAjustEstoq.CurrentRow.Cells["colQtdAjust"].Value);

                    objAE.AlterarItem_QtdAjustada(aei);
                }
                else if (e.ColumnIndex == 10) //Observação
                {
                    AjustEstoqItens aei = new AjustEstoqItens();
                    aei.idAjust = ae.idAjust;
                    aei.idItem = Convert.ToInt64(dgvRelatAjustEstoq.CurrentRow.Cells["colidItem"].Value);
                    aei.Observacao = Convert.ToString(dgvRelatAjustEstoq.CurrentRow.Cells["colObservacao"].Value);

                    objAE.AlterarItem_Observacao(aei);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the business layer to refresh the adjustment's item quantities, after checking
        /// ALT_AJU_EST. It then reloads the grid in the background. Registrar passes false so that
        /// only its own final message appears.
        /// </summary>
        private void AtualizarQtds(bool exibirMensagem)
        {
            try
            {
                //Verifica as permissões
                if (Permissao.Permitir("ALT_AJU_EST", true) == false) return;

                objAE.AtualizarQuantidades(ae.idAjust);

                Carregar();

                if (exibirMensagem) MessageBox.Show("Quantidades atualizadas com sucesso.", "Atualizando quantidades...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAtualizaQtd_Click(object sender, EventArgs e)
        {
            AtualizarQtds(true);
        }

        /// <summary>
        /// Registers the current adjustment: each grid row's adjusted quantity is written to its
        /// item, then the adjustment is stamped with the server time and the current user.
        /// </summary>
        private void Registrar()
        {
            try
            {
                // An adjustment that is already registered is refused, and the message shows its
                // registration date.
                if (ae.DataAjust != null)
                {
                    MessageBox.Show(string.Format("Ajuste de Estoque já registrado dia {0}.", Convert.ToDateTime(ae.DataAjust).ToShortDateString()), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Solicita confirmação
                if (MessageBox.Show("ATENÇÃO!\n\nTodos os itens desta lista terão a quantidade atualizada para o valor que " +
                    "está na coluna \"Qtd. ajustada\", inclusive os que estão com valor igual a zero.\n\n" +
                    "Deseja realmente continuar com o registro deste ajuste?", "Ajuste de Estoque...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Verifica as permissões
                    if (Permissao.Permitir("REG_AJU_EST", true) == false) return;
                    this.Cursor = Cursors.WaitCursor;

                    AtualizarQtds(false);

                    //Atualiza as quantidade de todos os itens do DataGrid
                    foreach (DataGridViewRow dgr in dgvRelatAjustEstoq.Rows)
                    {
                        // The value conversions set the stock level: a null adjusted quantity
                        // converts to 0, so that item is set to zero as the confirmation warns. A
                        // null observation becomes an empty string.
                        long idItem = Convert.ToInt64(dgr.Cells[colidItem.Name].Value);
                        decimal novaQtd = Convert.ToDecimal(dgr.Cells[colQtdAjust.Name].Value);
                        string obs = Convert.ToString(dgr.Cells[colObservacao.Name].Value);

                        BLLItens objItens = new BLLItens();
                        objItens.AlterarQuantidade(idItem, novaQtd, Util.EmitentePadrao.idEmitente, Util.UsuarioAtual.idPessoa, obs, ae.idAjust);
                    }
                    

                    //Registra o Ajuste de Estoque como concluído!
                    ae.DataAjust = BLLGeral.DataHoraServidor;
                    ae.idPessoaAjust = Util.UsuarioAtual.idPessoa;
                    ae.AjustadoPor = Util.UsuarioAtual.Nome;

                    // Stores the stamped object back on the node, so selecting it again shows it
                    // as registered and locked.
                    tvListaAjust.SelectedNode.Tag = ae;

                    lblAjustado.ForeColor = lblCriado.ForeColor;
                    lblAjustado.Text = ae.AjustadoPor + " em " + Convert.ToDateTime(ae.DataAjust).ToShortDateString() + " às " + Convert.ToDateTime(ae.DataAjust).ToShortTimeString();

                    // Stores the registration on the adjustment record only after every item
                    // quantity has been written.
                    objAE.Alterar(ae);

                    //Fecha dgvRelatAjustEstoq
                    dgvRelatAjustEstoq.ReadOnly = true;
                    colQtdAjust.ReadOnly = true;
                    colObservacao.ReadOnly = true;

                    Application.DoEvents();
                    MessageBox.Show("Ajuste registrado com sucesso.", "Ajuste de Estoque...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on every exit path: success, denial, cancel or error.
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuRegistrar_Click(object sender, EventArgs e)
        {
            Registrar();
        }
    }
}
