using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmRelatDRE
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox cboEstrutura, cboMes, cboTipo;
        private zFerramentas.zCaixaTexto txtAno;
        private CheckBox chkZeradas;
        private DevExpress.XtraEditors.SimpleButton btGerar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 15), Text = "Estrutura:" });
            this.cboEstrutura = new ComboBox { Name = "cboEstrutura", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Size = new Size(280, 21) };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 42), Text = "Referência:" });
            this.cboMes = new ComboBox { Name = "cboMes", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 39), Size = new Size(110, 21) };
            this.cboMes.Items.AddRange(new object[] { "JANEIRO", "FEVEREIRO", "MARÇO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" });
            this.txtAno = new zFerramentas.zCaixaTexto { Name = "txtAno", Location = new Point(206, 39), Size = new Size(50, 21), MaxLength = 4 };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 69), Text = "Tipo:" });
            this.cboTipo = new ComboBox { Name = "cboTipo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 66), Size = new Size(110, 21) };
            this.cboTipo.Items.AddRange(new object[] { "CONSOLIDADO", "DETALHADO" });
            this.chkZeradas = new CheckBox { Name = "chkZeradas", AutoSize = true, Location = new Point(90, 94), Text = "Exibir contas zeradas" };
            this.btGerar = new DevExpress.XtraEditors.SimpleButton { Name = "btGerar", Location = new Point(214, 120), Size = new Size(75, 25), Text = "Gerar" };
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Name = "btFechar", Location = new Point(295, 120), Size = new Size(75, 25), Text = "Fechar" };
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.Controls.AddRange(new Control[] { this.cboEstrutura, this.cboMes, this.txtAno, this.cboTipo, this.chkZeradas, this.btGerar, this.btFechar });
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(382, 157);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelatDRE";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "D.R.E.";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
