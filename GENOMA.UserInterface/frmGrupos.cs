/*
 * Shows groups and subgroups as a tree built from one cached list fetched through BLLGrupos, and
 * lets the user add, edit, delete and move them. Each node's Tag holds the group's id, which edit,
 * delete, move and reselection read back. Every change (new, edit, delete, drag-drop) follows the
 * same order: do the change, clear the tree's nodes, set ListaGrupos to null, then call
 * MontaArvore so the list is fetched again. A drag starts on mouse down and ends in a confirmed
 * call to TrocaPosicao.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmGrupos : Form
    {
        /// <summary>
        /// f1 (bold) is used for root nodes and for child nodes with subordinates; f2 (regular) is
        /// used for child nodes whose Subordinados is zero.
        /// </summary>
        Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Null means the next MontaArvore call must fetch the list again; each refresh sets it to
        /// null right after clearing the nodes.
        /// </summary>
        List<Grupos> ListaGrupos = null;

        public frmGrupos()
        {
            InitializeComponent();
            MontaArvore();
        }

        /// <summary>
        /// Recursive builder. With the default idPai of -1 it takes groups whose idSuperior is 0;
        /// with a positive id it takes that group's children. Example: group 5 with idSuperior 0
        /// becomes a top-level node, then the call with idPai 5 adds the groups with idSuperior 5
        /// beneath it.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            // Only the first call of a rebuild fetches; the recursive calls reuse the cached list.
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            List<Grupos> l = idPai > 0 ? (from x in ListaGrupos where x.idSuperior == idPai select x).ToList() : (from x in ListaGrupos where x.idSuperior == 0 select x).ToList();

            foreach (Grupos grupo in l)
            {
                if (pNode == null)
                {
                    // Top-level nodes are always bold, whatever their Subordinados count.
                    TreeNode tNode = tvGrupos.Nodes.Add(grupo.Descricao);
                    tNode.NodeFont = f1;
                    tNode.Tag = grupo.idGrupo;
                    MontaArvore(grupo.idGrupo, tNode);
                }
                else
                {
                    TreeNode tNode = pNode.Nodes.Add(grupo.Descricao);
                    if (grupo.Subordinados == 0)
                        tNode.NodeFont = f2;
                    else
                        tNode.NodeFont = f1;
                    tNode.Tag = grupo.idGrupo;
                    MontaArvore(grupo.idGrupo, tNode);
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose Tag text equals id. It expands that node's
        /// ancestors and colors the node green, and pNode null starts the search at the top level.
        /// </summary>
        void ItemVerde(object id, TreeNode pNode)
        {
            TreeNodeCollection tree;
            if (pNode == null)
                tree = tvGrupos.Nodes;
            else
                tree = pNode.Nodes;

            foreach (TreeNode tn in tree)
            {
                if (tn.Tag.ToString() == id.ToString())
                {
                    if (tn.Parent != null)
                        ExpandePai(tn.Parent);
                    tn.ForeColor = Color.Green;
                    break;
                }
                ItemVerde(id, tn);
            }
        }

        /// <summary>
        /// Expands the node and then each ancestor up to the root, so a deep node becomes visible.
        /// </summary>
        void ExpandePai(TreeNode tn)
        {
            tn.Expand();
            if (tn.Parent != null)
                ExpandePai(tn.Parent);
        }

        /// <summary>
        /// Deletes children before their parent. Example: A with a leaf child B and a child C that
        /// holds D deletes B, then D, then C, and finally A. A leaf node just deletes itself.
        /// </summary>
        void ExcluirCascata(TreeNode tn)
        {
            if (tn.Nodes.Count == 0)
            {
                BLLGrupos b = new BLLGrupos();

                b.Excluir(Convert.ToInt64(tn.Tag));
            }
            else
            {
                foreach (TreeNode tn1 in tn.Nodes)
                {
                    if (tn1.Nodes.Count != 0)
                        ExcluirCascata(tn1);
                    else
                    {
                        BLLGrupos b = new BLLGrupos();

                        b.Excluir(Convert.ToInt64(tn1.Tag));
                    }
                }
                BLLGrupos b1 = new BLLGrupos();
                b1.Excluir(Convert.ToInt64(tn.Tag));
            }
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so Gravou is read only after it closes; the tree is rebuilt
            // only when Gravou is true.
            frmGruposCadastro f = new frmGruposCadastro();
            f.ShowInTaskbar = false;
            f.ShowDialog();

            if (f.Gravou)
            {
                tvGrupos.Nodes.Clear();
                ListaGrupos = null;
                MontaArvore();
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void tvGrupos_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (tvGrupos.SelectedNode == null)
                MessageBox.Show("É necessário selecionar um grupo e/ou subgrupo para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                try
                {
                    if (MessageBox.Show("Deseja excluir o grupo e/ou subgrupo selecionado.", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The cascade follows the nodes currently shown. If an exception is thrown
                        // partway, the deletions already made stay done and the tree is not
                        // rebuilt.
                        ExcluirCascata(tvGrupos.SelectedNode);
                        tvGrupos.Nodes.Clear();
                        ListaGrupos = null;
                        MontaArvore();
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o grupo e/ou subgrupo selecionado.\nA mensagem baixo poderá ajudá-lo a identificar o problema:\n\n" + err.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shared by the Alterar button and a double-click. It opens the edit form with the
        /// selected node's id taken from its Tag.
        /// </summary>
        void Alterar()
        {
            if (tvGrupos.SelectedNode == null)
                MessageBox.Show("É necessário selecionar um grupo e/ou subgrupo para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                frmGruposCadastro f = new frmGruposCadastro(Convert.ToInt64(tvGrupos.SelectedNode.Tag));
                f.ShowInTaskbar = false;
                f.ShowDialog();

                if (f.Gravou)
                {
                    tvGrupos.Nodes.Clear();
                    ListaGrupos = null;
                    MontaArvore();
                }
            }
        }

        private void frmGrupos_Shown(object sender, EventArgs e)
        {
            tvGrupos.Focus();
        }

        private void tvGrupos_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on empty space gives null, which clears the selection.
            TreeNode tn = this.tvGrupos.GetNodeAt(e.X, e.Y);

            tvGrupos.SelectedNode = tn;

            if (tn != null)
            {
                // Starts a move drag that carries the TreeNode itself; DragOver and DragDrop read
                // it back by type.
                tvGrupos.DoDragDrop(tn, DragDropEffects.Move);
            }
        }

        private void tvGrupos_DragOver(object sender, DragEventArgs e)
        {
            // Set unconditionally, so a drop is accepted anywhere in the tree. The branch below
            // only acts on nodes dragged from another TreeView.
            e.Effect = DragDropEffects.Move;

            TreeNode Drag_Node_Desde = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if ((Drag_Node_Desde != null) && (Drag_Node_Desde.TreeView != tvGrupos))
            {
                Point loc = new Point(e.X, e.Y);
                loc = tvGrupos.PointToClient(loc);
                TreeNode Target_Node = tvGrupos.GetNodeAt(loc);

                if (Target_Node != null)
                {
                    e.Effect = DragDropEffects.Move;
                    tvGrupos.SelectedNode = Target_Node;
                }
            }
        }

        private void tvGrupos_DragDrop(object sender, DragEventArgs e)
        {
            Point loc = new Point(e.X, e.Y);
            // DragEventArgs coordinates are in screen space and are converted before the hit test.
            loc = tvGrupos.PointToClient(loc);
            TreeNode Target_Node = tvGrupos.GetNodeAt(loc);

            TreeNode Drag_Node_Desde = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // Dropping a node onto itself, or a pair for which isHereditario returns true, is
            // ignored without asking.
            if (Target_Node == Drag_Node_Desde) return;

            if (Verificar.isHereditario(Drag_Node_Desde, Target_Node))
                return;

            string msg = string.Empty;

            if (Target_Node != null)
                msg = string.Format("Deseja mover o grupo {0} para dentro do grupo {1}?", Drag_Node_Desde.Text, Target_Node.Text);
            else
            {
                // A null target means the drop landed on empty space, which turns a subgroup into
                // a group. Dropping a node that is already at the top level there does nothing.
                if (Drag_Node_Desde.Parent == null)
                    return;

                msg = string.Format("Deseja transformar o subgrupo {0} em grupo?", Drag_Node_Desde.Text);
            }

            if (MessageBox.Show(msg, "Movendo grupo/subgrupo.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BLLGrupos b = new BLLGrupos();

                // The Tag holds a boxed long. Target_Node?.Tag gives null for an empty-space drop,
                // which TrocaPosicao receives as the new parent id.
                b.TrocaPosicao((long)Drag_Node_Desde.Tag, (long?)Target_Node?.Tag);

                tvGrupos.Nodes.Clear();
                ListaGrupos = null;
                MontaArvore();
                // Drag_Node_Desde belongs to the cleared tree, but its Tag still holds the id,
                // which is used to find and select the rebuilt node.
                SelecionaGrupo(Drag_Node_Desde.Tag, null);
            }
        }

        /// <summary>
        /// Depth-first search comparing Tags and id as Int64. The match is selected and the tree
        /// takes focus; pNode null starts at the top level.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode tn in tvGrupos.Nodes)
                {
                    if (Convert.ToInt64(tn.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = tn;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, tn);
                }
            }
            else
            {
                foreach (TreeNode tn in pNode.Nodes)
                {
                    if (Convert.ToInt64(tn.Tag) == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = tn;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, tn);
                }
            }
        }

        private void frmGrupos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
