/*
 * Maintains access groups in a dialog with two pages. The list page shows every group as a tree of
 * its users and permissions. The data page edits one group's description and moves permission
 * types between a "granted" list and an "available" list. All views are built from four lists that
 * CarregarListas caches from the BLLAcesso and BLLPessoas objects, so each save or delete is
 * followed by a reload and a tree rebuild. The tipo and AG fields together decide whether Gravar
 * inserts or updates, and ExibirDados, btNovo_Click and btGravar_Click set them. Permission nodes
 * carry the type's Chave string in Tag, and btGravar_Click saves whatever the granted list holds
 * at that moment.
 */
using Auxiliar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Holds both the event logic and the layout built in InitializeComponent, so every control
    /// field below exists before the constructor's loaders touch it.
    /// </summary>
    public class frmAcessoGrupos : Form
    {
        /// <summary>
        /// "I" makes Gravar insert a new group; "A" makes it update AG. ExibirDados and a
        /// successful save set "A", and btNovo_Click sets "I".
        /// </summary>
        private string tipo = "I";

        /// <summary>
        /// The group shown on the data tab. It is null after btNovo_Click, which also hides
        /// btLimitar, the button whose handler reads AG.idAcessoGrupo.
        /// </summary>
        private AcessoGrupos AG;
        /// <summary>
        /// One BLLAcesso instance serves every read and write on groups, types and links for the
        /// whole life of the form.
        /// </summary>
        private BLLAcesso objAcesso = new BLLAcesso();
        /// <summary>
        /// Used only by CarregarListas, to read the people shown under each group.
        /// </summary>
        private BLLPessoas objP = new BLLPessoas();

        /// <summary>
        /// These are cached snapshots that CarregarListas fills. CarregarTreeView and
        /// CarregarAcessoTypes read only these, so what they show is storage as of the last reload.
        /// </summary>
        private List<Pessoas> ListaPessoas { get; set; }
        /// <summary>
        /// ListaTipos is the full catalogue of permission types. CarregarAcessoTipos puts each type
        /// it holds into exactly one of the two lists on the data page.
        /// </summary>
        private List<AcessoTipo> ListaTipos { get; set; }
        private List<AcessoGrupos> ListaGrupos { get; set; }
        /// <summary>
        /// Each link pairs a Grupo and an Acesso, and the filters in this form read
        /// x.Grupo.idAcessoGrupo and x.Acesso.Chave, so both must be set on every element.
        /// tvGrupos_KeyDown also removes items from this list directly to keep it in step with a
        /// deletion.
        /// </summary>
        private List<AcessoPorGrupo> ListaAcessosPorGrupo { get; set; }

        public frmAcessoGrupos()
        {
            // InitializeComponent must run first, because the loaders below write into tvGrupos
            // and the two permission trees that it creates.
            InitializeComponent();
            // The lists must be loaded first, because the tree and the permission lists are built
            // only from these cached copies.
            CarregarListas();

            CarregarTreeView();
            // With the default id of -1, no link matches unless some group has that id, so every
            // permission type lands in the "available" list.
            CarregarAcessoTipos();
        }

        /// <summary>
        /// Reloads the four cached lists. Call this after any write and before rebuilding the tree,
        /// or the tree shows the old data.
        /// </summary>
        private void CarregarListas()
        {
            // Each list is replaced, not merged. Tree node Tags keep pointing at the objects of
            // the previous lists until CarregarTreeView runs again.
            this.ListaPessoas = objP.RelatorioPessoa();
            this.ListaTipos = objAcesso.RelatorioAcessoTipos();
            this.ListaGrupos = objAcesso.RelatorioAcessoGrupo(false);
            this.ListaAcessosPorGrupo = objAcesso.RelatorioAcessosPorGrupo();
        }

        /// <summary>
        /// Builds three levels. The top level is a group node with an AcessoGrupos Tag. Under it
        /// are two folders with no Tag, and under those are leaves tagged Pessoas or
        /// AcessoPorGrupo.
        /// </summary>
        private void CarregarTreeView()
        {
            // All three fonts are shared by every node built in this pass: bold for group nodes,
            // regular for folders and active users, and italic for inactive users.
            Font negrito = new Font("Segoe UI", 8f, FontStyle.Bold);
            Font padrao = new Font("Segoe UI", 8f, FontStyle.Regular);
            Font italico = new Font("Segoe UI", 8f, FontStyle.Italic);

            // Clearing first lets the method be called repeatedly. Each rebuild discards the old
            // nodes, their Tags and the current selection.
            this.tvGrupos.Nodes.Clear();
            this.tvGrupos.Font = negrito;

            foreach (AcessoGrupos grupo in this.ListaGrupos)
            {
                // Image indices refer to the imagens list in the order it is keyed: 0 is the group
                // icon, 1 the user, 2 the folder and 3 the key.
                TreeNode tn0 = new TreeNode();
                {
                    tn0.ImageIndex = 0;
                    tn0.SelectedImageIndex = 0;
                    tn0.NodeFont = negrito;
                    tn0.Text = Converter.toPrimeiraMaiuscula(grupo.Descricao);
                    tn0.Tag = grupo;

                    // If ListaPessoas is null, lstP is null and the folder reads "Usuários (0)".
                    List<Pessoas> lstP = this.ListaPessoas?.Where(x => x.idAcessoGrupo == grupo.idAcessoGrupo)?.ToList() ?? null;
                    // The count comes from lstP, so a group with no members still gets a folder
                    // labelled "Usuários (0)" with no children.
                    TreeNode tn1 = new TreeNode()
                    {
                        NodeFont = padrao,
                        ImageIndex = 2,
                        SelectedImageIndex = 2,
                        Text = string.Format("Usuários ({0})", lstP?.Count ?? 0)
                    };

                    // People are matched to a group by their own idAcessoGrupo field, not through
                    // the link list.
                    if (lstP != null && lstP.Any())
                    {
                        foreach (Pessoas p in lstP)
                        {
                            // Inactive people stay in the tree but are styled differently. For
                            // example, an inactive person shows in DimGray italic, while an active
                            // one shows in black regular.
                            tn1.Nodes.Add(new TreeNode()
                            {
                                ImageIndex = 1,
                                SelectedImageIndex = 1,
                                ForeColor = p.Inativo ? Color.DimGray : Color.Black,
                                NodeFont = p.Inativo ? italico : padrao,
                                Text = Converter.toPrimeiraMaiuscula(p.Nome),
                                Tag = p
                            });
                        }
                    }
                    tn0.Nodes.Add(tn1);

                    TreeNode tn2 = new TreeNode();
                    {
                        tn2.NodeFont = padrao;
                        tn2.ImageIndex = 2;
                        tn2.SelectedImageIndex = 2;

                        // Unlike lstP, this filter has no null guard. ListaAcessosPorGrupo must be
                        // a list, and each link must carry a Grupo.
                        List<AcessoPorGrupo> lstA = this.ListaAcessosPorGrupo.Where(x => x.Grupo.idAcessoGrupo == grupo.idAcessoGrupo).ToList();
                        tn2.Text = string.Format("Permissões ({0})", lstA.Count);
                        foreach (AcessoPorGrupo ga in lstA)
                        {
                            TreeNode tn3 = new TreeNode();
                            {
                                tn3.ImageIndex = 3;
                                tn3.SelectedImageIndex = 3;
                                tn3.NodeFont = padrao;
                                // Leaf text comes from the linked type's Descricao. The Tag keeps
                                // the whole link, so TratarNo and tvGrupos_KeyDown can reach both
                                // its group and its type.
                                tn3.Text = Converter.toPrimeiraMaiuscula(ga.Acesso.Descricao);
                                tn3.Tag = ga;
                            }
                            tn2.Nodes.Add(tn3);
                        }
                    }
                    tn0.Nodes.Add(tn2);
                }
                tvGrupos.Nodes.Add(tn0);
            }

            // Changing the tab raises SelectedPageChanged, which resets the bottom buttons for the
            // list view.
            this.tabAcessoGrupo.SelectedTabPage = this.tabRelacao;
        }

        /// <summary>
        /// Alterar calls this with the id of the selected group node. It switches to the data page
        /// for an existing group and fills that page from the cached lists.
        /// </summary>
        private void ExibirDados(int idAcessoGrupo)
        {
            // "A" makes the next Gravar update this group instead of inserting one.
            this.tipo = "A";
            // Selecting tabDados raises SelectedPageChanged, which disables Alterar and enables
            // Gravar and Voltar.
            this.tabAcessoGrupo.SelectedTabPage = tabDados;

            // The id must exist in ListaGrupos, otherwise AG is null and the next lines throw.
            AG = ListaGrupos.Where(x => x.idAcessoGrupo == idAcessoGrupo).FirstOrDefault();

            // Limitar needs a stored group id, which an existing group has.
            this.btLimitar.Visible = true;
            this.txtDescricao.Text = AG.Descricao;
            // Rebuilds both permission lists from the cached links for this id, so any moves not
            // yet saved for a previously shown group are discarded.
            CarregarAcessoTipos(idAcessoGrupo);
        }

        /// <summary>
        /// Reads the types fresh from objAcesso rather than from ListaTipos. A new group starts
        /// with no permissions, so every type goes to tvAGIncluir.
        /// </summary>
        private void AcessoTiposNovoGrupo()
        {
            // Both lists are emptied first so that no nodes from a previously shown group remain.
            this.tvAGInclusos.Nodes.Clear();
            this.tvAGIncluir.Nodes.Clear();

            List<AcessoTipo> AT = objAcesso.RelatorioAcessoTipos();
            foreach (AcessoTipo row in AT)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Converter.toPrimeiraMaiuscula(row.Descricao);
                // A permission node's Tag is always its Chave string, in both lists. btGravar
                // turns Tag.ToString() back into the Chave it saves.
                tn.Tag = row.Chave;
                tn.NodeFont = tvAGInclusos.Font;
                this.tvAGIncluir.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// The default of -1 is used by the constructor. When no links are found, the else branch
        /// offers every type as available. Otherwise the granted types come from the links, and the
        /// rest of ListaTipos becomes available.
        /// </summary>
        private void CarregarAcessoTipos(int idGrupo = -1)
        {
            this.tvAGInclusos.Nodes.Clear();
            this.tvAGIncluir.Nodes.Clear();

            List<AcessoPorGrupo> lstA = this.ListaAcessosPorGrupo.Where(x => x.Grupo.idAcessoGrupo == idGrupo).ToList();
            // For example, with types A, B and C and links to A and C, tvAGInclusos gets A and C,
            // and tvAGIncluir gets only B.
            if (lstA != null && lstA.Any())
            {
                foreach (AcessoPorGrupo row in lstA)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = Converter.toPrimeiraMaiuscula(row.Acesso.Descricao);
                    tn.Tag = row.Acesso.Chave;
                    // Both lists use tvAGInclusos.Font, so a node keeps the same look on either
                    // side when it is moved.
                    tn.NodeFont = tvAGInclusos.Font;
                    this.tvAGInclusos.Nodes.Add(tn);
                }
                foreach (AcessoTipo row in ListaTipos)
                {
                    // A type is offered as available only when the group has no link with its
                    // Chave, so no permission appears in both lists.
                    if (lstA.Count(x => x.Acesso.Chave == row.Chave) == 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = Converter.toPrimeiraMaiuscula(row.Descricao);
                        tn.Tag = row.Chave;
                        tn.NodeFont = tvAGInclusos.Font;
                        this.tvAGIncluir.Nodes.Add(tn);
                    }
                }
            }
            else
            {
                foreach (AcessoTipo row in ListaTipos)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = Converter.toPrimeiraMaiuscula(row.Descricao);
                    tn.Tag = row.Chave;
                    tn.NodeFont = tvAGInclusos.Font;
                    this.tvAGIncluir.Nodes.Add(tn);
                }
            }
        }

        /// <summary>
        /// Deletes the group selected in tvGrupos after a Yes/No prompt. If a folder, person or
        /// permission is selected instead, the user gets an explanatory message.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (this.tvGrupos.SelectedNode == null)
                return;

            object tag = this.tvGrupos.SelectedNode.Tag;
            // The check compares the type name as a string, so renaming AcessoGrupos silently
            // stops deletion and editing.
            if (tag != null && tag.GetType().Name == "AcessoGrupos")
            {
                // This local AG shadows the field, so the delete does not touch the group loaded
                // on the data page until btNovo_Click clears it below.
                AcessoGrupos AG = (AcessoGrupos)tag;
                try
                {
                    if (MessageBox.Show("Confirma a exclusão do grupo de acesso " + AG.Descricao + "?", "Excluindo grupo de acesso...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // If the delete throws, the catch shows the message and skips the reset and
                    // reload that follow.
                    objAcesso.ExcluirAcessoGrupo(AG.idAcessoGrupo);

                    MessageBox.Show("Grupo de acesso excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // This resets the form to a blank new group and selects the data tab.
                    // CarregarTreeView then switches back to the list tab, so the list tab is what
                    // remains shown.
                    this.btNovo_Click(sender, e);

                    this.CarregarListas();
                    this.CarregarTreeView();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("É necessário selecionar um grupo de acesso para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmAcessoGrupos_Shown(object sender, EventArgs e)
        {
            this.txtDescricao.Focus();
        }

        /// <summary>
        /// Saves the data page in three steps: it writes the group itself, rewrites all of its
        /// permission links from tvAGInclusos, and then reloads and rebuilds the tree.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Aqui, quando na alteração, primeiramente, é removido os itens antigos, para então incluir os novos selecionados pelo estado.
                if (this.tipo != "A")
                    AG = new AcessoGrupos();

                // The description is taken as typed. txtDescricao upper-cases its input and
                // accepts up to 30 characters.
                AG.Descricao = this.txtDescricao.Text;

                // The links below are keyed on AG.idAcessoGrupo. On insert they use whatever id AG
                // carries after IncluirAcessoGrupo returns.
                if (this.tipo != "A") this.objAcesso.IncluirAcessoGrupo(AG);
                else this.objAcesso.AlterarAcessoGrupo(AG);

                // Saving replaces the group's links wholesale: every old link is deleted, then one
                // is inserted per node left in tvAGInclusos. If an insert throws, the catch only
                // shows the message, and the links deleted above are not restored here.
                this.objAcesso.ExcluirTodosAcessoPorGrupo(AG.idAcessoGrupo);
                // Only the nodes still in tvAGInclusos count, and the colours set while moving
                // nodes play no part. An empty granted list saves the group with no links.
                foreach(TreeNode tn in this.tvAGInclusos.Nodes)
                {
                    // Each link object carries only keys: the type's Chave, taken from the node
                    // Tag, and the group id.
                    AcessoPorGrupo AP = new AcessoPorGrupo()
                    {
                        Acesso = new AcessoTipo() { Chave = tn.Tag.ToString()},
                        Grupo = new AcessoGrupos() { idAcessoGrupo = AG.idAcessoGrupo}
                    };

                    this.objAcesso.IncluirAcessoPorGrupo(AP);
                }

                this.btLimitar.Visible = true;
                // The message reads tipo before the next line sets it to "A". Swapping these two
                // lines would report every insert as "alterado".
                MessageBox.Show("Grupo de acesso " + (this.tipo != "A" ? "cadastrado" : "alterado") + " com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After the first save, later saves of the same group go through
                // AlterarAcessoGrupo instead of inserting again.
                this.tipo = "A";

                this.CarregarListas();
                // Rebuilding selects tabRelacao, so after a save the list page is shown while AG
                // and tipo still describe the saved group.
                this.CarregarTreeView();
                // A saved group can now be deleted from the list page.
                this.btExcluir.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the data page for a new group. btExcluir_Click also calls this after a deletion.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            // Clearing AG here pairs with hiding btLimitar below, so the time-limit form can only
            // open for a loaded or saved group.
            this.AG = null;

            // Any moves made for a previously shown group are discarded here.
            this.AcessoTiposNovoGrupo();

            this.btLimitar.Visible = false;
            // Excluir is disabled because there is no stored group to delete yet.
            this.btExcluir.Enabled = false;
            this.tabAcessoGrupo.SelectedTabPage = this.tabDados;
            this.txtDescricao.Text = string.Empty;
            // "I" makes the next Gravar insert a new group.
            this.tipo = "I";

            this.txtDescricao.Focus();
        }

        /// <summary>
        /// Runs on every page change, including the changes made in code by CarregarTreeView,
        /// ExibirDados, btNovo_Click and btVoltar_Click.
        /// </summary>
        private void tabAcessoGrupo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // On tabDados, Alterar is disabled while Voltar and Gravar are on. On tabRelacao it is
            // the reverse.
            this.btAlterar.Enabled = !(e.Page == this.tabDados);
            this.btVoltar.Visible = this.btGravar.Enabled = !(e.Page == this.tabRelacao);
        }

        /// <summary>
        /// Opens the selected group for editing. Only a group node qualifies, using the same
        /// type-name test as btExcluir_Click.
        /// </summary>
        private void Alterar()
        {
            if (this.tvGrupos.SelectedNode == null)
                return;

            object tag = this.tvGrupos.SelectedNode.Tag;
            if (tag != null && tag.GetType().Name == "AcessoGrupos")
            {
                this.ExibirDados(((AcessoGrupos)tag).idAcessoGrupo);
                // Excluir is re-enabled here, because btNovo_Click may have disabled it.
                this.btExcluir.Enabled = true;
            }
            else
            {
                MessageBox.Show("É necessário selecionar um grupo de acesso para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            this.Alterar();
        }

        private void btLimitar_Click(object sender, EventArgs e)
        {
            // AG is set whenever this button is visible: by ExibirDados or by a successful save.
            frmAcessoTempos frmAT = new frmAcessoTempos(this.AG.idAcessoGrupo);
            // ShowDialog blocks until the time-limit form closes, and nothing on this form is
            // reloaded afterwards.
            frmAT.ShowInTaskbar = false;
            frmAT.ShowDialog();
        }

        private void frmAcessoGrupos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Fills the detail panel below the tree for the given node. It shows only the label pairs
        /// that fit the node's kind, which is a group, a permission link or a person.
        /// </summary>
        private void TratarNo(TreeNode tn)
        {
            // Tag must be non-null here. AfterSelect passes the parent group node for untagged
            // folders.
            string tipo = tn.Tag.GetType().Name;
            this.lblTituloGrupo.Visible = this.lblGrupo.Visible = true;
            // Only a group node enables Excluir and Alterar. Selecting a person or a permission
            // disables both.
            this.btExcluir.Enabled = this.btAlterar.Enabled = tipo == "AcessoGrupos";

            if (tipo == "AcessoGrupos")
            {
                AcessoGrupos grupo = (AcessoGrupos)tn.Tag;
                // For example, a group with id 3 and description "VENDAS" is shown as "3 -
                // VENDAS".
                this.lblGrupo.Text = string.Format("{0} - {1}", grupo.idAcessoGrupo, grupo.Descricao);

                // The counts are read from the child folders' node counts, not from the cached
                // lists.
                foreach (TreeNode nos in tn.Nodes)
                {
                    // Folder nodes are matched by the start of their text ("Usuários (n)",
                    // "Permissões (n)"), so renaming those labels in CarregarTreeView breaks these
                    // counts.
                    if (nos.Text.Contains("Usu"))
                        this.lblQtdUsuarios.Text = nos.Nodes.Count.ToString();
                    else if (nos.Text.Contains("Per"))
                        this.lblQtdPermissoes.Text = nos.Nodes.Count.ToString();
                }

                this.pbFoto.Visible = this.lblTituloNome.Visible = this.lblNome.Visible = this.lblTituloDepartamentoFuncao.Visible =
                this.lblDepartamentoFuncao.Visible = this.lblTituloUltimoAcesso.Visible = this.lblUltimoAcesso.Visible =
                this.lblTituloLogin.Visible = this.lblLogin.Visible = this.lblTituloPermissao.Visible = this.lblPermissao.Visible = 
                this.lblTituloOutrosGrupos.Visible = this.lblOutrosGrupos.Visible = false;

                this.lblTituloQtdPermissoes.Visible = this.lblQtdPermissoes.Visible = this.lblTituloQtdUsuarios.Visible = this.lblQtdUsuarios.Visible = true;
            }
            else if (tipo == "AcessoPorGrupo")
            {
                // The group shown comes from the link's own Grupo, not from the parent node in the
                // tree.
                AcessoPorGrupo ga = (AcessoPorGrupo)tn.Tag;
                this.lblGrupo.Text = string.Format("{0} - {1}", ga.Grupo.idAcessoGrupo, ga.Grupo.Descricao);
                this.lblPermissao.Text = tn.Text;
                // OutrosGrupos is read from the linked type, and here it is only capitalised.
                this.lblOutrosGrupos.Text = Converter.toPrimeiraMaiuscula(ga.Acesso.OutrosGrupos);
                
                this.pbFoto.Visible = this.lblTituloNome.Visible = this.lblNome.Visible = this.lblTituloDepartamentoFuncao.Visible =
                this.lblDepartamentoFuncao.Visible = this.lblTituloUltimoAcesso.Visible = this.lblUltimoAcesso.Visible =
                this.lblTituloLogin.Visible = this.lblLogin.Visible = this.lblTituloQtdPermissoes.Visible = 
                this.lblQtdPermissoes.Visible = this.lblTituloQtdUsuarios.Visible = this.lblQtdUsuarios.Visible = false;

                this.lblTituloPermissao.Visible = this.lblPermissao.Visible = this.lblTituloOutrosGrupos.Visible = this.lblOutrosGrupos.Visible = true;
            }
            else if (tipo == "Pessoas")
            {
                // The group label comes from p.GrupoAcesso, which must be set for every person
                // placed in the tree.
                Pessoas p = (Pessoas)tn.Tag;
                this.lblGrupo.Text = string.Format("{0} - {1}", p.GrupoAcesso.idAcessoGrupo, p.GrupoAcesso.Descricao);
                this.lblNome.Text = Converter.toPrimeiraMaiuscula(p.Nome);
                this.lblLogin.Text = p.Login.ToLower();
                this.lblDepartamentoFuncao.Text = Converter.toPrimeiraMaiuscula(p.DescricaoDepartamento + " / " + p.DescricaoFuncao);
                this.lblUltimoAcesso.Text = p.UltimaConexao.ToString();

                // Without a photo, a placeholder is chosen by Sexo. "M" gets UserNone, and any
                // other value, including null, gets UserNoneF.
                if (p.Foto != null)
                    this.pbFoto.BackgroundImage = p.Foto;
                else
                    this.pbFoto.BackgroundImage = p.Sexo == "M" ? Resources.UserNone : Resources.UserNoneF;

                this.pbFoto.Visible = this.lblTituloNome.Visible = this.lblNome.Visible = this.lblTituloDepartamentoFuncao.Visible =
                this.lblDepartamentoFuncao.Visible = this.lblTituloUltimoAcesso.Visible = this.lblUltimoAcesso.Visible =
                this.lblTituloLogin.Visible = this.lblLogin.Visible = true;

                this.lblTituloQtdPermissoes.Visible = this.lblQtdPermissoes.Visible = this.lblTituloQtdUsuarios.Visible =
                this.lblQtdUsuarios.Visible = this.lblTituloPermissao.Visible = this.lblPermissao.Visible =
                this.lblTituloOutrosGrupos.Visible = this.lblOutrosGrupos.Visible = false;
            }
        }
        
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only the "Usuários" and "Permissões" folder nodes have no Tag. Selecting one shows
            // its parent group, so TratarNo always gets a node with a non-null Tag.
            if (e.Node.Tag != null) TratarNo(e.Node);
            else TratarNo(e.Node.Parent);
        }

        /// <summary>
        /// Double-clicking a person opens frmPessoas for that idPessoa. Double-clicking a group or
        /// a permission does nothing.
        /// </summary>
        private void tvGrupos_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Folder nodes have no Tag and stop here.
            if (e.Node.Tag == null) return;

            object tag = e.Node.Tag;
            if (tag != null && tag.GetType().Name == "Pessoas")
            {
                frmPessoas frm = new frmPessoas(((Pessoas)tag).idPessoa);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                // Rebuilds the tree from the lists as currently cached. CarregarListas is not
                // called here.
                if (frm.GetGravou)
                    this.CarregarTreeView();
            }
        }

        private void tvGrupos_KeyDown(object sender, KeyEventArgs e)
        {
            // Only permission leaves react to Delete. Other selected nodes fall through without a
            // prompt.
            if (e.KeyCode == Keys.Delete)
            {
                // Handled is set before any checks, so every Delete press on the tree is marked
                // handled, whichever node is selected.
                e.Handled = true;
                try
                {
                    // With nothing selected, SelectedNode is null, and the exception raised on the
                    // next line is shown by the catch.
                    object tag = this.tvGrupos.SelectedNode.Tag;
                    if (tag != null && tag.GetType().Name == "AcessoPorGrupo")
                    {
                        AcessoTipo at = ((AcessoPorGrupo)tag).Acesso;
                        // A permission leaf sits under its "Permissões" folder, which sits under
                        // the group node. Parent.Parent is therefore the group that owns the
                        // permission.
                        AcessoGrupos ag = (AcessoGrupos)this.tvGrupos.SelectedNode.Parent.Parent.Tag;

                        string paginas = at.Descricao;
                        string grupo = ag.Descricao;

                        if (MessageBox.Show("Deseja retirar a permissão \"" + paginas + "\"\ndo grupo \"" + grupo + "\"?", "Removendo permissão...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

                        // This removes the link in storage at once, without waiting for Gravar.
                        // The tree is then patched in place rather than rebuilt.
                        objAcesso.ExcluirAcessoGrupo(ag.idAcessoGrupo, at.Chave);
                        // Removing the cached link keeps ListaAcessosPorGrupo in step, so a later
                        // ExibirDados for this group no longer lists the type as granted.
                        this.ListaAcessosPorGrupo.Remove((AcessoPorGrupo)tag);
                        // The folder must be captured before removal, because the removed node's
                        // Parent becomes null afterwards.
                        TreeNode pastaPermissoes = this.tvGrupos.SelectedNode.Parent;
                        tvGrupos.Nodes.Remove(this.tvGrupos.SelectedNode);
                        // The folder recounts after the removal. For example, "Permissões (5)"
                        // becomes "Permissões (4)".
                        pastaPermissoes.Text = "Permissões (" + pastaPermissoes.Nodes.Count.ToString() + ")";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Moves the selected available permission into the granted list. Nothing is stored until
        /// Gravar.
        /// </summary>
        private void AdicionarUm()
        {
            if (this.tvAGIncluir.SelectedNode == null)
                return;

            TreeNode tn = this.tvAGIncluir.SelectedNode;
            int NodeIndex = tn.Index;

            // The node object itself moves, so its Tag (the Chave) and its text go with it.
            this.tvAGIncluir.Nodes.Remove(tn);
            // Yellow marks a permission moved into the group and LightCoral one moved out. Buscar
            // resets both colours to Transparent before highlighting.
            tn.BackColor = Color.Yellow;
            // The node is appended at the end of tvAGInclusos, not inserted in sorted position.
            this.tvAGInclusos.Nodes.Add(tn);

            // The next node slides into the freed index and is selected, so repeated clicks walk
            // down the list. With nodes A, B, C, moving B (index 1) selects C. Moving the last
            // node selects nothing.
            if (NodeIndex < this.tvAGIncluir.Nodes.Count)
            {
                this.tvAGIncluir.SelectedNode = this.tvAGIncluir.Nodes[NodeIndex];
                this.tvAGIncluir.Select();
            }
        }

        /// <summary>
        /// Moves every available permission into the granted list and marks each one yellow.
        /// </summary>
        private void AdicionarTodos()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Removing index 0 shifts the rest up. Always taking index 0 empties the list
                // without skipping nodes.
                while (this.tvAGIncluir.Nodes.Count > 0)
                {
                    TreeNode tn = this.tvAGIncluir.Nodes[0];

                    this.tvAGIncluir.Nodes.Remove(tn);
                    tn.BackColor = Color.Yellow;
                    this.tvAGInclusos.Nodes.Add(tn);
                }
            }
            catch { }
            finally
            {
                // The finally block restores the cursor even if a move throws, and the empty catch
                // swallows that exception.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like AdicionarTodos in the other direction: it empties tvAGInclusos into
        /// tvAGIncluir and marks each node LightCoral. A save after this leaves the group with no
        /// links.
        /// </summary>
        private void RemoverTodos()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                while (this.tvAGInclusos.Nodes.Count > 0)
                {
                    TreeNode tn = this.tvAGInclusos.Nodes[0];
                   
                    this.tvAGInclusos.Nodes.Remove(tn);
                    tn.BackColor = Color.LightCoral;
                    this.tvAGIncluir.Nodes.Add(tn);
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like AdicionarUm for the granted list, with the same selection of the next node.
        /// </summary>
        private void RemoverUm()
        {
            if (this.tvAGInclusos.SelectedNode == null)
                return;

            TreeNode tn = this.tvAGInclusos.SelectedNode;
            int NodeIndex = tn.Index;

            // NodeIndex was captured before this removal, because Index no longer refers to the
            // old list once the node has moved.
            this.tvAGInclusos.Nodes.Remove(this.tvAGInclusos.SelectedNode);
            tn.BackColor = Color.LightCoral;
            this.tvAGIncluir.Nodes.Add(tn);

            if (NodeIndex < this.tvAGInclusos.Nodes.Count)
            {
                this.tvAGInclusos.SelectedNode = this.tvAGInclusos.Nodes[NodeIndex];
                this.tvAGInclusos.Select();
            }
        }

        private void btAdicionarUm_Click(object sender, EventArgs e)
        {
            this.AdicionarUm();
        }

        private void btAdicionarTodos_Click(object sender, EventArgs e)
        {
            this.AdicionarTodos();
        }

        private void btRemoverTodos_Click(object sender, EventArgs e)
        {
            this.RemoverTodos();
        }

        private void btRemoverUm_Click(object sender, EventArgs e)
        {
            this.RemoverUm();
        }

        /// <summary>
        /// Double-click on either side acts on SelectedNode, not on e.Node.
        /// </summary>
        private void tvAGIncluir_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.AdicionarUm();
        }

        private void tvAGInclusos_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.RemoverUm();
        }

        /// <summary>
        /// Highlights matches in both permission lists, yellow for granted and LightCoral for
        /// available. A node matching any of the terms is coloured. For example, with "CAD REL", a
        /// node reading "Cadastro" matches through "CAD", and one reading "Relatório" matches
        /// through "REL".
        /// </summary>
        private void Buscar()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The reset comes first so that highlights from an earlier search or from earlier
                // moves do not linger.
                foreach (TreeNode row in tvAGInclusos.Nodes) row.BackColor = Color.Transparent;
                foreach (TreeNode row in tvAGIncluir.Nodes) row.BackColor = Color.Transparent;

                // txtBusca forces upper case, so each term is compared against upper-cased node
                // text. An empty box or a doubled space yields an empty term, and Contains("") is
                // true, so every node gets highlighted.
                string[] texto = this.txtBusca.Text.Split(' ');
                foreach (string t in texto)
                {
                    foreach (TreeNode row in tvAGInclusos.Nodes)
                        if (row.Text.ToUpper().Contains(t)) row.BackColor = Color.Yellow;
                    foreach (TreeNode row in tvAGIncluir.Nodes)
                        if (row.Text.ToUpper().Contains(t)) row.BackColor = Color.LightCoral;
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the magnifier button.
        /// </summary>
        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = false;
                this.Buscar();
            }
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            this.Buscar();
        }

        /// <summary>
        /// Returns to the list page without saving. The data page keeps its contents, and AG and
        /// tipo keep their values.
        /// </summary>
        private void btVoltar_Click(object sender, EventArgs e)
        {
            this.tabAcessoGrupo.SelectedTabPage = this.tabRelacao;
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This container holds components that InitializeComponent registers with it, such as
        /// imagens and toolTip. It is disposed together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with two pages. Tab headers are hidden (ShowTabHeader is False), so
        /// pages change only from code. Gravar starts disabled, and Voltar and Limitar start
        /// hidden. All labels in the detail panel start hidden until TratarNo shows the ones that
        /// fit the node.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAcessoGrupos));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            this.panelControl1 = new PanelControl();
            this.tabAcessoGrupo = new XtraTabControl();
            this.tabRelacao = new XtraTabPage();
            this.groupControl1 = new GroupControl();
            this.tvGrupos = new TreeView();
            this.imagens = new ImageList(this.components);
            this.panel2 = new Panel();
            this.panelControl2 = new PanelControl();
            this.panel7 = new Panel();
            this.lblUltimoAcesso = new Label();
            this.lblTituloUltimoAcesso = new Label();
            this.panel6 = new Panel();
            this.lblOutrosGrupos = new Label();
            this.lblDepartamentoFuncao = new Label();
            this.lblTituloDepartamentoFuncao = new Label();
            this.panel5 = new Panel();
            this.lblTituloOutrosGrupos = new Label();
            this.lblLogin = new Label();
            this.lblTituloLogin = new Label();
            this.lblQtdPermissoes = new Label();
            this.lblTituloQtdPermissoes = new Label();
            this.panel4 = new Panel();
            this.lblPermissao = new Label();
            this.lblTituloPermissao = new Label();
            this.lblNome = new Label();
            this.lblTituloNome = new Label();
            this.lblQtdUsuarios = new Label();
            this.lblTituloQtdUsuarios = new Label();
            this.panel3 = new Panel();
            this.lblGrupo = new Label();
            this.lblTituloGrupo = new Label();
            this.pbFoto = new PictureBox();
            this.tabDados = new XtraTabPage();
            this.panel8 = new Panel();
            this.groupControl2 = new GroupControl();
            this.tvAGIncluir = new TreeView();
            this.panel11 = new Panel();
            this.btRemoverTodos = new zBotao();
            this.btRemoverUm = new zBotao();
            this.btAdicionarTodos = new zBotao();
            this.btAdicionarUm = new zBotao();
            this.gpAcessos = new GroupControl();
            this.tvAGInclusos = new TreeView();
            this.panel10 = new Panel();
            this.txtBusca = new zCaixaTexto();
            this.btPesquisar2 = new zBotao();
            this.panel9 = new Panel();
            this.btLimitar = new SimpleButton();
            this.txtDescricao = new zCaixaTexto();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btFechar = new SimpleButton();
            this.btVoltar = new SimpleButton();
            this.btAlterar = new SimpleButton();
            this.btNovo = new SimpleButton();
            this.btGravar = new SimpleButton();
            this.btExcluir = new SimpleButton();
            this.pnCabecalho = new Panel();
            this.lblTitulo = new Label();
            this.toolTip = new ToolTipController(this.components);
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabAcessoGrupo)).BeginInit();
            this.tabAcessoGrupo.SuspendLayout();
            this.tabRelacao.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pbFoto)).BeginInit();
            this.tabDados.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel11.SuspendLayout();
            ((ISupportInitialize)(this.gpAcessos)).BeginInit();
            this.gpAcessos.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabAcessoGrupo);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new Size(784, 519);
            this.panelControl1.TabIndex = 7;
            // 
            // tabAcessoGrupo
            // 
            this.tabAcessoGrupo.Dock = DockStyle.Fill;
            this.tabAcessoGrupo.Location = new Point(5, 5);
            this.tabAcessoGrupo.Name = "tabAcessoGrupo";
            this.tabAcessoGrupo.SelectedTabPage = this.tabRelacao;
            this.tabAcessoGrupo.ShowTabHeader = DefaultBoolean.False;
            this.tabAcessoGrupo.Size = new Size(777, 470);
            this.tabAcessoGrupo.TabIndex = 0;
            this.tabAcessoGrupo.TabPages.AddRange(new XtraTabPage[] {
            this.tabRelacao,
            this.tabDados});
            this.tabAcessoGrupo.SelectedPageChanged += new TabPageChangedEventHandler(this.tabAcessoGrupo_SelectedPageChanged);
            // 
            // tabRelacao
            // 
            this.tabRelacao.Controls.Add(this.groupControl1);
            this.tabRelacao.Controls.Add(this.panel2);
            this.tabRelacao.Controls.Add(this.panelControl2);
            this.tabRelacao.Name = "tabRelacao";
            this.tabRelacao.Padding = new Padding(5);
            this.tabRelacao.Size = new Size(771, 464);
            this.tabRelacao.Text = "Relação de grupos de acesso";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tvGrupos);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(5, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(761, 354);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Selecione um grupo ou usuário, para exibir informações no quadro abaixo:";
            // 
            // tvGrupos
            // 
            this.tvGrupos.BorderStyle = BorderStyle.None;
            this.tvGrupos.Dock = DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imagens;
            this.tvGrupos.Location = new Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 0;
            this.tvGrupos.Size = new Size(757, 330);
            this.tvGrupos.TabIndex = 1;
            this.tvGrupos.AfterSelect += new TreeViewEventHandler(this.tvGrupos_AfterSelect);
            this.tvGrupos.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvGrupos_NodeMouseDoubleClick);
            this.tvGrupos.KeyDown += new KeyEventHandler(this.tvGrupos_KeyDown);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = Color.Transparent;
            this.imagens.Images.SetKeyName(0, "user-group.png");
            this.imagens.Images.SetKeyName(1, "user.png");
            this.imagens.Images.SetKeyName(2, "folder.png");
            this.imagens.Images.SetKeyName(3, "key.png");
            this.imagens.Images.SetKeyName(4, "pin-red.png");
            this.imagens.Images.SetKeyName(5, "pin-green.png");
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(5, 359);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(761, 5);
            this.panel2.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panel7);
            this.panelControl2.Controls.Add(this.panel6);
            this.panelControl2.Controls.Add(this.panel5);
            this.panelControl2.Controls.Add(this.panel4);
            this.panelControl2.Controls.Add(this.panel3);
            this.panelControl2.Controls.Add(this.pbFoto);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(5, 364);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new Padding(8);
            this.panelControl2.Size = new Size(761, 95);
            this.panelControl2.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblUltimoAcesso);
            this.panel7.Controls.Add(this.lblTituloUltimoAcesso);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(85, 70);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new Padding(3, 0, 0, 0);
            this.panel7.Size = new Size(666, 15);
            this.panel7.TabIndex = 9;
            // 
            // lblUltimoAcesso
            // 
            this.lblUltimoAcesso.AutoSize = true;
            this.lblUltimoAcesso.Dock = DockStyle.Left;
            this.lblUltimoAcesso.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUltimoAcesso.ForeColor = Color.Black;
            this.lblUltimoAcesso.Location = new Point(90, 0);
            this.lblUltimoAcesso.Name = "lblUltimoAcesso";
            this.lblUltimoAcesso.Size = new Size(16, 15);
            this.lblUltimoAcesso.TabIndex = 1;
            this.lblUltimoAcesso.Text = "...";
            this.lblUltimoAcesso.Visible = false;
            // 
            // lblTituloUltimoAcesso
            // 
            this.lblTituloUltimoAcesso.AutoSize = true;
            this.lblTituloUltimoAcesso.Dock = DockStyle.Left;
            this.lblTituloUltimoAcesso.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloUltimoAcesso.Location = new Point(3, 0);
            this.lblTituloUltimoAcesso.Name = "lblTituloUltimoAcesso";
            this.lblTituloUltimoAcesso.Size = new Size(87, 15);
            this.lblTituloUltimoAcesso.TabIndex = 0;
            this.lblTituloUltimoAcesso.Text = "Último acesso:";
            this.lblTituloUltimoAcesso.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblOutrosGrupos);
            this.panel6.Controls.Add(this.lblDepartamentoFuncao);
            this.panel6.Controls.Add(this.lblTituloDepartamentoFuncao);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(85, 55);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new Padding(3, 0, 0, 0);
            this.panel6.Size = new Size(666, 15);
            this.panel6.TabIndex = 8;
            // 
            // lblOutrosGrupos
            // 
            this.lblOutrosGrupos.AutoSize = true;
            this.lblOutrosGrupos.Dock = DockStyle.Left;
            this.lblOutrosGrupos.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOutrosGrupos.ForeColor = Color.Black;
            this.lblOutrosGrupos.Location = new Point(154, 0);
            this.lblOutrosGrupos.Name = "lblOutrosGrupos";
            this.lblOutrosGrupos.Padding = new Padding(20, 0, 0, 0);
            this.lblOutrosGrupos.Size = new Size(36, 15);
            this.lblOutrosGrupos.TabIndex = 8;
            this.lblOutrosGrupos.Text = "...";
            this.lblOutrosGrupos.Visible = false;
            // 
            // lblDepartamentoFuncao
            // 
            this.lblDepartamentoFuncao.AutoSize = true;
            this.lblDepartamentoFuncao.Dock = DockStyle.Left;
            this.lblDepartamentoFuncao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartamentoFuncao.ForeColor = Color.Black;
            this.lblDepartamentoFuncao.Location = new Point(138, 0);
            this.lblDepartamentoFuncao.Name = "lblDepartamentoFuncao";
            this.lblDepartamentoFuncao.Size = new Size(16, 15);
            this.lblDepartamentoFuncao.TabIndex = 1;
            this.lblDepartamentoFuncao.Text = "...";
            this.lblDepartamentoFuncao.Visible = false;
            // 
            // lblTituloDepartamentoFuncao
            // 
            this.lblTituloDepartamentoFuncao.AutoSize = true;
            this.lblTituloDepartamentoFuncao.Dock = DockStyle.Left;
            this.lblTituloDepartamentoFuncao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloDepartamentoFuncao.Location = new Point(3, 0);
            this.lblTituloDepartamentoFuncao.Name = "lblTituloDepartamentoFuncao";
            this.lblTituloDepartamentoFuncao.Size = new Size(135, 15);
            this.lblTituloDepartamentoFuncao.TabIndex = 0;
            this.lblTituloDepartamentoFuncao.Text = "Departamento/função:";
            this.lblTituloDepartamentoFuncao.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblTituloOutrosGrupos);
            this.panel5.Controls.Add(this.lblLogin);
            this.panel5.Controls.Add(this.lblTituloLogin);
            this.panel5.Controls.Add(this.lblQtdPermissoes);
            this.panel5.Controls.Add(this.lblTituloQtdPermissoes);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(85, 40);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new Padding(3, 0, 0, 0);
            this.panel5.Size = new Size(666, 15);
            this.panel5.TabIndex = 7;
            // 
            // lblTituloOutrosGrupos
            // 
            this.lblTituloOutrosGrupos.AutoSize = true;
            this.lblTituloOutrosGrupos.Dock = DockStyle.Left;
            this.lblTituloOutrosGrupos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloOutrosGrupos.Location = new Point(287, 0);
            this.lblTituloOutrosGrupos.Name = "lblTituloOutrosGrupos";
            this.lblTituloOutrosGrupos.Size = new Size(227, 15);
            this.lblTituloOutrosGrupos.TabIndex = 6;
            this.lblTituloOutrosGrupos.Text = "Outros grupos com a mesma permissão:";
            this.lblTituloOutrosGrupos.Visible = false;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Dock = DockStyle.Left;
            this.lblLogin.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLogin.ForeColor = Color.Black;
            this.lblLogin.Location = new Point(271, 0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(16, 15);
            this.lblLogin.TabIndex = 3;
            this.lblLogin.Text = "...";
            this.lblLogin.Visible = false;
            // 
            // lblTituloLogin
            // 
            this.lblTituloLogin.AutoSize = true;
            this.lblTituloLogin.Dock = DockStyle.Left;
            this.lblTituloLogin.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloLogin.Location = new Point(175, 0);
            this.lblTituloLogin.Name = "lblTituloLogin";
            this.lblTituloLogin.Size = new Size(96, 15);
            this.lblTituloLogin.TabIndex = 2;
            this.lblTituloLogin.Text = "Login de acesso:";
            this.lblTituloLogin.Visible = false;
            // 
            // lblQtdPermissoes
            // 
            this.lblQtdPermissoes.AutoSize = true;
            this.lblQtdPermissoes.Dock = DockStyle.Left;
            this.lblQtdPermissoes.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdPermissoes.ForeColor = Color.Black;
            this.lblQtdPermissoes.Location = new Point(159, 0);
            this.lblQtdPermissoes.Name = "lblQtdPermissoes";
            this.lblQtdPermissoes.Size = new Size(16, 15);
            this.lblQtdPermissoes.TabIndex = 1;
            this.lblQtdPermissoes.Text = "...";
            this.lblQtdPermissoes.Visible = false;
            // 
            // lblTituloQtdPermissoes
            // 
            this.lblTituloQtdPermissoes.AutoSize = true;
            this.lblTituloQtdPermissoes.Dock = DockStyle.Left;
            this.lblTituloQtdPermissoes.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloQtdPermissoes.Location = new Point(3, 0);
            this.lblTituloQtdPermissoes.Name = "lblTituloQtdPermissoes";
            this.lblTituloQtdPermissoes.Size = new Size(156, 15);
            this.lblTituloQtdPermissoes.TabIndex = 0;
            this.lblTituloQtdPermissoes.Text = "Quantidade de permissões:";
            this.lblTituloQtdPermissoes.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblPermissao);
            this.panel4.Controls.Add(this.lblTituloPermissao);
            this.panel4.Controls.Add(this.lblNome);
            this.panel4.Controls.Add(this.lblTituloNome);
            this.panel4.Controls.Add(this.lblQtdUsuarios);
            this.panel4.Controls.Add(this.lblTituloQtdUsuarios);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(85, 25);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(3, 0, 0, 0);
            this.panel4.Size = new Size(666, 15);
            this.panel4.TabIndex = 6;
            // 
            // lblPermissao
            // 
            this.lblPermissao.AutoSize = true;
            this.lblPermissao.Dock = DockStyle.Left;
            this.lblPermissao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPermissao.ForeColor = Color.Black;
            this.lblPermissao.Location = new Point(344, 0);
            this.lblPermissao.Name = "lblPermissao";
            this.lblPermissao.Size = new Size(16, 15);
            this.lblPermissao.TabIndex = 5;
            this.lblPermissao.Text = "...";
            this.lblPermissao.Visible = false;
            // 
            // lblTituloPermissao
            // 
            this.lblTituloPermissao.AutoSize = true;
            this.lblTituloPermissao.Dock = DockStyle.Left;
            this.lblTituloPermissao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloPermissao.Location = new Point(278, 0);
            this.lblTituloPermissao.Name = "lblTituloPermissao";
            this.lblTituloPermissao.Size = new Size(66, 15);
            this.lblTituloPermissao.TabIndex = 4;
            this.lblTituloPermissao.Text = "Permissão:";
            this.lblTituloPermissao.Visible = false;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Dock = DockStyle.Left;
            this.lblNome.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.ForeColor = Color.Black;
            this.lblNome.Location = new Point(262, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(16, 15);
            this.lblNome.TabIndex = 3;
            this.lblNome.Text = "...";
            this.lblNome.Visible = false;
            // 
            // lblTituloNome
            // 
            this.lblTituloNome.AutoSize = true;
            this.lblTituloNome.Dock = DockStyle.Left;
            this.lblTituloNome.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloNome.Location = new Point(158, 0);
            this.lblTituloNome.Name = "lblTituloNome";
            this.lblTituloNome.Size = new Size(104, 15);
            this.lblTituloNome.TabIndex = 2;
            this.lblTituloNome.Text = "Nome do usuário:";
            this.lblTituloNome.Visible = false;
            // 
            // lblQtdUsuarios
            // 
            this.lblQtdUsuarios.AutoSize = true;
            this.lblQtdUsuarios.Dock = DockStyle.Left;
            this.lblQtdUsuarios.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdUsuarios.ForeColor = Color.Black;
            this.lblQtdUsuarios.Location = new Point(142, 0);
            this.lblQtdUsuarios.Name = "lblQtdUsuarios";
            this.lblQtdUsuarios.Size = new Size(16, 15);
            this.lblQtdUsuarios.TabIndex = 1;
            this.lblQtdUsuarios.Text = "...";
            this.lblQtdUsuarios.Visible = false;
            // 
            // lblTituloQtdUsuarios
            // 
            this.lblTituloQtdUsuarios.AutoSize = true;
            this.lblTituloQtdUsuarios.Dock = DockStyle.Left;
            this.lblTituloQtdUsuarios.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloQtdUsuarios.Location = new Point(3, 0);
            this.lblTituloQtdUsuarios.Name = "lblTituloQtdUsuarios";
            this.lblTituloQtdUsuarios.Size = new Size(139, 15);
            this.lblTituloQtdUsuarios.TabIndex = 0;
            this.lblTituloQtdUsuarios.Text = "Quantidade de usuários:";
            this.lblTituloQtdUsuarios.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblGrupo);
            this.panel3.Controls.Add(this.lblTituloGrupo);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(85, 10);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(3, 0, 0, 0);
            this.panel3.Size = new Size(666, 15);
            this.panel3.TabIndex = 5;
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Dock = DockStyle.Left;
            this.lblGrupo.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupo.ForeColor = Color.Black;
            this.lblGrupo.Location = new Point(104, 0);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new Size(16, 15);
            this.lblGrupo.TabIndex = 1;
            this.lblGrupo.Text = "...";
            this.lblGrupo.Visible = false;
            // 
            // lblTituloGrupo
            // 
            this.lblTituloGrupo.AutoSize = true;
            this.lblTituloGrupo.Dock = DockStyle.Left;
            this.lblTituloGrupo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloGrupo.Location = new Point(3, 0);
            this.lblTituloGrupo.Name = "lblTituloGrupo";
            this.lblTituloGrupo.Size = new Size(101, 15);
            this.lblTituloGrupo.TabIndex = 0;
            this.lblTituloGrupo.Text = "Grupo de acesso:";
            this.lblTituloGrupo.Visible = false;
            // 
            // pbFoto
            // 
            this.pbFoto.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbFoto.Dock = DockStyle.Left;
            this.pbFoto.Location = new Point(10, 10);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new Size(75, 75);
            this.pbFoto.TabIndex = 0;
            this.pbFoto.TabStop = false;
            this.pbFoto.Visible = false;
            // 
            // tabDados
            // 
            this.tabDados.Controls.Add(this.panel8);
            this.tabDados.Controls.Add(this.panel10);
            this.tabDados.Controls.Add(this.panel9);
            this.tabDados.Name = "tabDados";
            this.tabDados.Padding = new Padding(8);
            this.tabDados.Size = new Size(771, 464);
            this.tabDados.Text = "Dados do grupo de acesso";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupControl2);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Controls.Add(this.gpAcessos);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(8, 45);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(755, 386);
            this.panel8.TabIndex = 11;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tvAGIncluir);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(392, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(363, 386);
            this.groupControl2.TabIndex = 35;
            this.groupControl2.Text = "Permissões que podem ser adicionadas ao grupo:";
            // 
            // tvAGIncluir
            // 
            this.tvAGIncluir.BorderStyle = BorderStyle.None;
            this.tvAGIncluir.Dock = DockStyle.Fill;
            this.tvAGIncluir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvAGIncluir.ImageIndex = 4;
            this.tvAGIncluir.ImageList = this.imagens;
            this.tvAGIncluir.Location = new Point(2, 22);
            this.tvAGIncluir.Name = "tvAGIncluir";
            this.tvAGIncluir.SelectedImageIndex = 4;
            this.tvAGIncluir.Size = new Size(359, 362);
            this.tvAGIncluir.TabIndex = 5;
            this.tvAGIncluir.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvAGIncluir_NodeMouseDoubleClick);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btRemoverTodos);
            this.panel11.Controls.Add(this.btRemoverUm);
            this.panel11.Controls.Add(this.btAdicionarTodos);
            this.panel11.Controls.Add(this.btAdicionarUm);
            this.panel11.Dock = DockStyle.Left;
            this.panel11.Location = new Point(363, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new Padding(4, 140, 4, 140);
            this.panel11.Size = new Size(29, 386);
            this.panel11.TabIndex = 36;
            // 
            // btRemoverTodos
            // 
            this.btRemoverTodos.BackColor = Color.Transparent;
            this.btRemoverTodos.BackgroundImageLayout = ImageLayout.Stretch;
            this.btRemoverTodos.Cursor = Cursors.Hand;
            this.btRemoverTodos.Dock = DockStyle.Bottom;
            this.btRemoverTodos.FlatAppearance.BorderSize = 0;
            this.btRemoverTodos.FlatStyle = FlatStyle.Flat;
            this.btRemoverTodos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btRemoverTodos.ForeColor = Color.Navy;
            this.btRemoverTodos.Image = Resources.setas_direita;
            this.btRemoverTodos.ImagemClique = Resources.branco_16x16;
            this.btRemoverTodos.ImagemFundo = Resources.branco_16x16;
            this.btRemoverTodos.ImagemInativo = Resources.branco_16x16;
            this.btRemoverTodos.ImagemMouse = Resources.FundoBotao;
            this.btRemoverTodos.Location = new Point(4, 204);
            this.btRemoverTodos.Margin = new Padding(0, 3, 3, 3);
            this.btRemoverTodos.Name = "btRemoverTodos";
            this.btRemoverTodos.Size = new Size(21, 21);
            toolTipTitleItem1.Appearance.Image = Resources.setas_direita;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Resources.setas_direita;
            toolTipTitleItem1.Text = "Remover todas";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Remove do grupo todas as permissões cadastradas.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btRemoverTodos, superToolTip1);
            this.btRemoverTodos.TabIndex = 15;
            this.btRemoverTodos.UseVisualStyleBackColor = false;
            this.btRemoverTodos.Click += new EventHandler(this.btRemoverTodos_Click);
            // 
            // btRemoverUm
            // 
            this.btRemoverUm.BackColor = Color.Transparent;
            this.btRemoverUm.BackgroundImageLayout = ImageLayout.Stretch;
            this.btRemoverUm.Cursor = Cursors.Hand;
            this.btRemoverUm.Dock = DockStyle.Bottom;
            this.btRemoverUm.FlatAppearance.BorderSize = 0;
            this.btRemoverUm.FlatStyle = FlatStyle.Flat;
            this.btRemoverUm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btRemoverUm.ForeColor = Color.Navy;
            this.btRemoverUm.Image = Resources.seta_direita;
            this.btRemoverUm.ImagemClique = Resources.branco_16x16;
            this.btRemoverUm.ImagemFundo = Resources.branco_16x16;
            this.btRemoverUm.ImagemInativo = Resources.branco_16x16;
            this.btRemoverUm.ImagemMouse = Resources.FundoBotao;
            this.btRemoverUm.Location = new Point(4, 225);
            this.btRemoverUm.Margin = new Padding(0, 3, 3, 3);
            this.btRemoverUm.Name = "btRemoverUm";
            this.btRemoverUm.Size = new Size(21, 21);
            toolTipTitleItem2.Appearance.Image = Resources.seta_direita;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = Resources.seta_direita;
            toolTipTitleItem2.Text = "Remover selecionada";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Remove do grupo somente a permissão selecionada.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btRemoverUm, superToolTip2);
            this.btRemoverUm.TabIndex = 16;
            this.btRemoverUm.UseVisualStyleBackColor = false;
            this.btRemoverUm.Click += new EventHandler(this.btRemoverUm_Click);
            // 
            // btAdicionarTodos
            // 
            this.btAdicionarTodos.BackColor = Color.Transparent;
            this.btAdicionarTodos.BackgroundImageLayout = ImageLayout.Stretch;
            this.btAdicionarTodos.Cursor = Cursors.Hand;
            this.btAdicionarTodos.Dock = DockStyle.Top;
            this.btAdicionarTodos.FlatAppearance.BorderSize = 0;
            this.btAdicionarTodos.FlatStyle = FlatStyle.Flat;
            this.btAdicionarTodos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionarTodos.ForeColor = Color.Navy;
            this.btAdicionarTodos.Image = Resources.setas_esquerda;
            this.btAdicionarTodos.ImagemClique = Resources.branco_16x16;
            this.btAdicionarTodos.ImagemFundo = Resources.branco_16x16;
            this.btAdicionarTodos.ImagemInativo = Resources.branco_16x16;
            this.btAdicionarTodos.ImagemMouse = Resources.FundoBotao;
            this.btAdicionarTodos.Location = new Point(4, 161);
            this.btAdicionarTodos.Margin = new Padding(0, 3, 3, 3);
            this.btAdicionarTodos.Name = "btAdicionarTodos";
            this.btAdicionarTodos.Size = new Size(21, 21);
            toolTipTitleItem3.Appearance.Image = Resources.setas_esquerda;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = Resources.setas_esquerda;
            toolTipTitleItem3.Text = "Incluir todas";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Inclui no grupo todas as permissões disponíveis.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btAdicionarTodos, superToolTip3);
            this.btAdicionarTodos.TabIndex = 14;
            this.btAdicionarTodos.UseVisualStyleBackColor = false;
            this.btAdicionarTodos.Click += new EventHandler(this.btAdicionarTodos_Click);
            // 
            // btAdicionarUm
            // 
            this.btAdicionarUm.BackColor = Color.Transparent;
            this.btAdicionarUm.BackgroundImageLayout = ImageLayout.Stretch;
            this.btAdicionarUm.Cursor = Cursors.Hand;
            this.btAdicionarUm.Dock = DockStyle.Top;
            this.btAdicionarUm.FlatAppearance.BorderSize = 0;
            this.btAdicionarUm.FlatStyle = FlatStyle.Flat;
            this.btAdicionarUm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionarUm.ForeColor = Color.Navy;
            this.btAdicionarUm.Image = Resources.seta_esquerda;
            this.btAdicionarUm.ImagemClique = Resources.branco_16x16;
            this.btAdicionarUm.ImagemFundo = Resources.branco_16x16;
            this.btAdicionarUm.ImagemInativo = Resources.branco_16x16;
            this.btAdicionarUm.ImagemMouse = Resources.FundoBotao;
            this.btAdicionarUm.Location = new Point(4, 140);
            this.btAdicionarUm.Margin = new Padding(0, 3, 3, 3);
            this.btAdicionarUm.Name = "btAdicionarUm";
            this.btAdicionarUm.Size = new Size(21, 21);
            toolTipTitleItem4.Appearance.Image = Resources.seta_esquerda;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = Resources.seta_esquerda;
            toolTipTitleItem4.Text = "Incluir selecionada";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Inclui no grupo a permissão selecionada a direita.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btAdicionarUm, superToolTip4);
            this.btAdicionarUm.TabIndex = 13;
            this.btAdicionarUm.UseVisualStyleBackColor = false;
            this.btAdicionarUm.Click += new EventHandler(this.btAdicionarUm_Click);
            // 
            // gpAcessos
            // 
            this.gpAcessos.Controls.Add(this.tvAGInclusos);
            this.gpAcessos.Dock = DockStyle.Left;
            this.gpAcessos.Location = new Point(0, 0);
            this.gpAcessos.Name = "gpAcessos";
            this.gpAcessos.Size = new Size(363, 386);
            this.gpAcessos.TabIndex = 4;
            this.gpAcessos.Text = "Permissões do grupo:";
            // 
            // tvAGInclusos
            // 
            this.tvAGInclusos.BorderStyle = BorderStyle.None;
            this.tvAGInclusos.Dock = DockStyle.Fill;
            this.tvAGInclusos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvAGInclusos.ImageIndex = 5;
            this.tvAGInclusos.ImageList = this.imagens;
            this.tvAGInclusos.Location = new Point(2, 22);
            this.tvAGInclusos.Name = "tvAGInclusos";
            this.tvAGInclusos.SelectedImageIndex = 5;
            this.tvAGInclusos.Size = new Size(359, 362);
            this.tvAGInclusos.TabIndex = 2;
            this.tvAGInclusos.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvAGInclusos_NodeMouseDoubleClick);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtBusca);
            this.panel10.Controls.Add(this.btPesquisar2);
            this.panel10.Dock = DockStyle.Bottom;
            this.panel10.Location = new Point(8, 431);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new Padding(1, 4, 1, 0);
            this.panel10.Size = new Size(755, 25);
            this.panel10.TabIndex = 12;
            // 
            // txtBusca
            // 
            this.txtBusca.AceitarEditar = true;
            this.txtBusca.AceitarVazio = true;
            this.txtBusca.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtBusca.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtBusca.BackColorAoSair = Color.Empty;
            this.txtBusca.CharacterCasing = CharacterCasing.Upper;
            this.txtBusca.DisableCaret = false;
            this.txtBusca.DisableSelection = false;
            this.txtBusca.Dock = DockStyle.Fill;
            this.txtBusca.EnterToTab = false;
            this.txtBusca.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBusca.Location = new Point(1, 4);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new Size(732, 21);
            this.txtBusca.TabIndex = 0;
            this.txtBusca.KeyDown += new KeyEventHandler(this.txtBusca_KeyDown);
            // 
            // btPesquisar2
            // 
            this.btPesquisar2.BackColor = Color.Transparent;
            this.btPesquisar2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btPesquisar2.Cursor = Cursors.Hand;
            this.btPesquisar2.Dock = DockStyle.Right;
            this.btPesquisar2.FlatAppearance.BorderSize = 0;
            this.btPesquisar2.FlatStyle = FlatStyle.Flat;
            this.btPesquisar2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisar2.ForeColor = Color.Navy;
            this.btPesquisar2.Image = Resources.lupa;
            this.btPesquisar2.ImagemClique = null;
            this.btPesquisar2.ImagemFundo = null;
            this.btPesquisar2.ImagemInativo = null;
            this.btPesquisar2.ImagemMouse = ((Bitmap)(resources.GetObject("btPesquisar2.ImagemMouse")));
            this.btPesquisar2.Location = new Point(733, 4);
            this.btPesquisar2.Name = "btPesquisar2";
            this.btPesquisar2.Size = new Size(21, 21);
            this.btPesquisar2.TabIndex = 1;
            this.btPesquisar2.UseVisualStyleBackColor = false;
            this.btPesquisar2.Click += new EventHandler(this.btPesquisar_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btLimitar);
            this.panel9.Controls.Add(this.txtDescricao);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(8, 8);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new Padding(8, 8, 392, 8);
            this.panel9.Size = new Size(755, 37);
            this.panel9.TabIndex = 11;
            // 
            // btLimitar
            // 
            this.btLimitar.Image = Resources.clock;
            this.btLimitar.Location = new Point(612, 7);
            this.btLimitar.Name = "btLimitar";
            this.btLimitar.Size = new Size(135, 23);
            this.btLimitar.TabIndex = 604;
            this.btLimitar.Text = "&Limitar tempo de uso";
            this.btLimitar.Visible = false;
            this.btLimitar.Click += new EventHandler(this.btLimitar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtDescricao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDescricao.BackColorAoSair = Color.Empty;
            this.txtDescricao.CharacterCasing = CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.Dock = DockStyle.Fill;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new Point(153, 8);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new Size(210, 21);
            this.txtDescricao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Left;
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(145, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "Descrição do grupo:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btVoltar);
            this.panel1.Controls.Add(this.btAlterar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(5, 475);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(777, 42);
            this.panel1.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btFechar.Location = new Point(692, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(75, 23);
            this.btFechar.TabIndex = 605;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            // 
            // btVoltar
            // 
            this.btVoltar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btVoltar.Location = new Point(287, 9);
            this.btVoltar.Name = "btVoltar";
            this.btVoltar.Size = new Size(75, 23);
            this.btVoltar.TabIndex = 600;
            this.btVoltar.Text = "&Voltar";
            this.btVoltar.Visible = false;
            this.btVoltar.Click += new EventHandler(this.btVoltar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btAlterar.Location = new Point(449, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new Size(75, 23);
            this.btAlterar.TabIndex = 602;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new EventHandler(this.btAlterar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btNovo.Location = new Point(368, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new Size(75, 23);
            this.btNovo.TabIndex = 601;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btGravar.Enabled = false;
            this.btGravar.Location = new Point(530, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.TabIndex = 603;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btExcluir.Location = new Point(611, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new Size(75, 23);
            this.btExcluir.TabIndex = 604;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = DockStyle.Top;
            this.pnCabecalho.Location = new Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new Size(784, 42);
            this.pnCabecalho.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = Color.White;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(784, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Grupos de Acesso";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmAcessoGrupos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcessoGrupos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grupos de Acesso";
            this.HelpButtonClicked += new CancelEventHandler(this.frmAcessoGrupos_HelpButtonClicked);
            this.Shown += new EventHandler(this.frmAcessoGrupos_Shown);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tabAcessoGrupo)).EndInit();
            this.tabAcessoGrupo.ResumeLayout(false);
            this.tabRelacao.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pbFoto)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((ISupportInitialize)(this.gpAcessos)).EndInit();
            this.gpAcessos.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl panelControl1;
        private XtraTabControl tabAcessoGrupo;
        /// <summary>
        /// Data page: the description box, the two permission lists, the move buttons and the
        /// search bar.
        /// </summary>
        private XtraTabPage tabDados;
        private Panel panel1;
        private SimpleButton btNovo;
        private SimpleButton btGravar;
        private SimpleButton btExcluir;
        private Panel pnCabecalho;
        private Label lblTitulo;
        private zCaixaTexto txtDescricao;
        private GroupControl gpAcessos;
        private Label label1;
        /// <summary>
        /// List page: the group tree plus the detail panel that TratarNo fills.
        /// </summary>
        private XtraTabPage tabRelacao;
        private PanelControl panelControl2;
        private SimpleButton btAlterar;
        /// <summary>
        /// Visible only while AG holds a stored group, after ExibirDados or a successful save.
        /// </summary>
        private SimpleButton btLimitar;
        /// <summary>
        /// Three-level tree that CarregarTreeView rebuilds. Each node's Tag kind decides how
        /// AfterSelect, double-click and Delete react.
        /// </summary>
        private TreeView tvGrupos;
        /// <summary>
        /// The index order matters here. CarregarTreeView uses 0 to 3, and the permission lists
        /// default to 4 for available and 5 for granted.
        /// </summary>
        private ImageList imagens;
        private GroupControl groupControl1;
        private Panel panel2;
        private Panel panel7;
        private Label lblUltimoAcesso;
        private Label lblTituloUltimoAcesso;
        private Panel panel6;
        private Label lblDepartamentoFuncao;
        private Label lblTituloDepartamentoFuncao;
        private Panel panel5;
        private Label lblLogin;
        private Label lblTituloLogin;
        private Label lblQtdPermissoes;
        private Label lblTituloQtdPermissoes;
        private Panel panel4;
        private Label lblNome;
        private Label lblTituloNome;
        private Label lblQtdUsuarios;
        private Label lblTituloQtdUsuarios;
        private Panel panel3;
        private Label lblGrupo;
        private Label lblTituloGrupo;
        private PictureBox pbFoto;
        private Panel panel8;
        /// <summary>
        /// Granted permissions. The nodes present here when Gravar is clicked become the group's
        /// links.
        /// </summary>
        private TreeView tvAGInclusos;
        private Panel panel9;
        private GroupControl groupControl2;
        private Panel panel11;
        private zBotao btRemoverUm;
        private zBotao btRemoverTodos;
        private zBotao btAdicionarTodos;
        private zBotao btAdicionarUm;
        private ToolTipController toolTip;
        /// <summary>
        /// Available permissions. Nodes left here are not written anywhere.
        /// </summary>
        private TreeView tvAGIncluir;
        private Label lblTituloOutrosGrupos;
        private Label lblPermissao;
        private Label lblTituloPermissao;
        private Label lblOutrosGrupos;
        private Panel panel10;
        /// <summary>
        /// Upper-cases its input, and Buscar relies on that when it compares against node text
        /// converted with ToUpper.
        /// </summary>
        private zCaixaTexto txtBusca;
        private zBotao btPesquisar2;
        private SimpleButton btVoltar;
        private SimpleButton btFechar;
    }
}
