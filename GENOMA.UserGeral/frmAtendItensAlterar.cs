/*
 * Lets the user edit the quantity, discount and surcharge of the lines of one service record in a
 * grid, then validates and saves them. The constructor fills one row per item and stores the item
 * object in the row's Tag. Edits to columns 3, 7 and 8 flow through EditingControlShowing (which
 * records the old value), KeyPress (which filters keys), CellValidating (which turns "%" input
 * into an amount) and CellEndEdit (which recomputes the row and the footer totals). Gravar,
 * reached by F3 or the button, runs ValidarDados, copies the grid values back into the Tag objects
 * and passes them to BLLAtendimentos for saving. Double-clicking a row can raise AlterarCadItem so
 * the caller can open that item's registration.
 */
using DevExpress.XtraEditors;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    public partial class frmAtendItensAlterar : Form
    {
        /// <summary>
        /// Holds the idItem of the last row sent through AlterarCadItem. It is set before the event
        /// fires, so handlers can read it through IdItem.
        /// </summary>
        private long idItemAlterar { get; set; }
        public long IdItem { get => idItemAlterar; }
        public event EventHandler AlterarCadItem;
        /// <summary>
        /// Stores the id first and then raises the event. Subscribers get EventArgs.Empty and must
        /// read IdItem to learn which item was chosen.
        /// </summary>
        protected virtual void OnAlterarCadItem(long idItem)
        {
            idItemAlterar = idItem;
            AlterarCadItem?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Becomes true after the first double-click that passes the permission check and raises
        /// AlterarCadItem. It never goes back to false.
        /// </summary>
        public bool AlterouCadastroDeItem { get => alterouCadastroDeItem; }
        private bool alterouCadastroDeItem { get; set; }

        /// <summary>
        /// These defaults are replaced in the constructor by the current culture's separators.
        /// KeyPress compares typed characters against them.
        /// </summary>
        private string separadorDecimal = ",";
        private string separadorGrupo = ".";
        /// <summary>
        /// Holds how many decimal separators were already in the cell when the user typed another
        /// one.
        /// </summary>
        private int qtdSeparadorDecimal = 0;
        /// <summary>
        /// Taken from the first item. ValidarDados uses it to fetch stock and price rules for the
        /// whole record.
        /// </summary>
        private long idAtendimento = 0;
        /// <summary>
        /// Holds the value the cell had when editing started. CellEndEdit falls back to it when an
        /// edit is rejected.
        /// </summary>
        private decimal valInicial = 0;

        /// <summary>
        /// The list must contain at least one item, because CarregarItens calls First on it, and
        /// First throws on an empty list.
        /// </summary>
        public frmAtendItensAlterar(System.Collections.Generic.List<AtendimentosItens> atendItens)
        {
            InitializeComponent();

            // Reads the separators before the grid is filled, so they match how the cells will
            // format numbers.
            var formato = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = formato.NumberDecimalSeparator;
            separadorGrupo = formato.NumberGroupSeparator;

            CarregarItens(atendItens);
        }

        /// <summary>
        /// Adds each item as a new row and sets the footer labels from the list's own sums rather
        /// than from the grid.
        /// </summary>
        private void CarregarItens(System.Collections.Generic.List<AtendimentosItens> atendItens)
        {
            idAtendimento = atendItens.First().idAtendimento;

            foreach (var item in atendItens)
            {
                // Selecting the new row's first cell makes CurrentRow point at that row, and the
                // lines below write through CurrentRow.
                dgvItensAtend.Rows.Add(1);
                dgvItensAtend.CurrentCell = dgvItensAtend.Rows[dgvItensAtend.Rows.Count - 1].Cells[0];
                // The Tag keeps the source object. ValidarDados and Gravar read it, and Gravar
                // writes the edited values back into it.
                dgvItensAtend.CurrentRow.Tag = item;

                dgvItensAtend.CurrentRow.Cells[colidAtendimentoItem.Name].Value = item.idAtendimentoItem;
                dgvItensAtend.CurrentRow.Cells[colCodigo.Name].Value = item.CodBarras;
                dgvItensAtend.CurrentRow.Cells[colDescricao.Name].Value = item.Descricao;
                dgvItensAtend.CurrentRow.Cells[colQuantidade.Name].Value = item.Quantidade;
                dgvItensAtend.CurrentRow.Cells[colUM.Name].Value = item.idMedida;
                dgvItensAtend.CurrentRow.Cells[colValUnitario.Name].Value = item.ValorUnitario;
                dgvItensAtend.CurrentRow.Cells[colSubtotal.Name].Value = item.Subtotal;
                dgvItensAtend.CurrentRow.Cells[colDesconto.Name].Value = item.DescontoTotal;
                dgvItensAtend.CurrentRow.Cells[colAcrescimo.Name].Value = item.AcrescimoTotal;
                dgvItensAtend.CurrentRow.Cells[colTotal.Name].Value = item.Total;
                dgvItensAtend.CurrentRow.Cells[xcolIdItem.Name].Value = item.idItem;
                dgvItensAtend.CurrentRow.Cells[xcolidCodBarras.Name].Value = item.idCodBarras;
                // The hidden check column stores whether Tipo is 9. CellFormatting colours the
                // description of these rows, and CellEndEdit applies the service-discount rule to
                // them.
                dgvItensAtend.CurrentRow.Cells[xcolTipo.Name].Value = item.Tipo == 9;
            }

            lblQtdItens.Text = atendItens.Count.ToString();
            lblSubtotal.Text = atendItens.Sum(x => x.Subtotal).ToString("N2");
            lblDescontos.Text = atendItens.Sum(x => x.DescontoTotal).ToString("N2");
            lblAcrescimos.Text = atendItens.Sum(x => x.AcrescimoTotal).ToString("N2");
            lblTotal.Text = atendItens.Sum(x => x.Total).ToString("N2");
        }

        private void frmAtendItensAlterar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When the configuration disables grid editing, the grid is made read-only, so none of the
        /// edit handlers run. The form still allows saving and double-clicking.
        /// </summary>
        private void frmAtendItensAlterar_Shown(object sender, EventArgs e)
        {
            if (Modelos.Util.Config.ConfigVR.EditarGridItens == false)
                dgvItensAtend.ReadOnly = true;

            dgvItensAtend.Focus();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while the grid has
        /// focus.
        /// </summary>
        private void frmAtendItensAlterar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                Gravar();
            }
        }

        /// <summary>
        /// Returns false at the first blocking problem. Stock and minimum-price problems are
        /// gathered for all rows and then shown once. Each of these lets the user continue, but
        /// only after also passing a permission check. Fraction problems always block.
        /// </summary>
        private bool ValidarDados()
        {
            var db = new BLLAtendimentos();

            int itensSemEstoque = 0;
            string strMsgSemEstoque = string.Empty;

            int itensPrecoMinimo = 0;
            string strMsgPrecoMinimo = string.Empty;

            int itensFration = 0;
            string strMsgFration = string.Empty;

            // Each row is matched to a validation record by both idItem and idCodBarras. Rows with
            // no match skip the stock, price and fraction checks.
            var itensValidar = db.ListarItensParaValidarPDV(idAtendimento);

            foreach (DataGridViewRow row in dgvItensAtend.Rows)
            {
                var itemAux = (AtendimentosItens)row.Tag;
                var qtd = Convert.ToDecimal(row.Cells[colQuantidade.Name].Value);
                var desconto = Convert.ToDecimal(row.Cells[colDesconto.Name].Value);
                var total = Convert.ToDecimal(row.Cells[colTotal.Name].Value);

                // This stops right away on any row with a quantity or total of zero or less,
                // before any other row is checked.
                if (total <= 0 || qtd <= 0)
                {
                    MessageBox.Show($"Não é possível vender item com valor menor ou igual a zero.\nVerifique e tente novamente.",
                                    "Valor inválido...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                // Example: a total of 23.00 over a quantity of 2 gives a unit value of 11.50.
                // Because the total is used, discounts and surcharges count toward this value.
                var valUnitario = total / qtd;

                var itemValidar = itensValidar.Where(x => x.idItem == itemAux.idItem && x.idCodBarras == itemAux.idCodBarras).FirstOrDefault();

                if (itemValidar != null)
                {
                    // Items of type 9 are left out of the stock check.
                    if (itemValidar.Tipo != 9 && itemValidar.QtdDisponivel < qtd)
                    {
                        itensSemEstoque += 1;
                        strMsgSemEstoque += $"{itemAux.idAtendimentoItem:D3} - {itemAux.Descricao}\n";
                    }

                    if (itemValidar.PrecoMinimo > valUnitario)
                    {
                        itensPrecoMinimo += 1;
                        strMsgPrecoMinimo += $"{itemAux.idAtendimentoItem:D3} - {itemAux.Descricao}\n";
                    }

                    // Example: a quantity of 1.5 converts to 2, which differs from 1.5, so the row
                    // is flagged. A quantity of 3.000 converts to 3 and passes.
                    if (itemValidar.Fracao == false && qtd != Convert.ToInt32(qtd))
                    {
                        itensFration += 1;
                        strMsgFration += $"{itemAux.idAtendimentoItem:D3} - {itemAux.Descricao}\n";
                    }
                }
            }

            // The stock warning appears only when the configuration does not allow negative stock.
            // Answering Yes still needs the REA_ATE_SEM_EST_DIS permission.
            if (itensSemEstoque > 0 && Modelos.Util.Config.EstoqueNegativoAtend == false)
            {
                strMsgSemEstoque = $"Não há estoque suficiente para {(itensSemEstoque > 1 ? "os itens" : "o item")} abaixo:\n\n" + strMsgSemEstoque;
                strMsgSemEstoque += "\nDeseja continuar mesmo assim?";

                if (MessageBox.Show(strMsgSemEstoque, "Estoque insuficiente...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
                else if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true) == false)
                    return false;
            }

            // Unlike the stock check, this prompt does not depend on any configuration flag.
            // Answering Yes needs the VEN_PRO_ABA_MIN_PER permission.
            if (itensPrecoMinimo > 0)
            {
                strMsgPrecoMinimo = $"{(itensPrecoMinimo > 1 ? "Os itens a seguir estão" : "O item a seguir está")} com valor de venda\nabaixo do mínimo permitido:\n\n" + strMsgPrecoMinimo;
                strMsgPrecoMinimo += "\nDeseja continuar mesmo assim?";

                if (MessageBox.Show(strMsgPrecoMinimo, "Valor não permitido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
                else if (Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true) == false)
                    return false;
            }

            // This check comes last, so the user may already have confirmed the earlier prompts
            // before being blocked here.
            if (itensFration > 0)
            {
                strMsgFration = $"{(itensFration > 1 ? "Os itens abaixo não podem ser fracionados" : "O item abaixo não pode ser fracionado")}:\n\n" + strMsgFration;

                MessageBox.Show(strMsgFration, "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs only after validation passes. The form closes only when the business layer reports
        /// success, so after a failed save the edits remain in the grid.
        /// </summary>
        private void Gravar()
        {
            if (ValidarDados() == false)
                return;

            var itens = new System.Collections.Generic.List<AtendimentosItens>();

            // Only quantity, discount and surcharge are copied back. Subtotal and total in the Tag
            // are left as they were loaded.
            foreach (DataGridViewRow row in dgvItensAtend.Rows)
            {
                var aux = (AtendimentosItens)row.Tag;

                aux.Quantidade = Convert.ToDecimal(row.Cells[colQuantidade.Name].Value);
                aux.DescontoTotal = Convert.ToDecimal(row.Cells[colDesconto.Name].Value);
                aux.AcrescimoTotal = Convert.ToDecimal(row.Cells[colAcrescimo.Name].Value);

                itens.Add(aux);
            }

            var bradm = new BLLAtendimentos();

            if (bradm.AlterarQuantidadeDescontoAcrescimo(itens))
                this.Close();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        /// <summary>
        /// Recomputes the footer from the grid cells, so it reflects edits that CarregarItens' sums
        /// did not see.
        /// </summary>
        private void CalcularLabels()
        {
            decimal subtotal = 0;
            decimal descontos = 0;
            decimal acrescimos = 0;
            decimal total = 0;

            foreach (DataGridViewRow row in dgvItensAtend.Rows)
            {
                subtotal += Convert.ToDecimal(row.Cells[colSubtotal.Name].Value);
                descontos += Convert.ToDecimal(row.Cells[colDesconto.Name].Value);
                acrescimos += Convert.ToDecimal(row.Cells[colAcrescimo.Name].Value);
                total += Convert.ToDecimal(row.Cells[colTotal.Name].Value);
            }

            lblQtdItens.Text = dgvItensAtend.Rows.Count.ToString();
            lblSubtotal.Text = subtotal.ToString("N2");
            lblDescontos.Text = descontos.ToString("N2");
            lblAcrescimos.Text = acrescimos.ToString("N2");
            lblTotal.Text = total.ToString("N2");
        }

        /// <summary>
        /// Attached to the cell's editing control by EditingControlShowing. It accepts digits,
        /// backspace and both separators, and accepts "%" except in the quantity column.
        /// </summary>
        private void dgvItensAtend_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column index is padded to two digits and searched for in the list. Example:
            // column 3 gives "03", which matches, while column 5 gives "05", which does not.
            if ("03|07|08".Contains(dgvItensAtend.CurrentCell.ColumnIndex.ToString("D2")))
            {
                string keyChar = e.KeyChar.ToString();

                if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || keyChar.Equals(separadorDecimal) || keyChar.Equals(separadorGrupo) ||
                    (keyChar.Equals("%") && dgvItensAtend.CurrentCell.ColumnIndex != 3))
                {
                    // A second decimal separator is rejected. If the edited text already holds one
                    // separator, the new key is marked handled.
                    if (keyChar.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvItensAtend.CurrentRow.Cells[dgvItensAtend.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);

                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Paints the editor light yellow. For quantity, discount and surcharge it also records the
        /// starting value and hooks up the key filter.
        /// </summary>
        private void dgvItensAtend_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
            e.CellStyle.ForeColor = Color.Black;

            if ("03|07|08".Contains(dgvItensAtend.CurrentCell.ColumnIndex.ToString("D2")))
            {
                valInicial = Convert.ToDecimal(dgvItensAtend.CurrentCell.Value);
                e.Control.KeyPress += new KeyPressEventHandler(dgvItensAtend_KeyPress);
            }
        }

        /// <summary>
        /// Writes a value back as text. In column 3 a whole number loses its decimals, so 2.000
        /// becomes "2", while 1.5 becomes "1.500" in N3 form. Other columns use two decimals.
        /// </summary>
        private void dgvItensAtend_ExibirValores(int row, int column, decimal valor)
        {
            if (column == 3)
            {
                if (Math.Round(valor, 0) != valor)
                    dgvItensAtend.Rows[row].Cells[column].Value = valor.ToString("N3");
                else
                    dgvItensAtend.Rows[row].Cells[column].Value = Convert.ToInt32(valor).ToString();
            }
            else
            {
                dgvItensAtend.Rows[row].Cells[column].Value = valor.ToString("N2");
            }
        }

        /// <summary>
        /// Only edits to quantity, discount or surcharge reach the recalculation. Any other edit is
        /// ignored here.
        /// </summary>
        private void dgvItensAtend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ("03|07|08".Contains(e.ColumnIndex.ToString("D2")))
            {
                // Verificar se já foi lançado o item na conferência
                if (Modelos.Util.Config.ConfItens && e.ColumnIndex == 3 && ((AtendimentosItens)dgvItensAtend.Rows[e.RowIndex].Tag).ItemConferido != null)
                {
                    // Puts back the quantity from before the edit and skips every recalculation
                    // below.
                    dgvItensAtend.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valInicial.ToString("N3");
                    MessageBox.Show("Não é possível alterar a quantidade\nde item já conferido.", "Alteração cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // CONVERTE O INICIO PARA TRATAR DE FORMA GENERICA
                decimal temp = Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, valInicial);
                // Rewrites the edited cell in its display format, so the Convert calls below read
                // a consistent value.
                dgvItensAtend.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = temp.ToString(e.ColumnIndex == 3 ? "N3" : "N2");

                decimal qtd = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colQuantidade.Name].Value);
                decimal valor = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colValUnitario.Name].Value);
                decimal desconto = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value);
                decimal acrescimo = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value);

                // True for rows whose Tipo was 9 when loaded.
                bool itemTipoServico = Convert.ToBoolean(dgvItensAtend.Rows[e.RowIndex].Cells[xcolTipo.Name].Value);

                // On a service row, a nonzero discount is rejected when the configuration forbids
                // it. Only the edited cell is restored, and subtotal, total and footer are not
                // recomputed.
                if (itemTipoServico && desconto != 0 && Modelos.Util.Config.AtendDescServ == false)
                {
                    MessageBox.Show("O sistema está configurado para não permitir\ndesconto em serviços.", "Desconto não permitido...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);
                }
                else
                {
                    // When a row has both a discount and a surcharge, they are netted into one.
                    // Example: a discount of 5 and a surcharge of 8 give a surcharge of 3 and no
                    // discount. Equal amounts clear both.
                    if (desconto > 0 && acrescimo > 0)
                    {
                        var total = acrescimo - desconto;

                        if (total > 0)
                        {
                            desconto = 0;
                            acrescimo = total;

                            dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = "0,00";
                            dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = total.ToString("N2");
                        }
                        else if (total < 0)
                        {
                            total = total * -1;
                            desconto = total;
                            acrescimo = 0;

                            dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = total.ToString("N2");
                            dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = "0,00";
                        }
                        else
                        {
                            desconto = 0;
                            acrescimo = 0;

                            dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = "0,00";
                            dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = "0,00";
                        }
                    }

                    // Subtotal is quantity times unit value, and total is subtotal minus discount
                    // plus surcharge. Example: 2 × 10.00 = 20.00, plus a surcharge of 3 gives a
                    // total of 23.00.
                    dgvItensAtend.Rows[e.RowIndex].Cells[colSubtotal.Name].Value = (qtd * valor).ToString("N2");
                    dgvItensAtend.Rows[e.RowIndex].Cells[colTotal.Name].Value = ((qtd * valor) - desconto + acrescimo).ToString("N2");

                    // Rewriting the footer labels fires their TextChanged handlers, which refresh
                    // the percentage titles.
                    CalcularLabels();
                }
            }
        }

        /// <summary>
        /// Does nothing when no one has subscribed to AlterarCadItem. Otherwise the ALT_CAD_PRO
        /// permission is required before the event is raised.
        /// </summary>
        private void dgvItensAtend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.AlterarCadItem == null)
                return;

            var aux = (AtendimentosItens)dgvItensAtend.CurrentRow.Tag;

            if (aux != null && aux.idItem > 0)
            {
                if (Permissao.Permitir("ALT_CAD_PRO", true) == false)
                    return;

                this.OnAlterarCadItem(aux.idItem);

                // Set after the event returns, whatever the handler did.
                alterouCadastroDeItem = true;
            }
        }

        /// <summary>
        /// Works by column index. Column 2 is blue for type-9 rows. Columns 7 and 8 are greyed out
        /// at zero. Column 9 turns red when the total is negative.
        /// </summary>
        private void dgvItensAtend_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (Convert.ToBoolean(dgvItensAtend.Rows[e.RowIndex].Cells[xcolTipo.Name].Value))
                    e.CellStyle.ForeColor = Color.Blue;
            }
            else if (e.ColumnIndex == 7)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value, 0) > 0)
                    e.CellStyle.ForeColor = Color.Red;
                else
                    e.CellStyle.ForeColor = Color.Gainsboro;
            }
            else if (e.ColumnIndex == 8)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value, 0) > 0)
                    e.CellStyle.ForeColor = Color.DarkBlue;
                else
                    e.CellStyle.ForeColor = Color.Gainsboro;
            }
            else if (e.ColumnIndex == 9)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colTotal.Name].Value, 0) < 0)
                    e.CellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Adds each amount's share of the subtotal to the title. Example: a discount of 5 on a
        /// subtotal of 20 shows 25% with two decimals. A zero subtotal drops the percentages, which
        /// also avoids dividing by zero.
        /// </summary>
        private void AtualizarTitulosLabel(decimal desconto, decimal acrescimo, decimal subtotal)
        {
            if (subtotal != 0)
            {
                lblTituloDesconto.Text = desconto != 0 ? $"Descontos ({desconto / subtotal:P2}):" : "Descontos:";
                lblTituloAcrescimo.Text = acrescimo != 0 ? $"Acréscimos ({acrescimo / subtotal:P2}):" : "Acréscimos:";
            }
            else
            {
                lblTituloDesconto.Text = "Descontos:";
                lblTituloAcrescimo.Text = "Acréscimos:";
            }

        }

        /// <summary>
        /// The designer wires this handler to the TextChanged events of the discount, surcharge and
        /// total labels. It reads their Valor values.
        /// </summary>
        private void AtualizarLabels_TextChanged(object sender, EventArgs e)
        {
            AtualizarTitulosLabel(lblDescontos.Valor, lblAcrescimos.Valor, lblSubtotal.Valor);
        }

        /// <summary>
        /// Lets the user type a percentage such as "10%" in the discount or surcharge cell. On a
        /// subtotal of 20.00 it is turned into the amount 2.00.
        /// </summary>
        private void dgvItensAtend_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ("07|08".Contains(e.ColumnIndex.ToString("D2")))
            {
                // Input without "%" passes through untouched, and CellEndEdit handles it as a
                // plain amount.
                if (e.FormattedValue.ToString().Contains("%"))
                {
                    decimal porcentagem = 0;

                    if (!decimal.TryParse(e.FormattedValue.ToString().Replace("%", string.Empty), out porcentagem))
                    {
                        e.Cancel = true;
                        SendKeys.Send("{0}");
                    }

                    if (e.FormattedValue.ToString().Contains("%") && "07|08".Contains(e.ColumnIndex.ToString("D2")))
                    {
                        e.Cancel = true;
                        // The base is the current row's subtotal as shown in the cell, not one
                        // recomputed from quantity and unit value.
                        porcentagem = (porcentagem / 100) * Convert.ToDecimal(dgvItensAtend.CurrentRow.Cells[colSubtotal.Name].FormattedValue);

                        if (e.ColumnIndex == 7)
                            dgvItensAtend.CurrentRow.Cells[colDesconto.Name].Value = porcentagem.ToString("N2");
                        else
                            dgvItensAtend.CurrentRow.Cells[colAcrescimo.Name].Value = porcentagem.ToString("N2");

                        // With validation cancelled, the escape key ends the edit and throws away
                        // the typed "%" text. The amount already written to the cell's Value is
                        // kept.
                        SendKeys.Send("{ESC}");
                    }
                }
            }
        }
    }
}
