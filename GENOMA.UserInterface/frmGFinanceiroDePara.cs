/*
 * Lets the user pick an origin and a destination financial group from two tree controls and passes
 * both ids to BLLGFinanceiros.MudarGFinanceiro. The constructor builds both trees. Each Exibir
 * method removes the old ControleGFinanceiro from its group box, creates a new one and hooks its
 * AfterSelect handler. Selecting an origin group loads it to decide whether the delete-origin
 * checkbox may be used. btAplicar_Click reads the selected nodes through the objCGFDe and
 * objCGFPara fields, then rebuilds both trees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmGFinanceiroDePara : Form
    {
        /// <summary>
        /// Replaced on every ExibirTreeViewDe call, so btAplicar_Click always reads the tree
        /// currently shown in gcDe.
        /// </summary>
        private ControleGFinanceiro objCGFDe;
        private ControleGFinanceiro objCGFPara;

        public frmGFinanceiroDePara()
        {
            InitializeComponent();
            // Both trees are built here, so the two fields are set before any button handler can
            // read them.
            ExibirTreeViewDe();
            ExibirTreeViewPara();
        }

        void ExibirTreeViewDe()
        {
            Cursor = Cursors.WaitCursor;

            // Drops the previous tree control so that a refresh does not leave two trees inside
            // gcDe.
            foreach (Control ctrl in gcDe.Controls)
                if (ctrl is ControleGFinanceiro)
                    gcDe.Controls.Remove((ControleGFinanceiro)ctrl);

            objCGFDe = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, string.Empty, false, false, 8);
            objCGFDe.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiroDe_AfterSelect);
            objCGFDe.Dock = DockStyle.Fill;
            gcDe.Controls.Add(objCGFDe); objCGFDe.Show();
            gcDe.Text = "Grupo de Origem";

            Cursor = Cursors.Default;
        }

        void tvGFinanceiroDe_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tree = (TreeView)sender;

            BLLGFinanceiros bllGF = new BLLGFinanceiros();
            // The node Tag carries the group id, which is converted to Int64 for the lookup.
            GFinanceiros objGF = bllGF.Exibir(Convert.ToInt64(tree.SelectedNode.Tag));

            // Non-analytic groups clear and lock the checkbox, so Apply then passes false for
            // deleting the origin. Analytic groups re-enable it but keep its current state.
            if (!objGF.Analitico)
            {
                chkExcluirGrupo.Checked = false;
                chkExcluirGrupo.Enabled = false;
            }
            else
                chkExcluirGrupo.Enabled = true;

            gcDe.Text = string.Format("De {0}", objGF.Descricao);
        }

        void ExibirTreeViewPara()
        {
            Cursor = Cursors.WaitCursor;

            foreach (Control ctrl in gcPara.Controls)
                if (ctrl is ControleGFinanceiro)
                    gcPara.Controls.Remove((ControleGFinanceiro)ctrl);

            objCGFPara = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, string.Empty, false, false, 8);
            objCGFPara.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiroPara_AfterSelect);
            objCGFPara.Dock = DockStyle.Fill;
            gcPara.Controls.Add(objCGFPara); objCGFPara.Show();
            gcPara.Text = "Grupo de Destino";

            Cursor = Cursors.Default;
        }

        void tvGFinanceiroPara_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tree = (TreeView)sender;
            // Unlike the origin side, no group is loaded here; the caption uses the node text
            // directly.
            gcPara.Text = string.Format("Para {0}", tree.SelectedNode.Text);
        }

        void btAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both trees need a selected node. Otherwise a warning is shown and nothing is
                // sent to the business layer.
                if (objCGFDe.tvGFinanceiro.SelectedNode != null && objCGFPara.tvGFinanceiro.SelectedNode != null)
                {
                    BLLGFinanceiros bllGF = new BLLGFinanceiros();
                    bllGF.MudarGFinanceiro(Convert.ToInt64(objCGFDe.tvGFinanceiro.SelectedNode.Tag),
                        Convert.ToInt64(objCGFPara.tvGFinanceiro.SelectedNode.Tag),
                        chkExcluirGrupo.Checked);

                    // Both trees are rebuilt after the change so they show the groups as they now
                    // stand.
                    ExibirTreeViewDe();
                    ExibirTreeViewPara();

                    MessageBox.Show("Mudança realizada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string ms = "É necessário selecionar o Grupo de Origem e de Destino para realizar a transferência.";

                    MessageBox.Show(ms, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }
            }
            catch (Exception erro)
            {
                // Any exception from the change or the rebuild is only shown as a message, and the
                // form stays open.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        void btAtualizarDe_Click(object sender, EventArgs e)
        {
            ExibirTreeViewDe();
        }

        void btAtualizarPara_Click(object sender, EventArgs e)
        {
            ExibirTreeViewPara();
        }

        void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        void frmGFinanceiroDePara_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            GENOMA.UserGeral.PedirAjuda.Ajudar();
        }
    }
}
