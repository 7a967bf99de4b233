/*
 * Loads the accounts available for issuing slips into a read-only, single-row-select grid and lets
 * the user pick one. Only four columns stay visible. A double-click on a data row or the
 * Selecionar button reloads the chosen account by its idConta and stores it in Conta before
 * closing. Fechar, or closing the window, leaves Conta null.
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
    /// Escolha da conta que emite o boleto (aberta por frmTitulosAlterar quando há mais de uma):
    /// lista as contas de BLLContas.ListarContasParaEmissaoBoleto, sem a linha "(Selecione)".
    /// Conta é a conta escolhida; null quando a tela é fechada sem escolha.
    /// </summary>
    public class frmContasSelecionar : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvContas;
        private DevExpress.XtraEditors.SimpleButton btSelecionar, btFechar;

        /// <summary>A conta escolhida; null quando nenhuma.</summary>
        public Contas Conta { get; private set; }

        public frmContasSelecionar()
        {
            InitializeComponent();
        }

        private void frmContasSelecionar_Load(object sender, EventArgs e)
        {
            DataTable dt = new BLLContas().ListarContasParaEmissaoBoleto();
            // A linha 0 é o "(Selecione)" da lista, não uma conta.
            if (dt.Rows.Count > 0) dt.Rows.RemoveAt(0);
            dgvContas.DataSource = dt;
            // Every column other than these four is hidden but kept in the grid, so idConta is
            // still there for Selecionar to read.
            foreach (DataGridViewColumn coluna in dgvContas.Columns)
                coluna.Visible = coluna.Name == "Descricao" || coluna.Name == "Banco" || coluna.Name == "Agencia" || coluna.Name == "Conta";
        }

        private void Selecionar()
        {
            // When the grid has no current row, for example an empty list, nothing happens and the
            // form stays open.
            if (dgvContas.CurrentRow == null) return;
            Conta = new BLLContas().Exibir(Convert.ToInt64(dgvContas.CurrentRow.Cells["idConta"].Value));
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A double-click on the header row has RowIndex -1, so only data rows trigger Selecionar;
        /// Fechar just closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvContas = new DataGridView();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(264, 222), Size = new Size(75, 25), Text = "Selecionar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(345, 222), Size = new Size(75, 25), Text = "Fechar" };
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).BeginInit();
            this.SuspendLayout();
            this.dgvContas.AllowUserToAddRows = false;
            this.dgvContas.AllowUserToDeleteRows = false;
            this.dgvContas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvContas.Location = new Point(12, 12);
            this.dgvContas.MultiSelect = false;
            this.dgvContas.Name = "dgvContas";
            this.dgvContas.ReadOnly = true;
            this.dgvContas.RowHeadersVisible = false;
            this.dgvContas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvContas.Size = new Size(408, 200);
            this.dgvContas.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Selecionar(); };
            this.btSelecionar.Click += (s, e) => Selecionar();
            this.btFechar.Click += (s, e) => Close();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(432, 258);
            this.Controls.AddRange(new Control[] { dgvContas, btSelecionar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContasSelecionar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Selecionar Conta";
            this.Load += new EventHandler(this.frmContasSelecionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
