using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmBackup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Rotulo(string texto, int y) => new Label { AutoSize = true, Location = new Point(12, y + 3), Text = texto };

        private void InitializeComponent()
        {
            this.lblBase = new Label { AutoSize = true, Location = new Point(12, 12), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
            this.txtPastaServidor = new TextBox { Location = new Point(140, 38), Size = new Size(420, 21), ReadOnly = true };
            this.txtNome = new TextBox { Location = new Point(140, 65), Size = new Size(420, 21), MaxLength = 100 };
            this.txtDestino = new TextBox { Location = new Point(140, 92), Size = new Size(390, 21) };
            this.btDestino = new DevExpress.XtraEditors.SimpleButton { Location = new Point(534, 91), Size = new Size(26, 23), Text = "..." };
            this.chkCompactar = new CheckBox { AutoSize = true, Location = new Point(140, 119), Text = "Compactar no servidor" };
            this.pbProgresso = new ProgressBar { Location = new Point(12, 146), Size = new Size(548, 18) };
            this.lblProgresso = new Label { AutoSize = true, Location = new Point(12, 168) };
            this.lblUltimo = new Label { AutoSize = true, Location = new Point(12, 194), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
            this.dgvBackups = new DataGridView { Location = new Point(12, 214), Size = new Size(548, 170), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.btExecutar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(354, 392), Size = new Size(115, 26), Text = "Executar Backup" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(475, 392), Size = new Size(85, 26), Text = "Fechar" };
            this.btDestino.Click += new System.EventHandler(this.btDestino_Click);
            this.btExecutar.Click += new System.EventHandler(this.btExecutar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(572, 428);
            this.Controls.AddRange(new Control[] { lblBase, Rotulo("Pasta no servidor:", 38), txtPastaServidor, Rotulo("Nome do backup:", 65), txtNome,
                Rotulo("Copiar para:", 92), txtDestino, btDestino, chkCompactar, pbProgresso, lblProgresso, lblUltimo, dgvBackups, btExecutar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Backup...";
        }

        private Label lblBase, lblProgresso, lblUltimo;
        private TextBox txtPastaServidor, txtNome, txtDestino;
        private CheckBox chkCompactar;
        private ProgressBar pbProgresso;
        private DataGridView dgvBackups;
        private DevExpress.XtraEditors.SimpleButton btDestino, btExecutar, btFechar;
    }
}
