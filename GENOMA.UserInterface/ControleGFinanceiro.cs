/*
 * Shows the financial groups as a tree built from one flat list loaded through BLLGFinanceiros,
 * lets the user search it by text and step through the matches, and exposes the chosen group. The
 * constructor builds the tree with MontaArvore, which loads ListaGrupos once and then recurses by
 * parent id. IdDaTag turns a node's Tag back into a group id, and both SelecionarGrupo and
 * GrupoSelecionado depend on it. Pesquisa fills nosEncontrados through SelecionaConta, and
 * AnalisarBotoesNavegacao moves the selection along it with nosIndice, keeping two sets of
 * navigation buttons in step; pnCompleto_Resize decides which set is visible. When Fechar is set,
 * a double-click or Enter in the tree disposes the control.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace GENOMA.UserInterface
{
    public partial class ControleGFinanceiro : UserControl
    {
        /// <summary>
        /// Decides what each group node's Tag holds: the id as text for idGFinanceiro,
        /// otherwise Codigo.
        /// </summary>
        private TagGFinanceiro TipoID { get; set; }

        /// <summary>
        /// When true, double-clicking the tree or pressing Enter in it disposes the whole control.
        /// </summary>
        private bool Fechar = false;
        private bool ExibirItemInicial = false;
        /// <summary>
        /// Passed straight to ListarGFinanceiro each time the flat list is reloaded.
        /// </summary>
        private bool Exibir_Movimento_N = false;

        /// <summary>
        /// Movement filter for top-level groups, compared with Movimentacao; kept so the rebuild
        /// after the configuration menu uses the same filter as the constructor.
        /// </summary>
        private string TipoRD = string.Empty;

        /// <summary>
        /// Flat list of every group, reloaded whenever MontaArvore starts at the top; children are
        /// looked up in it by idSuperior, and IdDaTag maps a Codigo back to an id through it.
        /// </summary>
        private List<GFinanceiros> ListaGrupos;

        /// <summary>
        /// Defaults only: the constructor replaces both with Calibri at fontSize, which readonly
        /// fields allow inside a constructor. f1 is bold and is used for top-level and level-1
        /// nodes; f2 is regular and is used for deeper ones.
        /// </summary>
        private readonly Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private readonly Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        /// <summary>
        /// Position in nosEncontrados of the match currently selected; the enabled state of the
        /// navigation buttons keeps it between 0 and Count - 1.
        /// </summary>
        private int nosIndice = 0;
        /// <summary>
        /// Matches of the last non-empty search in tree pre-order, with each parent before its
        /// children. It stays null until the first search; all eight navigation buttons start
        /// disabled, so their handlers can't reach it before then.
        /// </summary>
        private ArrayList nosEncontrados;

        /// <summary>
        /// Builds the whole tree from the top (an idPai of -1 forces a reload of ListaGrupos),
        /// expands it to match btExpand's initial "-" state, and gives focus to the search box
        /// last.
        /// </summary>
        public ControleGFinanceiro(TagGFinanceiro tipoCodigo, bool fechar, string RD, bool exibir_item_inicial, bool exibir_movimento_n, short fontSize = 8)
        {
            this.InitializeComponent();
            this.Fechar = fechar;
            this.ExibirItemInicial = exibir_item_inicial;
            this.TipoRD = RD;
            this.TipoID = tipoCodigo;
            this.Exibir_Movimento_N = exibir_movimento_n;
            this.f1 = new Font("Calibri", fontSize, FontStyle.Bold);
            this.f2 = new Font("Calibri", fontSize, FontStyle.Regular);
            this.tvGFinanceiro.Font = f1;

            this.MontaArvore(-1, null, null, RD, tipoCodigo);
            this.tvGFinanceiro.ExpandAll();

            this.txtBusca.Focus();
        }

        /// <summary>
        /// Recursive builder. A negative idPai reloads ListaGrupos and takes the top-level groups
        /// (idSuperior 0 or below, and Movimentacao equal to RD when RD is set); any other idPai
        /// takes its children from the cached list, so the incoming lista argument is always
        /// replaced. Each group adds a node under pNode, or at tree level when pNode is null, and
        /// then recurses with its own id. Example: group 5 with idSuperior 0 becomes a top node,
        /// and a group with idSuperior 5 is added beneath it on that recursive call.
        /// </summary>
        private void MontaArvore(long idPai, TreeNode pNode, List<GFinanceiros> lista, string RD, TagGFinanceiro tipoCodigo)
        {
            if (idPai < 0)
            {

                BLLGFinanceiros gFinanceirosBLL = new BLLGFinanceiros();

                ListaGrupos = gFinanceirosBLL.ListarGFinanceiro(Exibir_Movimento_N);

                if (string.IsNullOrEmpty(RD))
                    lista = ListaGrupos.Where(x => x.idSuperior <= 0).ToList();
                else
                {
                    lista = ListaGrupos.Where(x => x.idSuperior <= 0
                    && x.Movimentacao == RD).ToList();
                }
            }
            else
            {
                // The idSuperior != 0 test keeps a group whose id is 0 from collecting the
                // top-level groups as its children.
                lista = ListaGrupos.Where(x => x.idSuperior == idPai && x.idSuperior != 0).ToList();
            }

            // Only the outermost call has a null pNode, because every recursive call passes the
            // node it just created, so these fixed nodes are added once and ahead of all groups.
            if (pNode == null && ExibirItemInicial)
            {
                // Cria a propriedade Node com valor (Todos)
                TreeNode root = tvGFinanceiro.Nodes.Add("(Todos)");
                // Coloca fonte Negrito na raiz
                root.NodeFont = this.f1;
                // Tag recebe a string vazia para forçar o filtro letra vazia
                root.Tag = string.Empty;

                // Without an RD filter, two extra nodes select by movement, tagged "D" and "R". In
                // id mode those Tags don't parse as numbers, so IdDaTag yields null for them.
                if (string.IsNullOrEmpty(RD))
                {
                    TreeNode rootSaidas = tvGFinanceiro.Nodes.Add("(Todas as Saídas)");
                    rootSaidas.NodeFont = this.f1;
                    rootSaidas.Tag = "D";

                    TreeNode rootEntradas = tvGFinanceiro.Nodes.Add("(Todas as Entradas)");
                    rootEntradas.NodeFont = this.f1;
                    rootEntradas.Tag = "R";
                }
            }

            foreach (GFinanceiros F in lista)
            {
                if (pNode == null)
                {
                    TreeNode treNodPai = tvGFinanceiro.Nodes.Add(F.Descricao);

                    // SelectedImageIndex is set as well, so a non-analytic node keeps image 3 when
                    // selected instead of switching to the tree's default of 1. Searches also
                    // leave image 3 unchanged.
                    if (!F.Analitico)
                        treNodPai.SelectedImageIndex = treNodPai.ImageIndex = 3;

                    treNodPai.NodeFont = this.f1;
                    // Whatever is stored in Tag here must be readable by IdDaTag under the same
                    // TipoID.
                    treNodPai.Tag = tipoCodigo == TagGFinanceiro.idGFinanceiro ? F.idGFinanceiro.ToString() : F.Codigo;
                    treNodPai.ForeColor = F.Movimentacao == "R" ? System.Drawing.Color.Blue :
                        F.Movimentacao == "D" ? System.Drawing.Color.Red :
                        System.Drawing.Color.Green;

                    MontaArvore(F.idGFinanceiro, treNodPai, lista, RD, tipoCodigo);
                }
                else
                {
                    TreeNode treNodFilho = pNode.Nodes.Add(F.Descricao);

                    if (!F.Analitico)
                        treNodFilho.SelectedImageIndex = treNodFilho.ImageIndex = 3;

                    // Children are bold only at Nivel 1, while top-level nodes are always bold
                    // whatever their Nivel.
                    if (F.Nivel == 1)
                        treNodFilho.NodeFont = this.f1;
                    else
                        treNodFilho.NodeFont = this.f2;

                    treNodFilho.ForeColor = F.Movimentacao == "R" ? System.Drawing.Color.Blue :
                        F.Movimentacao == "D" ? System.Drawing.Color.Red :
                        System.Drawing.Color.Green;

                    treNodFilho.Tag = tipoCodigo == TagGFinanceiro.idGFinanceiro ? F.idGFinanceiro.ToString() : F.Codigo;

                    MontaArvore(F.idGFinanceiro, treNodFilho, lista, RD, tipoCodigo);
                }
            }
        }

        /// <summary>
        /// Walks every node depth-first and matches texto case-insensitively anywhere in the node
        /// text. A match is appended to nosEncontrados and gets image 2; a miss gets image 0, which
        /// clears highlights left by an earlier search; image-3 nodes keep their icon either way.
        /// Each visited node is expanded so that matches become visible. Example: texto "ALU"
        /// matches both "Aluguel" and "Salus".
        /// </summary>
        private void SelecionaConta(string texto, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode TreNodRoot in this.tvGFinanceiro.Nodes)
                {
                    if (TreNodRoot.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
                    {
                        this.nosEncontrados.Add(TreNodRoot);
                        if (TreNodRoot.ImageIndex != 3)
                            TreNodRoot.ImageIndex = 2;

                        // Children are searched even under a match, so a parent and its child can
                        // both be listed.
                        if (TreNodRoot.Nodes.Count > 0)
                            this.SelecionaConta(texto, TreNodRoot);
                    }
                    else
                    {
                        if (TreNodRoot.ImageIndex != 3)
                            TreNodRoot.ImageIndex = 0;

                        this.SelecionaConta(texto, TreNodRoot);
                    }

                    TreNodRoot.Expand();
                }
            }
            else
            {
                foreach (TreeNode TreNodFilho in pNode.Nodes)
                {
                    if (TreNodFilho.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
                    {
                        this.nosEncontrados.Add(TreNodFilho);
                        if (TreNodFilho.ImageIndex != 3)
                            TreNodFilho.ImageIndex = 2;

                        if (TreNodFilho.Nodes.Count > 0)
                            this.SelecionaConta(texto, TreNodFilho);
                    }
                    else
                    {
                        if (TreNodFilho.ImageIndex != 3)
                            TreNodFilho.ImageIndex = 0;

                        this.SelecionaConta(texto, TreNodFilho);
                    }

                    TreNodFilho.Expand();
                }
            }
        }

        /// <summary>
        /// Selects the node whose Tag resolves to id, starting the search at the top level.
        /// </summary>
        public void SelecionarGrupo(long id)
        {
            this.SelecionarGrupo(id, null);
        }

        private void SelecionarGrupo(long id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode TreNodRoot in this.tvGFinanceiro.Nodes)
                {
                    if (!string.IsNullOrEmpty(TreNodRoot.Tag.ToString())
                        && IdDaTag(TreNodRoot.Tag) == id)
                    {
                        this.tvGFinanceiro.SelectedNode = TreNodRoot;
                        this.tvGFinanceiro.Select();
                        break;
                    }

                    SelecionarGrupo(id, TreNodRoot);
                }
            }
            else
            {
                foreach (TreeNode TreNodFilho in pNode.Nodes)
                {
                    if (!string.IsNullOrEmpty(TreNodFilho.Tag.ToString())
                        && IdDaTag(TreNodFilho.Tag) == id)
                    {
                        this.tvGFinanceiro.SelectedNode = TreNodFilho;
                        this.tvGFinanceiro.Select();
                        break;
                    }

                    SelecionarGrupo(id, TreNodFilho);
                }
            }
        }

        /// <summary>
        /// Turns a node Tag into a group id under the current TipoID. In id mode the text is
        /// parsed, so "42" gives 42 and "D" gives null. In Codigo mode the first group in
        /// ListaGrupos whose Codigo reads the same gives its idGFinanceiro, and the result is null
        /// when no group matches. An empty Tag always gives null.
        /// </summary>
        private long? IdDaTag(object tag)
        {
            string texto = Convert.ToString(tag);
            if (string.IsNullOrEmpty(texto))
                return null;
            if (TipoID != TagGFinanceiro.idGFinanceiro)
            {
                GFinanceiros g = ListaGrupos.FirstOrDefault(x => Convert.ToString(x.Codigo) == texto);
                return g == null ? (long?)null : g.idGFinanceiro;
            }
            long idTag;
            return long.TryParse(texto, out idTag) ? idTag : (long?)null;
        }

        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Pesquisa();
            }
        }

        /// <summary>
        /// Disposing is how the control ends a choice when Fechar is set, and GrupoSelecionado then
        /// reports the selected node.
        /// </summary>
        private void tvGFinanceiro_DoubleClick(object sender, EventArgs e)
        {
            if (this.Fechar)
                this.Dispose();
        }

        private void tvGFinanceiro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.Fechar)
                    this.Dispose();
            }
        }

        /// <summary>
        /// An empty search box leaves the previous matches and buttons untouched. Otherwise the
        /// list is rebuilt and the first match is selected before AnalisarBotoesNavegacao sets the
        /// label and the buttons. The box is reselected in both cases, so the next term typed
        /// replaces the text.
        /// </summary>
        private void Pesquisa()
        {
            if (!string.IsNullOrEmpty(txtBusca.Text))
            {
                // Only the buttons in pnCompleto are cleared here; AnalisarBotoesNavegacao sets
                // all eight just afterwards.
                btProximo.Enabled = btUltimo.Enabled = btAnterior.Enabled = btPrimeiro.Enabled = false;
                nosIndice = 0;
                nosEncontrados = new ArrayList();
                SelecionaConta(txtBusca.Text, null);
                if (nosEncontrados.Count > 0)
                {
                    tvGFinanceiro.SelectedNode = (TreeNode)nosEncontrados[0];
                }
                AnalisarBotoesNavegacao();
            }
            txtBusca.SelectAll();
            txtBusca.Focus();
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            this.Pesquisa();
        }

        /// <summary>
        /// btExpand.Tag tracks the current state: "-" means expanded, which matches the designer
        /// value and the constructor's ExpandAll, so a click while it is "-" collapses the tree.
        /// </summary>
        private void btExpand_Click(object sender, EventArgs e)
        {
            if (btExpand.Tag.ToString() != "-")
            {
                btExpand.Tag = "-";
                btExpand.Image = Properties.Resources.menos;
                tvGFinanceiro.ExpandAll();
            }
            else
            {
                btExpand.Tag = "+";
                btExpand.Image = Properties.Resources.mais;
                tvGFinanceiro.CollapseAll();
            }
        }

        /// <summary>
        /// Sets the selection, the label and all eight buttons from nosIndice. With zero or one
        /// match every button is disabled, and a single match is selected and labelled. With more
        /// matches, the current position and the total are each passed through toCodigo with a
        /// width equal to the total's digit count: 12 matches at index 2 give position 3 with width
        /// 2. First and previous are disabled at index 0, and next and last are disabled at the
        /// final index, which keeps nosIndice in range.
        /// </summary>
        private void AnalisarBotoesNavegacao()
        {
            if (nosEncontrados.Count <= 1)
            {
                btPrimeiro.Enabled = btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = btPrimeiro1.Enabled = btAnterior1.Enabled = btProximo1.Enabled = btUltimo1.Enabled = false;
                if (nosEncontrados.Count == 1)
                {
                    nosIndice = 0;
                    tvGFinanceiro.SelectedNode = (TreeNode)nosEncontrados[nosIndice];
                    lblRegistro.Text = lblRegistro1.Text = "único";
                }
                else
                {
                    lblRegistro.Text = lblRegistro1.Text = "nenhum";
                }
            }
            else
            {
                tvGFinanceiro.SelectedNode = (TreeNode)nosEncontrados[nosIndice];
                string codAtual = Auxiliar.Converter.toCodigo((nosIndice + 1).ToString(), nosEncontrados.Count.ToString().Length);
                string codTotal = Auxiliar.Converter.toCodigo(nosEncontrados.Count.ToString(), nosEncontrados.Count.ToString().Length);
                lblRegistro.Text = lblRegistro1.Text = codAtual + " de " + codTotal;

                if (nosIndice == 0)
                {
                    btPrimeiro.Enabled = false;
                    btAnterior.Enabled = false;
                    btPrimeiro1.Enabled = false;
                    btAnterior1.Enabled = false;
                    btProximo.Enabled = true;
                    btUltimo.Enabled = true;
                    btProximo1.Enabled = true;
                    btUltimo1.Enabled = true;
                }
                else if (nosIndice == nosEncontrados.Count - 1)
                {
                    btPrimeiro.Enabled = true;
                    btAnterior.Enabled = true;
                    btPrimeiro1.Enabled = true;
                    btAnterior1.Enabled = true;
                    btProximo.Enabled = false;
                    btUltimo.Enabled = false;
                    btProximo1.Enabled = false;
                    btUltimo1.Enabled = false;
                }
                else
                {
                    btPrimeiro.Enabled = true;
                    btAnterior.Enabled = true;
                    btProximo.Enabled = true;
                    btUltimo.Enabled = true;
                    btPrimeiro1.Enabled = true;
                    btAnterior1.Enabled = true;
                    btProximo1.Enabled = true;
                    btUltimo1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Both button sets share these four handlers, so stepping from either panel moves the same
        /// index.
        /// </summary>
        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            nosIndice = 0;
            AnalisarBotoesNavegacao();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            nosIndice--;
            AnalisarBotoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            nosIndice++;
            AnalisarBotoesNavegacao();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            nosIndice = nosEncontrados.Count - 1;
            AnalisarBotoesNavegacao();
        }

        /// <summary>
        /// Below 300 pixels wide, the four step buttons and the label in pnCompleto are hidden and
        /// their twins in pnNavegacao are shown instead. SendToBack makes pnNavegacao dock first,
        /// so it takes the bottom edge beneath pnCompleto.
        /// </summary>
        private void pnCompleto_Resize(object sender, EventArgs e)
        {
            if (pnCompleto.Width < 300)
            {
                btPrimeiro.Visible = btAnterior.Visible = btProximo.Visible = btUltimo.Visible = lblRegistro.Visible = false;
                pnNavegacao.Visible = true;
                pnNavegacao.SendToBack();
            }
            else
            {
                btPrimeiro.Visible = btAnterior.Visible = btProximo.Visible = btUltimo.Visible = lblRegistro.Visible = true;
                pnNavegacao.Visible = false;
            }
        }

        /// <summary>
        /// After the modal editor closes, the tree is rebuilt from a fresh load with the stored
        /// filter and id mode, and its first node is selected. No ExpandAll follows, so the rebuilt
        /// tree starts collapsed.
        /// </summary>
        private void mnuConfigGFinanceiro_Click(object sender, EventArgs e)
        {
            new frmGFinanceiro().ShowDialog();

            tvGFinanceiro.Nodes.Clear();
            MontaArvore(-1, null, null, TipoRD, this.TipoID);
            tvGFinanceiro.SelectedNode = tvGFinanceiro.Nodes[0];
        }

        /// <summary>
        /// Queries the business layer on every read, using the selected node's Tag. Returns null
        /// when nothing, or no single group, is selected.
        /// </summary>
        public GFinanceiros GrupoSelecionado
        {
            get
            {
                if (tvGFinanceiro.SelectedNode != null)
                {
                    BLLGFinanceiros GFinanceiroBLL = new BLLGFinanceiros();
                    // Resolving through IdDaTag means the special top nodes and unknown Codigos
                    // give null instead of a lookup.
                    long? idGrupo = IdDaTag(tvGFinanceiro.SelectedNode.Tag);
                    if (idGrupo == null)
                        return null;
                    GFinanceiros m = GFinanceiroBLL.Exibir(idGrupo.Value);
                    return m;
                }
                return null;
            }
        }
    }
}
