using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmNaturezas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBusca = new Label { Text = "Localizar:", Location = new Point(12, 15), AutoSize = true };
            this.txtBusca = new TextBox { Location = new Point(80, 12), Width = 392, CharacterCasing = CharacterCasing.Upper };
            this.dgvNaturezas = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(460, 250), AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, BackgroundColor = Color.White
            };
            this.dgvNaturezas.Columns.Add(new DataGridViewTextBoxColumn { Name = "colDescricao", DataPropertyName = "Descricao", HeaderText = "Natureza de operação", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            this.dgvNaturezas.Columns.Add(new DataGridViewTextBoxColumn { Name = "colTipo", DataPropertyName = "TipoExtenso", HeaderText = "Tipo", Width = 90 });
            this.lblDescricao = new Label { Text = "Nova natureza:", Location = new Point(12, 303), AutoSize = true };
            this.txtDescricao = new TextBox { Location = new Point(100, 300), Width = 250, CharacterCasing = CharacterCasing.Upper, MaxLength = 60 };
            this.cboTipo = new ComboBox { Location = new Point(356, 300), Width = 116, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboTipo.Items.AddRange(new object[] { "ENTRADA", "SAÍDA" });
            this.btIncluir = new DevExpress.XtraEditors.SimpleButton { Text = "Incluir", Location = new Point(232, 330), Size = new Size(75, 25) };
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton { Text = "Excluir", Location = new Point(313, 330), Size = new Size(75, 25) };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Text = "Fechar", Location = new Point(397, 330), Size = new Size(75, 25) };
            this.txtBusca.TextChanged += new System.EventHandler(this.txtBusca_TextChanged);
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.Controls.AddRange(new Control[] { lblBusca, txtBusca, dgvNaturezas, lblDescricao, txtDescricao, cboTipo, btIncluir, btExcluir, btFechar });
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(484, 367);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNaturezas";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Naturezas de Operação";
        }

        private Label lblBusca;
        private TextBox txtBusca;
        private DataGridView dgvNaturezas;
        private Label lblDescricao;
        private TextBox txtDescricao;
        private ComboBox cboTipo;
        private DevExpress.XtraEditors.SimpleButton btIncluir;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
