using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmTitulosParcelar
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitulo;
        private zFerramentas.zCaixaValores txtTotal;
        private zFerramentas.zCaixaTexto txtQtdParcelas;
        private ComboBox cboFrequencia;
        private zFerramentas.zCaixaDatas txtVencimento;
        private ListView lstParcelas;
        private DevExpress.XtraEditors.SimpleButton btOk, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Rotulo(string texto, int x, int y) => this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto });

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTitulo = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(12, 10) };
            Rotulo("Total a parcelar:", 12, 36);
            this.txtTotal = new zFerramentas.zCaixaValores { Name = "txtTotal", CasasDecimais = 2, Location = new Point(120, 36), Size = new Size(90, 21), TextAlign = HorizontalAlignment.Right };
            Rotulo("Parcelas:", 230, 36);
            this.txtQtdParcelas = new zFerramentas.zCaixaTexto { Name = "txtQtdParcelas", Location = new Point(290, 36), Size = new Size(40, 21), MaxLength = 3 };
            Rotulo("Frequência:", 12, 63);
            this.cboFrequencia = new ComboBox { Name = "cboFrequencia", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 63), Size = new Size(130, 21) };
            this.cboFrequencia.Items.AddRange(new object[] { "Diária", "Semanal", "A cada 10 dias", "A cada 15 dias", "A cada 20 dias", "A cada 28 dias",
                "Mensal", "Bimestral", "Trimestral", "Quadrimestral", "Semestral", "Anual" });
            Rotulo("1º vencimento:", 260, 63);
            this.txtVencimento = new zFerramentas.zCaixaDatas { Name = "txtVencimento", AceitarEditar = true, Location = new Point(345, 63), Size = new Size(80, 21) };
            this.lstParcelas = new ListView { Name = "lstParcelas", View = View.Details, FullRowSelect = true, GridLines = true, Location = new Point(12, 92), Size = new Size(413, 160) };
            this.lstParcelas.Columns.Add("Parcela", 70);
            this.lstParcelas.Columns.Add("Vencimento", 120);
            this.lstParcelas.Columns.Add("Valor", 120, HorizontalAlignment.Right);
            this.txtTotal.TextChanged += new System.EventHandler(this.Simular);
            this.txtQtdParcelas.TextChanged += new System.EventHandler(this.Simular);
            this.cboFrequencia.SelectedIndexChanged += new System.EventHandler(this.Simular);
            this.txtVencimento.TextChanged += new System.EventHandler(this.Simular);
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Name = "btOk", Location = new Point(269, 262), Size = new Size(75, 25), Text = "Parcelar" };
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new Point(350, 262), Size = new Size(75, 25), Text = "Cancelar" };
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new Control[] { this.lblTitulo, this.txtTotal, this.txtQtdParcelas, this.cboFrequencia, this.txtVencimento, this.lstParcelas, this.btOk, this.btCancelar });
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(437, 299);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosParcelar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parcelar título";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
