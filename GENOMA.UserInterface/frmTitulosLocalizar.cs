/*
 * Loads the open titles once when the form opens, then filters that in-memory table on every
 * keystroke without going back to the database. Choosing a row loads the full record through
 * BLLTitulos.Exibir into Titulo and closes the form. Closing or cancelling leaves Titulo null,
 * which is how the caller knows nothing was chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Localiza um título em aberto a receber ("R") ou a pagar ("P") (aberto pela conciliação
    /// bancária, pelo arquivo de retorno e pela baixa de boletos): lista os títulos sem baixa,
    /// filtra pelo texto digitado (nome, documento, CPF/CNPJ ou número do título) e devolve em
    /// Titulo o título escolhido; Titulo fica null quando nada é escolhido.
    /// </summary>
    public class frmTitulosLocalizar : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DataGridView dgvTitulos;
        private DevExpress.XtraEditors.SimpleButton btSelecionar, btCancelar;
        /// <summary>
        /// Passed unchanged to BLLTitulos.Relatorio. "P" gives the payable caption, and any other
        /// value gives the receivable one.
        /// </summary>
        private readonly string RP;
        /// <summary>
        /// Cached result of Carregar that Filtrar works from. It stays null if loading threw.
        /// </summary>
        private DataTable titulos;

        public Titulos Titulo { get; private set; }

        public frmTitulosLocalizar(string RP)
        {
            this.RP = RP;
            // Must run before Carregar, because Filtrar reads txtLocalizar and writes dgvTitulos.
            InitializeComponent();
            Text = RP == "P" ? "Localizar título a pagar..." : "Localizar título a receber...";
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                // The condition string is appended to the report query, so only titles with no
                // DataBaixa come back.
                titulos = new BLLTitulos().Relatorio(" and DataBaixa is null", RP, null, null);
                Filtrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Filtrar()
        {
            // After a failed load, typing does nothing instead of throwing.
            if (titulos == null) return;
            // The title number must match exactly, while Nome and Documento match as uppercase
            // substrings. Typing "123" finds title 123 but not 1234 by number, though 1234 can
            // still match through Documento. An empty box shows every row.
            string texto = txtLocalizar.Text.Trim().ToUpper();
            var linhas = titulos.Rows.Cast<DataRow>().Where(r => texto == string.Empty
                || r["idTitulo"].ToString() == texto
                || Convert.ToString(r["Nome"]).ToUpper().Contains(texto)
                || Convert.ToString(r["Documento"]).ToUpper().Contains(texto)
                || Convert.ToString(r["CPFCNPJ"]).Contains(texto));
            // The "Titulo" property becomes the grid column that Selecionar reads. A null Total is
            // shown as 0.
            dgvTitulos.DataSource = linhas.Select(r => new
            {
                Titulo = Convert.ToInt64(r["idTitulo"]),
                Nome = Convert.ToString(r["Nome"]),
                Documento = Convert.ToString(r["Documento"]),
                Vencimento = r["Vencimento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["Vencimento"]),
                Valor = r["Total"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Total"])
            }).ToList();
        }

        private void Selecionar()
        {
            // With no current row, nothing happens and the form stays open.
            if (dgvTitulos.CurrentRow == null) return;
            Titulo = new BLLTitulos().Exibir(Convert.ToInt64(dgvTitulos.CurrentRow.Cells["Titulo"].Value));
            Close();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => Filtrar();

        private void dgvTitulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which is ignored.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblLocalizar = new Label { AutoSize = true, Location = new Point(12, 15), Text = "Localizar:" };
            this.txtLocalizar = new zFerramentas.zCaixaTexto { Location = new Point(80, 12), Size = new Size(400, 21) };
            this.dgvTitulos = new DataGridView
            {
                Location = new Point(12, 42),
                Size = new Size(660, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                MultiSelect = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(506, 350), Size = new Size(80, 26), Text = "Selecionar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(592, 350), Size = new Size(80, 26), Text = "Cancelar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            this.txtLocalizar.TextChanged += new EventHandler(this.txtLocalizar_TextChanged);
            this.dgvTitulos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTitulos_CellDoubleClick);
            this.btSelecionar.Click += new EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btSelecionar;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(684, 388);
            this.Controls.AddRange(new Control[] { lblLocalizar, txtLocalizar, dgvTitulos, btSelecionar, btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
