using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmReorganizarIndices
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
            this.dgvIndices = new DataGridView { Location = new Point(12, 12), Size = new Size(560, 260), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.pbProgresso = new ProgressBar { Location = new Point(12, 280), Size = new Size(560, 18) };
            this.lblInfo = new Label { AutoSize = true, Location = new Point(12, 306) };
            this.btReorganizar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(366, 330), Size = new Size(115, 26), Text = "Reorganizar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(487, 330), Size = new Size(85, 26), Text = "Fechar" };
            this.btReorganizar.Click += new System.EventHandler(this.btReorganizar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(584, 366);
            this.Controls.AddRange(new Control[] { dgvIndices, pbProgresso, lblInfo, btReorganizar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReorganizarIndices";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reorganizar Índices...";
        }

        private DataGridView dgvIndices;
        private ProgressBar pbProgresso;
        private Label lblInfo;
        private DevExpress.XtraEditors.SimpleButton btReorganizar, btFechar;
    }
}
