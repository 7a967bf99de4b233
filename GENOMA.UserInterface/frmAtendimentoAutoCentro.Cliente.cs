/*
 * Handles the customer, payment and item-entry parts of the service form, all working on shared
 * form state such as Pessoa, endereco, OutroDoc and the payment grids. Payment edits are filtered
 * keystroke by keystroke, normalized when a cell edit ends, and then passed to CalcularFormaPagto,
 * which recomputes totals and the remaining difference and shows or hides the difference labels.
 * Customer choice runs from the txtCliente search box through the people grid to SelecionarPessoa,
 * which checks price-table and auto-discount rules, calls TrocarPessoa to fill the labels, and
 * only then attaches the person to the document. Item lookup follows the same pattern of search
 * box, grid and selection. Locking and unlocking the document goes through permission, item and
 * save checks before objAtend.Finalizar is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        /// <summary>
        /// Restricts typing in the value column (index 2) of the cash grid to digits, the decimal
        /// and group separators, the negative sign and backspace (char 8). A second decimal
        /// separator is swallowed: if the edited text is already "12,5", it holds one separator, so
        /// another one is rejected.
        /// </summary>
        void dgvFormaPagtoVista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvFormaPagtoVista.CurrentCell.ColumnIndex == 2)
            {
                string caractere = e.KeyChar.ToString();

                if (char.IsDigit(e.KeyChar) || caractere.Equals(separadorDecimal) || caractere.Equals(separadorGrupo) || caractere.Equals(sinalNegativo) || e.KeyChar == 8)
                {
                    if (caractere.Equals(separadorDecimal))
                    {
                        // EditedFormattedValue is the text still being typed in the editor, not
                        // the committed cell value, so the count reflects what the user sees right
                        // now.
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvFormaPagtoVista.CurrentRow.Cells[dgvFormaPagtoVista.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);

                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Normalizes the edited cell of the installment grid and then recalculates every payment
        /// total, so the group titles and difference stay in step with each edit.
        /// </summary>
        private void dgvFormaPagtoPrazo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The value is reformatted as an "N2" string here, and the next block reads it back
            // with Convert.ToDecimal, so the negative check runs on the formatted text.
            if (e.ColumnIndex == 2 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value != null)
                dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value = Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value).ToString("N2");

            if (e.ColumnIndex == 2 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value != null)
            {               
                if (Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value) < 0)
                    dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value = "0,00";
            }

            // The installment count is forced to at least 1, because CalcularFormaPagto divides
            // the row value by this count.
            if (e.ColumnIndex == 3 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value != null)
            {
                if (Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value) <= 0)
                    dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value = "1";
            }

            CalcularFormaPagto();
        }

        /// <summary>
        /// Rejects any value-column text that does not parse as a decimal, which keeps the cell in
        /// edit mode instead of committing it.
        /// </summary>
        private void dgvFormaPagtoPrazo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                Decimal soma = 0;

                if (!Decimal.TryParse(e.FormattedValue.ToString(), out soma))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }                
        }

        /// <summary>
        /// Highlights the active text editor with a pale yellow background and bold Calibri, and
        /// attaches the numeric key filter only when the value column is being edited.
        /// </summary>
        private void dgvFormaPagtoPrazo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);

                if (dgvFormaPagtoPrazo.CurrentCell.ColumnIndex == 2)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvFormaPagtoPrazo_KeyPress);
            }
        }

        /// <summary>
        /// Applies the same keystroke rules as the cash grid filter, this time to the value column
        /// of the installment grid.
        /// </summary>
        void dgvFormaPagtoPrazo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvFormaPagtoPrazo.CurrentCell.ColumnIndex == 2)
            {
                string caractere = e.KeyChar.ToString();

                if (char.IsDigit(e.KeyChar) || caractere.Equals(separadorDecimal) || caractere.Equals(separadorGrupo) || caractere.Equals(sinalNegativo) || e.KeyChar == 8)
                {
                    if (caractere.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvFormaPagtoPrazo.CurrentRow.Cells[dgvFormaPagtoPrazo.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);

                        if (qtdSeparadorDecimal == 1)                                                    
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Sums the value column of both grids and shows each sum in its group title. It also fills
        /// each installment row's per-installment amount and stores the remainder still to be
        /// allocated. Example: with a total of 300, 100 in cash and 150 in 3 installments, each
        /// installment is 50 and the difference shown is 50,00.
        /// </summary>
        void CalcularFormaPagto()
        {
            decimal totalVista = 0;

            foreach (DataGridViewRow row in dgvFormaPagtoVista.Rows)
                totalVista += Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value);
            
            gpFormaPagtoVista.Text = string.Format("Detalhes para pagamento à vista no total de {0}", totalVista.ToString("C2"));

            decimal totalPrazo = 0;

            foreach (DataGridViewRow row in dgvFormaPagtoPrazo.Rows)
            {
                totalPrazo += Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value);

                row.Cells["colFormaPagtoPrazoValorParcela"].Value = Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value) / Convert.ToInt32(row.Cells["colFormaPagtoPrazoQtdParcela"].Value);
            }

            gpFormaPagtoPrazo.Text = string.Format("Detalhes para pagamento a prazo ou com Cartões no total de {0}", totalPrazo.ToString("C2"));
            // lblValorTotal must hold text that parses as a decimal, because the difference is
            // computed from it.
            lblValorDiferenca.Text = (Convert.ToDecimal(lblValorTotal.Text) - totalPrazo - totalVista).ToString("N2");

            VerificarDiferenca();
        }

        /// <summary>
        /// The difference labels are shown only on the payment tab and only when the remainder is
        /// not zero. The split-difference hint also needs lblValorLimite to be visible.
        /// </summary>
        void VerificarDiferenca()
        {
            lblDiferenca.Visible = lblValorDiferenca.Visible = tabDados.SelectedTabPage == tpFormaPagto && Convert.ToDecimal(lblValorDiferenca.Text) != 0;
            lblDivideDiferenca.Visible = lblDiferenca.Visible && lblValorLimite.Visible;
            // Returning to the consumption tab puts the cursor straight into the consumption
            // description box.
            if (tabDados.SelectedTabPage == tpItensConsumo) txtDescricaoConsumo.Focus();
        }

        private void tabDados_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            VerificarDiferenca();
        }
                
        /// <summary>
        /// After the permission check, the second cash row (index 1) is marked with the green icon,
        /// the two restriction notices are removed from its note, and its value and note cells
        /// become editable.
        /// </summary>
        private void btLiberarFormaPagtoVista_Click(object sender, EventArgs e)
        {   
            if (UserGeral.Permissao.Permitir("ACE_CHE_CLI_RES", true))
            {
                dgvFormaPagtoVista.Rows[1].Cells[0].Value = global::GENOMA.UserInterface.Properties.Resources.zVerde;
                string observacao = Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value);
                dgvFormaPagtoVista.Rows[1].Cells[3].Value = observacao.Replace("Não aceitar cheque deste cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);

                dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly = false;
                dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly = false;
            }
        }

        /// <summary>
        /// Unblocks both installment rows in the same way: green icon, restriction notices removed
        /// from column 5, and the value, count and note columns (2, 3 and 5) made editable.
        /// </summary>
        private void btLiberarFormaPagtoPrazo_Click(object sender, EventArgs e)
        {
            if (UserGeral.Permissao.Permitir("VEN_PRA_CLI_RES", true))
            {
                dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = global::GENOMA.UserInterface.Properties.Resources.zVerde;
                dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value).Replace("Não vender a prazo para este cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);
                dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value).Replace("Não vender a prazo para este cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);

                dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly = false;
            }
        }

        /// <summary>
        /// Builds the suggested return-commitment text for consignment in Portuguese. Suffixes make
        /// it singular only when the document has exactly one item. A null document or item list
        /// fails the Count == 1 test, so the plural wording is used.
        /// </summary>
        string TextoCondicional {
            get {
                string t = OutroDoc?.Itens?.Count == 1 ? "" : "s";
                // t2 switches "item" to "itens" alongside the other plural suffixes.
                string t2 = string.IsNullOrEmpty(t) ? "m" : "ns";

                // The #cliente#, #data# and #empresa# markers are left in the text as placeholders
                // and are not filled in here.
                return
                $"Eu, #cliente#, comprometo-me a devolver o{t} " +
                $"produto{t} descrito{t} neste documento até o dia #data#. " +
                $"Estou ciente de que, caso não seja cumprido o prazo acima, " +
                $"a #empresa# poderá considerar o{t} ite{t2} como vendido{t} e" +
                $" proceder à respectiva cobrança.";
            }
        }

        private void btSugerirMensagem_Click(object sender, EventArgs e)
        {
            txtCondicionalObs.Text = TextoCondicional;
        }
                
        private void frmAtendimentoAutoCentro_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }
                
        private void cboTipoAtendimento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AlternarTipoAtendimento();
        }
                
        /// <summary>
        /// Opens the observation picker. The chosen text replaces a blank observation box or is
        /// added on a new line below existing text.
        /// </summary>
        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar observacoesSelecionar = new frmObservacoesSelecionar();
            observacoesSelecionar.ShowInTaskbar = false;
            observacoesSelecionar.ShowDialog();

            if (!string.IsNullOrEmpty(observacoesSelecionar.obsSelecionada))
            {
                if (string.IsNullOrEmpty(txtObs.Text.Trim()))
                    txtObs.Text = observacoesSelecionar.obsSelecionada;
                else
                    txtObs.Text += "\r\n" + observacoesSelecionar.obsSelecionada;
            }
        }
                
        /// <summary>
        /// The button toggles between lock and unlock, and its caption decides which action runs. A
        /// caption containing "Desbloq." means the document is locked, so this click unlocks it.
        /// The steps run in order: DAV check, permission, unidentified-item check, then (when
        /// locking) abort check, save and confirmation, and finally objAtend.Finalizar.
        /// </summary>
        private void btFinalizar_Click(object sender, EventArgs e)
        {
            bool tentarFinalizar = btFinalizar.Text.Contains("Desbloq.") ? false : true;

            if (OutroDoc == null)
                return;

            if ((OutroDoc.DAV >= 1) && (tentarFinalizar == false))
            {                
                MessageBox.Show("O documento selecionado é um DAV e portando,\nnão poderá ser desbloqueado.", "Desbloqueio cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Locking and unlocking need different permission codes.
            if (!UserGeral.Permissao.Permitir(tentarFinalizar ? "BLO_ATE_PAR_DIG" : "DES_ATE_PAR_DIG", true))
                return;

            // Item1 false means unidentified items remain, and Item2 carries the message to show.
            // This check blocks both locking and unlocking.
            Tuple<bool, string> itensNaoIdentificados = objAtend.VerificarItensNaoIdentificados(OutroDoc.idAtendimento);

            if (!itensNaoIdentificados.Item1)
            {
                MessageBox.Show(itensNaoIdentificados.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (tentarFinalizar == true)
            {
                // The document is saved before it is locked. If the save fails, the lock is not
                // attempted.
                if (abortar()) return;
                
                if (!Gravar(false, true)) return;
            }

            if (tentarFinalizar == true && MessageBox.Show("Após bloquear a digitação deste atendimento\no mesmo não poderá ser alterado.\n\nDeseja realmente bloquear a digitação?", "Bloqueando atendimento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (OutroDoc != null && OutroDoc.idAtendimento > 0)
            {                               
                // The form state changes only when the data layer reports success, so a failed
                // call leaves the button and edit state as they were.
                if (objAtend.Finalizar(OutroDoc.idAtendimento, tentarFinalizar))
                {
                    OutroDoc.Finalizado = tentarFinalizar;

                    if (tentarFinalizar == true)
                    {
                        // The new caption contains "Desbloq.", so the next click takes the unlock
                        // path. The ampersand marks the Alt-key shortcut letter.
                        btFinalizar.Text = "&Desbloq.";
                        btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.v;
                    }
                    else
                    {
                        btFinalizar.Text = "&Bloquear";
                        btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.x;
                    }

                    // The editable areas are enabled only while the document is unlocked.
                    Enabled1(!tentarFinalizar);
                    Enabled2(!tentarFinalizar);
                    Application.DoEvents();
                }
            }
        }
                
        /// <summary>
        /// The customer panel expands to fit the people grid while the grid is visible and
        /// collapses to the height of the search row otherwise.
        /// </summary>
        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            pnCliente.Height = dgvListarPessoas.Visible ? 591 : 43;
            tsCliente.Visible = dgvListarPessoas.Visible;
        }

        /// <summary>
        /// Loads the people list only when it is null or empty, then shows the grid and selects the
        /// search text so that typing replaces it.
        /// </summary>
        private void txtCliente_Click(object sender, EventArgs e)
        {
            if (!(ListaDePessoas?.Any() ?? false))
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;

            txtCliente.Focus();
            txtCliente.SelectAll();
        }

        /// <summary>
        /// Up and Down arrows move focus into the people grid. Enter loads the list if it is empty,
        /// moves to the grid when several rows match, and selects directly when exactly one row
        /// matches. With zero matching rows it does nothing.
        /// </summary>
        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;

                if (dgvListarPessoas.Rows.Count > 0)
                    dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!(ListaDePessoas?.Any() ?? false))
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                }
                else
                {
                    if (dgvListarPessoas.Rows.Count > 1)
                    {
                        dgvListarPessoas.Visible = true;
                        dgvListarPessoas.Focus();
                    }
                    else if (dgvListarPessoas.Rows.Count == 1)
                    {
                        SelecionarPessoa();
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves with the grid closed, any partial search text is replaced by the
        /// chosen address name, or else the person's name.
        /// </summary>
        private void txtCliente_Leave(object sender, EventArgs e)
        {
            if (!dgvListarPessoas.Visible)
                txtCliente.Text = endereco?.NomeCF ?? Pessoa?.Nome ?? string.Empty;
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Assumes Pessoa has already been loaded by the caller. An address id of 0 or less clears
        /// endereco.
        /// </summary>
        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            if (idEndereco > 0)
                endereco = objPessoas.ExibirEndereco(idPessoa, idEndereco);
            else
                endereco = null;

            lblEndereco.Text = endereco?.ToString() ?? string.Empty;

            dgvListarPessoas.Visible = false;

            pnCliente.Height = 43;

            // The window title prefers the document's typed identification when the customer is
            // the default consumer, then the address name, then the person's name.
            if (OutroDoc?.idPessoa == Modelos.Util.Config.Consumidor.idPessoa && !string.IsNullOrEmpty(OutroDoc?.Identificacao))
                this.Text = OutroDoc.Identificacao;
            else if (endereco != null)
                this.Text = endereco.NomeCF;
            else
                this.Text = Pessoa.Nome;               

            txtCliente.Text = endereco?.NomeCF ?? Pessoa.Nome;
            lblCodigo.Text = Pessoa.idPessoa.ToString();
            lblIdentificacao.Text = Pessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = Pessoa.CPFCNPJ;
            lblDataAtualizacao.Text = Pessoa.Atualizacao.ToString("g");

            // The Tag holds the price-table id, or null for the default table. SelecionarPessoa
            // compares against this Tag before switching customers.
            if (Pessoa.idTabelaPreco > 0)
            {
                BLL.BLLTabelaPreco objTPreco = new BLL.BLLTabelaPreco();
                GENOMA.Modelos.TabelaPreco tabelaPreco = objTPreco.Exibir(Pessoa.idTabelaPreco);

                lblTabelaPreco.Text = tabelaPreco.Descricao;
                lblTabelaPreco.Tag = tabelaPreco.idTabelaPreco;
            }
            else
            {
                lblTabelaPreco.Text = "Padrão";
                lblTabelaPreco.Tag = null;
            }
        }

        /// <summary>
        /// Reads the person id and address id from the single selected row. A DBNull address
        /// becomes 0, meaning no specific address.
        /// </summary>
        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                if (dgvListarPessoas.SelectedRows[0].Cells["xcolidEndereco"].Value != DBNull.Value)
                    SelecionarPessoa(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value), Convert.ToInt32(dgvListarPessoas.SelectedRows[0].Cells["xcolidEndereco"].Value));
                else
                    SelecionarPessoa(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value), 0);
            }
        }

        /// <summary>
        /// Pessoa is replaced first. If switching customers on a document that already has items
        /// would break a pricing rule, the previous customer is selected again. That nested call
        /// passes OutroDoc.idPessoa, so it skips these checks and does not recurse further.
        /// </summary>
        private void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            Pessoa = objPessoas.Exibir(idPessoa);

            if (OutroDoc != null && dgvItens.Rows.Count > 0 && idPessoa != OutroDoc.idPessoa)
            {
                // A different price table would leave existing item prices wrong, so the switch is
                // refused while items remain.
                if (lblTabelaPreco.Tag != null && Pessoa.idTabelaPreco != Convert.ToInt32(lblTabelaPreco.Tag))
                {
                    MessageBox.Show("O cliente anteriormente informado neste atendimento, possui uma tabela de preço específica.\nPortanto é necessário remover todos os itens do atendimento antes de continuar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                    return;
                }

                // The same applies when the previous customer had an automatic discount that is
                // not tied to financing.
                if (OutroDoc.Pessoa != null && OutroDoc.Pessoa.DescAuto > 0 && !OutroDoc.Pessoa.DescAutoFinanc)
                {
                    MessageBox.Show("O cliente anteriormente informado neste atendimento, possui desconto automático configurado.\nPortanto é necessário remover todos os itens do atendimento antes de continuar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                    return;
                }
            }

            TrocarPessoa(idPessoa, idEndereco);

            // The labels are updated before the analysis, but the person and address are attached
            // to the document only when AnalisePessoa accepts them for the current total.
            if (AnalisePessoa(Convert.ToDecimal(lblValorTotal.Text), false))
            {
                if (OutroDoc != null)
                {
                    OutroDoc.Pessoa = Pessoa;
                    OutroDoc.Endereco = endereco;
                }
            }

            txtDescricao.Focus();
        }

        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e)
        {
            SelecionarPessoa();
        }

        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (dgvListarPessoas.SelectedRows.Count == 1)
                    SelecionarPessoa();
            }
        }

        /// <summary>
        /// Resizes each column of the people grid to fit its content.
        /// </summary>
        private void AjustarColunasGridPessoas()
        {
            foreach (DataGridViewColumn column in dgvListarPessoas.Columns)
                dgvListarPessoas.AutoResizeColumn(column.Index);
        }

        /// <summary>
        /// After a successful save, the new name is written into the search box, whose TextChanged
        /// handler filters the list, and the grid is reloaded.
        /// </summary>
        void CadastrarCliente()
        {
            if (!UserGeral.Permissao.Permitir("INC_PES", true))
                return;

            frmPessoas pessoas = new frmPessoas("CLIENTE");
            pessoas.ShowInTaskbar = false;
            pessoas.ShowDialog();

            if (pessoas.GetGravou)
            {
                if (pessoas.GetPessoa != null) txtCliente.Text = pessoas.GetPessoa.Nome;

                CarregarGridPessoas();
            }                        
        }

        /// <summary>
        /// Needs exactly one selected row. The grid and current row index are passed to the edit
        /// form together with the person id.
        /// </summary>
        void AlterarCliente()
        {
            if (!UserGeral.Permissao.Permitir("ALT_CAD_PES", true))
                return;

            if (dgvListarPessoas.SelectedRows.Count != 1)
                return;

            frmPessoas pessoas = new frmPessoas(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value), dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            pessoas.ShowInTaskbar = false;
            pessoas.ShowDialog();

            if (pessoas.GetGravou)
            {
                if (pessoas.GetPessoa != null) txtCliente.Text = pessoas.GetPessoa.Nome;

                CarregarGridPessoas();
            }      
        }

        /// <summary>
        /// Runs ThreadPessoasTodos on a separate thread and shows the wait cursor on the form and
        /// the grid before it starts.
        /// </summary>
        void RecarregarClientes()
        {
            Thread aCarregar = new Thread(new ThreadStart(ThreadPessoasTodos));
            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            aCarregar.Start();
        }

        /// <summary>
        /// Typing '%' treats what was typed as a percentage. The key is swallowed, and the box is
        /// refilled with the amount computed from the subtotal times the control's ValorPercentual.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtDesconto.UserAlterPercent = false;

                decimal valor = txtSubtotal.Valor * txtDesconto.ValorPercentual;                
                txtDesconto.Text = valor.ToString("N2");

                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Does the same percentage-to-amount conversion for the surcharge box.
        /// </summary>
        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtAcrescimo.UserAlterPercent = false;

                decimal valor = txtSubtotal.Valor * txtAcrescimo.ValorPercentual;
                txtAcrescimo.Text = valor.ToString("N2");

                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Binds the class list and selects the first entry. Any exception during listing or
        /// binding is shown in a message box instead of being passed on.
        /// </summary>
        void CarregarClasses()
        {
            try
            {
                cboClasse.DataSource = objAtend.ListarClasses();
                cboClasse.ValueMember = "idClasse";
                cboClasse.DisplayMember = "Descricao";
                cboClasse.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The class list is reloaded after the dialog closes, whatever the result.
        /// </summary>
        private void mnuClasseNova_Click(object sender, EventArgs e)
        {
            if (!UserGeral.Permissao.Permitir("GER_CLA_ATE", true))
                return;

            frmAtendimento2Classe classe = new frmAtendimento2Classe();
            classe.ShowInTaskbar = false;
            classe.ShowDialog();

            CarregarClasses();
        }

        private void mnuClasseAlterar_Click(object sender, EventArgs e)
        {
            if (!UserGeral.Permissao.Permitir("GER_CLA_ATE", true))
                return;

            // Opens the editor for the class currently selected in the combo box.
            frmAtendimento2Classe classe = new frmAtendimento2Classe(Convert.ToInt32(cboClasse.SelectedValue));
            classe.ShowInTaskbar = false;
            classe.ShowDialog();

            CarregarClasses();
        }

        private void mnuClasseAtualizar_Click(object sender, EventArgs e)
        {
            CarregarClasses();
        }

        /// <summary>
        /// Splits the panel width equally between the two combo boxes.
        /// </summary>
        private void pnTipoAtendimento_Resize(object sender, EventArgs e)
        {
            cboTipoAtendimento.Width = cboClasse.Width = pnTipoAtendimento.Width / 2;
        }

        private void tpInfoInterna_Resize(object sender, EventArgs e)
        {
            gpInfoInternas.Width = gpAnotacoes.Width = tpInfoInterna.Width / 2;
        }

        /// <summary>
        /// Showing the item grid reloads its data. Hiding it without a valid selected item resets
        /// the item fields, but the description is kept while it has focus so that typed text
        /// survives.
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                CarregarDataGridItens(false);
            }

            pnLancaItens.Height = dgvRelatSelItensOutroDocumento.Visible ? 408 : 88;

            if (!dgvRelatSelItensOutroDocumento.Visible && (itemSelecionado == null || itemSelecionado.idItem <= 0))
            {
                if (!txtDescricao.Focused)
                    txtDescricao.Text = string.Empty;

                txtValorUnitario.Text = "0,00";
            }
        }

        /// <summary>
        /// Loads the item or consumption grid only on first use, then shows it and applies the
        /// current filter.
        /// </summary>
        void VerificarExibirGridItens(bool consumo)
        {
            if (!consumo)
            {
                if (dgvRelatSelItensOutroDocumento.DataSource == null)
                    CarregarDataGridItens(consumo);

                dgvRelatSelItensOutroDocumento.Visible = true;
            }
            else
            {
                if (dgvRelatSelItensConsumo.DataSource == null)
                    CarregarDataGridItens(consumo);

                dgvRelatSelItensConsumo.Visible = true;
            }

            FiltrarLocalizarItem(consumo);
        }

        /// <summary>
        /// Enter or Tab with one match selects it, keeping the current column, and fills the
        /// description and price. With several matches, focus moves to the grid. With none, the
        /// entry switches to a free-text item: technician, discount, surcharge and total are
        /// disabled and zeroed, and unit price and subtotal become editable.
        /// </summary>
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;

                if (dgvRelatSelItensOutroDocumento.Visible == true && dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                    dgvRelatSelItensOutroDocumento.Focus();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;

                if (dgvRelatSelItensOutroDocumento.Visible == true)
                {
                    if (dgvRelatSelItensOutroDocumento.Rows.Count == 1)
                    {
                        dgvRelatSelItensOutroDocumento.CurrentCell = dgvRelatSelItensOutroDocumento.Rows[0].Cells[dgvRelatSelItensOutroDocumento.CurrentCell.ColumnIndex];

                        SelecionarItem(false);
                        txtDescricao.Text = itemSelecionado.Descricao;
                        txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                    }
                    else if (dgvRelatSelItensOutroDocumento.Rows.Count > 1)
                    {
                        dgvRelatSelItensOutroDocumento.Focus();
                    }
                    else
                    {
                        lblTecnico.Enabled = cboTecnico.Enabled = txtDesconto.Enabled = txtAcrescimo.Enabled = txtTotal.Enabled = false;

                        txtDesconto.Text = txtAcrescimo.Text = "0,00";

                        txtValorUnitario.AceitarEditar = txtSubtotal.AceitarEditar = true;

                        dgvRelatSelItensOutroDocumento.Visible = false;

                        txtQuantidade.Focus();
                    }
                }
            }
        }

        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user opens the grid. Text set from code while the box lacks focus
            // does not reopen it.
            if (txtDescricao.Focused)
            {
                VerificarExibirGridItens(false);
                FiltrarLocalizarItem(false);
            }
        }

        /// <summary>
        /// While the item grid is open, leaving the description box moves focus into the grid so
        /// that a row can be picked.
        /// </summary>
        private void txtDescricao_Leave(object sender, EventArgs e)
        {
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                dgvRelatSelItensOutroDocumento.Focus();
            }
        }
    }
}
