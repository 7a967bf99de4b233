/*
 * Edits a quote (cotação) in a Windows Forms screen: it saves the header, records agenda notes
 * (assuntos), edits and deletes items, moves between the quotes listed in dgv, and prints or sends
 * the quote as a PDF. Gravar copies the control values into this.Cotacao and calls
 * BLLCotacoes.Incluir or Alterar. btAddAssunto_Click stores an agenda entry first and then calls
 * Gravar(false). The handlers share the fields Cotacao, CotacaoItem, itemSelecionado, tipoAgenda,
 * nRow, busca and registrouAssunto. When configCotacao.ExigirAssunto is on and registrouAssunto is
 * false, starting a new quote, navigating and closing are all refused. For item entry, typing in
 * txtDescricao shows and filters a lookup grid whose data is loaded on a separate thread, and
 * picking a row fills itemSelecionado.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmCotacao : Form
    {
        /// <summary>
        /// Grava Dados
        /// </summary>
        private bool Gravar(bool exibirMensagem)
        {
            // Validation runs before the quote object is touched, and false is returned so that
            // callers keep btEnviarWhats disabled.
            if (!DadosValidos()) return false;

            // A null Cotacao, or an id of zero or less, counts as a new record: the object is
            // replaced by a fresh one that carries only the default emitente, so earlier values in
            // memory are dropped.
            if ((this.Cotacao?.idCotacao ?? 0) <= 0)
            {
                this.Cotacao = new Cotacoes()
                {
                    idEmitente = Util.EmitentePadrao.idEmitente
                };
            }
            // The recipient is copied only when the quote has no name yet or the combo is enabled,
            // so a saved quote shown with the combo disabled keeps its stored idPessoa and Nome.
            // The name is stored in upper case.
            if (String.IsNullOrEmpty(this.Cotacao.Nome) || this.cboDestinatario.Enabled)
            {
                this.Cotacao.idPessoa = Convert.ToInt64(cboDestinatario.SelectedValue);
                this.Cotacao.Nome = cboDestinatario.Text.ToUpper();
            }
            this.Cotacao.Celular = txtCelular.Text;
            this.Cotacao.Contato = txtContato.Text;
            this.Cotacao.Email = txtEmail.Text;
            this.Cotacao.FoneCom = txtFoneCom.Text;
            this.Cotacao.FoneRes = txtFoneResid.Text;
            this.Cotacao.Obs = txtObs.Text;
            this.Cotacao.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
            // The status object is looked up in Util.StatusCotacoes by the id selected in
            // cboStatus, and its Finaliza and Cancela flags drive the locking below.
            this.Cotacao.Status = Util.StatusCotacoes.Where(x => x.idStatus == Convert.ToInt32(cboStatus.SelectedValue)).FirstOrDefault();

            try
            {
                // The id at this point, after the possible reset above, picks between update and
                // insert.
                if (this.Cotacao.idCotacao > 0)
                    BLLCotacoes.Alterar(this.Cotacao);
                else
                    BLLCotacoes.Incluir(this.Cotacao);

                // Item entry, notes and saving stay enabled only while the saved status neither
                // finalizes nor cancels; saving with a finalizing status locks all of them at
                // once.
                pnLancaItens.Enabled = pnAnotacoes.Enabled = btItemNovo.Enabled =
                    btItemAlterar.Enabled = btItemExcluir.Enabled = btGravar.Enabled =
                    (!this.Cotacao.Status.Finaliza && !this.Cotacao.Status.Cancela);

                if (exibirMensagem) MessageBox.Show("Cotação gravada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // Errors raised by the business layer are shown to the user instead of being
                // rethrown.
                MessageBox.Show(erro.Message, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reaching this point means validation passed; both callers use the result to enable
            // btEnviarWhats.
            return true;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Sending by WhatsApp becomes available once a save has passed validation.
            btEnviarWhats.Enabled = Gravar(true);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            // With ExigirAssunto configured, a new quote cannot start until an assunto has been
            // registered for the current one; the user is taken to the notes tab instead.
            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("Para iniciar uma nova cotação é necessário concluir a cotação atual.", "Cotação não concluída...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
            }
            else
                NovaCotacao();
        }

        /// <summary>
        /// Adiciona Assunto
        /// </summary>
        private void btAddAssunto_Click(object sender, EventArgs e)
        {
            // The checks run in this order and the first failure shows its message and focuses its
            // field, so a click reports at most one problem.
            if (String.IsNullOrEmpty(cboDestinatario.Text))
            {
                MessageBox.Show("É necessário informar um destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboDestinatario.Focus();
            }
            else if (String.IsNullOrEmpty((txtFoneCom.Text.Trim() + txtFoneResid.Text.Trim() + txtCelular.Text.Trim())))
            {
                MessageBox.Show("É necessário informar ao menos um telefone para contato.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFoneResid.Focus();
            }
            else if (!(dgvItens.Rows.Count > 0))
            {
                MessageBox.Show("É necessário inserir ao menos um item na cotação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpItens;
                txtDescricao.Focus();
            }
            else if (this.Cotacao.Status.Finaliza)
            {
                MessageBox.Show("Cotação finalizada.\n\nEsta cotação está finalizada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (this.Cotacao.Status.Cancela)
            {
                MessageBox.Show("Cotação cancelada.\n\nEsta cotação está cancelada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!(cboAtendente.SelectedIndex > 0))
            {
                MessageBox.Show("É necessário informar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
            }
            else if (String.IsNullOrEmpty(txtAssunto.Text))
            {
                MessageBox.Show("É necessário informar um assunto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAssunto.Focus();
            }
            else
            {
                // The status chosen in the combo decides, through its Altera flag, whether a
                // return date and time are required.
                CotacoesStatus status = Util.StatusCotacoes.Where(x => x.idStatus == Convert.ToInt32(cboStatus.SelectedValue)).FirstOrDefault();
                if (status.Altera)
                {
                    // Each requirement applies only while its box is enabled;
                    // cboStatus_SelectionChangeCommitted disables these boxes for statuses that
                    // finalize or cancel.
                    if (txtDataRetorno.Enabled && String.IsNullOrEmpty(txtDataRetorno.Text))
                    {
                        MessageBox.Show("É necessário informar uma data para retorno.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDataRetorno.Focus();
                        return;
                    }
                    if (txtHoraRetorno.Enabled && String.IsNullOrEmpty(txtHoraRetorno.Text))
                    {
                        MessageBox.Show("É necessário informar uma hora para retorno.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtHoraRetorno.Focus();
                        return;
                    }
                }

                try
                {
                    // When tipoAgenda is "A", the existing CotacaoAgenda object is reused and
                    // later updated with AlterarAgenda; any other value creates a new entry that
                    // is inserted.
                    if (tipoAgenda != "A")
                        CotacaoAgenda = new CotacoesAgenda();
                    CotacaoAgenda.idCotacao = this.Cotacao.idCotacao;
                    CotacaoAgenda.Assunto = txtAssunto.Text;

                    // The return moment is built by adding the tick counts of the date value and
                    // the hour value. With no date, or with the box disabled, it is stored as
                    // null.
                    if (!String.IsNullOrEmpty(txtDataRetorno.Text) && txtDataRetorno.Enabled)
                        CotacaoAgenda.DataHoraRetorno = new DateTime(txtDataRetorno.Valor.Ticks + txtHoraRetorno.Valor.Ticks);
                    else
                        CotacaoAgenda.DataHoraRetorno = null;

                    if (tipoAgenda != "A")
                    {
                        // Only inserting a new entry sets registrouAssunto, which lifts the
                        // ExigirAssunto block on new quote, navigation and closing; updating an
                        // entry does not.
                        BLLCotacoes.IncluirAgenda(CotacaoAgenda);
                        registrouAssunto = true;
                    }
                    else
                        BLLCotacoes.AlterarAgenda(CotacaoAgenda);

                    // The notes grid is reloaded from the business layer, and tipoAgenda is set
                    // back to "I" so that the next click inserts.
                    dgvAnotacoes.DataSource = BLLCotacoes.AgendaList(this.Cotacao.idCotacao);
                    tipoAgenda = "I";
                    txtAssunto.Text = String.Empty;
                    txtDataRetorno.Text = String.Empty;
                    txtHoraRetorno.Text = String.Empty;

                    // The quote is saved again without a message box after each note, and the send
                    // button follows the result.
                    btEnviarWhats.Enabled = Gravar(false);
                    AtualizarTela();
                    txtAssunto.Focus();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Botão Novo
        /// </summary>
        private void BotaoNovo()
        {
            // Clears the item being edited and the selected catalogue item, and resets quantity
            // and values to their defaults in the comma-decimal format the boxes display.
            this.CotacaoItem = null;
            txtDescricao.Text = String.Empty;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = "0,00";
            txtTotal.Text = "0,00";

            itemSelecionado = null;

            lblDescricao.Enabled = true;
            txtDescricao.Enabled = true;
            txtTotal.Enabled = true;
            txtDescricao.Focus();
        }

        private void btItemNovo_Click(object sender, EventArgs e)
        { BotaoNovo(); }

        /// <summary>
        /// Botão Alterar
        /// </summary>
        private void BotaoAlterar()
        {
            // Nothing happens unless exactly one item row is selected.
            if (!(dgvItens.SelectedRows.Count == 1))
                return;

            if (this.Cotacao.Status.Finaliza)
            {
                MessageBox.Show("Cotação finalizada.\n\nEsta cotação está finalizada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (this.Cotacao.Status.Cancela)
            {
                MessageBox.Show("Cotação cancelada.\n\nEsta cotação está cancelada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The item is reloaded by quote id and the row's colidCotacaoItem. Its idItem and
            // idCodBarras are then used to fetch the catalogue item, so itemSelecionado matches
            // the line being edited.
            this.CotacaoItem = BLLCotacoes.ExibirItem(this.Cotacao.idCotacao, Convert.ToInt32(dgvItens.SelectedRows[0].Cells["colidCotacaoItem"].Value));
            itemSelecionado = objItem.Exibir(CotacaoItem.idItem, CotacaoItem.idCodBarras);

            txtDescricao.Text = CotacaoItem.Descricao;
            txtQuantidade.Text = CotacaoItem.Quantidade.ToString("N3");
            txtValorUnitario.Text = CotacaoItem.ValUnitario.ToString("N2");

            AtualizarTela();
            txtDescricao.Focus();
        }

        private void btItemAlterar_Click(object sender, EventArgs e)
        { BotaoAlterar(); }

        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            BotaoAlterar();
        }

        /// <summary>
        /// Botão Excluir Item
        /// </summary>
        private void BotaoExcluir()
        {
            // Uses the same guards as BotaoAlterar: one selected row, and a quote that is neither
            // finalized nor cancelled.
            if (!(dgvItens.SelectedRows.Count == 1))
                return;

            if (this.Cotacao.Status.Finaliza)
            {
                MessageBox.Show("Cotação finalizada.\n\nEsta cotação está finalizada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (this.Cotacao.Status.Cancela)
            {
                MessageBox.Show("Cotação cancelada.\n\nEsta cotação está cancelada e portanto, não poderá ser alterada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Answering No leaves without deleting.
                if (MessageBox.Show("Deseja realmente excluir o item selecionado?", "Excluindo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No) return;
                BLLCotacoes.ExcluirItem(this.Cotacao.idCotacao, Convert.ToInt32(dgvItens.SelectedRows[0].Cells["colidCotacaoItem"].Value));

                // After the deletion the item list is fetched again and rebound, and the entry
                // fields are reset as for a new item.
                this.Cotacao.Itens = BLLCotacoes.ItensList(this.Cotacao.idCotacao);
                dgvItens.DataSource = this.Cotacao.Itens;
                AtualizarTela();

                BotaoNovo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btItemExcluir_Click(object sender, EventArgs e)
        { BotaoExcluir(); }



        /// <summary>
        /// SelectedPageChange
        /// </summary>
        private void tabDados_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Any tab other than the items tab puts focus in the assunto box.
            if (tabDados.SelectedTabPage != tpItens)
                txtAssunto.Focus();
            else
                txtDescricao.Focus();
        }

        /// <summary>
        /// Botões Navegação
        /// </summary>
        private void botoesNavegacao()
        {
            // nRow indexes the rows of dgv; the quote in that row is loaded first, and then the
            // navigation buttons are set from its position.
            ExibirDados(Convert.ToInt64(dgv.Rows[nRow].Cells["colIDCotacao"].Value));

            // For example, with 5 rows and nRow 4, First and Previous are enabled, Next and Last
            // are disabled, and the label reads "5 / 5". With zero or one row, all four buttons
            // are off.
            if (dgv.Rows.Count <= 1)
            {
                btPrimeiro.Enabled =
                btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = false;
            }
            else
            {
                if (nRow == 0)
                {
                    btPrimeiro.Enabled =
                    btAnterior.Enabled = false;
                    btProximo.Enabled = btUltimo.Enabled = true;
                }
                else if (nRow == dgv.Rows.Count - 1)
                {
                    btPrimeiro.Enabled =
                    btAnterior.Enabled = true;
                    btProximo.Enabled = btUltimo.Enabled = false;
                }
                else
                {
                    btPrimeiro.Enabled =
                    btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = true;
                }
            }

            // The displayed position is 1-based, while nRow is 0-based.
            lblRegistro.Text = String.Format("Posição do registro:\n{0} / {1}",
                (nRow + 1).ToString(), dgv.Rows.Count.ToString());
        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            // The four navigation handlers share the same ExigirAssunto guard before they move
            // nRow.
            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("É necessário registrar ao menos um novo assunto para navegar até o primeiro registro.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
            }
            else
            {
                nRow = 0;
                botoesNavegacao();
            }
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("É necessário registrar ao menos um novo assunto para navegar até o registro anterior.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
            }
            else
            {
                // Stays at 0 on the first row instead of going negative.
                if (nRow != 0) nRow--;
                botoesNavegacao();
            }
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("É necessário registrar ao menos um novo assunto para navegar até o próximo registro.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
            }
            else
            {
                // Stays on the last row instead of moving past it.
                if (nRow < dgv.Rows.Count - 1) nRow++;
                botoesNavegacao();
            }
        }
        private void btUltimo_Click(object sender, EventArgs e)
        {

            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("É necessário registrar ao menos um novo assunto para navegar até o último registro.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
            }
            else
            {
                // With an empty grid this sets nRow to -1 before botoesNavegacao reads that row.
                nRow = dgv.Rows.Count - 1;
                botoesNavegacao();
            }
        }

        /// <summary>
        /// Fechar forms
        /// </summary>
        private void frmCotacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting e.Cancel keeps the form open until an assunto has been registered.
            if (configCotacao.ExigirAssunto && !registrouAssunto)
            {
                MessageBox.Show("É necessário registrar ao menos um novo assunto para fechar a tela desta Cotação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabDados.SelectedTabPage = tpAnotacoes;
                txtAssunto.Focus();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        private void cboStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so the return fields are left as they
            // are.
            if (cboStatus.SelectedIndex < 0) return;

            CotacoesStatus status = Util.StatusCotacoes.Where(x => x.idStatus == Convert.ToInt32(cboStatus.SelectedValue)).FirstOrDefault();
            // The return labels and boxes are enabled only for statuses that neither finalize nor
            // cancel, and btAddAssunto_Click checks that enabled state before it requires a date
            // and hour.
            lblDataRetorno.Enabled = lblHoraRetorno.Enabled = lblRetornar.Enabled =
            txtDataRetorno.Enabled = txtHoraRetorno.Enabled = (!status.Finaliza && !status.Cancela);
        }

        /// <summary>
        /// Ajuda no form atual
        /// </summary>
        private void frmCotacao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Imprimir
        /// </summary>
        private void btImprimir_Click(object sender, EventArgs e)
        {
            if (Cotacao != null)
            {
                // Imprimir returns a file path; the file is opened through the shell with its
                // default program, and only when the path is non-blank and the file exists.
                var file = BLLCotacoes.Imprimir(this.Cotacao.idCotacao);

                if (!String.IsNullOrWhiteSpace(file) && File.Exists(file))
                {
                    System.Diagnostics.Process abrir = new System.Diagnostics.Process();
                    abrir.StartInfo = new System.Diagnostics.ProcessStartInfo(file);
                    abrir.StartInfo.UseShellExecute = true;
                    abrir.Start();
                }
            }
        }

        private void btEnviarWhats_Click(object sender, EventArgs e)
        {
            if (Cotacao != null)
            {
                var file = BLLCotacoes.Imprimir(Cotacao.idCotacao);

                if (!String.IsNullOrWhiteSpace(file) && System.IO.File.Exists(file))
                {
                    // The PDF is written in the application's startup folder and named after the
                    // quote id, for example 123.pdf for quote 123. It is converted from the
                    // printed file, and the send dialog opens only if the PDF file exists
                    // afterwards.
                    string pdf = System.IO.Path.Combine(Application.StartupPath, $"{Cotacao.idCotacao}.pdf");
                    Converter.HtmlToPDF(file, pdf);
                    if (System.IO.File.Exists(pdf))
                    {
                        frmEnviarWhats frm = new frmEnviarWhats(this.Cotacao, pdf);
                        frm.ShowDialog();
                    }
                }
            }
        }

        #region Eventos do Lançamento de itens

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys are marked handled and move focus into the lookup grid when it has
            // rows.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.Visible && dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                    dgvRelatSelItensOutroDocumento.Focus();
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                // On Enter or Tab with the grid visible: a single match is picked automatically
                // and fills the description and price, several matches move focus to the grid, and
                // no match disables txtTotal and moves on to the quantity box.
                if (dgvRelatSelItensOutroDocumento.Visible)
                {
                    if (dgvRelatSelItensOutroDocumento.Rows.Count == 1)
                    {
                        // The current cell moves to the only row and keeps the column it was in.
                        dgvRelatSelItensOutroDocumento.CurrentCell = dgvRelatSelItensOutroDocumento.Rows[0].Cells[dgvRelatSelItensOutroDocumento.CurrentCell.ColumnIndex];
                        SelecionarItem();
                        txtDescricao.Text = itemSelecionado.Descricao;
                        txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                    }
                    else if (dgvRelatSelItensOutroDocumento.Rows.Count > 1)
                    {
                        dgvRelatSelItensOutroDocumento.Focus();
                    }
                    else
                    {
                        txtTotal.Enabled = false;
                        txtQuantidade.Focus();
                    }
                }
            }
        }

        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            // Only typing while the box has focus shows and filters the grid, so text set by
            // NavegarGridRelatItens, which writes only when the box is not focused, does not
            // filter it again.
            if (txtDescricao.Focused)
            {
                VerificarExibirGridItens();
                FiltrarLocalizarItem();
            }
        }

        private void txtDescricao_Leave(object sender, EventArgs e)
        {
            if (dgvRelatSelItensOutroDocumento.Visible && dgvRelatSelItensOutroDocumento.Rows.Count > 0)
            {
                dgvRelatSelItensOutroDocumento.Focus();
            }
        }

        private void VerificarExibirGridItens()
        {
            // The item data is loaded only while the grid has no data source; after that the grid
            // is shown and filtered on each change.
            if (dgvRelatSelItensOutroDocumento.DataSource == null)
                CarregarDataGridItens();
            dgvRelatSelItensOutroDocumento.Visible = true;
            FiltrarLocalizarItem();
        }

        private void FiltrarLocalizarItem()
        {
            // Filtering matches the typed text against the "Busca" column and is skipped until
            // data has been loaded.
            if (dgvRelatSelItensOutroDocumento.DataSource != null)
                Filtrar.DataGridAtendItens(dgvRelatSelItensOutroDocumento, txtDescricao.Text, "Busca", "System.String");
        }

        private void SelecionarItem()
        {
            if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
            {
                long idItem = Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIdItem"].Value);
                int idCodBarras = Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value);
                decimal Preco = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value);
                // The catalogue item is fetched by item id and bar-code id, and its price is then
                // overwritten with the colPreco value shown in the grid.
                itemSelecionado = objItem.Exibir(idItem, idCodBarras, 0L, 0L);
                itemSelecionado.Preco = Preco;
                txtQuantidade.Focus();
            }
        }
        #endregion

        #region Eventos da grid de itens
        private void CarregarDataGridItens()
        {
            // The busca flag keeps a second loading thread from starting. ThreadSecundaria runs
            // off the UI thread while both the form and the description box show a wait cursor.
            if (!busca)
            {
                busca = true;
                System.Threading.Thread t = new System.Threading.Thread(ThreadSecundaria);
                Cursor = Cursors.WaitCursor;
                txtDescricao.Cursor = Cursors.WaitCursor;
                t.Start();
            }
        }

        private void NavegarGridRelatItens()
        {
            // With the grid hidden, or without exactly one selected row, the chosen item and the
            // unit price are cleared.
            if (!dgvRelatSelItensOutroDocumento.Visible || dgvRelatSelItensOutroDocumento.SelectedRows.Count != 1)
            {
                itemSelecionado = null;
                txtValorUnitario.Text = "0,00";
            }
            else if (!txtDescricao.Focused)
            {
                // While focus is outside the description box, such as when moving through the
                // grid, the highlighted row is previewed in the description and price.
                // itemSelecionado is set only by SelecionarItem.
                txtDescricao.Text = dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colDescricao"].Value.ToString();
                txtValorUnitario.Text = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value).ToString("N2");
            }
        }

        /// <summary>
        /// Verifica se fará a navegação do grid
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_Enter(object sender, EventArgs e)
        {
            NavegarGridRelatItens();
        }

        /// <summary>
        /// Verifica se foi alterado o item selecionado do grid
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_SelectionChanged(object sender, EventArgs e)
        {
            NavegarGridRelatItens();
        }

        private void dgvRelatSelItensOutroDocumento_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }

        /// <summary>
        /// DataGrid
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                    SelecionarItem();
            }
        }
        #endregion

        private void dgvRelatSelItensOutroDocumento_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                // Showing the grid asks for the data load, which the busca flag limits to one
                // thread.
                CarregarDataGridItens();
            }

            // The items panel grows to 408 to make room for the lookup grid and shrinks back to 56
            // when the grid is hidden.
            pnLancaItens.Height = dgvRelatSelItensOutroDocumento.Visible ? 408 : 56;

            // Hiding the grid without a chosen item that has a positive id resets the unit price
            // and total.
            if (!dgvRelatSelItensOutroDocumento.Visible && (itemSelecionado == null || !(itemSelecionado.idItem > 0)))
            {
                txtValorUnitario.Text = "0,00";
                txtTotal.Text = "0,00";
            }

        }

        /// <summary>
        /// Calcular os totais
        /// </summary>
        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            // A quantity of zero or less is replaced by 1,000 before the totals are worked out.
            if (txtQuantidade.Valor <= 0) txtQuantidade.Text = "1,000";
            // The sender's name is searched for inside "txtValorUnitario|txtQuantidade". Leaving
            // the unit price or quantity sets total = unit × quantity (2,50 × 4 gives 10,00), and
            // leaving any other box, such as the total, sets unit = total ÷ quantity (10,00 ÷ 4
            // gives 2,50). The sender is cast to zCaixaValores to read its name.
            if ("txtValorUnitario|txtQuantidade".Contains(((zFerramentas.zCaixaValores)sender).Name))
            {
                txtTotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString();
            }
            else
            {
                txtValorUnitario.Text = (txtTotal.Valor / txtQuantidade.Valor).ToString();
            }
        }

        private void CaixaValores_Enter(object sender, EventArgs e)
        {
            // Entering a value box hides the lookup grid, which fires VisibleChanged and collapses
            // the panel.
            dgvRelatSelItensOutroDocumento.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components container when disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
