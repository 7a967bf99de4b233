/*
 * Edits the accounts of one chart-of-accounts version. Carregar binds the selected version's
 * report table to the grid, and selecting a row reloads that account into the editor through
 * Exibir. The buttons insert, update or delete and then call Carregar again. The field atual holds
 * the account being edited and is null for a new one; it alone decides between Alterar and
 * Incluir. Versao reads the version combo and is 0 while nothing is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das contas do plano de contas (aberto por ControlePlanoContas e
    /// ctrRelatLancamentosContabeis): escolhe a versão, lista as contas dela e inclui, altera e
    /// exclui pelo BLLPlanoContas.
    /// </summary>
    public class frmPlanoContas : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox cboVersao, cboNatureza;
        private DataGridView dgvContas;
        private zFerramentas.zCaixaTexto txtCodigo, txtSuperior, txtDescricao;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar;
        private DataTable dtContas;
        private PlanoContas atual;

        public frmPlanoContas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both a null and a DBNull selection yield 0, which the loading and saving code treat as
        /// no version.
        /// </summary>
        private int Versao => cboVersao.SelectedValue == null || cboVersao.SelectedValue == DBNull.Value ? 0 : Convert.ToInt32(cboVersao.SelectedValue);

        private void frmPlanoContas_Load(object sender, EventArgs e)
        {
            cboVersao.DisplayMember = "Descricao";
            cboVersao.ValueMember = "idVersao";
            cboVersao.DataSource = new BLLPlanoContasVersoes().Listar(false);
            // Subscribed after DataSource is set, so the selection change made by binding does not
            // start a load; the explicit call below loads the first version.
            cboVersao.SelectedIndexChanged += (s, a) => Carregar();
            Carregar();
        }

        private void Carregar()
        {
            // Clearing the editor first stops atual from pointing at an account of the previously
            // shown version.
            Exibir(null);
            dtContas = Versao > 0 ? new BLLPlanoContas().Relatorio(Versao) : null;
            dgvContas.DataSource = dtContas;
            if (dtContas == null) return;
            foreach (string coluna in new[] { "idVersao", "Caminho" })
                if (dgvContas.Columns.Contains(coluna)) dgvContas.Columns[coluna].Visible = false;
        }

        private void Exibir(PlanoContas conta)
        {
            atual = conta;
            txtCodigo.Text = conta?.Codigo ?? string.Empty;
            // An existing account's code is locked because, together with the version, it
            // identifies the account for update and delete.
            txtCodigo.ReadOnly = conta != null;
            txtSuperior.Text = conta?.CodigoSuperior ?? string.Empty;
            txtDescricao.Text = conta?.Descricao ?? string.Empty;
            // Natureza C selects index 1 (Credora), D selects 0 (Devedora), and any other value
            // leaves no selection; saving maps the index back the same way and turns no selection
            // into an empty string.
            cboNatureza.SelectedIndex = conta?.Natureza == "C" ? 1 : conta?.Natureza == "D" ? 0 : -1;
            btExcluir.Enabled = conta != null;
        }

        private void dgvContas_SelectionChanged(object sender, EventArgs e)
        {
            // Ignored while no table is bound, such as when Carregar finds no version.
            if (dgvContas.CurrentRow == null || dtContas == null) return;
            Exibir(new BLLPlanoContas().Exibir(Convert.ToString(dgvContas.CurrentRow.Cells["Codigo"].Value), Versao, string.Empty));
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (Versao <= 0) return;
            try
            {
                // Reduzido is carried over from the loaded account so an update keeps it, and a
                // new account gets 0; a blank Superior is stored as null rather than as an empty
                // string.
                var conta = new PlanoContas
                {
                    Codigo = txtCodigo.Text.Trim(),
                    idVersao = Versao,
                    CodigoSuperior = string.IsNullOrEmpty(txtSuperior.Text.Trim()) ? null : txtSuperior.Text.Trim(),
                    Reduzido = atual?.Reduzido ?? 0,
                    Descricao = txtDescricao.Text.Trim(),
                    Natureza = cboNatureza.SelectedIndex == 1 ? "C" : cboNatureza.SelectedIndex == 0 ? "D" : string.Empty
                };
                var bll = new BLLPlanoContas();
                if (atual != null)
                    bll.Alterar(conta);
                else
                    bll.Incluir(conta);
                // Reloading also clears the editor, so the next save made without selecting a row
                // is an insert.
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (atual == null) return;
            if (MessageBox.Show($"Excluir a conta {atual.Codigo} - {atual.Descricao}?", "Excluir...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLPlanoContas().Excluir(atual.Codigo, atual.idVersao);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is placed 3 pixels below the given y so its text lines up with the control
        /// that shares that y.
        /// </summary>
        private static Label Rotulo(string texto, int x, int y) => new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto };

        private void InitializeComponent()
        {
            this.cboVersao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Size = new Size(330, 21) };
            this.dgvContas = new DataGridView();
            this.txtCodigo = new zFerramentas.zCaixaTexto { Location = new Point(90, 256), Size = new Size(130, 21), MaxLength = 35 };
            this.txtSuperior = new zFerramentas.zCaixaTexto { Location = new Point(320, 256), Size = new Size(130, 21), MaxLength = 35 };
            this.txtDescricao = new zFerramentas.zCaixaTexto { Location = new Point(90, 283), Size = new Size(360, 21), MaxLength = 35 };
            this.cboNatureza = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 310), Size = new Size(130, 21) };
            this.cboNatureza.Items.AddRange(new object[] { "Devedora", "Credora" });
            this.btNovo = new DevExpress.XtraEditors.SimpleButton { Location = new Point(132, 344), Size = new Size(75, 25), Text = "Novo" };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(213, 344), Size = new Size(75, 25), Text = "Gravar" };
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(294, 344), Size = new Size(75, 25), Text = "Excluir", Enabled = false };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(375, 344), Size = new Size(75, 25), Text = "Fechar" };
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).BeginInit();
            this.SuspendLayout();
            this.dgvContas.AllowUserToAddRows = false;
            this.dgvContas.AllowUserToDeleteRows = false;
            this.dgvContas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvContas.Location = new Point(12, 42);
            this.dgvContas.MultiSelect = false;
            this.dgvContas.Name = "dgvContas";
            this.dgvContas.ReadOnly = true;
            this.dgvContas.RowHeadersVisible = false;
            this.dgvContas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvContas.Size = new Size(438, 204);
            this.dgvContas.SelectionChanged += new EventHandler(this.dgvContas_SelectionChanged);
            this.btNovo.Click += (s, e) => { dgvContas.ClearSelection(); Exibir(null); txtCodigo.Focus(); };
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            this.btFechar.Click += (s, e) => Close();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(462, 380);
            this.Controls.AddRange(new Control[] { Rotulo("Versão:", 12, 12), cboVersao, dgvContas, Rotulo("Conta:", 12, 256), txtCodigo, Rotulo("Superior:", 240, 256), txtSuperior,
                Rotulo("Descrição:", 12, 283), txtDescricao, Rotulo("Natureza:", 12, 310), cboNatureza, btNovo, btGravar, btExcluir, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanoContas";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Plano de Contas";
            this.Load += new EventHandler(this.frmPlanoContas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
