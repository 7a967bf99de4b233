/*
 * Builds and edits the installment grid of a transport invoice form, and also holds a few related
 * handlers. Generating fills one row per installment from the net invoice value, the installment
 * count, the first due date and the invoice number. A validated edit to a value cell sends every
 * grid value, the edited row index and the net value to Converter.toParcelas, then writes back
 * what it returns. The editado flag links the handlers: showing an editor sets it, and validating
 * the value column consumes it. A per-editor KeyPress handler filters the keys typed into the date
 * and value columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Net.Mail;

namespace GENOMA.UserInterface
{
    public partial class frmNFTransp : Form
    {
        /// <summary>
        /// The checks run in order: net value, installment count, first due date, then invoice
        /// number. The first one that fails shows a message and focuses its field, and the grid is
        /// rebuilt only when all of them pass.
        /// </summary>
        private void btGerarDuplicata_Click(object sender, EventArgs e)
        {
            int numNFDuplicata;
            if (txtFaturaValLiquido.Valor <= 0)
            {
                MessageBox.Show("É necessário informar o valor líquido da fatura.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFaturaValLiquido.Focus();
            }
            else if (txtQtdParcela.Valor <= 0)
            {
                MessageBox.Show("É necessário informar a quantidade de duplicatas a serem geradas.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtQtdParcela.Focus();
            }
            else if (!Verificar.isDate(txt1Vencto.Text))
            {
                MessageBox.Show("É necessário informar a data do primeiro vencimento.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt1Vencto.Focus();
            }
            else if (!int.TryParse(txtNumNF.Text, out numNFDuplicata))
            {
                MessageBox.Show("É necessário informar o número da nota fiscal.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNumNF.Focus();
            }
            else
            {
                while (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);
                // The loop below reads valores[i] for each i below the installment count, and
                // Config.evitarCentavos is passed through to decide how the net value is split.
                decimal[] valores = Converter.toParcelas((int)txtQtdParcela.Valor, txtFaturaValLiquido.Valor, Config.evitarCentavos);
                for (int i = 0; i < txtQtdParcela.Valor; i++)
                {
                    dgvDuplicatas.Rows.Add(1);
                    // Moving the current cell onto the new row makes CurrentRow point at it, so
                    // the cell writes below fill that row.
                    dgvDuplicatas.CurrentCell = dgvDuplicatas.Rows[dgvDuplicatas.Rows.Count - 1].Cells[1];
                    dgvDuplicatas.CurrentRow.Cells["ColidTitulo"].Value = null;
                    // Each installment is due i months after the first, e.g. a first due date of
                    // 15 Jan gives 15 Jan, 15 Feb and 15 Mar. AddMonths clamps to the month end,
                    // so 31 Jan plus one month gives the last day of February.
                    dgvDuplicatas.CurrentRow.Cells["ColVencimento"].Value = Convert.ToDateTime(txt1Vencto.Text).AddMonths((int)i);
                    // The document code joins the padded invoice number, the installment number
                    // and the count, e.g. invoice 123, installment 2 of 3 gives "NFT000123.02.03".
                    dgvDuplicatas.CurrentRow.Cells["ColDocumento"].Value = "NFT" + Convert.ToInt32(txtNumNF.Text).ToString("000000") + "." + (i + 1).ToString("00") + "." + txtQtdParcela.Valor.ToString("00");
                    dgvDuplicatas.CurrentRow.Cells["ColValor"].Value = valores[i];
                    dgvDuplicatas.CurrentRow.Cells["ColPortador"].Value = "DUPLICATA";
                }
                dgvDuplicatas.Focus();
            }
        }

        private void btExcluirDuplicata_Click(object sender, EventArgs e)
        {
            if (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
        }

        private void btLimparDuplicata_Click(object sender, EventArgs e)
        {
            while (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);
        }

        /// <summary>
        /// Delete removes the current row, and marking the key handled stops the grid from also
        /// handling it.
        /// </summary>
        private void dgvDuplicatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgvDuplicatas.Rows.Count > 0)
                {
                    e.Handled = true;
                    dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Values are redistributed only when rows follow the edited one. With 3 rows, an edit at
        /// index 0 leaves 2 rows after it and triggers the rebuild, while an edit at index 2 leaves
        /// none. Convert.ToDecimal turns an empty (null) cell into 0.
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            if (dgvDuplicatas.Rows.Count - (rowIndex + 1) > 0)
            {
                decimal[] valores = new decimal[dgvDuplicatas.Rows.Count];
                foreach (DataGridViewRow row in dgvDuplicatas.Rows) valores[row.Index] = Convert.ToDecimal(row.Cells["colValor"].Value);
                decimal[] novosvalores = Converter.toParcelas(valores, rowIndex, txtFaturaValLiquido.Valor);
                foreach (DataGridViewRow row in dgvDuplicatas.Rows) row.Cells["colValor"].Value = novosvalores[row.Index];
            }
        }

        /// <summary>
        /// Column 3 is the value column. Requiring editado means only a cell that actually had an
        /// editor shown triggers redistribution, and clearing the flag stops later validations of
        /// the same cell from repeating it.
        /// </summary>
        private void dgvDuplicatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }

        /// <summary>
        /// Cancelling keeps focus in the cell until column 1 holds a parseable date or column 3 a
        /// parseable decimal.
        /// </summary>
        private void dgvDuplicatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime data;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out data)) e.Cancel = true;
            }
            else if (e.ColumnIndex == 3)
            {
                decimal valor = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    System.Windows.Forms.SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// The grid reuses its editing control across cells. Detaching the handler first keeps it
        /// from being attached twice, and it is then reattached only for the date and value
        /// columns.
        /// </summary>
        private void dgvDuplicatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9.0F, System.Drawing.FontStyle.Bold);
                e.Control.KeyPress -= new KeyPressEventHandler(dgvDuplicatas_KeyPress);
                if (dgvDuplicatas.CurrentCell.ColumnIndex == 1 || dgvDuplicatas.CurrentCell.ColumnIndex == 3)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(dgvDuplicatas_KeyPress);
                }
            }
            if (e.Control is TextBox)
            {
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
            }
            // This is set whenever any editor opens, in any column, and only the value-column
            // validation clears it.
            editado = true;
        }

        /// <summary>
        /// In the value column, digits, the decimal and group separators, the negative sign and
        /// backspace (char 8) are allowed, and any other key is swallowed. A decimal separator is
        /// refused when the edited text already has one.
        /// </summary>
        private void dgvDuplicatas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvDuplicatas.CurrentCell.ColumnIndex == 3)
            {
                string str = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || str.Equals(separadorDecimal) || str.Equals(separadorGrupo) || str.Equals(sinalNegativo) || e.KeyChar == (char)8)
                {
                    if (str.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1) e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            else if (dgvDuplicatas.CurrentCell.ColumnIndex == 1)
            {
                string str = e.KeyChar.ToString();
                // In the date column, a date separator is refused once the edited text already
                // holds two.
                if (char.IsDigit(e.KeyChar) || str.Equals(separadorData) || e.KeyChar == (char)8)
                {
                    if (str.Equals(separadorData))
                    {
                        qtdSeparadorData = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);
                        if (qtdSeparadorData == 2) e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// This holds the last invoice number seen, so txtNumNF_TextChanged can tell whether the
        /// invoice field still mirrors it.
        /// </summary>
        private string numNFAnterior = string.Empty;

        private void txtNumNF_TextChanged(object sender, EventArgs e)
        {
            // Copies the invoice number only while the invoice field is empty or still mirrors it,
            // so a number typed there is never overwritten.
            if (string.IsNullOrEmpty(txtFaturaNumero.Text) || txtFaturaNumero.Text == numNFAnterior) txtFaturaNumero.Text = txtNumNF.Text;
            numNFAnterior = txtNumNF.Text;
        }

        private void CalculoPIS_TextChanged(object sender, EventArgs e)
        {
            // The PIS value is the base multiplied by ValorPercentual, formatted with two
            // decimals, and it is recomputed on every text change of the handlers' sources.
            txtValorPIS.Text = (txtBaseCalculoPIS.Valor * txtAliquotaPIS.ValorPercentual).ToString("N2");
        }

        private void CalculoCOFINS_TextChanged(object sender, EventArgs e)
        {
            txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor * txtAliquotaCOFINS.ValorPercentual).ToString("N2");
        }

        private void tabNotaFiscal_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The CFOP list is reloaded on every tab change. The invoice's stored CFOP is then
            // selected again, but only when NF exists and its CFOP is positive.
            CarregarCFOPTransporte();
            if (NF != null)
                if (NF.CFOP > 0) cboCFOP.SelectedValue = NF.CFOP;
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
