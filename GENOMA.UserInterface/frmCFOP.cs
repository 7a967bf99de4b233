/*
 * Reads one CFOP when the form opens, binds the accounting account combo and copies the CFOP's
 * flags into the check boxes. Gravar writes the controls back onto that same object and sends it
 * whole to ConfigurarCFOP, so fields the form does not show keep their loaded values.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Configuração de um CFOP (ctrRelatCFOP): movimentação de estoque e financeiro, devolução,
    /// transferência e conta contábil, gravados por BLLDocumentosFiscais.ConfigurarCFOP.
    /// </summary>
    public partial class frmCFOP : Form
    {
        /// <summary>
        /// The loaded CFOP, which Gravar changes in place before saving.
        /// </summary>
        private readonly CFOP cfop;

        public frmCFOP(short _CFOP)
        {
            InitializeComponent();

            cfop = new BLLDocumentosFiscais().ExibirCFOP(_CFOP);

            cboPCC.DisplayMember = "NOME";
            cboPCC.ValueMember = "idPCC";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            cboPCC.DataSource = new BLLPContasContabil().Listar();

            lblCFOP.Text = cfop.DescricaoDisplay;
            lblTipoDestino.Text = cfop.TipoExtenso + " - " + cfop.DestinoExtenso;
            chkMovEst.Checked = cfop.xEstoque;
            chkMovFin.Checked = cfop.xFinanceiro;
            chkDevol.Checked = cfop.xDevol;
            chkTransf.Checked = cfop.xTransf;
            // A CFOP without an account gets -1, which is the same value Gravar reads back as no
            // account.
            cboPCC.SelectedValue = cfop.ContaContabil?.idPCC ?? -1;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                cfop.xEstoque = chkMovEst.Checked;
                cfop.xFinanceiro = chkMovFin.Checked;
                cfop.xDevol = chkDevol.Checked;
                cfop.xTransf = chkTransf.Checked;
                // "(Selecione)" (-1) grava o CFOP sem conta contábil.
                int idPCC = cboPCC.SelectedValue == null ? -1 : Convert.ToInt32(cboPCC.SelectedValue);
                // Only a positive id counts as an account, and the object carries only that id.
                // For example, 12 becomes `PContasContabil { idPCC = 12 }`, while -1 or 0 becomes
                // null.
                cfop.ContaContabil = idPCC > 0 ? new PContasContabil { idPCC = idPCC } : null;

                // If this throws, the form stays open and `cfop` keeps the values already
                // assigned, so a second Gravar sends them again.
                new BLLDocumentosFiscais().ConfigurarCFOP(cfop);

                MessageBox.Show("CFOP configurado com sucesso!", "Configurando CFOP...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
