using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmResultado
    {
        private System.ComponentModel.IContainer components = null;
        private zFerramentas.zCaixaDatas txtDataIni, txtDataFim;
        private CheckedListBox lstContas, lstCentros;
        private CheckBox chkCustosVariaveis;
        private DevExpress.XtraEditors.SimpleButton btImprimir, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 15), Text = "Período:" });
            this.txtDataIni = new zFerramentas.zCaixaDatas { Name = "txtDataIni", AceitarEditar = true, Location = new Point(70, 12), Size = new Size(80, 21) };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(156, 15), Text = "a" });
            this.txtDataFim = new zFerramentas.zCaixaDatas { Name = "txtDataFim", AceitarEditar = true, Location = new Point(170, 12), Size = new Size(80, 21) };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 45), Text = "Contas:" });
            this.lstContas = new CheckedListBox { Name = "lstContas", CheckOnClick = true, Location = new Point(12, 62), Size = new Size(220, 180) };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(244, 45), Text = "Centros de custo:" });
            this.lstCentros = new CheckedListBox { Name = "lstCentros", CheckOnClick = true, Location = new Point(244, 62), Size = new Size(220, 180) };
            this.chkCustosVariaveis = new CheckBox { Name = "chkCustosVariaveis", AutoSize = true, Checked = true, Location = new Point(12, 252), Text = "Exibir outros custos variáveis" };
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Name = "btImprimir", Location = new Point(308, 276), Size = new Size(75, 25), Text = "Imprimir" };
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Name = "btFechar", Location = new Point(389, 276), Size = new Size(75, 25), Text = "Fechar" };
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.Controls.AddRange(new Control[] { this.txtDataIni, this.txtDataFim, this.lstContas, this.lstCentros, this.chkCustosVariaveis, this.btImprimir, this.btFechar });
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(476, 313);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResultado";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Resultado do período";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
