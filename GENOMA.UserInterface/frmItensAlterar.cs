/*
 * Fills the table-A and table-B combo boxes from the business layer, sets default selections, and
 * shows or hides the ICMS and ICMS-ST panels according to the selected table-B code. Loading table
 * B runs AnalisarTabelaB, which resets the rate fields and applies the panel rules. Each later
 * table-B selection change does the same. The two option handlers re-run only the rules that
 * depend on their checkboxes, reading the code through CodigoTabelaB, so typed rates survive. A
 * label names the tab whose changes will be applied.
 */
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using Auxiliar;
using zFerramentas;
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraTab;

namespace GENOMA.UserInterface
{
    public partial class frmItensAlterar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Defaults are chosen by position, so each index depends on the order of items already in
        /// that list rather than on a code value.
        /// </summary>
        private void ajustarCombos()
        {
            // The chained assignment puts all five lists on their first item.
            cboCustosAlterar.SelectedIndex = cboCustosTipo.SelectedIndex = cboTabelaA.SelectedIndex =
            cboModDesICMS.SelectedIndex = cboOrigemCompra.SelectedIndex = 0;
            cboSituacaoTribISS.SelectedIndex = 6;
            cboModDetBCICMS.SelectedIndex = cboModDetBCICMSST.SelectedIndex = 3;
            cboCSTPIS.SelectedIndex = cboCSTCOFINS.SelectedIndex = 6;
            cboCSTPISCompra.SelectedIndex = cboCSTCOFINSCompra.SelectedIndex = 21;
            cboCSTIPICompra.SelectedIndex = 2;
        }

        private void CarregarTabelaA()
        {
            BLLTabelaA objBLL = new BLLTabelaA();
            DataTable tb = objBLL.Relatorio();

            cboTabelaA.DataSource = tb;
            cboTabelaA.DisplayMember = "descricao1";
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaA.SelectedIndex = 0;

            // Both lists get the same rows from one Relatorio call; the second list binds to its
            // own copy so each keeps its own selection.
            cboOrigemCompra.DataSource = tb.Copy();
            cboOrigemCompra.DisplayMember = "descricao1";
            cboOrigemCompra.ValueMember = "idtabelaA";
            cboOrigemCompra.SelectedIndex = 0;
        }

        private void CarregarTabelaB()
        {
            BLLTabelaB objBLL = new BLLTabelaB();
            // The table-B list depends on the default issuer's Simples flag, while the purchase
            // CST list below is always loaded with false.
            cboTabelaB.DataSource = objBLL.Relatorio(EmitentePadrao.Simples);
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
            // The default is picked by value, not by position.
            cboTabelaB.SelectedValue = "00";
            // Applies the panel rules to the default code right after binding.
            AnalisarTabelaB();

            cboCSTICMSCompra.DataSource = objBLL.Relatorio(false);
            cboCSTICMSCompra.DisplayMember = "descricao1";
            cboCSTICMSCompra.ValueMember = "idtabelaB";
            cboCSTICMSCompra.SelectedIndex = 0;
        }

