using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmNFeImportAtend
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
            this.lblPeriodo = new Label { Text = "Período:", Location = new Point(12, 15), AutoSize = true };
            this.dtpDataIni = new DateTimePicker { Location = new Point(66, 12), Width = 100, Format = DateTimePickerFormat.Short };
            this.dtpDataFim = new DateTimePicker { Location = new Point(172, 12), Width = 100, Format = DateTimePickerFormat.Short };
            this.btBuscar = new DevExpress.XtraEditors.SimpleButton { Text = "Buscar", Location = new Point(278, 10), Size = new Size(75, 24) };
            this.dgvAtendimentos = new DataGridView
            {
                Location = new Point(12, 42), Size = new Size(740, 330), AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = Color.White, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            this.colSelecionar = new DataGridViewCheckBoxColumn { Name = "colSelecionar", HeaderText = "", Width = 30 };
            this.colidAtendimento = new DataGridViewTextBoxColumn { Name = "colidAtendimento", DataPropertyName = "idAtendimento", HeaderText = "Nº", Width = 70, ReadOnly = true };
            this.dgvAtendimentos.Columns.AddRange(new DataGridViewColumn[] {
                this.colSelecionar, this.colidAtendimento,
                new DataGridViewTextBoxColumn { Name = "colTipo", DataPropertyName = "Tipo", HeaderText = "Tipo", Width = 110, ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "colAbertura", DataPropertyName = "Abertura", HeaderText = "Abertura", Width = 110, ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "colNome", DataPropertyName = "Nome", HeaderText = "Cliente", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "colTotal", DataPropertyName = "Total", HeaderText = "Total", Width = 90, ReadOnly = true, DefaultCellStyle = new DataGridViewCellStyle { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } } });
            this.btImportar = new DevExpress.XtraEditors.SimpleButton { Text = "Importar", Location = new Point(596, 380), Size = new Size(75, 25) };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Text = "Cancelar", Location = new Point(677, 380), Size = new Size(75, 25) };
            this.btBuscar.Click += new System.EventHandler(this.btBuscar_Click);
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new Control[] { lblPeriodo, dtpDataIni, dtpDataFim, btBuscar, dgvAtendimentos, btImportar, btCancelar });
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(764, 417);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeImportAtend";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importar atendimentos";
        }

        private Label lblPeriodo;
        private DateTimePicker dtpDataIni;
        private DateTimePicker dtpDataFim;
        private DevExpress.XtraEditors.SimpleButton btBuscar;
        private DataGridView dgvAtendimentos;
        private DataGridViewCheckBoxColumn colSelecionar;
        private DataGridViewTextBoxColumn colidAtendimento;
        private DevExpress.XtraEditors.SimpleButton btImportar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
