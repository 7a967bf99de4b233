/*
 * Loads the default emitter's NF-e settings into the form's controls, and gives many lookup
 * buttons one shared handler for picking a financial group. ExibirNFeConfig turns the stored codes
 * into radio-button, check-box and combo states. btLocalizarGFinanceiro_Click reads the clicked
 * button's Name to choose the group type "R" or "D" and the target text box. It then hosts a
 * ControleGFinanceiro in a modal form that FecharGFinanceiro closes when a control is removed from
 * it. Once the dialog returns, the selected tree node is loaded through BLLGFinanceiros and
 * checked, and an analytic group's description and id are written into the matching box.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using DFe.Classes.Flags;
using GENOMA.DAL;
using System.Net.Http;
using DFe.Utils;
using System.Net.NetworkInformation;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        /// <summary>
        /// Values up to 4 keep their own index and anything above 4 becomes index 5: 3 stays 3,
        /// while 7 and 12 both give 5. Negative values pass through unchanged.
        /// </summary>
        private int RetornaIndiceFrete(int valor) => (valor > 4 ? 5 : valor);

        /// <summary>
        /// Every value comes from EmitentePadrao.nfeConfig. If any step throws, the error appears
        /// in a message box, and controls after the failing line keep their earlier state.
        /// </summary>
        private void ExibirNFeConfig()
        {
            try
            {
                #region NFeConfig
                // Only "C" checks the header option. Any other value, including null, checks the
                // footer option, so exactly one of the pair ends up checked.
                rbDANFECabecalho.Checked = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.DanfeCanhoto == "C";
                rbDANFERodape.Checked = (GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.DanfeCanhoto != "C");

                // Likewise, only "P" selects percentage discounts, and every other code selects
                // value discounts.
                rbDANFEDescPorcent.Checked = (GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.DanfeTipoDesconto == "P");
                rbDANFEDescValor.Checked = (GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.DanfeTipoDesconto != "P");

                // Only 1 (portrait) and 2 (landscape) check a button, so any other tpImp leaves
                // both unchecked. The stub panel is disabled only while landscape is checked.
                rbRetrato.Checked = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.tpImp == 1;
                rbPaisagem.Checked = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.tpImp == 2;
                pnCanhotoDANFe.Enabled = !rbPaisagem.Checked;

                chkDesistirNFe.Checked = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.xDesistir;
                // AutoModFrete is clamped so that codes above 4 all select the sixth entry.
                cboModalidadeFrete.SelectedIndex = RetornaIndiceFrete(GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.AutoModFrete);
                chkRemoverAcentosAssuntoEmail.Checked = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired only to the picker form's ControlRemoved event, so sender is that form. Removing
        /// the hosted control from it closes the dialog.
        /// </summary>
        private void FecharGFinanceiro(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            form.Close();
        }
        // Componente 'ControleGFinanceiro'
        private void btLocalizarGFinanceiro_Click(object sender, EventArgs e)
        {
            // Assumes the sender is a zBotao. Its Name is compared against fixed strings, both to
            // choose the group type and to choose the text box that receives the result.
            string nomeObj = ((zBotao)sender).Name;

            // Only the eight buttons listed below use "D"; every other button keeps "R". The type
            // goes to ControleGFinanceiro as its third argument.
            string tpGF = "R";
            if (nomeObj == "btLocGFChequeDevolvido" ||
                nomeObj == "btLocGFDevolvVenda" ||
                nomeObj == "btLocGFPagFornec" ||
                nomeObj == "btLocGFCredito" ||
                nomeObj == "btLocGFSangria" ||
                nomeObj == "btLocGFTxCartorio_Desp" ||
                nomeObj == "btLocGFTxOutras_Desp" ||
                nomeObj == "btLocGFDeducoes")
            {
                tpGF = "D";
            }

            // A plain form is built on the fly as the picker. It takes the size and icon of this
            // form and opens centered on the screen.
            Form frmLocalizar = new Form();
            frmLocalizar.Text = "Selecionar um Grupo Financeiro";
            frmLocalizar.Size = this.Size;
            frmLocalizar.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frmLocalizar.StartPosition = FormStartPosition.CenterScreen;
            frmLocalizar.Icon = this.Icon;
            frmLocalizar.ControlRemoved += FecharGFinanceiro;

            // The currently tagged group id is passed in first, with the type chosen above as the
            // third argument.
            ControleGFinanceiro ctGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro,
                                                               true,
                                                               tpGF,
                                                               false,
                                                               false,
                                                               8);
            ctGF.Dock = DockStyle.Fill;
            frmLocalizar.Controls.Add(ctGF);
            // ShowDialog blocks until the picker closes. ctGF stays usable afterwards, so its tree
            // selection can be read below.
            frmLocalizar.ShowDialog();

            if (ctGF.tvGFinanceiro.SelectedNode != null)
            {
                BLLGFinanceiros bllGF = new BLLGFinanceiros();

                // The node's Tag is converted to a long id, and a null result means no stored
                // group matched it.
                GFinanceiros GF = bllGF.Exibir(Convert.ToInt64(ctGF.tvGFinanceiro.SelectedNode.Tag));

                if (GF == null)
                {
                    MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!GF.Analitico)
                {
                    // Only analytic groups are accepted, so a non-analytic selection leaves the
                    // target box unchanged.
                    MessageBox.Show("O grupo financeiro selecionado não é analítico.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // For every branch, Text receives the full description and Tag receives the
                    // id. A name that matches no branch changes nothing.
                    if (nomeObj == "btLocGFCartao")
                    {
                        txtGFCartao.Text = GF.DescFull;
                        txtGFCartao.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFCarteira")
                    {
                        txtGFCarteira.Text = GF.DescFull;
                        txtGFCarteira.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFCheque")
                    {
                        txtGFCheque.Text = GF.DescFull;
                        txtGFCheque.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFChequeDevolvido")
                    {
                        txtGFChequeDevolvido.Text = GF.DescFull;
                        txtGFChequeDevolvido.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFDevolvVenda")
                    {
                        txtGFDevolvVenda.Text = GF.DescFull;
                        txtGFDevolvVenda.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFPIX")
                    {
                        txtGFPIX.Text = GF.DescFull;
                        txtGFPIX.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFDinheiro")
                    {
                        txtGFDinheiro.Text = GF.DescFull;
                        txtGFDinheiro.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFPagFornec")
                    {
                        txtGFPagFornec.Text = GF.DescFull;
                        txtGFPagFornec.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFSangria")
                    {
                        txtGFSangria.Text = GF.DescFull;
                        txtGFSangria.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFSuprimento")
                    {
                        txtGFSuprimento.Text = GF.DescFull;
                        txtGFSuprimento.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFTxCartorio")
                    {
                        txtGFTxCartorio.Text = GF.DescFull;
                        txtGFTxCartorio.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFTxCartorio_Desp")
                    {
                        txtGFTxCartorio_Desp.Text = GF.DescFull;
                        txtGFTxCartorio_Desp.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFDeducoes")
                    {
                        txtGFDeducoes.Text = GF.DescFull;
                        txtGFDeducoes.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFTxOutras")
                    {
                        txtGFTxOutras.Text = GF.DescFull;
                        txtGFTxOutras.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFTxOutras_Desp")
                    {
                        txtGFTxOutras_Desp.Text = GF.DescFull;
                        txtGFTxOutras_Desp.Tag = GF.idGFinanceiro;
                    }
                    else if (nomeObj == "btLocGFCredito")
                    {
                        txtGFCredito.Text = GF.DescFull;
                        txtGFCredito.Tag = GF.idGFinanceiro;
                    }
                }
            }
            else
            {
                // Reached when the picker closes with no node selected, so no box is changed.
                MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
