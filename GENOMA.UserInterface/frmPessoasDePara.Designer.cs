using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoasDePara
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtDe, txtPara;
        private ComboBox cboEnderecoDe, cboEnderecoPara;
        private DevExpress.XtraEditors.SimpleButton btDe, btPara, btProcessar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtDe = new TextBox { Location = new Point(110, 30), ReadOnly = true, Size = new Size(380, 21) };
            this.btDe = new DevExpress.XtraEditors.SimpleButton { Location = new Point(496, 29), Size = new Size(75, 23), Text = "Localizar..." };
            this.cboEnderecoDe = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 57), Size = new Size(461, 21) };
            this.txtPara = new TextBox { Location = new Point(110, 112), ReadOnly = true, Size = new Size(380, 21) };
            this.btPara = new DevExpress.XtraEditors.SimpleButton { Location = new Point(496, 111), Size = new Size(75, 23), Text = "Localizar..." };
            this.cboEnderecoPara = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 139), Size = new Size(461, 21) };
            this.btProcessar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(415, 180), Size = new Size(75, 23), Text = "&Processar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(496, 180), Size = new Size(75, 23), Text = "&Fechar" };
            this.btDe.Click += new System.EventHandler(this.btDe_Click);
            this.btPara.Click += new System.EventHandler(this.btPara_Click);
            this.btProcessar.Click += new System.EventHandler(this.btProcessar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(584, 215);
            this.Controls.AddRange(new Control[] {
                new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(12, 10), Text = "De (pessoa que deixará de ser usada):" },
                new Label { AutoSize = true, Location = new Point(12, 33), Text = "Pessoa:" }, txtDe, btDe,
                new Label { AutoSize = true, Location = new Point(12, 60), Text = "Endereço:" }, cboEnderecoDe,
                new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(12, 92), Text = "Para (pessoa que receberá os registros):" },
                new Label { AutoSize = true, Location = new Point(12, 115), Text = "Pessoa:" }, txtPara, btPara,
                new Label { AutoSize = true, Location = new Point(12, 142), Text = "Endereço:" }, cboEnderecoPara, btProcessar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoasDePara";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "De/Para de Pessoas";
        }
    }
}
