/*
 * Handles editing on this form's grid and text boxes. In the dgvDuplicatas grid, column 1 takes a
 * date and column 3 a decimal: keystrokes are filtered using the shared separator fields, and cell
 * validation rejects text that does not parse. The invoice number copies the note number until the
 * user edits it, and the PIS, COFINS and ICMS values are recalculated from base and rate.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFEnergia : Form
    {
        #region "Edição de Formulário"

        private void dgvDuplicatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Column 1 holds the due date and column 3 the amount; other columns are not checked.
            if(e.ColumnIndex== 1)
            {
                // TryParse uses the current culture, so the accepted date format follows the
                // machine's regional settings.
                if(!DateTime.TryParse(e.FormattedValue.ToString(),out DateTime vencto))
                {
                    // Cancelling keeps the focus in the cell until the text parses.
                    e.Cancel = true;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                decimal valor;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    System.Windows.Forms.SendKeys.Send("{0}");
                }
            }
        }
        private void dgvDuplicatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Bold);
                // The grid reuses the same editing control between cells, so the handler is
                // removed before it is added again. Without this it would be attached twice, and
                // it would stay attached when editing other columns.
                e.Control.KeyPress -= new KeyPressEventHandler(dgvDuplicatas_KeyPress);
                if (dgvDuplicatas.CurrentCell.ColumnIndex == 1 || dgvDuplicatas.CurrentCell.ColumnIndex == 3) e.Control.KeyPress += new KeyPressEventHandler(dgvDuplicatas_KeyPress);
            }
            if (e.Control is TextBox)
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;

            // This is set as soon as any cell enters edit mode, even if the value is never
            // changed.
            editado = true;
        }
        private void dgvDuplicatas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(dgvDuplicatas.CurrentCell.ColumnIndex == 3)
            {
                // Key code 8 is backspace, which is always let through.
                string caracter = e.KeyChar.ToString();


                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorDecimal) || caracter.Equals(separadorGrupo) || caracter.Equals(sinalNegativo) || e.KeyChar == 8)
                {

                    if (caracter.Equals(separadorDecimal))
                    {
                        // EditedFormattedValue does not yet include this keystroke. For example,
                        // with "12,5" and a comma separator the count is 1, so a second comma is
                        // rejected.
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);

                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }

                else
                    e.Handled = true;
                
            }
            else if(dgvDuplicatas.CurrentCell.ColumnIndex == 1)
            {
                string caracter = e.KeyChar.ToString();


                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorData) || e.KeyChar == 8)
                {
                    if (caracter.Equals(separadorData))
                    {
                        // Once the text holds two date separators, such as "10/05", a third one is
                        // refused.
                        qtdSeparadorData = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);

                        if (qtdSeparadorData == 2)
                            e.Handled = true;
                    }
                }
            }

        }
        private string ultimoNumNF = string.Empty;
        private void txtNumNF_TextChanged(object sender, EventArgs e)
        {
            // The invoice number follows the note number while it is empty or still holds the last
            // copied note number. Once it holds other text it is left alone.
            if(string.IsNullOrEmpty(txtFaturaNumero.Text) || txtFaturaNumero.Text == ultimoNumNF)
                txtFaturaNumero.Text = txtNumNF.Text;
            // The comparison uses the value stored before this change. For example, if both boxes
            // hold "100" and the note becomes "1001", the invoice number matches "100" and so
            // follows to "1001".
            ultimoNumNF = txtNumNF.Text;
        }

        private void CalculoPIS_TextChanged(object sender, EventArgs e)
        {
            // The value is the product of the base's Valor and the rate's ValorPercentual,
            // formatted with two decimals and group separators in the current culture.
            txtValorPIS.Text = (txtBaseCalculoPIS.Valor  *  txtAliquotaPIS.ValorPercentual).ToString("N2");
        }
        private void CalculoCOFINS_TextChanged(object sender, EventArgs e)
        {
            txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor * txtAliquotaCOFINS.ValorPercentual ).ToString("N2");
        }

        private void CalculoICMS_TextChanged(object sender, EventArgs e)
        {
            txtValorICMS.Text = (txtBaseCalculoICMS.Valor * txtAliquotaICMS.ValorPercentual ).ToString("N2");
        }
        private void tabNotaFiscal_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The CFOP list is reloaded on every page change. NF.CFOP is then selected again, but
            // only when it is greater than zero.
            CarregarCFOPEnergia();
            if (NF != null && NF.CFOP > 0) cboCFOP.SelectedValue = NF.CFOP;
        }

        #endregion

        #region "Botões"



        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, which is the call from Dispose
            // and not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
