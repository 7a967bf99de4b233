/*
 * Builds its own controls in InitializeComponent, and on Load fills the five combos and then the
 * grid. The grid shows an anonymous projection of the loaded cards, so a selection is mapped back
 * by idCartao to the full object in `cartoes`, which becomes `atual`. Gravar sends an update when
 * the card has an id above zero and an insert otherwise. After each write the list is reloaded.
 * The tarifa is stored as a fraction of the value and edited as a percentage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro dos cartões aceitos (aberto por frmTitulosIncluir, frmTitulosAlterar e
    /// ctrRelatCartoes): cada cartão é uma bandeira numa rede, de crédito ou débito, com a tarifa
    /// (fração do valor), os dias até o primeiro vencimento, a conta que recebe e o grupo financeiro
    /// da tarifa. Inclui, altera e exclui pelo BLLCartoes.
    /// </summary>
    public class frmCartoes : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvCartoes;
        private zFerramentas.zCaixaTexto txtDescricao, txtTarifa, txtDias;
        private ComboBox cboBandeira, cboRede, cboOperacao, cboConta, cboGFinanceiro;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar;
        /// <summary>
        /// Holds the last loaded cards and is used to map grid rows back to full objects. Carregar
        /// never leaves it null.
        /// </summary>
        private List<Cartoes> cartoes = new List<Cartoes>();
        /// <summary>
        /// The card shown in the fields. Null means the fields are for a new card.
        /// </summary>
        private Cartoes atual;

        public frmCartoes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the display and value members before DataSource, so the binding uses them from the
        /// start.
        /// </summary>
        private static void Lista(ComboBox cbo, object dados, string texto, string valor)
        {
            cbo.DisplayMember = texto;
            cbo.ValueMember = valor;
            cbo.DataSource = dados;
        }

        private void frmCartoes_Load(object sender, EventArgs e)
        {
            var bll = new BLLCartoes();
            Lista(cboBandeira, bll.RelatBandeiras(), "Descricao", "idBandeira");
            Lista(cboRede, bll.RelatRedes(), "Nome", "idRede");
            // Operation codes are a fixed pair, C for credit and D for debit, bound through the
            // anonymous properties Texto and Id.
            Lista(cboOperacao, new[] { new { Id = "C", Texto = "CRÉDITO" }, new { Id = "D", Texto = "DÉBITO" } }, "Texto", "Id");
            Lista(cboConta, new BLLContas().ListarContas(), "Descricao", "idConta");
            Lista(cboGFinanceiro, new BLLGFinanceiros().ListarGFinanceiro(false), "Descricao", "idGFinanceiro");
            Carregar();
        }

        private void Carregar()
        {
            // A null report from the BLL becomes an empty list, so the grid and the lookup by id
            // still work.
            cartoes = new BLLCartoes().Relatorio() ?? new List<Cartoes>();
            // The grid binds to a projection, not to the cards themselves. P2 shows the fraction
            // as a percentage, so 0.0199 is shown as 1.99 %, formatted by the current culture.
            dgvCartoes.DataSource = cartoes.Select(x => new { x.idCartao, x.Descricao, Operacao = x.OperacaoExtenso, Tarifa = x.Tarifa.ToString("P2"), Dias = x.Dias1Vencto, x.Inativo }).ToList();
            // The id column is hidden but stays in the grid, because selection reads it. The check
            // hides it only when the column exists.
            if (dgvCartoes.Columns.Contains("idCartao")) dgvCartoes.Columns["idCartao"].Visible = false;
        }

        private void Exibir(Cartoes cartao)
        {
            atual = cartao;
            txtDescricao.Text = cartao?.Descricao ?? string.Empty;
            // The fraction is shown as a percentage with four decimals, so 0.025 becomes 2.5 and
            // is shown as "2.5000" in the current culture. A new card shows 0.
            txtTarifa.Text = ((cartao?.Tarifa ?? 0m) * 100m).ToString("N4");
            // A new card starts with 30 days to the first due date.
            txtDias.Text = (cartao?.Dias1Vencto ?? 30).ToString();
            // Combos are set only for an existing card. For a new card they keep whatever they
            // showed last.
            if (cartao != null)
            {
                cboBandeira.SelectedValue = cartao.idBandeira;
                cboRede.SelectedValue = cartao.idRede;
                // A card without an operation is shown as credit.
                cboOperacao.SelectedValue = cartao.Operacao ?? "C";
                cboConta.SelectedValue = cartao.idConta;
                cboGFinanceiro.SelectedValue = cartao.idGFinanceiro;
            }
            btExcluir.Enabled = cartao != null;
        }

        private void dgvCartoes_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCartoes.CurrentRow == null) return;
            // The hidden id finds the full card. If no card matches, FirstOrDefault returns null
            // and the form switches to new mode.
            int id = Convert.ToInt32(dgvCartoes.CurrentRow.Cells["idCartao"].Value);
            Exibir(cartoes.FirstOrDefault(x => x.idCartao == id));
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Missing required fields are raised as an exception, so the catch below shows the
                // message.
                if (string.IsNullOrWhiteSpace(txtDescricao.Text) || cboBandeira.SelectedValue == null || cboConta.SelectedValue == null)
                    throw new Exception("Descrição, bandeira e conta são campos obrigatórios.");
                // An id of 0 makes Gravar insert. Tarifa text is parsed as a percentage in the
                // current culture and divided by 100, so 2.5 becomes 0.025. Unparsable tarifa or
                // days become 0. Inativo is carried over from the shown card because the form has
                // no control for it.
                var cartao = new Cartoes
                {
                    idCartao = atual?.idCartao ?? 0,
                    Descricao = txtDescricao.Text.Trim(),
                    idBandeira = Convert.ToInt32(cboBandeira.SelectedValue),
                    idRede = Convert.ToInt32(cboRede.SelectedValue ?? 0),
                    Operacao = Convert.ToString(cboOperacao.SelectedValue ?? "C"),
                    idConta = Convert.ToInt64(cboConta.SelectedValue),
                    idGFinanceiro = Convert.ToInt64(cboGFinanceiro.SelectedValue ?? 0L),
                    Tarifa = (decimal.TryParse(txtTarifa.Text, out decimal tarifa) ? tarifa : 0m) / 100m,
                    Dias1Vencto = int.TryParse(txtDias.Text, out int dias) ? dias : 0,
                    Inativo = atual?.Inativo ?? false
                };
                var bll = new BLLCartoes();
                if (cartao.idCartao > 0)
                    bll.Alterar(cartao);
                else
                    bll.Incluir(cartao);
                // A failed insert or update skips this reload and leaves the fields as typed.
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
            if (MessageBox.Show($"Excluir o cartão {atual.Descricao}?", "Excluir...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletion is by the shown card's id, and the grid is then reloaded from the BLL.
                new BLLCartoes().Excluir(atual.idCartao);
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
        /// Places a label at x and the control 90 pixels to its right, on the same row. Combos
        /// become DropDownList, so only listed values can be chosen. The pair is returned for
        /// Controls.AddRange.
        /// </summary>
        private Control[] Campo(string rotulo, Control controle, int x, int y, int largura)
        {
            controle.Location = new Point(x + 90, y);
            controle.Size = new Size(largura, 21);
            if (controle is ComboBox cbo) cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            return new Control[] { new Label { AutoSize = true, Location = new Point(x, y + 3), Text = rotulo }, controle };
        }

        /// <summary>
        /// The grid is read-only with single full-row selection, so CurrentRow is always one card.
        /// Novo clears the selection and the fields, and data loading waits for the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCartoes = new DataGridView();
            this.txtDescricao = new zFerramentas.zCaixaTexto { MaxLength = 50 };
            this.txtTarifa = new zFerramentas.zCaixaTexto();
            this.txtDias = new zFerramentas.zCaixaTexto();
            this.cboBandeira = new ComboBox();
            this.cboRede = new ComboBox();
            this.cboOperacao = new ComboBox();
            this.cboConta = new ComboBox();
            this.cboGFinanceiro = new ComboBox();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton { Location = new Point(282, 362), Size = new Size(75, 25), Text = "Novo" };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(363, 362), Size = new Size(75, 25), Text = "Gravar" };
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(444, 362), Size = new Size(75, 25), Text = "Excluir", Enabled = false };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(525, 362), Size = new Size(75, 25), Text = "Fechar" };
            ((System.ComponentModel.ISupportInitialize)(this.dgvCartoes)).BeginInit();
            this.SuspendLayout();
            this.dgvCartoes.AllowUserToAddRows = false;
            this.dgvCartoes.AllowUserToDeleteRows = false;
            this.dgvCartoes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCartoes.Location = new Point(12, 12);
            this.dgvCartoes.MultiSelect = false;
            this.dgvCartoes.Name = "dgvCartoes";
            this.dgvCartoes.ReadOnly = true;
            this.dgvCartoes.RowHeadersVisible = false;
            this.dgvCartoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCartoes.Size = new Size(588, 220);
            this.dgvCartoes.SelectionChanged += new EventHandler(this.dgvCartoes_SelectionChanged);
            this.Controls.Add(this.dgvCartoes);
            this.Controls.AddRange(Campo("Descrição:", txtDescricao, 12, 242, 200));
            this.Controls.AddRange(Campo("Operação:", cboOperacao, 310, 242, 200));
            this.Controls.AddRange(Campo("Bandeira:", cboBandeira, 12, 269, 200));
            this.Controls.AddRange(Campo("Rede:", cboRede, 310, 269, 200));
            this.Controls.AddRange(Campo("Conta:", cboConta, 12, 296, 200));
            this.Controls.AddRange(Campo("Gr. Financeiro:", cboGFinanceiro, 310, 296, 200));
            this.Controls.AddRange(Campo("Tarifa (%):", txtTarifa, 12, 323, 80));
            this.Controls.AddRange(Campo("Dias 1º Vencto:", txtDias, 310, 323, 60));
            this.Controls.AddRange(new Control[] { btNovo, btGravar, btExcluir, btFechar });
            this.btNovo.Click += (s, e) => { dgvCartoes.ClearSelection(); Exibir(null); txtDescricao.Focus(); };
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            this.btFechar.Click += (s, e) => Close();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(612, 398);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCartoes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cartões";
            this.Load += new EventHandler(this.frmCartoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCartoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
