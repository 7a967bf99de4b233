using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class ctrRelatLancamentos
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnFiltros;
        private Label lblTitulo, lblConta, lblPeriodo, lblA, lblCampoData, lblTotais;
        private ComboBox cboConta, cboCampoData;
        private zFerramentas.zCaixaDatas txtDataIni, txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btCarregar, btNovo, btAlterar, btExcluir, btImprimir, btExportar, btFechar;
        private DataGridView dgvLancamentos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int y, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Name = nome, Location = new Point(x, y), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            return botao;
        }

        private void InitializeComponent()
        {
            this.pnFiltros = new Panel { Name = "pnFiltros", Dock = DockStyle.Top, Height = 78 };
            this.lblTitulo = new Label { AutoSize = true, Font = new Font("Tahoma", 12F, FontStyle.Bold), ForeColor = Color.Navy, Location = new Point(8, 6), Text = "Lançamentos em contas" };
            this.lblConta = new Label { AutoSize = true, Location = new Point(8, 41), Text = "Conta:" };
            this.cboConta = new ComboBox { Name = "cboConta", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(52, 38), Size = new Size(220, 21) };
            this.lblCampoData = new Label { AutoSize = true, Location = new Point(282, 41), Text = "Data de:" };
            this.cboCampoData = new ComboBox { Name = "cboCampoData", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(334, 38), Size = new Size(100, 21) };
            this.lblPeriodo = new Label { AutoSize = true, Location = new Point(442, 41), Text = "Período:" };
            this.txtDataIni = new zFerramentas.zCaixaDatas { Name = "txtDataIni", AceitarEditar = true, Location = new Point(494, 38), Size = new Size(80, 21), TextAlign = HorizontalAlignment.Center };
            this.lblA = new Label { AutoSize = true, Location = new Point(578, 41), Text = "a" };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Name = "txtDataFim", AceitarEditar = true, Location = new Point(592, 38), Size = new Size(80, 21), TextAlign = HorizontalAlignment.Center };
            this.btCarregar = Botao("btCarregar", "Carregar", 680, 36, this.btCarregar_Click);
            this.btNovo = Botao("btNovo", "Novo", 300, 4, this.btNovo_Click);
            this.btAlterar = Botao("btAlterar", "Alterar", 378, 4, this.btAlterar_Click);
            this.btExcluir = Botao("btExcluir", "Excluir", 456, 4, this.btExcluir_Click);
            this.btImprimir = Botao("btImprimir", "Imprimir", 534, 4, this.btImprimir_Click);
            this.btExportar = Botao("btExportar", "Excel", 612, 4, this.btExportar_Click);
            this.btFechar = Botao("btFechar", "Fechar", 690, 4, this.btFechar_Click);
            this.pnFiltros.Controls.AddRange(new Control[] { this.lblTitulo, this.lblConta, this.cboConta, this.lblCampoData, this.cboCampoData, this.lblPeriodo, this.txtDataIni, this.lblA, this.txtDataFim,
                this.btCarregar, this.btNovo, this.btAlterar, this.btExcluir, this.btImprimir, this.btExportar, this.btFechar });
            this.dgvLancamentos = new DataGridView
            {
                Name = "dgvLancamentos",
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            this.dgvLancamentos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvLancamentos_CellDoubleClick);
            this.lblTotais = new Label { Name = "lblTotais", Dock = DockStyle.Bottom, Height = 24, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Text = "Nenhum registro encontrado." };
            ((System.ComponentModel.ISupportInitialize)(this.dgvLancamentos)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(this.dgvLancamentos);
            this.Controls.Add(this.lblTotais);
            this.Controls.Add(this.pnFiltros);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "ctrRelatLancamentos";
            this.Size = new Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLancamentos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
