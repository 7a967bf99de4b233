using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmChequesCompensar
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblCheque;
        private ComboBox cboConta;
        private zFerramentas.zCaixaDatas txtData;
        private zFerramentas.zCaixaValores txtValor;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.XtraEditors.SimpleButton btOk, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCheque = new Label { Location = new Point(12, 10), Size = new Size(380, 30) };
            var lblConta = new Label { AutoSize = true, Location = new Point(12, 51), Text = "Conta:" };
            this.cboConta = new ComboBox { Name = "cboConta", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 48), Size = new Size(292, 21) };
            var lblData = new Label { AutoSize = true, Location = new Point(12, 78), Text = "Compensado em:" };
            this.txtData = new zFerramentas.zCaixaDatas { Name = "txtData", AceitarEditar = true, Location = new Point(100, 75), Size = new Size(80, 21), TextAlign = HorizontalAlignment.Center };
            var lblValor = new Label { AutoSize = true, Location = new Point(200, 78), Text = "Valor:" };
            this.txtValor = new zFerramentas.zCaixaValores { Name = "txtValor", AceitarEditar = false, CasasDecimais = 2, Location = new Point(242, 75), Size = new Size(90, 21), TextAlign = HorizontalAlignment.Right };
            var lblObs = new Label { AutoSize = true, Location = new Point(12, 105), Text = "Observação:" };
            this.txtObs = new zFerramentas.zCaixaTexto { Name = "txtObs", AceitarVazio = true, Location = new Point(100, 102), Size = new Size(292, 21) };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Name = "btOk", Location = new Point(236, 134), Size = new Size(75, 25), Text = "Compensar" };
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new Point(317, 134), Size = new Size(75, 25), Text = "Cancelar" };
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.SuspendLayout();
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 170);
            this.Controls.AddRange(new Control[] { this.lblCheque, lblConta, this.cboConta, lblData, this.txtData, lblValor, this.txtValor, lblObs, this.txtObs, this.btOk, this.btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChequesCompensar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Compensar cheque";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
