/*
 * Windows form that edits a DRE structure: a chart-of-accounts version, three descriptions and an
 * ordered list of groups, each holding account items. The form keeps one model object, DRE, whose
 * Grupos list is mirrored row for row by lstGrupos, so a list index is also an index into
 * DRE.Grupos; every change to the groups edits the model first and then rebuilds the list. The
 * field tipo picks insert or update when saving, and the business-layer classes carry out the
 * loading, saving and deleting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmEstruturaDRE : Form
    {
        /// <summary>
        /// Mode flag: "I" makes Gravar insert, "A" makes it update and is the only mode in which
        /// Excluir deletes.
        /// </summary>
        private string tipo = "I";

        public frmEstruturaDRE()
        {
            InitializeComponent();

            // A new structure starts with an empty group list so that groups can be added before
            // the first save.
            DRE = new Modelos.EstruturaDRE();
            DRE.Grupos = new ArrayList();

            CarregarVersoes();
        }

        public frmEstruturaDRE(Int32 idEstrutura)
        {
            InitializeComponent();

            // The versions must be bound before ExibirDados, because it selects the plan by
            // SelectedValue, which only matches once the data source is set; DRE is assigned
            // inside ExibirDados.
            CarregarVersoes();
            ExibirDados(idEstrutura);
        }

        /// <summary>
        /// Loads a stored structure, fills the fields and group list, and switches the form to
        /// update mode.
        /// </summary>
        private void ExibirDados(Int32 idEstrutura)
        {
            tipo = "A";

            var bol = new BLL.BLLEstruturaDRE(null);
            DRE = bol.Exibir(idEstrutura);

            cboVersao.SelectedValue = DRE.idVersao;
            txtDescricao.Text = DRE.Descricao;
            txtDescLucro.Text = DRE.DescLucro;
            txtDescPrejuizo.Text = DRE.DescPrejuizo;

            ExibirDadosGrupos();
        }

        public void CarregarVersoes()
        {
            var versoes = new BLL.BLLPlanoContasVersoes();
            // DESCRICAO is shown and IDVERSAO is the value later read into DRE.idVersao; index 0
            // is selected first, and IncluirGrupo and AlterarGrupo treat that index as no plan
            // chosen.
            cboVersao.DataSource = versoes.Listar(true);
            cboVersao.DisplayMember = "DESCRICAO";
            cboVersao.ValueMember = "IDVERSAO";
            cboVersao.SelectedIndex = 0;
        }

        private void frmEstruturaDRE_Shown(object sender, EventArgs e)
        {
            cboVersao.Focus();
        }

        private void lstGrupos_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselection events are ignored; e.ItemIndex points into DRE.Grupos because
            // ExibirDadosGrupos adds rows in list order.
            if (e.IsSelected)
            {
                ExibirDadosItens((Modelos.EstruturaDREGrupos)DRE.Grupos[e.ItemIndex]);

                AnalisarBotoesGrupos();
            }
        }

        /// <summary>
        /// Alter, delete, up and down are enabled only when exactly one group is selected; with
        /// zero or several all four are disabled.
        /// </summary>
        private void AnalisarBotoesGrupos()
        {
            zFerramentas.zBotao acima, abaixo;
            Boolean ehValido;

            ehValido =
            btGrupoAlterar.Enabled =
            btGrupoExcluir.Enabled = (lstGrupos.SelectedItems.Count == 1);

            acima = btAcima;
            abaixo = btAbaixo;

            acima.Enabled =
            abaixo.Enabled = ehValido;
        }

        /// <summary>
        /// Rebuilds the group rows from DRE.Grupos and empties the item list, since after a rebuild
        /// no group is selected.
        /// </summary>
        private void ExibirDadosGrupos()
        {
            this.lstGrupos.Items.Clear();
            this.lstItens.Items.Clear();

            foreach (Modelos.EstruturaDREGrupos grupo in DRE.Grupos)
            {
                ListViewItem lst = new ListViewItem();

                lst.Text = grupo.DescTitulo;

                lstGrupos.Items.Add(lst);
            }
        }

        /// <summary>
        /// Shows the selected group's items as code plus description columns.
        /// </summary>
        private void ExibirDadosItens(Modelos.EstruturaDREGrupos grupo)
        {
            lstItens.Items.Clear();

            foreach (Modelos.EstruturaDREGruposItens item in grupo.Itens)
            {
                ListViewItem lst = new ListViewItem();

                lst.Text = item.Codigo;
                lst.SubItems.Add(item.Descricao);

                lstItens.Items.Add(lst);
            }
        }

        private void IncluirGrupo()
        {
            // Index 0 counts as no plan, so a group can't be built until a real version is chosen.
            if (cboVersao.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um Plano de Contas.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboVersao.Focus();
            }
            else
            {
                frmEstruturaDREGrupos frm = new frmEstruturaDREGrupos(Convert.ToInt32(cboVersao.SelectedValue));

                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                // The group is kept only if the dialog returns it with at least one item; a group
                // without items is dropped.
                if (frm.DREGrupos.Itens.Count > 0)
                {
                    DRE.Grupos.Add(frm.DREGrupos);

                    ExibirDadosGrupos();
                }
            }
        }

        private void btGrupoIncluir_Click(object sender, EventArgs e)
        {
            IncluirGrupo();
        }

        private void AlterarGrupo(Modelos.EstruturaDREGrupos GrupoSelecionado)
        {
            // Does nothing without a selection; the selected group is passed in by the click
            // handler.
            if (lstGrupos.SelectedItems.Count <= 0)
                return;

            if (cboVersao.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um Plano de Contas.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboVersao.Focus();
            }
            else
            {
                frmEstruturaDREGrupos frm = new frmEstruturaDREGrupos(Convert.ToInt32(cboVersao.SelectedValue), GrupoSelecionado);

                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                // The old group is removed by reference and the edited one is appended, so after
                // an edit the group moves to the end of the order; the rebuild then replaces every
                // row, including the one added just above.
                if (frm.DREGrupos.Itens.Count > 0)
                {
                    DRE.Grupos.Remove(GrupoSelecionado);
                    DRE.Grupos.Add(frm.DREGrupos);

                    ListViewItem lst = new ListViewItem();
                    lst.Text = frm.DREGrupos.DescTitulo;

                    lstGrupos.Items.Add(lst);

                    ExibirDadosGrupos();
                }
            }
        }

        private void btGrupoAlterar_Click(object sender, EventArgs e)
        {
            int pos;

            // The button can stay enabled after the list is rebuilt, so the selection is checked here.
            if (lstGrupos.SelectedItems.Count != 1)
                return;

            pos = lstGrupos.SelectedItems[0].Index;

            AlterarGrupo((Modelos.EstruturaDREGrupos)DRE.Grupos[pos]);
        }

        private void ExcluirGrupo()
        {
            if (lstGrupos.SelectedItems.Count <= 0)
                return;

            int pos;

            pos = lstGrupos.SelectedItems[0].Index;

            // Removes the group found at the first selected row's index, matching it by reference
            // in the model.
            DRE.Grupos.Remove((Modelos.EstruturaDREGrupos)DRE.Grupos[pos]);

            ExibirDadosGrupos();
        }

        private void btGrupoExcluir_Click(object sender, EventArgs e)
        {
            ExcluirGrupo();
        }

        /// <summary>
        /// Resets the model and mode to a fresh insert and clears the screen and both lists.
        /// </summary>
        private void Novo()
        {
            DRE = new Modelos.EstruturaDRE();
            DRE.Grupos = new ArrayList();
            tipo = "I";

            UserGeral.Utilidades.LimparTelas(tabPrincipal, false);
            this.lstGrupos.Items.Clear();
            this.lstItens.Items.Clear();

            cboVersao.Focus();
        }
        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                DRE.idVersao = Convert.ToInt32(cboVersao.SelectedValue);
                DRE.Descricao = txtDescricao.Text;
                DRE.DescLucro = txtDescLucro.Text;
                DRE.DescPrejuizo = txtDescPrejuizo.Text;

                BLL.BLLEstruturaDRE bol = new BLL.BLLEstruturaDRE(DRE);

                // Example: on a new form tipo is "I", so Incluir runs and the message says
                // "cadastrada"; tipo then becomes "A", so the next Gravar calls Alterar.
                if (tipo != "A")
                    bol.Incluir();
                else
                    bol.Alterar();

                MessageBox.Show(string.Format("Estrutura do DRE {0} com sucesso.", (tipo != "A" ? "cadastrada" : "alterada")), "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Set only after a successful save, so a failed insert keeps the form in insert
                // mode.
                tipo = "A";

                cboVersao.Focus();
            }
            catch (Exception ex)
            {
                // Any failure from the business layer, including a failed conversion of the
                // version value, is shown to the user instead of closing the form.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Deleting needs a structure that was loaded or saved in this form; in insert mode the
            // button does nothing.
            if (DRE == null || tipo != "A")
                return;

            if (MessageBox.Show("Deseja realmente excluir a Estrutura DRE completamente?", "Excluindo Estrutura DRE...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                BLL.BLLEstruturaDRE bol = new BLL.BLLEstruturaDRE(DRE);
                bol.Excluir();

                MessageBox.Show("Extrutura DRE excluida com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // After deletion the form goes back to a blank new structure.
                Novo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btAcima_Click(object sender, EventArgs e)
        {
            if (lstGrupos.SelectedItems.Count != 1)
                return;

            int pos;

            pos = lstGrupos.SelectedItems[0].Index;

            // Swaps the group with the one above it, e.g. pos 2 swaps DRE.Grupos[1] and [2];
            // selecting row 1 afterwards raises ItemSelectionChanged, which reloads the items and
            // the buttons.
            if (pos > 0)
            {
                Modelos.EstruturaDREGrupos TMP = (Modelos.EstruturaDREGrupos)DRE.Grupos[pos - 1];
                DRE.Grupos[pos - 1] = (Modelos.EstruturaDREGrupos)DRE.Grupos[pos];
                DRE.Grupos[pos] = TMP;

                ExibirDadosGrupos();
                lstGrupos.Items[pos - 1].Selected = true;
                lstGrupos.Focus();
            }
        }

        private void btAbaixo_Click(object sender, EventArgs e)
        {
            if (lstGrupos.SelectedItems.Count != 1)
                return;

            int pos;

            pos = lstGrupos.SelectedItems[0].Index;

            // The last row can't move down: with 3 groups, pos 2 fails the test 2 < 2 and nothing
            // changes.
            if (pos < lstGrupos.Items.Count - 1)
            {
                Modelos.EstruturaDREGrupos TMP = (Modelos.EstruturaDREGrupos)DRE.Grupos[pos + 1];
                DRE.Grupos[pos + 1] = (Modelos.EstruturaDREGrupos)DRE.Grupos[pos];
                DRE.Grupos[pos] = TMP;

                ExibirDadosGrupos();
                lstGrupos.Items[pos + 1].Selected = true;
                lstGrupos.Focus();
            }
        }

        private void lstGrupos_Click(object sender, EventArgs e)
        {
            // Covers clicks that don't change the selection, so the buttons still follow the
            // current selection count.
            AnalisarBotoesGrupos();
        }

        private void frmEstruturaDRE_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