        private void cboTabelaB_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            AnalisarTabelaB();
        }

        private string CodigoTabelaB()
        {
            // Because DataSource is set before ValueMember, selection events during binding can
            // see the DataRowView itself as SelectedValue. Returning an empty string then makes
            // every code check below false.
            if (cboTabelaB.SelectedIndex < 0 || cboTabelaB.SelectedValue is DataRowView) return string.Empty;
            string codigo = cboTabelaB.SelectedValue.ToString().Trim();
            // The normalized code is what the three-character comparisons below expect.
            if (!string.IsNullOrEmpty(codigo)) codigo = Converter.toCodigo(codigo, 3);
            return codigo;
        }

        private void AnalisarTabelaB()
        {
            // Leaves the fields untouched during binding-time events, when no real code is
            // available yet.
            if (cboTabelaB.SelectedValue is DataRowView) return;
            // Every real selection change zeroes these six rates, so values typed for the previous
            // code are lost.
            txtAliquotaICMS.Text = txtRedBCICMS.Text = txtBCOpeProp.Text = txtMargValICMSST.Text =
            txtAliquotaICMSST.Text = txtRedBCICMSST.Text = "0";
            // With no selection, the rates are zeroed but panel visibility stays as it was.
            if (cboTabelaB.SelectedIndex < 0) return;
            string codigo = cboTabelaB.SelectedValue.ToString().Trim();
            if (!string.IsNullOrEmpty(codigo)) codigo = Converter.toCodigo(codigo, 3);

            // A disabled option keeps its Checked state, and the rules below still read that
            // state.
            optComPartilha.Enabled = (new string[] { "010", "090" }).Contains(codigo);
            optICMSSTDevido.Enabled = (new string[] { "041", "060" }).Contains(codigo);
            lblAACC.Enabled = txtAACC.Enabled = (new string[] { "101", "201", "900" }).Contains(codigo);
            pnl_MDBCICMS.Visible = (new string[] { "000", "010", "020", "051", "070", "090", "900" }).Contains(codigo);
            pnl_AICMS.Visible = (new string[] { "000", "010", "020", "051", "070", "090", "900" }).Contains(codigo);
            // For example, code "010" shows this panel only when optComPartilha is checked, while
            // "020" shows it regardless.
            pnl_PRBCICMS.Visible = (codigo == "010" && optComPartilha.Checked) || (new string[] { "020", "051", "070", "090", "900" }).Contains(codigo);
            pnl_PBCOP.Visible = (new string[] { "010", "090" }).Contains(codigo) && optComPartilha.Checked;
            // Code "041" shows this panel only when optICMSSTDevido is unchecked, and "090" only
            // when optComPartilha is unchecked.
            pnl_MDICMS.Visible = (new string[] { "020", "030", "040", "050", "070" }).Contains(codigo) || (codigo == "041" && !optICMSSTDevido.Checked) || (codigo == "090" && !optComPartilha.Checked);

            pnl_MDBCICMSST.Visible = (new string[] { "010", "030", "070", "090", "201", "202", "203", "900" }).Contains(codigo);
            pnl_PMVAICMSST.Visible = (new string[] { "010", "030", "070", "090", "201", "202", "203", "900" }).Contains(codigo);
            pnl_AICMSST.Visible = (new string[] { "010", "030", "070", "090", "201", "202", "203", "900" }).Contains(codigo);
            pnl_PRBCICMSST.Visible = (new string[] { "010", "030", "070", "090", "201", "202", "203", "900" }).Contains(codigo);
            // This is the same condition as pnl_PBCOP.
            pnl_UFICMSSTDO.Visible = (codigo == "010" && optComPartilha.Checked) || (codigo == "090" && optComPartilha.Checked);
        }

        private void optComPartilha_CheckedChanged(object sender, System.EventArgs e)
        {
            // These checks use the selected code, applying the same rules as AnalisarTabelaB
            // without resetting the typed rates.
            string codigo = CodigoTabelaB();
            pnl_PRBCICMS.Visible = (codigo == "010" && optComPartilha.Checked) || (new string[] { "020", "051", "070", "090", "900" }).Contains(codigo);
            pnl_PBCOP.Visible = (new string[] { "010", "090" }).Contains(codigo) && optComPartilha.Checked;
            // Reuses the other handler because pnl_MDICMS also depends on optComPartilha for code
            // "090".
            optICMSSTDevido_CheckedChanged(sender, e);
            // Copies pnl_PBCOP because both panels share the same condition.
            pnl_UFICMSSTDO.Visible = pnl_PBCOP.Visible;
        }

        private void optICMSSTDevido_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler applies the same rule for the panel as AnalisarTabelaB for the current
            // code.
            string codigo = CodigoTabelaB();
            pnl_MDICMS.Visible = (new string[] { "020", "030", "040", "050", "070" }).Contains(codigo) || (codigo == "041" && !optICMSSTDevido.Checked) || (codigo == "090" && !optComPartilha.Checked);
        }

        /// <summary>
        /// For the purchase and ISSQN tabs the label names the selected inner page; for any other
        /// tab it names the outer page.
        /// </summary>
        private void tabItem_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabItem.SelectedTabPage == tpTribCompra)
            {
                lblInfo.Text = "Serão aplicadas apenas alterações em:\n" + tabTributacaoCompra.SelectedTabPage.Text + " para COMPRA";
            }
            else if (tabItem.SelectedTabPage == tpISSQN)
            {
                lblInfo.Text = "Serão aplicadas apenas alterações em:\n" + tabISS.SelectedTabPage.Text + " para Tributação ISSQN";
            }
            else
            {
                lblInfo.Text = "Serão aplicadas apenas alterações referentes a:\n" + tabItem.SelectedTabPage.Text + ".";
            }
        }

        /// <summary>
        /// Closes the form without applying anything.
        /// </summary>
        private void btCancelar_Click(object sender, System.EventArgs e) => Close();
    }
}
