/*
 * Shows or hides the service-invoice settings on the configuration form as their checkboxes
 * change, and frees the form's components on disposal. Checking the emit box reveals the API
 * choice, national option and token field.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        private void chkEmiteNFSe_CheckedChanged(object sender, EventArgs e)
        {
            lblApiNFSe.Visible = chkEmiteNFSe.Checked;
            cboApiNFSe.Visible = chkEmiteNFSe.Checked;
            chkNFSeNacional.Visible = chkEmiteNFSe.Checked;
            lblGenomaTokenDFe.Visible = chkEmiteNFSe.Checked;
            txtGenomaTokenDFe.Visible = chkEmiteNFSe.Checked;

            // Unchecking resets the API choice to its first entry, which needs the combo to hold
            // at least one item.
            if (!chkEmiteNFSe.Checked) { cboApiNFSe.SelectedIndex = 0; }
        }

        private void chkNFSeNacional_CheckedChanged(object sender, EventArgs e)
        {
            // The national option reveals three rate and description options.
            lblInfAliq.Visible = chkNFSeNacional.Checked;
            chkAliqISS_Mun_Incid.Visible = chkNFSeNacional.Checked;
            chkAliqISS_Mun_Incid_Ret.Visible = chkNFSeNacional.Checked;
            chkDescServ_QtdeUnit.Visible = chkNFSeNacional.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container may be null, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
