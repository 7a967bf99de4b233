/*
 * Handles the IBS/CBS tax section of the item form. It fills the CST combo from a classification
 * table, then loads that CST's cClassTrib list filtered by document kind, and copies the chosen
 * classification's reduction percentages into the form before recalculating effective rates and
 * tax amounts. The flags carregando_CST and carregando_cClassTrib mute the combo change handlers
 * while a DataSource is being bound, so each selection is applied explicitly afterwards. A toggle
 * enables or disables the IBS/CBS inputs together, and small handlers fill the ANP description,
 * the fuel origin state and the ISS retention.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.Modelos.ReformaTributaria;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : Form
    {
        #region liga / desliga imposto 

        private void txtcProdANP_Leave(object sender, EventArgs e)
        {
            // The lookup runs only while the description is empty, so a description already shown
            // is not overwritten.
            if (string.IsNullOrEmpty(txtDescANP.Text))
            {
                BLLTabelaANP objANP = new BLLTabelaANP();
                TabelaANP ItemANP = objANP.Exibir(txtcProdANP.Valor32, TipoBuscaANP.codigo);
                // A null result means no ANP entry has that code, and the description stays blank.
                if (ItemANP != null)
                    txtDescANP.Text = ItemANP.Descricao;
            }
        }

        private void cboIndImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 forces the origin state to the fixed code 99; any other index falls back to
            // the default issuer's state code.
            if (cboIndImport.SelectedIndex == 1)
                cboUFOrigComb.SelectedValue = (short)99;
            else
                cboUFOrigComb.SelectedValue = Modelos.Util.EmitentePadrao.codEstado;
        }

        #endregion

        private void CarregarComboRTCST()
        {
            // Assigning DataSource can raise SelectedIndexChanged; the flag makes that handler
            // return early so it does not load classifications while the binding is half done.
            carregando_CST = true;

            var lista = BLL.ReformaTributaria.BLLIBSCBS.TabelaClassificacaoIBSCBS();
            cboRTCST.DisplayMember = "DescricaoDisplay";
            cboRTCST.ValueMember = "CST";
            cboRTCST.DataSource = lista;

            carregando_CST = false;

            // The flag is cleared first. Binding may already have selected index 0, in which case
            // setting it again raises no event, so the classification list is loaded explicitly
            // here.
            if (lista != null && lista.Any())
            {
                cboRTCST.SelectedIndex = 0;

                var cstSelecionado = cboRTCST.SelectedItem as IBSCBS_CST;
                if (cstSelecionado != null)
                    CarregarClassTrib(cstSelecionado);
            }
        }

        private void cboRTCST_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carregando_CST) return;

            var cstSelecionado = cboRTCST.SelectedItem as IBSCBS_CST;
            if (cstSelecionado != null)
                CarregarClassTrib(cstSelecionado);
        }

        private void CarregarClassTrib(IBSCBS_CST cst)
        {
            carregando_cClassTrib = true;

            // The NF-e, NFC-e and NFS-e lists are checked in that order, and the general list is
            // used when none applies. The result is sorted by cClassTrib code.
            var lista = (
                DFiscal.EhNFe ? cst.Lista_cClassTrib_NFe :
                DFiscal.EhNFCe ? cst.Lista_cClassTrib_NFCe :
                DFiscal.EhNFSe ? cst.Lista_cClassTrib_NFSe :
                cst.Lista_cClassTrib
            ).OrderBy(x => x.cClassTrib).ToList();

            cboRTcClassTrib.DisplayMember = "DescricaoDisplay";
            cboRTcClassTrib.ValueMember = "cClassTrib";
            cboRTcClassTrib.DataSource = lista;

            carregando_cClassTrib = false;

            if (lista != null && lista.Any())
                cboRTcClassTrib.SelectedIndex = 0;

        }

        private void cboRTcClassTrib_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carregando_cClassTrib) return;

            var cClassTrib = cboRTcClassTrib.SelectedItem as IBSCBS_cClassTrib;
            if (cClassTrib != null)
            {
                txtPRedCBS.Text = cClassTrib.pRedCBS.ToString();
                txtPRedIBS.Text = cClassTrib.pRedIBS.ToString();

                // The reductions are whole percentages. For example, a CBS rate of 0.9 with
                // pRedCBS 60 gives 0.9 × (1 − 0.6) = 0.36.
                txtAliquotaEfetCBS.Text = (txtAliquotaCBS.Valor * (1 - (cClassTrib.pRedCBS / 100))).ToString();
                txtAliquotaEfetIBS.Text = ((txtAliquotaIBSUF.Valor + txtAliquotaIBSMun.Valor) * (1 - (cClassTrib.pRedIBS / 100))).ToString();

                // This recomputes from the reduction boxes just filled, so it overwrites the
                // effective rates set above.
                CalculosIBSCBS();
            }
        }

        private bool InformRT { get; set; }
        private void pbInfoRT_Click(object sender, EventArgs e) => AtivarRT(!InformRT);
        private void AtivarRT(bool opcao)
        {
            InformRT = opcao;
            pbInfoRT.Image = InformRT ? Properties.Resources.toggle_on18 : Properties.Resources.toggle_off18;

            cboRTCST.Enabled = InformRT;
            cboRTcClassTrib.Enabled = InformRT;
            chkDoacao.Enabled = InformRT;

            txtvBCIBSCBS.Enabled = InformRT;

            txtAliquotaCBS.Enabled = InformRT;
            txtPDifCBS.Enabled = InformRT;
            txtPRedCBS.Enabled = InformRT;
            txtAliquotaEfetCBS.Enabled = InformRT;
            txtvCBS.Enabled = InformRT;

            txtAliquotaIBSUF.Enabled = InformRT;
            txtAliquotaIBSMun.Enabled = InformRT;
            txtPDifIBS.Enabled = InformRT;
            txtPRedIBS.Enabled = InformRT;
            txtAliquotaEfetIBS.Enabled = InformRT;
            txtvIBSUF.Enabled = InformRT;
            txtvIBSMun.Enabled = InformRT;
            txtvIBS.Enabled = InformRT;
        }

        private void CalculosIBSCBS()
        {
            txtAliquotaEfetCBS.Text = (txtAliquotaCBS.Valor * (1 - txtPRedCBS.ValorPercentual)).ToString();

            txtAliquotaEfetIBS.Text = ((txtAliquotaIBSUF.Valor + txtAliquotaIBSMun.Valor) * (1 - txtPRedIBS.ValorPercentual)).ToString();

            // The UF and municipal IBS shares both use the single IBS reduction and the same base.
            // vIBS applies their summed rates, so it equals vIBSUF plus vIBSMun.
            txtvIBSUF.Text = (txtAliquotaIBSUF.ValorPercentual * (1 - txtPRedIBS.ValorPercentual) * txtvBCIBSCBS.Valor).ToString();
            txtvIBSMun.Text = (txtAliquotaIBSMun.ValorPercentual * (1 - txtPRedIBS.ValorPercentual) * txtvBCIBSCBS.Valor).ToString();
            txtvIBS.Text = ((txtAliquotaIBSUF.ValorPercentual + txtAliquotaIBSMun.ValorPercentual) * (1 - txtPRedIBS.ValorPercentual) * txtvBCIBSCBS.Valor).ToString();
            
            txtvCBS.Text = (txtAliquotaCBS.ValorPercentual * (1 - txtPRedCBS.ValorPercentual) * txtvBCIBSCBS.Valor).ToString();

            // When no reduction changed the rate, the effective rate box is shown as zero rather
            // than repeating the nominal rate.
            if (txtAliquotaEfetCBS.Valor == txtAliquotaCBS.Valor)
                txtAliquotaEfetCBS.Text = "0,0000%";
            if (txtAliquotaEfetIBS.Valor == (txtAliquotaIBSUF.Valor + txtAliquotaIBSMun.Valor))
                txtAliquotaEfetIBS.Text = "0,0000%";

        }

        /// <summary>
        /// One handler serves the TextChanged events of the inputs, so any edit recalculates every
        /// IBS/CBS result.
        /// </summary>
        private void CalculosIBSCBS_TextChanged(object sender, EventArgs e)
        {
            CalculosIBSCBS();
        }

        private void txtValorISS_TextChanged(object sender, EventArgs e)
        {
            // The null checks skip the copy when there is no document or recipient, and the ISS
            // value is mirrored only when the recipient's xDeduzISS is true.
            if (DFiscal?.destinatario?.xDeduzISS == true)
                txtRetencaoISS.Text = txtValorISS.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
