/*
 * Offers one picture button per paint brand code and a TODAS button. Each click opens a modal
 * frmSelecionarCor filtered to those codes. When that picker raises AoSelecionarCor, this form
 * closes and passes the same event args on through its own AoSelecionarCor, so callers subscribe
 * only here. Escape closes the form without a selection.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using System;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmSelecionarMarcaTinta : Form
    {
        private Label lblDescricao;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tpPagina;
        private PanelControl panelControl1;
        private PictureBox btBrazilian;
        private PictureBox btSW;
        private PictureBox btLuksColor;
        private PictureBox btCoral;
        private PictureBox btMaxVinil;
        private PictureBox btColorBraz;
        private zBotao btTodas;
        /// <summary>
        /// The empty delegate lets Frm_AoSelecionarCor raise the event without a null check when
        /// nothing has subscribed.
        /// </summary>
        public event DataItemEventHandler<TintaCor> AoSelecionarCor = delegate { };

        public frmSelecionarMarcaTinta()
        {
            InitializeComponent();
		}
		#region Methods

		private void btColorBraz_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("CBZ")
                .ShowDialog();
        }

        private void btCoral_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("CRL")
                .ShowDialog();
        }

        private void btSW_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("SHW")
                .ShowDialog();
        }

        private void btMaxVinil_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("MXV")
                .ShowDialog();
        }

        private void btLuksColor_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("LKS")
                .ShowDialog();
        }

        private void btBrazilian_Click(object sender, EventArgs e)
        {
            FormSelecionarCor("BRZ")
                .ShowDialog();
        }

        private void btTodas_Click(object sender, EventArgs e)
        {
            // TODAS passes every code used by the single-brand buttons, so one picker covers all
            // six brands.
            FormSelecionarCor("CBZ", "CRL", "SHW", "MXV", "LKS", "BRZ")
                .ShowDialog();
        }

        /// <summary>
        /// Wraps the single code in a one-element array and defers to the params overload.
        /// </summary>
        private Form FormSelecionarCor(string marca) => FormSelecionarCor(new string[] { marca });

        private Form FormSelecionarCor(params string[] marcas)
        {
            var Form = new frmSelecionarCor(marcas);
            // The subscription is made before the click handlers call ShowDialog on the returned
            // form. Without it, a color chosen in the picker would never reach this form.
            Form.AoSelecionarCor += Frm_AoSelecionarCor;
            return Form;
        }

		private void Frm_AoSelecionarCor(object sender, DataItemEventArgs<TintaCor> e)
		{
            // This form is closed before the selection is passed on to subscribers.
            this.Close();
            AoSelecionarCor(this, e);
		}

        #endregion

        private void frmSelecionarMarcaTinta_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so Escape reaches this handler even when a child control has
            // focus. The form closes without raising AoSelecionarCor.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
