/*
 * Applies one setting at a time to a whole list of CFOP codes passed in by the caller: an
 * accounting account, the stock-movement flag or the finance-movement flag. Each Aplicar button
 * sends the same shared list and one value to BLLDocumentosFiscais, then reports success or the
 * exception message. The account combo is filled at construction and refilled after the account
 * maintenance dialog closes.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmCFOPAlterarVarios : Form
    {
        /// <summary>
        /// Stored by reference, so later changes the caller makes to the list reach every apply
        /// handler.
        /// </summary>
        private List<short> cfops;

        public frmCFOPAlterarVarios(List<short> _CFOPs)
        {
            InitializeComponent();
            CarregarPCC();
            cfops = _CFOPs;
        }

        private void CarregarPCC()
        {
            BLLPContasContabil bllPCC = new BLLPContasContabil();
            cboPCC.DataSource = bllPCC.Listar();
            cboPCC.DisplayMember = "NOME";
            cboPCC.ValueMember = "idPCC";
            // Each load, including reloads, resets the choice to the first row.
            cboPCC.SelectedIndex = 0;
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCFOPAlterarVarios_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmCFOPAlterarVarios_Shown(object sender, EventArgs e)
        {
            cboPCC.Focus();
        }

        private void btAplicarPCC_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, -1 is sent on as the account id, e.g. SelectedIndex -1
                // gives idPCC -1.
                int idPCC = -1;
                if (cboPCC.SelectedIndex >= 0)
                    idPCC = Convert.ToInt32(cboPCC.SelectedValue);

                BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
                bll.CFOPs_AlterarPCC(cfops, idPCC);

                MessageBox.Show("CFOP's configurados com sucesso!", "Configurando CFOP's...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btAplicarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
                // The checkbox value is sent as is, so an unchecked box sets the flag to false for
                // every listed CFOP.
                bll.CFOPs_AlterarMovEst(cfops, chkMovEst.Checked);

                MessageBox.Show("CFOP's configurados com sucesso!", "Configurando CFOP's...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btAplicarFinanceiro_Click(object sender, EventArgs e)
        {
            try
            {
                BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
                bll.CFOPs_AlterarMovFin(cfops, chkMovFin.Checked);

                MessageBox.Show("CFOP's configurados com sucesso!", "Configurando CFOP's...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btPCC_Click(object sender, EventArgs e)
        {
            frmPContasContabil f = new frmPContasContabil();
            f.ShowInTaskbar = false;

            f.ShowDialog();

            // Reloads once the modal dialog returns, so accounts added or edited there become
            // selectable.
            this.CarregarPCC();
        }
    }
}
