/*
 * Shows the financial groups in two views: revenue ("R") and expense ("D") groups as two trees
 * built recursively from the idSuperior parent link, and all groups as a grid bound to a
 * BLLGFinanceiros list. Every save, delete or move goes through obj. CarregarLista then reloads
 * ListaGrupos, and the affected tree is cleared and rebuilt from it, so tree nodes are never
 * patched in place. The movimentacao field, set by each tree's AfterSelect, picks which tree's
 * selected node the edit and delete actions use on the tree tab. Dragging a node within its own
 * tree reparents it through TrocaPosicao. In the grid, only rows marked Analitico accept typing in
 * the forecast column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Auxiliar;
using Converter = Auxiliar.Converter;

namespace GENOMA.UserInterface
{
    public partial class frmGFinanceiro : Form
    {
        #region Atributos
        /// <summary>
        /// Every group from obj.ListarGFinanceiro(false). Both tree builders read it, so it must be
        /// loaded before either tree is built.
        /// </summary>
        private List<GFinanceiros> ListaGrupos;
        /// <summary>
        /// Revenue subset of ListaGrupos. It is recomputed only by the root call of
        /// MontaArvoreReceita, and the recursive calls read it.
        /// </summary>
        private List<GFinanceiros> ListaGruposR;
        /// <summary>
        /// Expense subset of ListaGrupos, refreshed by the root call of MontaArvoreDespesa in the
        /// same way.
        /// </summary>
        private List<GFinanceiros> ListaGruposD;
        private long idGFinanceiroSelecionado = 0;
        /// <summary>
        /// Set to "R" or "D" by the last tree AfterSelect. Alterar and btExcluir_Click use it to
        /// pick which tree's SelectedNode to act on, even when both trees have a selection.
        /// </summary>
        private string movimentacao = "R";
        /// <summary>
        /// These defaults are replaced in the constructor by the current culture's separators. The
        /// forecast KeyPress filter compares typed characters against them.
        /// </summary>
        private string separadorDecimal = ",";
        private string separadorGrupo = ".";
        /// <summary>
        /// Scratch value written by the KeyPress filter on each decimal-separator keystroke.
        /// </summary>
        private int qtdSeparadorDecimal = 0;
        private BLLGFinanceiros obj = new BLLGFinanceiros();

        #endregion


        #region Eventos
        public frmGFinanceiro()
        {
            // CarregarLista must run before the tree builders, because they filter ListaGrupos.
            // The trees need no clearing here because they start empty.
            InitializeComponent();
            System.Globalization.NumberFormatInfo numeroInformacao = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = numeroInformacao.NumberDecimalSeparator;
            separadorGrupo = numeroInformacao.NumberGroupSeparator;
            CarregarLista();
            MontaArvoreReceita(-1, null, null);
            MontaArvoreDespesa(-1, null, null);
        }

        private void CarregarLista()
        {
            // The grid and the trees come from two different BLL calls. The grid rows are
            // GFinanceirosH items, as CellEndEdit casts them, while ListaGrupos holds
            // GFinanceiros.
            dgvGFinanceiros.DataSource = obj.ListaGFinanceiros();
            ListaGrupos = obj.ListarGFinanceiro(false);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            frmGFinanceiroCadastro frm = new frmGFinanceiroCadastro();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Gravou is checked only after the modal dialog closes. When nothing was saved, the
            // lists and trees stay as they are.
            if (frm.Gravou)
            {
                CarregarLista();
                // The builders only add nodes, so each tree is cleared first. Without this, every
                // group would show up twice.
                tvGrupoReceita.Nodes.Clear();
                tvGrupoDespesa.Nodes.Clear();
                MontaArvoreReceita(-1, null, null);
                MontaArvoreDespesa(-1, null, null);
                // The saved group is marked green in whichever tree its Movimentacao names, and
                // its ancestors are expanded so it can be seen.
                if (frm.GFinanceiro.Movimentacao == "R")
                    itemVerdeReceita(frm.GFinanceiro.idGFinanceiro, null);
                else
                    itemVerdeDespesa(frm.GFinanceiro.idGFinanceiro, null);
            }

        }

        /// <summary>
        /// Builds the revenue tree depth-first. The entry call passes pNode null, which refreshes
        /// ListaGruposR and takes the roots (idSuperior &lt;= 0). Each recursive call takes the
        /// children whose idSuperior equals idPai. The lista argument is replaced in both branches,
        /// so the value passed in is never used. A group whose positive idSuperior matches no
        /// revenue group is never reached. Example: with groups 1 (root), 5 (idSuperior 1) and 7
        /// (idSuperior 5), the result is 1 &gt; 5 &gt; 7.
        /// </summary>
        private void MontaArvoreReceita(long idPai, TreeNode pNode, List<GFinanceiros> lista)
        {
            if (pNode == null)
            {
                ListaGruposR = ListaGrupos.Where(x => x.Movimentacao == "R").ToList();
                lista = ListaGruposR.Where(x => x.idSuperior <= 0).ToList();
            }
            else
            {
                lista = ListaGruposR.Where(x => x.idSuperior == idPai).ToList();
            }
            // Both fonts are created on every call, including each recursive call, and all nodes
            // added by that call share them.
            Font letraBold = new Font("Calibri", 8f, FontStyle.Bold);
            Font letra = new Font("Calibri", 8f, FontStyle.Regular);
            foreach (GFinanceiros grupo in lista)
            {
                if (pNode == null)
                {
                    TreeNode child = tvGrupoReceita.Nodes.Add(grupo.Descricao);
                    child.NodeFont = letraBold;
                    // The id is stored as a string. Every later lookup converts Tag back with
                    // Convert.ToInt64 or compares it via ToString.
                    child.Tag = grupo.idGFinanceiro.ToString();
                    child.ForeColor = Color.Blue;
                    MontaArvoreReceita(grupo.idGFinanceiro, child, lista);
                }
                else
                {
                    TreeNode child = pNode.Nodes.Add(grupo.Descricao);
                    // Below the root, only groups with Nivel 1 are bold. The colour ends up blue
                    // in every branch, because of the assignment after the if.
                    if (grupo.Nivel == 1)
                        child.NodeFont = letraBold;
                    else
                    {
                        child.NodeFont = letra;
                        child.ForeColor = Color.Blue;
                    }
                    child.ForeColor = Color.Blue;
                    child.Tag = grupo.idGFinanceiro.ToString();
                    MontaArvoreReceita(grupo.idGFinanceiro, child, lista);
                }
            }
        }

        /// <summary>
        /// Mirror of MontaArvoreReceita for "D" groups in tvGrupoDespesa, with red instead of blue.
        /// The same root rule, the same child rule and the same ignored lista argument apply.
        /// </summary>
        private void MontaArvoreDespesa(long idPai, TreeNode pNode, List<GFinanceiros> lista)
        {
            if (pNode == null)
            {
                ListaGruposD = ListaGrupos.Where(x => x.Movimentacao == "D").ToList();
                lista = ListaGruposD.Where(x => x.idSuperior <= 0).ToList();
            }
            else
            {
                lista = ListaGruposD.Where(x => x.idSuperior == idPai).ToList();
            }
            Font letraBold = new Font("Calibri", 8f, FontStyle.Bold);
            Font letra = new Font("Calibri", 8f, FontStyle.Regular);
            foreach (GFinanceiros grupo in lista)
            {
                if (pNode == null)
                {
                    TreeNode child = tvGrupoDespesa.Nodes.Add(grupo.Descricao);
                    child.NodeFont = letraBold;
                    child.Tag = grupo.idGFinanceiro.ToString();
                    child.ForeColor = Color.Red;
                    MontaArvoreDespesa(grupo.idGFinanceiro, child, lista);
                }
                else
                {
                    TreeNode child = pNode.Nodes.Add(grupo.Descricao);
                    if (grupo.Nivel == 1)
                        child.NodeFont = letraBold;
                    else
                    {
                        child.NodeFont = letra;
                        child.ForeColor = Color.Red;
                    }
                    child.ForeColor = Color.Red;
                    child.Tag = grupo.idGFinanceiro.ToString();
                    MontaArvoreDespesa(grupo.idGFinanceiro, child, lista);
                }
            }
        }

        /// <summary>
        /// Depth-first search of the revenue tree for the node whose Tag string equals
        /// id.ToString(). Example: id 42 matches Tag "42". The match is coloured green and its
        /// ancestors are expanded. The break ends only the current level's loop, so sibling
        /// subtrees at outer levels are still searched.
        /// </summary>
        private void itemVerdeReceita(Object id, TreeNode pNode)
        {
            TreeNodeCollection tnc;
            if (pNode == null)
                tnc = tvGrupoReceita.Nodes;
            else
                tnc = pNode.Nodes;
            foreach (TreeNode node in tnc)
            {
                if (node.Tag.ToString() == id.ToString())
                {
                    // Top-level nodes have no parent to expand, so expandePai is skipped for them.
                    if (node.Parent != null)
                        expandePai(node.Parent);
                    node.ForeColor = Color.Green;
                    break;
                }
                else
                    itemVerdeReceita(id, node);
            }
        }

        /// <summary>
        /// Same search as itemVerdeReceita, run over tvGrupoDespesa.
        /// </summary>
        private void itemVerdeDespesa(Object id, TreeNode pNode)
        {
            TreeNodeCollection tnc;
            if (pNode == null)
                tnc = tvGrupoDespesa.Nodes;
            else
                tnc = pNode.Nodes;
            foreach (TreeNode node in tnc)
            {
                if (node.Tag.ToString() == id.ToString())
                {
                    if (node.Parent != null)
                        expandePai(node.Parent);
                    node.ForeColor = Color.Green;
                    break;
                }
                else
                    itemVerdeDespesa(id, node);
            }
        }

        /// <summary>
        /// Expands the given node and then each ancestor up to the root, so a node below it becomes
        /// visible.
        /// </summary>
        private void expandePai(TreeNode tn)
        {
            tn.Expand();
            if (tn.Parent != null)
                expandePai(tn.Parent);
        }

        /// <summary>
        /// Deletes a tree node's group and all of its descendants through obj.Excluir, children
        /// before parents. The walk follows the nodes shown in the tree, not a fresh query.
        /// Example: A holding B (which holds C) and D deletes C, B, D, then A. A node with no
        /// children is deleted directly.
        /// </summary>
        private void excluirCascata(TreeNode tn)
        {
            if (tn.Nodes.Count == 0)
            {
                obj.Excluir(Convert.ToInt64(tn.Tag));
            }
            else
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    if (node.Nodes.Count != 0)
                        excluirCascata(node);
                    else
                    {
                        obj.Excluir(Convert.ToInt64(node.Tag));
                    }
                }
                // The parent is removed only after its whole subtree, so no group is deleted while
                // it still has children.
                obj.Excluir(Convert.ToInt64(tn.Tag));
            }
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reading SelectedNode here is safe, because AfterSelect fires after a selection has
            // been made.
            this.idGFinanceiroSelecionado = Convert.ToInt64(tvGrupoReceita.SelectedNode.Tag);
            this.movimentacao = "R";
        }

        private void tvGrupoDespesa_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.idGFinanceiroSelecionado = Convert.ToInt64(tvGrupoDespesa.SelectedNode.Tag);
            this.movimentacao = "D";
        }

        private void tvGrupos_DoubleClick(object sender, EventArgs e)
        {
            this.Alterar();
        }

        private void Alterar()
        {
            // On the tree tab, a selection in either tree is enough. On the grid tab, exactly one
            // selected row is required, so zero or several rows are refused.
            if ((this.tabGrupoFinanceiros.SelectedTabPage == tpTreeView && (tvGrupoReceita.SelectedNode == null && tvGrupoDespesa.SelectedNode == null)) || (this.tabGrupoFinanceiros.SelectedTabPage == tpDataGrid && dgvGFinanceiros.SelectedRows.Count != 1))
            {
                MessageBox.Show("É necessário selecionar um grupo financeiro para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {



                    // When the "ALT_CAD_GRU_FIN" permission is refused, the method just returns,
                    // with no further message of its own.
                    if (!GENOMA.UserGeral.Permissao.Permitir("ALT_CAD_GRU_FIN", true))
                        return;

                    frmGFinanceiroCadastro frm;
                    // On the tree tab the id comes from the Tag of the tree named by movimentacao.
                    // Otherwise it comes from the grid's colidGFinanceiro cell.
                    if (this.tabGrupoFinanceiros.SelectedTabPage == tpTreeView)
                        frm = new frmGFinanceiroCadastro(Convert.ToInt64(movimentacao == "R" ? tvGrupoReceita.SelectedNode.Tag : tvGrupoDespesa.SelectedNode.Tag));
                    else
                        frm = new frmGFinanceiroCadastro(Convert.ToInt64(dgvGFinanceiros.SelectedRows[0].Cells["colidGFinanceiro"].Value));
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();
                    if (frm.Gravou)
                    {
                        // After a save, both trees are rebuilt, because the edited group's
                        // movement may differ from the tree it was selected in.
                        CarregarLista();
                        tvGrupoReceita.Nodes.Clear();
                        tvGrupoDespesa.Nodes.Clear();
                        MontaArvoreReceita(-1, null, null);
                        MontaArvoreDespesa(-1, null, null);
                        if (frm.GFinanceiro.Movimentacao == "R")
                            itemVerdeReceita(frm.GFinanceiro.idGFinanceiro, null);
                        else
                            itemVerdeDespesa(frm.GFinanceiro.idGFinanceiro, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o grupo financeiro selecionado.\nA mensagem baixo poderá ajudá-lo a identificar o problema:\n\n" +
                                    ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        #endregion

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Uses the same selection rule as Alterar: any tree selection on the tree tab, exactly
            // one row on the grid tab.
            if ((this.tabGrupoFinanceiros.SelectedTabPage == tpTreeView && (tvGrupoReceita.SelectedNode == null && tvGrupoDespesa.SelectedNode == null)) || (this.tabGrupoFinanceiros.SelectedTabPage == tpDataGrid && dgvGFinanceiros.SelectedRows.Count != 1))
            {
                MessageBox.Show("É necessário selecionar um grupo financeiro para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    #region Validação de acesso


                    if (!GENOMA.UserGeral.Permissao.Permitir("EXC_CAD_GRU_FIN", true))
                        return;

                    #endregion

                    if (MessageBox.Show("Deseja excluir o grupo financeiro selecionado.", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // On the tree tab, the delete cascades through the selected node's
                        // subtree, and only that one tree is rebuilt. On the grid tab, only the
                        // single selected record goes to obj.Excluir, and both trees are rebuilt,
                        // because the row's movement is not checked.
                        if (this.tabGrupoFinanceiros.SelectedTabPage == tpTreeView)
                        {
                            if (movimentacao == "R")
                            {
                                excluirCascata(tvGrupoReceita.SelectedNode);
                                this.CarregarLista();
                                tvGrupoReceita.Nodes.Clear();
                                this.MontaArvoreReceita(-1, null, null);
                            }
                            else
                            {
                                excluirCascata(tvGrupoDespesa.SelectedNode);
                                this.CarregarLista();
                                tvGrupoDespesa.Nodes.Clear();
                                this.MontaArvoreDespesa(-1, null, null);
                            }
                        }
                        else
                        {
                            obj.Excluir(Convert.ToInt64(dgvGFinanceiros.SelectedRows[0].Cells["colidGFinanceiro"].Value));
                            this.CarregarLista();
                            tvGrupoReceita.Nodes.Clear();
                            this.MontaArvoreReceita(-1, null, null);
                            tvGrupoDespesa.Nodes.Clear();
                            this.MontaArvoreDespesa(-1, null, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o grupo financeiro selecionado.\nA mensagem baixo poderá ajudá-lo a identificar o problema:\n\n" +
                                        ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void tvGrupoReceita_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on empty space sets SelectedNode to null. A click on a node selects it
            // before dragging starts.
            TreeNode nodeMoving = tvGrupoReceita.GetNodeAt(e.X, e.Y);
            tvGrupoReceita.SelectedNode = nodeMoving;

            if (nodeMoving != null)
            {
                // DoDragDrop runs its own loop until the drag ends, so a plain click also passes
                // through this call before returning.
                tvGrupoReceita.DoDragDrop(nodeMoving, DragDropEffects.Move);
            }
        }

        private void tvGrupoReceita_DragOver(object sender, DragEventArgs e)
        {
            // The effect is set to Move up front, so the cursor allows a drop anywhere over this
            // tree.
            e.Effect = DragDropEffects.Move;

            TreeNode nodeMoving = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // Only a node coming from the other tree gets the hovered target highlighted. Drags
            // within this tree leave the selection as it is.
            if (nodeMoving != null && nodeMoving.TreeView != tvGrupoReceita)
            {
                Point pt = new Point(e.X, e.Y);
                pt = tvGrupoReceita.PointToClient(pt);
                TreeNode node = tvGrupoReceita.GetNodeAt(pt);
                if (node != null)
                {
                    e.Effect = DragDropEffects.Move;
                    tvGrupoReceita.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Reparents a revenue group. A drop on a node asks to move the dragged group under it. A
        /// drop on empty space asks to turn a subgroup into a top-level group. Every cancelling
        /// check returns before the confirmation box.
        /// </summary>
        private void tvGrupoReceita_DragDrop(object sender, DragEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            pt = tvGrupoReceita.PointToClient(pt);
            TreeNode nodeDestino = tvGrupoReceita.GetNodeAt(pt);
            TreeNode nodeMoving = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // The drop is abandoned whenever Verificar.isHereditario returns true for the dragged
            // node and the target.
            if (Verificar.isHereditario(nodeMoving, nodeDestino))
                return;

            String mensagem;

            if (nodeDestino != null)
            {
                // Both groups are reloaded through obj.Exibir, so the Analitico and idSuperior
                // checks use stored data rather than the tree.
                GENOMA.Modelos.GFinanceiros g = obj.Exibir(Convert.ToInt64(nodeDestino.Tag));
                GENOMA.Modelos.GFinanceiros g1 = obj.Exibir(Convert.ToInt64(nodeMoving.Tag));
                // Dropping a node on itself, or on its current parent, would change nothing, so
                // both are ignored.
                if (nodeDestino == nodeMoving || g.idGFinanceiro == g1.idSuperior)
                    return;
                // An analytic group is refused as a target, and a warning naming both groups is
                // shown.
                if (g.Analitico)
                {
                    MessageBox.Show("ATENÇÃO!\n\nVocê está tentando mover o grupo " + g1.Descricao + " para o grupo " +
                                    g.Descricao + ", porém, o grupo " + g.Descricao + " é um grupo que permite lançamentos, e " +
                                    "assim, não poderá conter subgrupos.", "Operação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            mensagem = String.Empty;
            if (nodeDestino != null)
            {
                // This cross-tree check runs after the Exibir calls and the Analitico warning. A
                // node from the expense tree dropped on an analytic revenue node therefore still
                // shows that warning.
                if (nodeDestino.TreeView.Name != nodeMoving.TreeView.Name)
                    return;
                mensagem = String.Format("Deseja mover o grupo financeiro {0} para dentro do grupo financeiro {1}?", nodeMoving.Text, nodeDestino.Text);
            }
            else
            {
                // A top-level node dropped on empty space is already a group, so the drop is
                // ignored. Expense nodes dropped here are refused as well.
                if (nodeMoving.Parent == null)
                    return;
                if (nodeMoving.TreeView.Name == "tvGrupoDespesa")
                    return;
                mensagem = String.Format("Deseja transformar o subgrupo {0} em grupo?", nodeMoving.Text);
            }
            if (MessageBox.Show(mensagem, "Movendo grupo/subgrupo.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A null second argument asks TrocaPosicao to make the group top-level.
                obj.TrocaPosicao(nodeMoving.Tag, (nodeDestino == null ? null : nodeDestino.Tag));
                this.CarregarLista();
                tvGrupoReceita.Nodes.Clear();
                this.MontaArvoreReceita(-1, null, null);
                // Once the tree has been rebuilt, the old node objects are gone, so the moved
                // group is found again by the id saved in its Tag.
                selecionaGrupoReceita(nodeMoving.Tag, null);
            }
        }

        /// <summary>
        /// Depth-first search that selects and focuses the revenue node whose Tag converts to the
        /// same Int64 as id. Each node's subtree is searched before its next sibling. The break
        /// stops only the loop at the current level.
        /// </summary>
        private void selecionaGrupoReceita(Object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode node in tvGrupoReceita.Nodes)
                {
                    if (Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupoReceita.SelectedNode = node;
                        tvGrupoReceita.Select();
                        break;
                    }
                    selecionaGrupoReceita(id, node);
                }
            }
            else
            {
                foreach (TreeNode node in pNode.Nodes)
                {
                    if (Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupoReceita.SelectedNode = node;
                        tvGrupoReceita.Select();
                        break;
                    }
                    selecionaGrupoReceita(id, node);
                }
            }
        }

        /// <summary>
        /// Same search as selecionaGrupoReceita, run over tvGrupoDespesa.
        /// </summary>
        private void selecionaGrupoDespesa(Object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode node in tvGrupoDespesa.Nodes)
                {
                    if (Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupoDespesa.SelectedNode = node;
                        tvGrupoDespesa.Select();
                        break;
                    }
                    selecionaGrupoDespesa(id, node);
                }
            }
            else
            {
                foreach (TreeNode node in pNode.Nodes)
                {
                    if (Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupoDespesa.SelectedNode = node;
                        tvGrupoDespesa.Select();
                        break;
                    }
                    selecionaGrupoDespesa(id, node);
                }
            }
        }

        /// <summary>
        /// Same click-select and drag-start as tvGrupoReceita_MouseDown, for the expense tree.
        /// </summary>
        private void tvGrupoDespesa_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode nodeMoving = tvGrupoDespesa.GetNodeAt(e.X, e.Y);
            tvGrupoDespesa.SelectedNode = nodeMoving;

            if (nodeMoving != null)
            {
                tvGrupoDespesa.DoDragDrop(nodeMoving, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Mirror of tvGrupoReceita_DragOver: Move is always allowed, and only nodes from the
        /// revenue tree highlight the hovered target.
        /// </summary>
        private void tvGrupoDespesa_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            TreeNode nodeMoving = (TreeNode)e.Data.GetData(typeof(TreeNode));

            if (nodeMoving != null && nodeMoving.TreeView != tvGrupoDespesa)
            {
                Point pt = new Point(e.X, e.Y);
                pt = tvGrupoDespesa.PointToClient(pt);
                TreeNode node = tvGrupoDespesa.GetNodeAt(pt);
                if (node != null)
                {
                    e.Effect = DragDropEffects.Move;
                    tvGrupoDespesa.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Mirror of tvGrupoReceita_DragDrop for expense groups. One difference: a drop on the
        /// dragged node itself is rejected here before any database lookup.
        /// </summary>
        private void tvGrupoDespesa_DragDrop(object sender, DragEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            pt = tvGrupoDespesa.PointToClient(pt);
            TreeNode nodeDestino = tvGrupoDespesa.GetNodeAt(pt);
            TreeNode nodeMoving = (TreeNode)e.Data.GetData(typeof(TreeNode));

            if (nodeDestino == nodeMoving)
                return;

            if (Verificar.isHereditario(nodeMoving, nodeDestino))
                return;

            String mensagem;

            if (nodeDestino != null)
            {

                GENOMA.Modelos.GFinanceiros g = obj.Exibir(Convert.ToInt64(nodeDestino.Tag));
                GENOMA.Modelos.GFinanceiros g1 = obj.Exibir(Convert.ToInt64(nodeMoving.Tag));
                if (nodeDestino == nodeMoving || g.idGFinanceiro == g1.idSuperior)
                    return;
                if (g.Analitico)
                {
                    MessageBox.Show("ATENÇÃO!\n\nVocê está tentando mover o grupo " + g1.Descricao + " para o grupo " +
                                    g.Descricao + ", porém, o grupo " + g.Descricao + " é um grupo que permite lançamentos, e " +
                                    "assim, não poderá conter subgrupos.", "Operação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            mensagem = String.Empty;
            if (nodeDestino != null)
            {
                if (nodeDestino.TreeView.Name != nodeMoving.TreeView.Name)
                    return;
                mensagem = String.Format("Deseja mover o grupo financeiro {0} para dentro do grupo financeiro {1}?", nodeMoving.Text, nodeDestino.Text);
            }
            else
            {
                if (nodeMoving.Parent == null)
                    return;
                // When there is no target, a node dragged in from the revenue tree is refused, so
                // only expense subgroups can be promoted here.
                if (nodeMoving.TreeView.Name == "tvGrupoReceita")
                    return;
                mensagem = String.Format("Deseja transformar o subgrupo {0} em grupo financeiro?", nodeMoving.Text);
            }
            if (MessageBox.Show(mensagem, "Movendo grupo/subgrupo.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                obj.TrocaPosicao(nodeMoving.Tag, (nodeDestino == null ? null : nodeDestino.Tag));
                this.CarregarLista();
                tvGrupoDespesa.Nodes.Clear();
                this.MontaArvoreDespesa(-1, null, null);
                // The moved group is reselected by id in the rebuilt expense tree.
                selecionaGrupoDespesa(nodeMoving.Tag, null);
            }
        }

        private void frmGFinanceiro_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        private void Imprimir()
        {
            // On the tree tab, printing is left to obj.Imprimir with the application folder. On
            // the grid tab, the visible grid is exported as HTML, headed by the form title and the
            // default issuer's data and logo.
            if (this.tabGrupoFinanceiros.SelectedTabPage == tpTreeView)
            {
                this.obj.Imprimir(System.Windows.Forms.Application.StartupPath);
            }
            else
            {
                DadosGridToHTML paraHtml = new DadosGridToHTML()
                {
                    Dgv = this.dgvGFinanceiros,
                    Titulo1 = this.lblTitulo.Text,
                    Empresa = GENOMA.Modelos.Util.EmitentePadrao.Dados,
                    LogoTipo = GENOMA.Modelos.Util.EmitentePadrao.LogoTipo

                };
                Converter.GerarHTML(paraHtml);
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            this.Alterar();
        }

        private void dgvGFinanceiros_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            #region definição do background da celula

            // Restyles only the active editor: a light yellow background and bold Calibri 9 pt.
            e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            e.CellStyle.Font = new Font("Calibri", 9f, FontStyle.Bold);

            #endregion

            #region Alterar campos para uppper case

            // Every text cell is edited in upper case. This does not affect digits or separators
            // in the forecast column.
            if (e.Control is TextBox)
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;

            #endregion

            #region Eventos


            // Column 5 is colPrevValor, as set by the AddRange order in the designer. The handler
            // is attached each time an editor opens on that column.
            if (dgvGFinanceiros.CurrentCell.ColumnIndex == 5) //Previsão
                e.Control.KeyPress += new KeyPressEventHandler(dgvGFinanceiros_KeyPress);



            #endregion

        }

        private void dgvGFinanceiros_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column is checked again here because DataGridView reuses its editing TextBox
            // across columns. A handler attached for column 5 stays on the control while other
            // cells are edited.
            if (dgvGFinanceiros.CurrentCell.ColumnIndex == 5)
            {
                // Cells[4] is colAnalitico. In a non-analytic row, every key, backspace included,
                // is swallowed, so its forecast cannot be typed.
                Boolean blnAnalitico = Convert.ToBoolean(dgvGFinanceiros.Rows[dgvGFinanceiros.CurrentCell.RowIndex].Cells[4].Value);
                if (!blnAnalitico)
                    e.Handled = true;
                else
                {
                    String separador = e.KeyChar.ToString();
                    // Allowed keys are digits, the culture's decimal and group separators, and
                    // backspace (char 8). Everything else is blocked.
                    if ((char.IsDigit(e.KeyChar)) || (separador.Equals(separadorDecimal)) || (separador.Equals(separadorGrupo) || e.KeyChar == 8))
                    {
                        if (separador.Equals(separadorDecimal))
                        {
                            // A decimal separator is blocked when Verificar.qtdCaracteres returns
                            // 1 for the text being edited. Example with "," as the separator:
                            // after "12,5", a second "," is rejected.
                            qtdSeparadorDecimal = Verificar.qtdCaracteres(this.dgvGFinanceiros.CurrentRow.Cells[dgvGFinanceiros.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                            if (qtdSeparadorDecimal == 1)
                                e.Handled = true;
                        }
                    }
                    else
                        e.Handled = true;
                }
            }
        }

        private void dgvGFinanceiros_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the forecast column is validated. "%" is removed before parsing, and
            // decimal.TryParse uses the current culture, so under "," decimal and "." group
            // "1.234,56" passes. Empty text or letters fail.
            if (e.ColumnIndex == 5) //Previsão
            {
                decimal v = new decimal();
                if (!decimal.TryParse(e.FormattedValue.ToString().Replace("%", ""), out v))
                {
                    // Cancelling keeps the cell in edit mode. The SendKeys call then sends the
                    // keystroke "{0}" into that still-open editor.
                    e.Cancel = true;
                    System.Windows.Forms.SendKeys.Send("{0}");
                }

            }
        }

        private void dgvGFinanceiros_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The bound GFinanceirosH already holds the edited value when CellEndEdit runs, so it
            // is passed straight to AlterarPrevValor.
            GFinanceirosH g = (GFinanceirosH)dgvGFinanceiros.Rows[e.RowIndex].DataBoundItem;
            if (obj.AlterarPrevValor(g))
            {
                // After a successful save, every row's PrevValor is overwritten from a fresh
                // ListaGFinanceiros call. Rows are matched on the hidden xcolCodigo column, not on
                // row position.
                List<GFinanceirosH> lista = obj.ListaGFinanceiros();
                foreach (DataGridViewRow row in dgvGFinanceiros.Rows)
                    row.Cells[colPrevValor.Name].Value = lista.Where(x => x.Codigo == row.Cells[xcolCodigo.Name].Value.ToString()).FirstOrDefault().PrevValor;
            }
        }

        private void dgvGFinanceiros_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Each cell's style follows its row. Non-analytic rows are drawn bold, "D" rows
                // red and "R" rows blue. Any other movement keeps the default colour.
                String mov = dgvGFinanceiros.Rows[e.RowIndex].Cells["xcolMovimentacao"].Value.ToString();
                // Any exception in this block, such as a null Movimentacao value, is swallowed by
                // the empty catch, and the cell keeps its default style.
                Boolean a = Convert.ToBoolean(dgvGFinanceiros.Rows[e.RowIndex].Cells["colAnalitico"].Value);
                if (!a)
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                switch (mov)
                {
                    case "D":
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case "R":
                        e.CellStyle.ForeColor = Color.Blue;
                        break;
                }

            }
            catch { }
        }
    }
}
