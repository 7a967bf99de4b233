/*
 * Handles the customer, identifier and finish controls of the attendance form. Typing in txtPessoa
 * filters dgvListarPessoas. Choosing a row goes through SelecionarPessoa, which loads Pessoa,
 * refuses a swap that would clash with items already priced for the previous customer, and calls
 * TrocarPessoa to update the header, the title and the price table label. Only when AnalisePessoa
 * approves does the document take the new person and address. btFinalizar uses its own caption as
 * state to switch between blocking and unblocking. It saves before a block, and on success it
 * turns the editing controls on or off.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GENOMA.BLL;
using GENOMA.UserGeral;
using System.Drawing;
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    partial class frmAtendimento2
    {

        #region Declaracoes

        private string TextoCondicional
        {
            get
            {
                // OutroDoc?.Itens?.Count is null when there is no document or no item list, and
                // null never equals 1, so those cases get the plural text.
                string s = OutroDoc?.Itens?.Count == 1 ? "" : "s";
                // For one item the suffixes give "o produto descrito" and "item"; for any other
                // count they give "os produtos descritos" and "itens".
                string ns = string.IsNullOrEmpty(s) ? "m" : "ns";
                // The placeholders #cliente#, #data# and #empresa# stay in the text as written.
                return $"Eu, #cliente#, comprometo-me a devolver o{s} produto{s} descrito{s} "
                    + $"neste documento até o dia #data#. "
                    + $"Estou ciente de que, caso não seja cumprido o prazo acima, a #empresa# "
                    + $"poderá considerar o{s} ite{ns} como vendido{s} e proceder à respectiva cobrança.";
            }
        }

        private void btSugerirMensagem_Click(object sender, EventArgs e)
        {
            txtCondicionalObs.Text = TextoCondicional;
        }

        // --- Eventos Form ---

        private void frmAtendimento2_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void cboTipoAtendimento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AlternarTipoAtendimento();
        }

        // --- Eventos em botões ---

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar frm = new frmObservacoesSelecionar();
            frm.ShowDialog();

            // A chosen note replaces a blank or whitespace-only box, and is otherwise appended on
            // a new line.
            if (!string.IsNullOrEmpty(frm.obsSelecionada))
            {
                if (string.IsNullOrEmpty(txtObs.Text.Trim()))
                    txtObs.Text = frm.obsSelecionada;
                else
                    txtObs.Text += "\r\n" + frm.obsSelecionada;
            }
        }

        private void txtIdentificador1_Leave(object sender, EventArgs e)
        {
            // Details found for the first identifier only fill fields that are still empty, so
            // values the user already typed are kept.
            var dadosIdentificadores = objAtend.Identificadores(txtIdentificador1.Text);

            if (dadosIdentificadores != null)
            {
                if (string.IsNullOrEmpty(txtIdentificador2.Text))
                    txtIdentificador2.Text = dadosIdentificadores.Identificador2;

                if (string.IsNullOrEmpty(txtIdentificador3.Text))
                    txtIdentificador3.Text = dadosIdentificadores.Identificador3;

                if (string.IsNullOrEmpty(txtIdentificador4.Text))
                    txtIdentificador4.Text = dadosIdentificadores.Identificador4;

                if (string.IsNullOrEmpty(txtIdentificador5.Text))
                    txtIdentificador5.Text = dadosIdentificadores.Identificador5;

                if (string.IsNullOrEmpty(txtRenavam.Text))
                    txtRenavam.Text = dadosIdentificadores.Renavam;

                if (string.IsNullOrEmpty(txtChassi.Text))
                    txtChassi.Text = dadosIdentificadores.Chassi;
            }
        }

        private void btFinalizar_Click(object sender, EventArgs e)
        {
            // The caption works as the state. Without "Desbloq." the click blocks (bloqueado is
            // true), and with it the click unblocks.
            var bloqueado = !btFinalizar.Text.Contains("Desbloq.");

            if (OutroDoc == null)
                return;

            //DAV bloqueado não pode ser desbloqueado
            if (OutroDoc.DAV > 0 && !bloqueado)
            {
                MessageBox.Show("O documento selecionado é um DAV e portando,\nnão poderá ser desbloqueado.", "Desbloqueio cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Blocking and unblocking need different permission codes.
            if (!Permissao.Permitir(bloqueado ? "BLO_ATE_PAR_DIG" : "DES_ATE_PAR_DIG", true)) { return; }

            // Item1 false means the check failed, and Item2 carries the message shown to the user.
            var erro = objAtend.VerificarItensNaoIdentificados(OutroDoc.idAtendimento);

            if (!erro.Item1)
            {
                MessageBox.Show(erro.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (bloqueado)
            {
                // Before a block the form must not be aborted and must save, so the stored
                // attendance matches what gets locked.
                if (abortar())
                    return;

                if (!Gravar(false, true))
                    return;
            }

            if (bloqueado)
            {
                if (MessageBox.Show("Após bloquear a digitação deste atendimento\no mesmo não poderá ser alterado.\n\nDeseja realmente bloquear a digitação?",
                "Bloqueando atendimento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The block or unblock is applied, and the form updated, only when Finalizar reports
            // success.
            if (OutroDoc != null && OutroDoc.idAtendimento > 0)
                if (objAtend.Finalizar(OutroDoc.idAtendimento, bloqueado))
                {
                    OutroDoc.Finalizado = bloqueado;

                    if (bloqueado)
                    {
                        // The caption is swapped so that the next click does the opposite action.
                        this.btFinalizar.Text = "&Desbloq.";
                        this.btFinalizar.Image = Properties.Resources.v;
                    }
                    else
                    {
                        this.btFinalizar.Text = "&Bloquear";
                        this.btFinalizar.Image = Properties.Resources.x;
                    }

                    // All editing controls follow the new state: turned off after a block and back
                    // on after an unblock.
                    cboTipoAtendimento.Enabled = dgvFormaPagtoVista.Enabled = dgvFormaPagtoPrazo.Enabled = btItemNovo.Enabled = btItemExcluir.Enabled =
                    btAlterarItem.Enabled = btGravar.Enabled = pnDescontoProduto.Enabled =
                    pnDescontoServico.Enabled = pnDestinatario.Enabled = pnLancaItens.Enabled = cboClasse.Enabled = !bloqueado;

                    // DoEvents lets the new caption, image and enabled states repaint before the
                    // handler returns.
                    Application.DoEvents();
                }
        }

        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            // When shown, the list grows with the form (a 677-pixel form gives 500). Hidden, the
            // panel returns to 72 pixels.
            pnDestinatario.Height = dgvListarPessoas.Visible ? this.Size.Height - 177 : 72;
        }

        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvListarPessoas.Rows.Count > 0)
                    dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // With no list loaded yet, Enter shows the grid and loads it. Otherwise several
                // rows send focus into the grid, one row is chosen at once, and zero rows do
                // nothing.
                if (ListaDePessoas?.Any() != true)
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

        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            // The address is only loaded for a positive id. Otherwise endereco is null, and the
            // address box and title fall back below.
            if (idEndereco > 0)
                endereco = objPessoas.ExibirEndereco(idPessoa, idEndereco);
            else
                endereco = null;


            // This method reads Pessoa as the caller set it, so Pessoa must be loaded before it
            // runs.
            if (endereco != null)
                txtEndereco.Text = endereco.Extenso;
            else
                txtEndereco.Text = string.Empty;

            dgvListarPessoas.Visible = false;
            pnDestinatario.Height = 72;

            // The title is the document identification for the default consumer when one is filled
            // in, then the address name, and then the person name.
            if (OutroDoc?.idPessoa == Config.Consumidor.idPessoa && !string.IsNullOrEmpty(OutroDoc?.Identificacao))
                this.Text = OutroDoc.Identificacao;
            else if (endereco != null)
                this.Text = endereco.NomeCF;
            else
                this.Text = Pessoa.Nome;

            txtPessoa.Text = Pessoa.Nome;
            lblCodigo.Text = Pessoa.idPessoa.ToString();
            lblIdentificacao.Text = Pessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = Pessoa.CPFCNPJ;
            lblDataAtualizacao.Text = Pessoa.Atualizacao.ToString("g");

            if (Pessoa.idTabelaPreco > 0)
            {
                BLLTabelaPreco objTabelaPreco = new BLLTabelaPreco();
                TabelaPreco tabPreco = objTabelaPreco.Exibir(Pessoa.idTabelaPreco);

                lblTabelaPreco.Text = tabPreco.Descricao;
                // The Tag holds the customer's price table id, or null for the default.
                // SelecionarPessoa compares it on the next swap.
                lblTabelaPreco.Tag = tabPreco.idTabelaPreco;
            }
            else
            {
                lblTabelaPreco.Text = "Padrão";
                lblTabelaPreco.Tag = null;
            }
        }

        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                // A null address cell becomes address id 0, which TrocarPessoa takes as no
                // address.
                if (dgvListarPessoas.SelectedRows[0].Cells["xcolidEndereco"].Value != DBNull.Value)
                    SelecionarPessoa(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value),
                        Convert.ToInt32(dgvListarPessoas.SelectedRows[0].Cells["xcolidEndereco"].Value));
                else
                    SelecionarPessoa(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value), 0);
            }
        }

        private void SelecionarPessoa(long idPessoa, int idEndereco = 0)
        {

            Pessoa = objPessoas.Exibir(idPessoa);

            // The checks only run when a document with items gets a different person.
            if (OutroDoc != null && dgvItens.Rows.Count > 0 && idPessoa != OutroDoc.idPessoa) // não é o consumidor
            {
                // A previous customer with a price table that differs from the new one's blocks
                // the swap, and the document's own person and address are selected again. That
                // nested call passes the same id as the document, skips these checks and ends.
                if (lblTabelaPreco.Tag != null && Pessoa.idTabelaPreco != Convert.ToInt32(lblTabelaPreco.Tag))
                {
                    MessageBox.Show("O cliente anteriormente informado neste atendimento, possui uma tabela de preço específica.\nPortanto" +
                        " é necessário remover todos os itens do atendimento antes de continuar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                    return;
                }

                // A previous customer with automatic discount above zero and DescAutoFinanc false
                // also blocks the swap, in the same way.
                if (OutroDoc.Pessoa != null && OutroDoc.Pessoa.DescAuto > 0 && !OutroDoc.Pessoa.DescAutoFinanc)
                {
                    MessageBox.Show("O cliente anteriormente informado neste atendimento, possui desconto automático configurado.\nPortanto" +
                        " é necessário remover todos os itens do atendimento antes de continuar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                    return;
                }
            }

            TrocarPessoa(idPessoa, idEndereco);

            // The header always shows the new person. The document only takes the person and
            // address if AnalisePessoa accepts them for the total shown in lblValorTotal.
            if (AnalisePessoa(Convert.ToDecimal(lblValorTotal.Text), false))
            {
                if (OutroDoc != null)
                {
                    OutroDoc.Pessoa = Pessoa;
                    OutroDoc.Endereco = endereco;
                }
            }

            this.txtDescricao.Focus();
        }

        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e)
        {
            SelecionarPessoa();
        }

        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvListarPessoas.SelectedRows.Count == 1)
                    SelecionarPessoa();
            }
        }

        private void txtPessoa_Click(object sender, EventArgs e)
        {
            // The list is only loaded when it is empty or null. The search text is then selected,
            // so typing replaces it.
            if (ListaDePessoas?.Any() != true)
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }

        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            // With the list closed, leaving the box puts back the chosen person's name over any
            // partial search text.
            if (!dgvListarPessoas.Visible && Pessoa != null)
                txtPessoa.Text = Pessoa.Nome;
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn colunas in dgvListarPessoas.Columns)
                dgvListarPessoas.AutoResizeColumn(colunas.Index);
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);
        }

        private void mnuNova_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("INC_PES", true)) { return; }

            frmPessoas frm = new frmPessoas("CLIENTE");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // After a save, the search box takes the new name and the list is reloaded, so that
            // person can be found.
            if (frm.GetGravou)
            {
                if (frm.GetPessoa != null)
                    txtPessoa.Text = frm.GetPessoa.Nome;

                CarregarGridPessoas();
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("ALT_CAD_PES", true)) { return; }

            // Editing needs exactly one selected row. The grid and its current row index are
            // passed to the editor.
            if (!(dgvListarPessoas.SelectedRows.Count == 1)) return;

            frmPessoas frm = new frmPessoas(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value),
                dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.GetGravou)
            {
                if (frm.GetPessoa != null)
                    txtPessoa.Text = frm.GetPessoa.Nome;

                CarregarGridPessoas();
            }
        }

        private void mnuAtualizarLista_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }

        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing % turns the discount into an amount: result is the subtotal times
            // ValorPercentual, so a subtotal of 200 with 0.1 gives 20 with two decimals. The %
            // itself is never entered, and focus moves to the total.
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtDesconto.UserAlterPercent = false;

                decimal result = txtSubtotal.Valor * txtDesconto.ValorPercentual;

                txtDesconto.Text = result.ToString("N2");
                txtTotal.Focus();
            }
        }

        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A surcharge gets the same % conversion against the same subtotal.
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtAcrescimo.UserAlterPercent = false;

                decimal result = txtSubtotal.Valor * txtAcrescimo.ValorPercentual;

                txtAcrescimo.Text = result.ToString("N2");
                txtTotal.Focus();
            }
        }
        #endregion
    }
}
