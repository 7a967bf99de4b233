/*
 * Cost-center dialog whose layout is built in code. On Load the grid is bound to a projection of
 * the list from BLLCentros. Selecting a row copies the full record into the fields and atual and
 * sets IdCentro. Gravar updates when atual has an id and inserts otherwise, then reloads and reads
 * the saved id back by code; Excluir deletes atual and zeroes IdCentro. A double-click on a row
 * closes the form and leaves IdCentro at that row for the caller.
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
    /// Cadastro dos centros de custo (aberto por frmTitulosIncluir, frmTitulosAlterar e
    /// frmLancamentos): lista os centros, inclui, altera e exclui pelo BLLCentros. IdCentro é o centro
    /// selecionado ou gravado por último, que a tela que abriu volta a selecionar.
    /// </summary>
    public class frmCentros : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvCentros;
        private Label lblCodigo, lblDescricao, lblObs;
        private zFerramentas.zCaixaTexto txtCodigo, txtDescricao, txtObs;
        private CheckBox chkInativo;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar;
        /// <summary>
        /// Full records kept so SelectionChanged can recover fields, such as Obs, that the grid
        /// projection leaves out.
        /// </summary>
        private List<Centros> centros = new List<Centros>();
        /// <summary>
        /// Record shown in the fields; null means the fields describe a new centro.
        /// </summary>
        private Centros atual;

        /// <summary>O centro selecionado ou gravado por último; 0 quando nenhum.</summary>
        public long IdCentro { get; private set; }

        public frmCentros()
        {
            InitializeComponent();
        }

        private void Carregar()
        {
            // A null result becomes an empty list, so the projection below never fails.
            centros = new BLLCentros().Relatorio(string.Empty, false, true) ?? new List<Centros>();
            // idCentro stays in the projection because SelectionChanged reads it from the row; the
            // next line only hides it.
            dgvCentros.DataSource = centros.Select(x => new { x.idCentro, Codigo = x.CodCentro, x.Descricao, x.Inativo }).ToList();
            if (dgvCentros.Columns.Contains("idCentro")) dgvCentros.Columns["idCentro"].Visible = false;
        }

        private void Exibir(Centros centro)
        {
            atual = centro;
            txtCodigo.Text = centro?.CodCentro ?? string.Empty;
            txtDescricao.Text = centro?.Descricao ?? string.Empty;
            txtObs.Text = centro?.Obs ?? string.Empty;
            chkInativo.Checked = centro?.Inativo ?? false;
            btExcluir.Enabled = centro != null;
        }

        private void dgvCentros_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCentros.CurrentRow == null) return;
            long id = Convert.ToInt64(dgvCentros.CurrentRow.Cells["idCentro"].Value);
            // If the id is not in the cached list, Exibir(null) switches to new mode, yet IdCentro
            // still takes the row's id.
            Exibir(centros.FirstOrDefault(x => x.idCentro == id));
            IdCentro = id;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // atual null gives idCentro 0, which routes to Incluir below.
                var centro = new Centros
                {
                    idCentro = atual?.idCentro ?? 0,
                    CodCentro = txtCodigo.Text.Trim(),
                    Descricao = txtDescricao.Text.Trim(),
                    Obs = txtObs.Text,
                    Inativo = chkInativo.Checked
                };
                var bll = new BLLCentros();
                if (centro.idCentro > 0)
                    bll.Alterar(centro);
                else
                    bll.Incluir(centro);
                Carregar();
                // After an insert centro.idCentro is still 0, so the id is read back by CodCentro.
                // This runs after Carregar because rebinding the grid can fire SelectionChanged
                // and change IdCentro. If the lookup returns null, the fallback keeps 0 for an
                // insert.
                IdCentro = bll.Exibir(centro.CodCentro)?.idCentro ?? centro.idCentro;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (atual == null) return;
            if (MessageBox.Show($"Excluir o centro {atual.Descricao}?", "Excluir...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLCentros().Excluir(atual.idCentro);
                // Zeroed so the calling screen does not reselect the deleted centro.
                IdCentro = 0;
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
        /// Labels sit 3 px below the given y to line up with the text box placed at that y.
        /// </summary>
        private static Label Rotulo(string texto, int y) => new Label { AutoSize = true, Location = new Point(12, y + 3), Text = texto };

        /// <summary>
        /// Carregar is tied to Load, so the grid is filled only when the form is shown; the
        /// constructor does not query BLLCentros.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCentros = new DataGridView();
            this.lblCodigo = Rotulo("Código:", 222);
            this.lblDescricao = Rotulo("Descrição:", 249);
            this.lblObs = Rotulo("Observação:", 276);
            this.txtCodigo = new zFerramentas.zCaixaTexto { Location = new Point(90, 222), Size = new Size(100, 21), MaxLength = 20 };
            this.txtDescricao = new zFerramentas.zCaixaTexto { Location = new Point(90, 249), Size = new Size(330, 21), MaxLength = 50 };
            this.txtObs = new zFerramentas.zCaixaTexto { Location = new Point(90, 276), Size = new Size(330, 21) };
            this.chkInativo = new CheckBox { AutoSize = true, Location = new Point(210, 224), Text = "Inativo" };
            this.btNovo = new DevExpress.XtraEditors.SimpleButton { Location = new Point(102, 310), Size = new Size(75, 25), Text = "Novo" };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(183, 310), Size = new Size(75, 25), Text = "Gravar" };
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(264, 310), Size = new Size(75, 25), Text = "Excluir", Enabled = false };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(345, 310), Size = new Size(75, 25), Text = "Fechar" };
            ((System.ComponentModel.ISupportInitialize)(this.dgvCentros)).BeginInit();
            this.SuspendLayout();
            this.dgvCentros.AllowUserToAddRows = false;
            this.dgvCentros.AllowUserToDeleteRows = false;
            this.dgvCentros.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCentros.Location = new Point(12, 12);
            this.dgvCentros.MultiSelect = false;
            this.dgvCentros.Name = "dgvCentros";
            this.dgvCentros.ReadOnly = true;
            this.dgvCentros.RowHeadersVisible = false;
            this.dgvCentros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCentros.Size = new Size(408, 200);
            this.dgvCentros.SelectionChanged += new EventHandler(this.dgvCentros_SelectionChanged);
            this.dgvCentros.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Close(); };
            this.btNovo.Click += (s, e) => { dgvCentros.ClearSelection(); Exibir(null); txtCodigo.Focus(); };
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            this.btFechar.Click += (s, e) => Close();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(432, 346);
            this.Controls.AddRange(new Control[] { dgvCentros, lblCodigo, txtCodigo, chkInativo, lblDescricao, txtDescricao, lblObs, txtObs, btNovo, btGravar, btExcluir, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCentros";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Centros de Custo";
            this.Load += (s, e) => Carregar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCentros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
