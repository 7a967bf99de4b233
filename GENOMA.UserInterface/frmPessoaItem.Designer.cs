using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoaItem
    {
        private System.ComponentModel.IContainer components = null;
        private zFerramentas.zCaixaTexto txtCodigo;
        private zFerramentas.zCaixaValores txtValor;
        private Label lblItem;
        private DevExpress.XtraEditors.SimpleButton btGravar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtCodigo = new zFerramentas.zCaixaTexto { Location = new Point(110, 12), Size = new Size(150, 21), BackColorAoEntrar = Color.FromArgb(255, 255, 192) };
            this.lblItem = new Label { AutoEllipsis = true, Location = new Point(110, 40), Size = new Size(330, 18), Text = "..." };
            this.txtValor = new zFerramentas.zCaixaValores { CasasDecimais = 2, Location = new Point(110, 64), Size = new Size(100, 21), Text = "0,00", TextAlign = HorizontalAlignment.Right };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(284, 100), Size = new Size(75, 23), Text = "&Gravar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(365, 100), Size = new Size(75, 23), Text = "&Fechar" };
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(452, 135);
            this.Controls.AddRange(new Control[] {
                new Label { AutoSize = true, Location = new Point(12, 15), Text = "Código do item:" }, txtCodigo,
                new Label { AutoSize = true, Location = new Point(12, 40), Text = "Descrição:" }, lblItem,
                new Label { AutoSize = true, Location = new Point(12, 67), Text = "Preço exclusivo:" }, txtValor, btGravar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoaItem";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Item com preço exclusivo...";
        }
    }
}
