using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmNFeInutilizarNumeros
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
            this.cboModelo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 12), Width = 140 };
            this.cboModelo.Items.AddRange(new object[] { "55 (NF-e)", "65 (NFC-e)" });
            this.nudSerie = new NumericUpDown { Location = new Point(120, 40), Width = 80, Maximum = 999, Value = 1 };
            this.nudAno = new NumericUpDown { Location = new Point(120, 68), Width = 80, Minimum = 2000, Maximum = 2099, Value = DateTime.Today.Year };
            this.nudNumeroInicial = new NumericUpDown { Location = new Point(120, 96), Width = 100, Minimum = 1, Maximum = 999999999, Value = 1 };
            this.nudNumeroFinal = new NumericUpDown { Location = new Point(120, 124), Width = 100, Minimum = 1, Maximum = 999999999, Value = 1 };
            this.cboAmbiente = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 152), Width = 140 };
            this.cboAmbiente.Items.AddRange(new object[] { "Produção", "Homologação" });
            this.lblJustificativa = new Label { Text = "Justificativa (de 15 a 200 caracteres):", Location = new Point(12, 184), AutoSize = true };
            this.txtJustificativa = new TextBox { Location = new Point(12, 202), Size = new Size(346, 60), Multiline = true, MaxLength = 200 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Location = new Point(192, 272), Size = new Size(80, 26) };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Text = "Cancelar", Location = new Point(278, 272), Size = new Size(80, 26) };
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            string[] rotulos = { "Modelo:", "Série:", "Ano:", "Número inicial:", "Número final:", "Ambiente:" };
            for (int i = 0; i < rotulos.Length; i++)
                this.Controls.Add(new Label { Text = rotulos[i], Location = new Point(12, 15 + 28 * i), AutoSize = true });
            this.Controls.AddRange(new Control[] { cboModelo, nudSerie, nudAno, nudNumeroInicial, nudNumeroFinal, cboAmbiente, lblJustificativa, txtJustificativa, btOk, btCancelar });
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(370, 310);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeInutilizarNumeros";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inutilizar numeração...";
        }

        private ComboBox cboModelo;
        private NumericUpDown nudSerie;
        private NumericUpDown nudAno;
        private NumericUpDown nudNumeroInicial;
        private NumericUpDown nudNumeroFinal;
        private ComboBox cboAmbiente;
        private Label lblJustificativa;
        private TextBox txtJustificativa;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
