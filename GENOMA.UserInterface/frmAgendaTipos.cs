/*
 * A dialog that lists agenda types from BLLAgenda and lets the user add, edit and delete them. The
 * constructor fills the list and can preselect one id. Picking a row stores its type in the shared
 * Tipo property and shows its description. Gravar inserts when Tipo has no positive Id and updates
 * otherwise, then reloads the list. Deleting reloads the list and calls Novo, which clears Tipo so
 * the next save inserts. Enter, Delete, Escape and F1 do the same as the buttons, close the form
 * or open help.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public class frmAgendaTipos : Form
    {
        /// <summary>
        /// The type being edited. When it is null or its Id is 0 or less, the next save inserts a
        /// new record. TipoSelecionado below exposes it read-only.
        /// </summary>
        AgendaTipo Tipo { get; set; }
        public AgendaTipo TipoSelecionado => Tipo;

        /// <summary>
        /// An id of 0 or less loads the list without selecting anything.
        /// </summary>
        public frmAgendaTipos(int id = 0)
        {
            InitializeComponent();
            CarregarTipos(id);
        }

        private void CarregarTipos(int idSelecionado = 0)
        {
            listaTipos.Items.Clear();

            // Entries with Id 0 or less are dropped. If nothing is left, the method returns and
            // the list stays empty.
            var lista = BLLAgenda.ListarTipos().Where(x => x.Id > 0).ToList();
            if (!(lista?.Any() ?? false)) return;

            foreach (var t in lista)
            {
                var item = new ListViewItem
                {
                    Text = t.ToString(),
                    Tag = t
                };
                listaTipos.Items.Add(item);
            }

            // Selects and focuses the first item whose Id matches. With no match, nothing is
            // selected.
            if (idSelecionado > 0)
                SelecionarTipoPorId(idSelecionado);
        }

        private void SelecionarTipoPorId(int id)
        {
            foreach (ListViewItem it in listaTipos.Items)
            {
                if (((AgendaTipo)it.Tag).Id == id)
                {
                    it.Selected = true;
                    it.Focused = true;
                    break;
                }
            }
        }

        private void ExibirDados()
        {
            // A type without a positive Id leaves the text box unchanged.
            if ((Tipo?.Id ?? 0) <= 0) return;
            txtDescricao.Text = Tipo.Descricao;
        }

        private void Novo()
        {
            Tipo = null;
            txtDescricao.Text = string.Empty;
            txtDescricao.Focus();
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormulario()) return;

            // Builds a fresh object only for an insert, so an edit keeps the same instance that
            // sits in the list item's Tag.
            if ((Tipo?.Id ?? 0) <= 0)
                Tipo = new AgendaTipo();

            // The box forces upper case and holds at most 25 characters, so the stored description
            // is trimmed upper-case text of that length or less.
            Tipo.Descricao = txtDescricao.Text.Trim();

            try
            {
                // The same Id test as above decides between IncluirTipo and AlterarTipo.
                if ((Tipo?.Id ?? 0) <= 0)
                {
                    BLLAgenda.IncluirTipo(Tipo);
                    MessageBox.Show("Tipo incluído com sucesso!", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    BLLAgenda.AlterarTipo(Tipo);
                    MessageBox.Show("Tipo alterado com sucesso!", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Reselects the saved type by Id. If Id is still 0 or less after an insert,
                // nothing is reselected.
                CarregarTipos(Tipo.Id);
                btNovo.Focus();
            }
            catch (Exception erro)
            {
                // On failure the list is not reloaded, and focus returns to the box so the user
                // can correct the text and retry.
                MessageBox.Show("Erro ao gravar tipo: " + erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
            }
        }

        private bool ValidarFormulario()
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("A descrição é obrigatória.", "Validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescricao.Focus();
                return false;
            }
            return true;
        }

        private void Excluir()
        {
            // MultiSelect is off, so this only skips the case where no row is selected.
            if (listaTipos.SelectedItems.Count != 1) return;

            var atual = (AgendaTipo)listaTipos.SelectedItems[0].Tag;

            var r = MessageBox.Show(
                $"Confirma a exclusão do tipo:\n{atual}?",
                "Excluir tipo",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );
            if (r != DialogResult.Yes) return;

            try
            {
                BLLAgenda.ExcluirTipo(atual.Id);
                MessageBox.Show("Tipo excluído com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir tipo: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the delete succeeded or failed. The list then shows current data,
                // and Tipo no longer points at a removed item.
                CarregarTipos();
                Novo();
            }
        }

        private void btExcluir_Click(object sender, EventArgs e) => Excluir();

        /// <summary>
        /// Does the same as the selection handler, then puts focus in the box for editing.
        /// </summary>
        private void Alterar()
        {
            if (listaTipos.SelectedItems.Count != 1) return;

            Tipo = (AgendaTipo)listaTipos.SelectedItems[0].Tag;
            ExibirDados();
            txtDescricao.Focus();
        }

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void frmAgendaTipos_Shown(object sender, EventArgs e) => txtDescricao.Focus();

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmAgendaTipos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                PedirAjuda.Ajudar();
            }
        }

        private void frmAgendaTipos_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void listaTipos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listaTipos.SelectedItems.Count != 1) return;
            Tipo = (AgendaTipo)listaTipos.SelectedItems[0].Tag;
            ExibirDados();
        }

        private void listaTipos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                Excluir();
            }
        }

        /// <summary>
        /// Enter goes through the Gravar button, so validation and the insert-or-update choice
        /// still apply.
        /// </summary>
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btGravar.PerformClick();
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A title label sits at the top, a tab holds the description box above
        /// the list, and the button bar docks at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmAgendaTipos));
            panelControl1 = new PanelControl();
            xtraTabControl1 = new XtraTabControl();
            tabDepartamento = new XtraTabPage();
            txtDescricao = new zFerramentas.zCaixaTexto();
            lblDescricao = new Label();
            panel1 = new Panel();
            btFechar = new SimpleButton();
            btAlterar = new SimpleButton();
            btNovo = new SimpleButton();
            btGravar = new SimpleButton();
            btExcluir = new SimpleButton();
            label1 = new Label();
            panelControl2 = new PanelControl();
            listaTipos = new ListView();
            lvcDescricao = new ColumnHeader();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabDepartamento.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();

            // panelControl1
            panelControl1.Controls.Add(xtraTabControl1);
            panelControl1.Controls.Add(panel1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 42);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(3, 3, 0, 0);
            panelControl1.Size = new Size(434, 430);
            panelControl1.TabIndex = 2;

            // xtraTabControl1
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(5, 5);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabDepartamento;
            xtraTabControl1.Size = new Size(427, 381);
            xtraTabControl1.TabIndex = 603;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { tabDepartamento });

            // tabDepartamento
            tabDepartamento.Controls.Add(panelControl2);
            tabDepartamento.Controls.Add(txtDescricao);
            tabDepartamento.Controls.Add(lblDescricao);
            tabDepartamento.Name = "tabDepartamento";
            tabDepartamento.Padding = new Padding(8);
            tabDepartamento.Size = new Size(421, 355);
            tabDepartamento.Text = "Tipos";

            // txtDescricao
            txtDescricao.AceitarEditar = true;
            txtDescricao.AceitarVazio = true;
            txtDescricao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDescricao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDescricao.BackColorAoSair = Color.Empty;
            txtDescricao.CharacterCasing = CharacterCasing.Upper;
            txtDescricao.DisableCaret = false;
            txtDescricao.DisableSelection = false;
            txtDescricao.EnterToTab = false;
            txtDescricao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescricao.Location = new Point(120, 32);
            txtDescricao.MaxLength = 25;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(250, 21);
            txtDescricao.TabIndex = 1;
            txtDescricao.KeyDown += txtDescricao_KeyDown;

            // lblDescricao
            lblDescricao.AutoSize = true;
            lblDescricao.Location = new Point(56, 35);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new Size(58, 13);
            lblDescricao.TabIndex = 602;
            lblDescricao.Text = "Descrição:";

            // panel1
            panel1.Controls.Add(btFechar);
            panel1.Controls.Add(btAlterar);
            panel1.Controls.Add(btNovo);
            panel1.Controls.Add(btGravar);
            panel1.Controls.Add(btExcluir);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(5, 386);
            panel1.Name = "panel1";
            panel1.Size = new Size(427, 42);
            panel1.TabIndex = 600;

            // btFechar
            btFechar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btFechar.Location = new Point(342, 9);
            btFechar.Name = "btFechar";
            btFechar.Size = new Size(75, 23);
            btFechar.TabIndex = 9;
            btFechar.Text = "&Fechar";
            btFechar.Click += btFechar_Click;

            // btAlterar
            btAlterar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btAlterar.Location = new Point(99, 9);
            btAlterar.Name = "btAlterar";
            btAlterar.Size = new Size(75, 23);
            btAlterar.TabIndex = 5;
            btAlterar.Text = "&Alterar";
            btAlterar.Click += btAlterar_Click;

            // btNovo
            btNovo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btNovo.Location = new Point(18, 9);
            btNovo.Name = "btNovo";
            btNovo.Size = new Size(75, 23);
            btNovo.TabIndex = 4;
            btNovo.Text = "&Novo";
            btNovo.Click += btNovo_Click;

            // btGravar
            btGravar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btGravar.Location = new Point(180, 9);
            btGravar.Name = "btGravar";
            btGravar.Size = new Size(75, 23);
            btGravar.TabIndex = 6;
            btGravar.Text = "&Gravar";
            btGravar.Click += btGravar_Click;

            // btExcluir
            btExcluir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btExcluir.Location = new Point(261, 9);
            btExcluir.Name = "btExcluir";
            btExcluir.Size = new Size(75, 23);
            btExcluir.TabIndex = 7;
            btExcluir.Text = "&Excluir";
            btExcluir.Click += btExcluir_Click;

            // label1
            label1.BackColor = Color.White;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(434, 42);
            label1.TabIndex = 1;
            label1.Text = "Tipos de Agendamento";
            label1.TextAlign = ContentAlignment.MiddleLeft;

            // panelControl2
            panelControl2.Controls.Add(listaTipos);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new Point(8, 59);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(405, 288);
            panelControl2.TabIndex = 605;

            // listaTipos
            listaTipos.BorderStyle = BorderStyle.None;
            listaTipos.Columns.AddRange(new ColumnHeader[] { lvcDescricao });
            listaTipos.Dock = DockStyle.Fill;
            listaTipos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listaTipos.FullRowSelect = true;
            listaTipos.GridLines = true;
            listaTipos.HideSelection = false;
            listaTipos.Location = new Point(2, 2);
            listaTipos.MultiSelect = false;
            listaTipos.Name = "listaTipos";
            listaTipos.Size = new Size(401, 284);
            listaTipos.TabIndex = 654;
            listaTipos.UseCompatibleStateImageBehavior = false;
            listaTipos.View = View.Details;
            listaTipos.SelectedIndexChanged += listaTipos_SelectedIndexChanged;
            listaTipos.KeyDown += listaTipos_KeyDown;

            // lvcDescricao
            lvcDescricao.Text = "Tipos cadastrados:";
            lvcDescricao.Width = 375;

            // frmAgendaTipos
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 472);
            Controls.Add(panelControl1);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAgendaTipos";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GENOMA Empresarial";
            HelpButtonClicked += frmAgendaTipos_HelpButtonClicked;
            Shown += frmAgendaTipos_Shown;
            KeyDown += frmAgendaTipos_KeyDown;

            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabDepartamento.ResumeLayout(false);
            tabDepartamento.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private PanelControl panelControl1;
        private Panel panel1;
        private SimpleButton btNovo;
        private SimpleButton btGravar;
        private SimpleButton btExcluir;
        private Label label1;
        private zFerramentas.zCaixaTexto txtDescricao;
        private Label lblDescricao;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabDepartamento;
        private SimpleButton btAlterar;
        private SimpleButton btFechar;
        private PanelControl panelControl2;
        private ListView listaTipos;
        private ColumnHeader lvcDescricao;
    }
}
