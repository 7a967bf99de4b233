/*
 * Drives the tax part of an incoming invoice item form. PIS and COFINS fields are enabled or
 * zeroed from the chosen CST and calculation type. ICMS and ICMS ST amounts are derived from the
 * item total when auto-calculation is on. The IBS/CBS CST and classification combos are filled
 * from BLLIBSCBS. ValorTotalItem feeds txtValorTotal and from there the ICMS base, while the PIS
 * and COFINS bases take TotalFinal. The carregando flag stops cboRTCST's change handler from
 * reloading classifications while the CST list is being bound.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.BLL.ReformaTributaria;
using GENOMA.Modelos;
using GENOMA.Modelos.ReformaTributaria;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using MontaFiltro;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntradaItem : Form
    {
        private void AjustarOpcoesPISCOFINS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by both CST combos: the sender's Name picks the PIS or COFINS branch, and any
            // other sender does nothing.
            var ctr = ((ComboBox)sender);
            if (ctr.Name == cboCSTPIS.Name)
            {
                cboTipoCalculoPIS.SelectedIndex = 0;
                // The CST code is the first two characters of the item text, so "03..." gives 3.
                // Text shorter than two characters, or not starting with digits, makes Convert
                // throw.
                int cst = Convert.ToInt32(ctr.Text.Substring(0, 2));
                // Only CST 49 and above let the user choose the calculation type. Lower codes keep
                // the type set below: CST 3 forces index 1 with the combo disabled, while CST 50
                // stays at index 0 with the combo open.
                cboTipoCalculoPIS.Enabled = lblTipoCalculoCOFINS.Enabled = cst >= 49 ? true : false;
                if (cst == 1 || cst == 2)
                    cboTipoCalculoPIS.SelectedIndex = 0;
                else if (cst == 3)
                    cboTipoCalculoPIS.SelectedIndex = 1;
                // Must run after the type is chosen, since it zeroes every PIS field and decides
                // which are enabled. The base is filled only afterwards so it is not wiped.
                VerificarTipoCalculoPIS();
                if (txtBaseCalculoPIS.Enabled)
                    txtBaseCalculoPIS.Text = TotalFinal.ToString();
                else
                    txtBaseCalculoPIS.Text = "0";
            }
            else if (ctr.Name == cboCSTCOFINS.Name)
            {
                cboTipoCalculoCOFINS.SelectedIndex = 0;
                // Same parsing and rules as the PIS branch, applied to the COFINS controls.
                int cst = Convert.ToInt32(ctr.Text.Substring(0, 2));
                cboTipoCalculoCOFINS.Enabled = lblTipoCalculoCOFINS.Enabled = cst >= 49 ? true : false;
                if (cst == 1 || cst == 2)
                    cboTipoCalculoCOFINS.SelectedIndex = 0;
                else if (cst == 3)
                    cboTipoCalculoCOFINS.SelectedIndex = 1;
                // Runs after the type is set and before the base is filled, as in the PIS branch.
                VerificarTipoCalculoCOFINS();
                if (txtBaseCalculoCOFINS.Enabled)
                    txtBaseCalculoCOFINS.Text = TotalFinal.ToString();
                else
                    txtBaseCalculoCOFINS.Text = "0";
            }
        }

        private void VerificarTipoCalculoPIS()
        {
            // Every value is reset to zero first, so switching type never leaves figures from the
            // previous type behind.
            txtBaseCalculoPIS.Text = txtAliquotaPISPercentual.Text = txtAliquotaPISValor.Text = txtQtdBaseCalculoPIS.Text = txtValorPIS.Text = "0";
            // Index 1 enables the base and percentage rate, and index 2 the quantity and per-unit
            // rate. Any index above 0 enables the tax value, and index 0 leaves all of them
            // disabled.
            lblBCPIS.Enabled = txtBaseCalculoPIS.Enabled = lblPAliquotaPIS.Enabled = txtAliquotaPISPercentual.Enabled = cboTipoCalculoPIS.SelectedIndex == 1 ? true : false;
            lblQtdVendidaPIS.Enabled = txtQtdBaseCalculoPIS.Enabled = lblVAliquotaPIS.Enabled = txtAliquotaPISValor.Enabled = cboTipoCalculoPIS.SelectedIndex == 2 ? true : false;
            lblPIS.Enabled = txtValorPIS.Enabled = cboTipoCalculoPIS.SelectedIndex > 0 ? true : false;
        }

        private void cboTipoCalculoPIS_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerificarTipoCalculoPIS();
        }

        private void VerificarTipoCalculoCOFINS()
        {
            // Mirrors VerificarTipoCalculoPIS for COFINS: reset every value, then enable fields by
            // the selected index.
            txtBaseCalculoCOFINS.Text = txtAliquotaCOFINSPercentual.Text = txtAliquotaCOFINSValor.Text = txtQtdBaseCalculoCOFINS.Text = txtValorCOFINS.Text = "0";
            lblBCCOFINS.Enabled = txtBaseCalculoCOFINS.Enabled = lblPAliquotaCOFINS.Enabled = txtAliquotaCOFINSPercentual.Enabled = cboTipoCalculoCOFINS.SelectedIndex == 1 ? true : false;
            lblQtdVendidaCOFINS.Enabled = txtQtdBaseCalculoCOFINS.Enabled = lblVAliquotaCOFINS.Enabled = txtAliquotaCOFINSValor.Enabled = cboTipoCalculoCOFINS.SelectedIndex == 2 ? true : false;
            lblCOFINS.Enabled = txtValorCOFINS.Enabled = cboTipoCalculoCOFINS.SelectedIndex > 0 ? true : false;
        }

        private void cboTipoCalculoCOFINS_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerificarTipoCalculoCOFINS();
        }

        private void txtBCPIS_EnabledChanged(object sender, EventArgs e)
        {
            // A base that becomes enabled takes TotalFinal, and a disabled one drops to zero. The
            // tax value is then recomputed as base times rate, e.g. 200 × 0.0165 = 3.30.
            if (txtBaseCalculoPIS.Enabled)
                txtBaseCalculoPIS.Text = TotalFinal.ToString();
            else
                txtBaseCalculoPIS.Text = "0";
            txtValorPIS.Text = (txtBaseCalculoPIS.Valor * txtAliquotaPISPercentual.ValorPercentual).ToString();
        }

        private void txtPAliquotaPIS_Leave(object sender, EventArgs e)
        {
            // Recomputes the PIS value when the rate field loses focus, using the current base.
            txtValorPIS.Text = (txtBaseCalculoPIS.Valor * txtAliquotaPISPercentual.ValorPercentual).ToString();
        }

        private void txtBCCOFINS_EnabledChanged(object sender, EventArgs e)
        {
            if (txtBaseCalculoCOFINS.Enabled)
                txtBaseCalculoCOFINS.Text = TotalFinal.ToString();
            else
                txtBaseCalculoCOFINS.Text = "0";
            txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor * txtAliquotaCOFINSPercentual.ValorPercentual).ToString();
        }

        private void txtPAliquotaCOFINS_Leave(object sender, EventArgs e)
        {
            txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor * txtAliquotaCOFINSPercentual.ValorPercentual).ToString();
        }

        private void cboFator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the conversion factor. The item and its barcode record are reloaded
            // for that factor, replacing the fields i and iCB.
            int FatorConversao = Convert.ToInt32(this.cboFator.SelectedValue);
            BLLItens objItens = new BLLItens();
            i = objItens.Exibir(i.idItem, FatorConversao);
            iCB = objItens.ExibirItemCodBarra(i.idItem, FatorConversao);
            // The unit price takes the reloaded average cost, and the total is recomputed from it.
            this.txtValorUnitario.Text = i.CustoMedio.ToString();
            this.txtValorTotal.Text = ValorTotalItem.ToString();
        }

        private void frmNFEntradaItem_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void dgvSelItensNFEntrada_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Rows flagged inactive are drawn gray and italic. Any exception, such as a header
                // cell with row index -1 or a missing column, is swallowed so painting continues.
                if (Convert.ToBoolean(this.dgvSelItensNFEntrada.Rows[e.RowIndex].Cells["xcolInativo"].Value))
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
            catch { }
        }

        /// <summary>
        /// Unit price times quantity, plus freight, insurance and other costs, minus discount; e.g.
        /// 10 × 3 + 5 + 2 − 4 + 1 = 34.
        /// </summary>
        private decimal ValorTotalItem { get { return (this.txtValorUnitario.Valor * this.txtQuantidade.Valor) + this.txtFrete.Valor + this.txtSeguro.Valor - this.txtDesconto.Valor + this.txtOutrasDespesas.Valor; } }

        private void Valores_Leave(object sender, EventArgs e)
        {
            this.txtValorTotal.Text = ValorTotalItem.ToString();
        }

        private void AutoCalcular()
        {
            // With auto-calculation on, the four ICMS fields stop accepting edits and are filled
            // from the figures below. With it off, they become editable and keep their current
            // values.
            txtBaseCalculoICMS.AceitarEditar = !chkAutoCalcular.Checked;
            txtBaseCalculoICMSST.AceitarEditar = !chkAutoCalcular.Checked;
            txtValorICMS.AceitarEditar = !chkAutoCalcular.Checked;
            txtValorICMSST.AceitarEditar = !chkAutoCalcular.Checked;

            if (chkAutoCalcular.Checked)
            {
                // Each step reads back the text written by the previous one, so the N2 rounding
                // carries forward. Percentages act as fractions, since they are subtracted from 1.
                // Example: total 100 with reduction 0.20 gives base 80, and rate 0.18 gives ICMS
                // 14.40. With no ST reduction and MVA 0.40, the ST base is 112, and ST rate 0.18
                // gives 20.16 − 14.40 = 5.76.
                txtBaseCalculoICMS.Text = (txtValorTotal.Valor * (1 - txtPercRedBC.ValorPercentual)).ToString("N2");
                txtValorICMS.Text = (txtBaseCalculoICMS.Valor * txtAliquotaICMS.ValorPercentual).ToString("N2");
                txtBaseCalculoICMSST.Text = (txtBaseCalculoICMS.Valor * (1 - txtPercRedBCST.ValorPercentual) * (1 + txtMVAICMSST.ValorPercentual)).ToString("N2");
                txtValorICMSST.Text = ((txtBaseCalculoICMSST.Valor * txtAliquotaICMSST.ValorPercentual) - txtValorICMS.Valor).ToString();
            }
        }

        private void chkAutoCalcular_CheckedChanged(object sender, EventArgs e)
        {
            AutoCalcular();
        }

        private void CarregarComboRTCST()
        {
            // carregando is raised while the data source is bound, so the change handler ignores
            // the selection events that binding fires.
            carregando = true;
            var lstCST = BLLIBSCBS.TabelaClassificacaoIBSCBS();
            cboRTCST.DisplayMember = "DescricaoDisplay";
            cboRTCST.ValueMember = "CST";
            cboRTCST.DataSource = lstCST;
            carregando = false;

            // The first CST is selected and its classifications are loaded explicitly, so the
            // second combo is filled even if selecting index 0 raises no change event. With a null
            // or empty list, both combos stay as bound.
            if (lstCST != null && lstCST.Any())
            {
                cboRTCST.SelectedIndex = 0;
                var selecionado = cboRTCST.SelectedItem as IBSCBS_CST;
                if (selecionado != null)
                    CarregarClassTrib(selecionado);
            }
        }

        private void cboRTCST_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips while CarregarComboRTCST is binding the list.
            if (carregando) return;

            var cstSelecionado = cboRTCST.SelectedItem as IBSCBS_CST;
            if (cstSelecionado != null)
                CarregarClassTrib(cstSelecionado);
        }

        private void CarregarClassTrib(IBSCBS_CST cst)
        {
            // The classification combo is rebound to the chosen CST's own list, and the first
            // entry is picked when the list has any.
            var lstClassTrib = cst.Lista_cClassTrib_NFe;

            cboRTcClassTrib.DisplayMember = "DescricaoDisplay";
            cboRTcClassTrib.ValueMember = "cClassTrib";
            cboRTcClassTrib.DataSource = lstClassTrib;

            if (lstClassTrib != null && lstClassTrib.Any())
                cboRTcClassTrib.SelectedIndex = 0;
        }

        private Boolean InformRT { get; set; }

        /// <summary>
        /// Each click flips the current state.
        /// </summary>
        private void pbInfoRT_Click(object sender, EventArgs e) => AtivarRT(!InformRT);

        private void AtivarRT(Boolean opcao)
        {
            // The toggle image and the Enabled state of every IBS/CBS input follow this one flag,
            // so the flag and the screen stay in step.
            InformRT = opcao;
            pbInfoRT.Image = InformRT ? Resources.toggle_on18 : Resources.toggle_off18;
            cboRTCST.Enabled = InformRT;
            cboRTcClassTrib.Enabled = InformRT;
            txtAliquotaCBS.Enabled = InformRT;
            txtPDifCBS.Enabled = InformRT;
            txtPRedCBS.Enabled = InformRT;
            txtAliquotaEfetCBS.Enabled = InformRT;
            txtAliquotaIBSUF.Enabled = InformRT;
            txtAliquotaIBSMun.Enabled = InformRT;
            txtPDifIBS.Enabled = InformRT;
            txtPRedIBS.Enabled = InformRT;
            txtAliquotaEfetIBS.Enabled = InformRT;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization, and
            // the base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
