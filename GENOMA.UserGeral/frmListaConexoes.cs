/*
 * Shows the stored database connections as a two-level tree and lets the caller take one back
 * through Conexao. The tree has one root node per server and one child node per connection.
 * CarregarListaConexoes rebuilds the tree from BLLGeral.DadosConexoesERP after any dialog that may
 * have changed the stored list. Root nodes keep a List<Conexoes> in Tag and child nodes keep a
 * single Conexoes, and the selection helpers tell the two levels apart by that Tag type. Deleting
 * saves the connections of all remaining child nodes, so the tree itself is what gets written
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral.Properties;
using GENOMA.Modelos;
using Auxiliar;
namespace GENOMA.UserGeral
{
    public partial class frmListaConexoes : Form
    {
        /// <summary>
        /// Set by Usar to the chosen leaf connection, or to null when the selection is not a leaf;
        /// the caller reads it through Conexao after the dialog closes.
        /// </summary>
        private Conexoes Conect { get; set; }

        /// <summary>
        /// Optional; when null the constructor hides btRestore and its divider, so btRestore_Click
        /// can only be reached with a form present.
        /// </summary>
        private Form FormRestore;

        public Conexoes Conexao => Conect;
        private List<Conexoes> ListaConexoes { get; set; }
        public frmListaConexoes(bool exibirUsar, Form formRestore)
        {
            InitializeComponent();
            btRestore.Visible = lblDivisor.Visible = (formRestore != null);
            FormRestore = formRestore;
            btUsar.Visible = exibirUsar;
            CarregarListaConexoes();
        }
        private void CarregarListaConexoes()
        {
            // Cleared first so that reloading after another dialog does not duplicate nodes; a
            // null list from the BLL leaves the tree empty.
            tvConexoes.Nodes.Clear();
            ListaConexoes = BLLGeral.DadosConexoesERP();
            if (ListaConexoes != null)
                foreach (Conexoes conexao in ListaConexoes)
                    AdicionarNo(conexao);
            tvConexoes.ExpandAll();
        }
        /// <summary>
        /// Groups connections by server, comparing trimmed, upper-cased text against the existing
        /// root nodes. Example: servers "srv1 " and "SRV1" share one root, whose text keeps the
        /// first spelling seen. Roots use image 2; leaves use image 1, switching to 0 when
        /// selected.
        /// </summary>
        private void AdicionarNo(Conexoes conexao)
        {
            bool adicionado = false;
            foreach (TreeNode no in tvConexoes.Nodes)
            {
                if (no.Text.Trim().ToUpper() == conexao.Server.Trim().ToUpper())
                {
                    TreeNode _no = new TreeNode();
                    _no.Text = conexao.Nome;
                    _no.Tag = conexao;
                    _no.SelectedImageIndex = 0;
                    _no.ImageIndex = 1;
                    no.Nodes.Add(_no);
                    // The root's Tag list grows along with its children, so
                    // RetornaConexoesPorServidor returns every connection under that server.
                    List<Conexoes> tagNo = (List<Conexoes>)no.Tag;
                    tagNo.Add(conexao);
                    no.Tag = tagNo;
                    adicionado = true;
                    break;
                }
            }
            if (!adicionado)
            {
                TreeNode no = new TreeNode();
                no.Text = conexao.Server;
                no.SelectedImageIndex = 2;
                no.ImageIndex = 2;
                no.Tag = (new List<Conexoes> { conexao });
                TreeNode _no = new TreeNode();
                _no.Text = conexao.Nome;
                _no.Tag = conexao;
                _no.SelectedImageIndex = 0;
                _no.ImageIndex = 1;
                no.Nodes.Add(_no);
                tvConexoes.Nodes.Add(no);
            }
        }
        private void btGerenciar_Click(object sender, EventArgs e)
        {
            // With no selection lcon is null, and the editor opens with no server filter and no
            // login step.
            List<Conexoes> lcon = RetornaConexoesPorServidor();
            if (lcon != null)
            {
                // The login dialog checks against Modelos.Util.conexao, so it is pointed at the
                // selected server's first connection. It is restored to its previous value
                // afterwards.
                var conexaoAnterior = Modelos.Util.conexao;
                Modelos.Util.conexao = lcon.First();
                frmNewLogin frm = new frmNewLogin("ConfigBD");
                frm.ShowDialog();
                Modelos.Util.conexao = conexaoAnterior;
                // If the login is refused, the editor is not opened and the list is not reloaded.
                if (!frm.Permitir) return;
            }
            frmConexao f = (lcon != null) ? new frmConexao(ListaConexoes, lcon) : new frmConexao(ListaConexoes, null);
            f.ShowDialog();
            CarregarListaConexoes();
        }
        private Conexoes RetornaSelecionada()
        {
            // An empty tree returns null without a message.
            if (tvConexoes.Nodes.Count <= 0) return null;
            else if (tvConexoes.SelectedNode == null || tvConexoes.SelectedNode.Tag == null)
            {
                MessageBox.Show("É necessário selecionar uma conexão!",
                                "Faltam dados...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tvConexoes.Focus();
                return null;
            }
            // A root node's Tag is a list, so this cast gives null without a message, and Usar
            // then keeps the dialog open.
            var item = tvConexoes.SelectedNode.Tag as Conexoes;
            return item ?? null;
        }
        private List<Conexoes> RetornaConexoesPorServidor()
        {
            // Works from either level: a selected root gives its own list and a selected leaf
            // gives its parent's list; it returns null when nothing is selected.
            if (tvConexoes.Nodes.Count <= 0)
            {
                return null;
            }
            // monta uma lista com todas opcoess da base de dados selecionados
            else if (tvConexoes.SelectedNode?.Tag is List<Conexoes>)
            {
                return (List<Conexoes>)tvConexoes.SelectedNode.Tag;
            }
            else
            {
                // monta uma lista com todas opcoess da base de dados selecionados
                if (tvConexoes.SelectedNode?.Parent?.Tag is List<Conexoes>)
                {
                    return (List<Conexoes>)tvConexoes.SelectedNode.Parent.Tag;
                }
                else
                {
                    return null;
                }
            }
        }
        private void Usar()
        {
            // Overwrites any earlier choice, so a failed selection leaves Conexao null.
            Conect = RetornaSelecionada();
            if (Conect != null) Close();
        }
        private void btUsar_Click(object sender, EventArgs e)
        {
            Usar();
        }
        private void frmListaConexoes_Shown(object sender, EventArgs e)
        {
            tvConexoes.Focus();
        }
        private void btExcluir_Click(object sender, EventArgs e)
        {
            Conexoes conexao = RetornaSelecionada();
            if (conexao != null)
            {
                if (MessageBox.Show("Deseja realmente excluir a conexão selecionada?",
                                    "Excluindo conexão...",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes) return;
                // The node is removed before the leaves are gathered, so the saved list holds
                // every connection except the deleted one. A server left with no connections
                // disappears after the reload.
                tvConexoes.SelectedNode.Remove();
                List<Conexoes> listaOpcoes = new List<Conexoes>();
                foreach (TreeNode node in tvConexoes.Nodes)
                    foreach (TreeNode node2 in node.Nodes)
                        listaOpcoes.Add((Conexoes)node2.Tag);
                BLLGeral.GravarDadosConexoesERP(listaOpcoes);
                CarregarListaConexoes();
                MessageBox.Show("Conexão excluída com sucesso!",
                                "Excluindo conexão...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }
        private void tvConexoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marked as handled so the tree does not also act on the Enter key.
                e.Handled = true;
                Usar();
            }
        }
        private void tvConexoes_DoubleClick(object sender, EventArgs e)
        {
            Usar();
        }
        private void btRestore_Click(object sender, EventArgs e)
        {
            // FormRestore is shown modally and then the list is reloaded, since a restore may
            // change the stored connections.
            FormRestore.ShowInTaskbar = false;
            FormRestore.ShowDialog();
            CarregarListaConexoes();
        }
        private void frmListaConexoes_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        private void btAddNewConnection_Click(object sender, EventArgs e)
        {
            // Unlike btGerenciar, this passes no server group and asks for no login before opening
            // the editor.
            frmConexao f = new frmConexao(ListaConexoes, null);
            f.ShowDialog();
            CarregarListaConexoes();
        }
    }
}
