using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoasHistorico
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitulo, lblTotais;
        private zFerramentas.zGrade dgvTitulos;
        private Panel pnRodape;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label { BackColor = Color.White, Dock = DockStyle.Top, Font = new Font("Calibri", 15.75F), Height = 42, Padding = new Padding(8, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft };
            this.dgvTitulos = new zFerramentas.zGrade
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = Color.White, BorderStyle = BorderStyle.None, Dock = DockStyle.Fill,
                ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            this.lblTotais = new Label { Dock = DockStyle.Fill, Padding = new Padding(8, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Right, Text = "&Fechar", Width = 75 };
            this.pnRodape = new Panel { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(6) };
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.pnRodape.Controls.AddRange(new Control[] { lblTotais, btFechar });
            this.CancelButton = this.btFechar;
            this.Controls.AddRange(new Control[] { dgvTitulos, pnRodape, lblTitulo });
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.Name = "frmPessoasHistorico";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Histórico da pessoa...";
            this.Shown += new System.EventHandler(this.frmPessoasHistorico_Shown);
        }
    }
}
