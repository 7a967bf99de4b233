/*
 * Maintains contract objects through two tab pages: a read-only grid listing every object returned
 * by BLLContratos, and an edit page for the description, the recurrence flag, a financial group
 * picked from an embedded ControleGFinanceiro tree and an optional linked service. The constructor
 * fills the service combo and the grid, then builds the tree, whose AfterSelect handler enables
 * the service combo only for groups whose Movimentacao is "R". The fields tipo and objeto are
 * shared by Alterar and btGravar_Click and decide whether a save inserts a new object or updates
 * the one just loaded. ConfigurarTela switches pages and buttons, and btExcluir acts as Cancel
 * while the edit page is shown.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmContratosObjetos : Form
    {
        /// <summary>
        /// Business object used to list, load, insert, alter and delete contract objects.
        /// </summary>
        BLLContratos obj = new BLLContratos();
        /// <summary>
        /// Set by Alterar, so that in "A" mode btGravar_Click updates the loaded instance and keeps
        /// its identity; in insert mode it is replaced by a new instance.
        /// </summary>
        ContratosObjetos objeto;
        /// <summary>
        /// "I" makes the next save insert and "A" makes it alter; btNovo_Click and a successful
        /// save set it back to "I".
        /// </summary>
        string tipo = "I";
        /// <summary>
        /// Financial-group tree control created in ExibirTreeView; btGravar_Click and
        /// selecionaGrupo read it.
        /// </summary>
        ControleGFinanceiro objCGF;

        public frmContratosObjetos()
        {
            InitializeComponent();
            // The combo is filled before the tree exists, so the tree's selection handler, which
            // can reset the combo to index 0, finds items already loaded.
            CarregarComboItens();
            CarregarObjetos();
            ExibirTreeView();
        }

        private void CarregarComboItens()
        {
            try
            {                
                this.Cursor = cboServVinculado.Cursor = Cursors.WaitCursor;
                BLLItens Itens = new BLLItens();
                // The list includes a "select" line, so index 0 means no service chosen:
                // btGravar_Click rejects index <= 0 and cboDescricao_Leave acts only on index > 0.
                cboServVinculado.DataSource = Itens.ListarItens(new PreferenciasLocalizarItem { Exibir_Itens_Compostos = true, Exibir_Servicos = true, Exibir_Linha_Selecione = true, Somente_Venda = true, IdTabelaPreco = 0 });
                cboServVinculado.DisplayMember = "Descricao";
                cboServVinculado.ValueMember = "idItem";
                cboServVinculado.SelectedIndex = 0;
                btNovo.Enabled = true;
            }
            catch (Exception erro)
            {
                // The error is only shown, so the form still opens with whatever the combo holds.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = cboServVinculado.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Depth-first search for the node whose Tag, as Int64, equals id; a null pNode starts the
        /// search at the root nodes. A break only ends the loop of the current level, and the
        /// calling levels keep scanning, so if several nodes carry the same id the last one reached
        /// stays selected.
        /// </summary>
        private void selecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode node in objCGF.tvGFinanceiro.Nodes)
                {
                    // Nodes whose tag text is empty never match, but their children are still
                    // searched.
                    if (!string.IsNullOrEmpty(node.Tag.ToString()) && Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        objCGF.tvGFinanceiro.SelectedNode = node;
                        objCGF.tvGFinanceiro.Select();
                        break;
                    }
                    else
                    {
                        selecionaGrupo(id, node);
                    }
                }
            }
            else
            {
                //Nós filhos
                foreach (TreeNode node in pNode.Nodes)
                {
                    if (!string.IsNullOrEmpty(node.Tag.ToString()) && Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        //Seleciona o TreeView
                        objCGF.tvGFinanceiro.SelectedNode = node;
                        objCGF.tvGFinanceiro.Select();
                        break;
                    }
                    else
                    {
                        selecionaGrupo(id, node);
                    }
                }
            }
        }

        private void CarregarObjetos()
        {
            // Reloads the whole grid from the business layer; ConfigurarTela and the delete path
            // both call this to refresh the list.
            dgvListaObjetos.DataSource = obj.RelatObjetos(false, false, false);
        }

        /// <summary>
        /// Runs on every tree selection, including the ones made in code by selecionaGrupo.
        /// </summary>
        private void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            //Verifica grupos 
            if (tv.SelectedNode.Tag != null)
            {
                //Exibe dados do grupo selecionado
                long id = Convert.ToInt64(tv.SelectedNode.Tag);
                BLLGFinanceiros bllGFinanceiros = new BLLGFinanceiros();
                GFinanceiros grupo = bllGFinanceiros.Exibir(id);
                // Only groups with Movimentacao "R" allow a linked service; btGravar_Click relies
                // on this enabled state to require a service and to choose idItem.
                lblServVinculado.Enabled = cboServVinculado.Enabled = grupo.Movimentacao == "R";
            }
            else
            {
                lblServVinculado.Enabled = cboServVinculado.Enabled = false;
            }
            // A disabled combo is set back to the "select" line so no earlier service stays shown.
            if (!cboServVinculado.Enabled)
                cboServVinculado.SelectedIndex = 0;
        }

        private void ExibirTreeView()
        {
            this.Cursor = Cursors.WaitCursor;
            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, string.Empty, false, false, 8);
            // Hooks the selection event so that choosing a group controls the service combo.
            objCGF.tvGFinanceiro.AfterSelect += tvGFinanceiro_AfterSelect;
            objCGF.Dock = DockStyle.Fill;
            gpGrupoFinanceiros.Controls.Add(objCGF);
            objCGF.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With lista true it shows the list page, enables Novo and Alterar and disables Gravar;
        /// with false it opens the edit page, turning Excluir into Cancelar. Only the description
        /// is cleared here: the recurrence box, the service combo and the tree selection keep their
        /// current values.
        /// </summary>
        private void ConfigurarTela(bool lista)
        {
            if (lista == true)
            {
                tabObjetos.SelectedTabPage = tpListaObjetos;
                btExcluir.Text = "&Excluir";
                btNovo.Enabled = true;
                btAlterar.Enabled = true;
                btGravar.Enabled = false;
                CarregarObjetos();
                tpListaObjetos.PageVisible = true;
                tpObjeto.PageVisible = false;
                dgvListaObjetos.Focus();
            }
            else
            {
                txtDescricao.Text = string.Empty;
                btExcluir.Text = "&Cancelar";
                btNovo.Enabled = false;
                btAlterar.Enabled = false;
                btGravar.Enabled = true;
                CarregarObjetos();
                btExcluir.Enabled = true;
                tpObjeto.PageVisible = true;
                tpListaObjetos.PageVisible = false;
                tabObjetos.SelectedTabPage = tpObjeto;
                txtDescricao.Focus();
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // On the edit page this button returns to the list without saving.
            if (tabObjetos.SelectedTabPage == tpListaObjetos)
            {
                try
                {
                    if (dgvListaObjetos.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("Selecione um objeto para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Deseja realmente excluir o objeto selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                        // Reads the id from the hidden column of the one selected row, then
                        // reloads the list and enables Alterar and Excluir only if rows remain.
                        obj.ExcluirObjeto(Convert.ToInt32(dgvListaObjetos.SelectedRows[0].Cells["xcolidObjeto"].Value));
                        // The list is loaded again from the base.
                        CarregarObjetos();
                        // OUTROS
                        btAlterar.Enabled = btExcluir.Enabled = dgvListaObjetos.Rows.Count > 0;
                        MessageBox.Show("Objeto de Contrato excluído com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ConfigurarTela(true);
            }
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            tipo = "I";
            ConfigurarTela(false);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // A service is required only while the combo is enabled, that is, while the
                // selected group has movement "R".
                if (cboServVinculado.Enabled && cboServVinculado.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário selecionar um serviço para vincular ao objeto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboServVinculado.Focus();
                    return;
                }
                // In "A" mode objeto still holds the instance loaded by Alterar.
                if (tipo != "A")
                    objeto = new ContratosObjetos();
                objeto.Descricao = txtDescricao.Text;
                if (cboServVinculado.Enabled)
                    objeto.idItem = Convert.ToInt64(cboServVinculado.SelectedValue);
                else
                    objeto.idItem = -1;
                objeto.Recorrente = chkRecorrente.Checked;
                objeto.GFinanceiro = objCGF.GrupoSelecionado.H;
                string msg = "Objeto de Contrato cadastrado com sucesso!";
                if (tipo != "A")
                    obj.IncluirObjeto(objeto);
                else
                {
                    obj.AlterarObjeto(objeto);
                    msg = "Objeto de Contrato alterado com sucesso!";
                }
                MessageBox.Show(msg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Goes back to insert mode so the next Novo or edit starts clean.
                tipo = "I";
                ConfigurarTela(true);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmContratosObjetos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void Alterar()
        {
            if (dgvListaObjetos.SelectedRows.Count != 1)
            {
                MessageBox.Show("Selecione um objeto para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A null result ends the method silently and leaves the list page as it is.
                objeto = obj.ExibirObjeto(Convert.ToInt32(dgvListaObjetos.SelectedRows[0].Cells["xcolidObjeto"].Value));
                if (objeto == null)
                    return;
                tipo = "A";
                // Called before the fields are filled because ConfigurarTela clears txtDescricao.
                ConfigurarTela(false);
                cboServVinculado.SelectedValue = objeto.idItem;
                // When idItem matches no combo row, for example -1, the combo falls back to the
                // "select" line.
                if (cboServVinculado.SelectedIndex < 0)
                    cboServVinculado.SelectedIndex = 0;
                txtDescricao.Text = objeto.Descricao;
                chkRecorrente.Checked = objeto.Recorrente;
                // Selecting the group raises tvGFinanceiro_AfterSelect, which sets the combo's
                // enabled state for this group and resets the combo to index 0 when the group is
                // not "R".
                selecionaGrupo(objeto.GFinanceiro.idGFinanceiro, null);
                txtDescricao.Focus();
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void dgvListaObjetos_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The row-count guard keeps a double-click on an empty grid from showing the selection
            // error.
            if (dgvListaObjetos.Rows.Count > 0) Alterar();
        }

        /// <summary>
        /// Wired to the service combo's Leave event. If the description is empty and a real service
        /// is chosen, it copies the service text cut to 35 characters, the same as
        /// txtDescricao.MaxLength; a 50-character service name gives its first 35 characters.
        /// </summary>
        private void cboDescricao_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDescricao.Text) && cboServVinculado.SelectedIndex > 0)
                txtDescricao.Text = cboServVinculado.Text.Substring(0, cboServVinculado.Text.Length > 35 ? 35 : cboServVinculado.Text.Length);
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
