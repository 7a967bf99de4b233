using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmChequesReceber
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitulo, lblTotal;
        private DataGridView dgvCheques;
        private DataGridViewComboBoxColumn colBanco;
        private DevExpress.XtraEditors.SimpleButton btOk, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static DataGridViewTextBoxColumn Coluna(string nome, string titulo, int largura)
            => new DataGridViewTextBoxColumn { Name = nome, HeaderText = titulo, Width = largura };

        private void InitializeComponent()
        {
            this.lblTitulo = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(12, 12) };
            this.colBanco = new DataGridViewComboBoxColumn { Name = "colBanco", HeaderText = "Banco", Width = 150 };
            this.dgvCheques = new DataGridView { Name = "dgvCheques", Location = new Point(12, 36), Size = new Size(776, 230), RowHeadersVisible = false };
            this.dgvCheques.Columns.AddRange(new DataGridViewColumn[] { this.colBanco, Coluna("colAgencia", "Agência", 60), Coluna("colConta", "Conta", 80),
                Coluna("colNumero", "Número", 70), Coluna("colTitular", "Titular", 170), Coluna("colCPFCNPJ", "CPF/CNPJ", 110),
                Coluna("colVencimento", "Bom para", 70), Coluna("colValor", "Valor", 65) });
            this.dgvCheques.CellEndEdit += new DataGridViewCellEventHandler(this.Somar);
            this.lblTotal = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(12, 278) };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Name = "btOk", Location = new Point(632, 274), Size = new Size(75, 25), Text = "Ok" };
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new Point(713, 274), Size = new Size(75, 25), Text = "Cancelar" };
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheques)).BeginInit();
            this.SuspendLayout();
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 310);
            this.Controls.AddRange(new Control[] { this.lblTitulo, this.dgvCheques, this.lblTotal, this.btOk, this.btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChequesReceber";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cheques recebidos";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheques)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
