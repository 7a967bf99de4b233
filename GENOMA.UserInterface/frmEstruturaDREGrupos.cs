/*
 * Edits one group of a DRE structure: it embeds a chart-of-accounts tree for the given version,
 * lets the user move leaf accounts from that tree into a list, and on Ok writes the title, result
 * description, IRPJ/CSLL flag and listed accounts into the public DREGrupos object. Accounts that
 * are in the list are painted Gainsboro in the tree, which is what keeps Adicionar from adding
 * them twice. Removing an account restores its tree colour from its nature. CarregarContas must
 * run before any tree search, so both constructors call it first.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.BLL;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmEstruturaDREGrupos : Form
    {
        /// <summary>
        /// Tree control built in CarregarContas; its tvPlanoContas is the tree that selecionaConta
        /// and Adicionar walk.
        /// </summary>
        private ControlePlanoContas cPC;
        private int idVersaoUtilizada;
        /// <summary>
        /// Length of the version's mask string; a node whose Tag string has exactly this length
        /// counts as an addable leaf account. Stays 0 until CarregarContas runs.
        /// </summary>
        private int TamanhoMascara = 0;
        private BLLPlanoContas objPC = new BLLPlanoContas();

        /// <summary>
        /// The group being edited; in edit mode it is the caller's own object, so btOk_Click
        /// changes it in place.
        /// </summary>
        public Modelos.EstruturaDREGrupos DREGrupos;

        #region Contrutores
        public frmEstruturaDREGrupos(int idVersao)
        {
            InitializeComponent();

            idVersaoUtilizada = idVersao;

            CarregarContas(idVersao);

            DREGrupos = new Modelos.EstruturaDREGrupos();
            DREGrupos.Itens = new ArrayList();
            // Builds a negative temporary id from the unpadded clock parts, e.g. 9:05:07.045 gives
            // "9"+"5"+"7"+"45" = 95745, stored as -95745.
            DREGrupos.idGrupo = Convert.ToInt32(DateTime.Now.Hour.ToString()
                                              + DateTime.Now.Minute.ToString()
                                              + DateTime.Now.Second.ToString()
                                              + DateTime.Now.Millisecond.ToString()) * -1;
        }

        public frmEstruturaDREGrupos(int idVersao, Modelos.EstruturaDREGrupos Grupo)
        {
            InitializeComponent();

            idVersaoUtilizada = idVersao;

            CarregarContas(idVersao);

            // Must follow CarregarContas, because loading the items greys their nodes in the tree
            // that call creates.
            CarregarGrupoAlteracao(Grupo);
        }

        #endregion

        private void CarregarGrupoAlteracao(Modelos.EstruturaDREGrupos Grupo)
        {
            DREGrupos = Grupo;
            txtTitulo.Text = DREGrupos.DescTitulo;
            txtResultado.Text = DREGrupos.DescResultado;
            chkAposIRPJeCLSS.Checked = DREGrupos.aposIRPJeCSLL;

            foreach (Modelos.EstruturaDREGruposItens Item in DREGrupos.Itens)
            {
                ListViewItem lv = new ListViewItem();
                lv.Text = Item.Codigo;
                lv.SubItems.Add(Item.Descricao);
                lstItens.Items.Add(lv);

                // Greys the matching tree node so the account already in the group is skipped by
                // Adicionar.
                selecionaConta(Item.Codigo, null, Color.Gainsboro);
            }

        }

        private void CarregarContas(int idVersao)
        {
            cPC = new ControlePlanoContas(idVersao, typeValue.Codigo, false, true, false, false, 0, 0);
            cPC.Dock = DockStyle.Fill;
            gpContas.Controls.Add(cPC);
            cPC.BringToFront();


            // Obtendo o tamanho máximo da mascara D.R.E.
            BLLPlanoContasVersoes objPCV = new BLLPlanoContasVersoes();
            Modelos.PlanoContasVersoes PCV = objPCV.Exibir(idVersao);
            // Only the length of the mask is kept; it is the leaf test used by Adicionar.
            TamanhoMascara = PCV.Mascara.Length;

        }

        private void lnkAdicionar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Nothing happens when no node is selected; a selected parent adds every leaf below
            // it.
            if (cPC.tvPlanoContas.SelectedNode != null)
            {
                Adicionar(cPC.tvPlanoContas.SelectedNode);
                ContarItens();
            }
        }


        /// <summary>
        /// Depth-first search: at each level the first node whose text begins with the code is
        /// coloured and that level's loop stops; every node checked before it is searched
        /// recursively. A null node starts the search at the tree roots.
        /// </summary>
        private void selecionaConta(string codigo, TreeNode pNode, Color cor)
        {

            if (pNode == null)
            {
                foreach (TreeNode tn in cPC.tvPlanoContas.Nodes)
                {

                    if (tn.Text.IndexOf(codigo) == 0)
                    {
                        tn.ForeColor = cor;
                        break;
                    }
                    selecionaConta(codigo, tn, cor);
                }
            }
            else
            {
                foreach (TreeNode tn in pNode.Nodes)
                {

                    if (tn.Text.IndexOf(codigo) == 0)
                    {
                        tn.ForeColor = cor;
                        break;
                    }
                    selecionaConta(codigo, tn, cor);
                }
            }
        }

        /// <summary>
        /// If the node is an ungreyed leaf (Tag length equals TamanhoMascara), it is greyed and
        /// added to the list using the code and description read back through objPC.Exibir.
        /// Otherwise its children are handled the same way, recursing into non-leaves, so a branch
        /// adds all of its ungreyed leaves. A null node walks from the roots.
        /// </summary>
        private void Adicionar(TreeNode pNode)
        {
            if (pNode == null)
            {

                foreach (TreeNode tn in cPC.tvPlanoContas.Nodes)
                {

                    if ((tn.Tag.ToString().Length == TamanhoMascara) && (tn.ForeColor != Color.Gainsboro))
                    {
                        tn.ForeColor = Color.Gainsboro;

                        Modelos.PlanoContas PC = objPC.Exibir(tn.Tag.ToString(), idVersaoUtilizada, null);
                        ListViewItem lv = new ListViewItem();
                        lv.Text = PC.Codigo;
                        lv.SubItems.Add(PC.Descricao);
                        lstItens.Items.Add(lv);

                    }
                    else
                        Adicionar(tn);
                }
            }
            else
            {

                if ((pNode.Tag.ToString().Length == TamanhoMascara) && (pNode.ForeColor != Color.Gainsboro))
                {
                    pNode.ForeColor = Color.Gainsboro;

                    Modelos.PlanoContas PC = objPC.Exibir(pNode.Tag.ToString(), idVersaoUtilizada, null);
                    ListViewItem lv = new ListViewItem();
                    lv.Text = PC.Codigo;
                    lv.SubItems.Add(PC.Descricao);
                    lstItens.Items.Add(lv);

                }
                else
                {
                    foreach (TreeNode tn in pNode.Nodes)
                    {
                        if ((tn.Tag.ToString().Length == TamanhoMascara) && (tn.ForeColor != Color.Gainsboro))
                        {
                            tn.ForeColor = Color.Gainsboro;

                            Modelos.PlanoContas PC = objPC.Exibir(tn.Tag.ToString(), idVersaoUtilizada, null);
                            ListViewItem lv = new ListViewItem();
                            lv.Text = PC.Codigo;
                            lv.SubItems.Add(PC.Descricao);
                            lstItens.Items.Add(lv);
                        }
                        else
                            Adicionar(tn);
                    }
                }
            }
        }

        private void lnkRemover_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lstItens.Items.Count > 0)
            {
                foreach (ListViewItem lv in lstItens.SelectedItems)
                {

                    // Nature "C" restores Blue and any other nature restores Red, before the item
                    // leaves the list.
                    Modelos.PlanoContas PC = objPC.Exibir(lv.Text, idVersaoUtilizada, null);
                    selecionaConta(lv.Text, null, (PC.Natureza == "C" ? Color.Blue : Color.Red));
                }

                // Removal runs in a second loop so the first loop's enumeration of SelectedItems
                // is not disturbed by items leaving it.
                foreach (ListViewItem lvRemover in lstItens.SelectedItems)
                    lvRemover.Remove();

                ContarItens();
            }
        }

        /// <summary>
        /// Updates the footer: 0 gives "Nenhuma Conta inserida no Grupo.", 1 gives "1 Conta
        /// inserida no Grupo.", 3 gives "3 Contas inseridas no Grupo.".
        /// </summary>
        private void ContarItens()
        {
            int i = lstItens.Items.Count;
            lblInfo.Text = String.Format("{0} Conta{1} inserida{1} no Grupo.", (i != 0 ? i.ToString() : "Nenhuma"), (i > 1 ? "s" : String.Empty));

        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // On either failed check the form stays open and nothing is written to DREGrupos.
            if (txtTitulo.Text.Trim() == String.Empty || txtResultado.Text.Trim() == String.Empty)
            {
                MessageBox.Show("É necessário informar um título e uma descrição do resultado para o Grupo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitulo.Focus();
            }
            else if (lstItens.Items.Count <= 0)
            {
                MessageBox.Show("É necessário inserir no mínimo uma Conta para o Grupo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitulo.Focus();
            }
            else
            {
                DREGrupos.DescTitulo = txtTitulo.Text;
                DREGrupos.DescResultado = txtResultado.Text;
                DREGrupos.aposIRPJeCSLL = chkAposIRPJeCLSS.Checked;
                
                // Itens is rebuilt from the list, so removals made in this session are reflected;
                // each item carries the group's id.
                DREGrupos.Itens.Clear();
                foreach (ListViewItem lv in lstItens.Items)
                {
                    Modelos.EstruturaDREGruposItens Item = new Modelos.EstruturaDREGruposItens();
                    Item.Codigo = lv.Text;
                    Item.Descricao = lv.SubItems[1].Text;
                    Item.idGrupo = DREGrupos.idGrupo;
                    DREGrupos.Itens.Add(Item);
                }
                
                Close();
            }
        }

    }
}
