namespace GENOMA.UserNFCe
{
    partial class frmCancelarDevolver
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
            this.components = new System.ComponentModel.Container();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.btListar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvNFCe = new System.Windows.Forms.DataGridView();
            this.lblJustificativa = new System.Windows.Forms.Label();
            this.txtJustificativa = new System.Windows.Forms.TextBox();
            this.btCancelarNFCe = new DevExpress.XtraEditors.SimpleButton();
            this.btDevolver = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dtpInicial.Location = new System.Drawing.Point(12, 12);
            this.dtpInicial.Size = new System.Drawing.Size(100, 21);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(118, 12);
            this.dtpFinal.Size = new System.Drawing.Size(100, 21);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.btListar.Location = new System.Drawing.Point(224, 10);
            this.btListar.Size = new System.Drawing.Size(70, 25);
            this.btListar.Name = "btListar";
            this.btListar.Text = "&Listar";
            this.btListar.Click += new System.EventHandler(this.btListar_Click);
            this.dgvNFCe.Location = new System.Drawing.Point(12, 42);
            this.dgvNFCe.Size = new System.Drawing.Size(596, 250);
            this.dgvNFCe.Name = "dgvNFCe";
            this.dgvNFCe.ReadOnly = true;
            this.dgvNFCe.AllowUserToAddRows = false;
            this.dgvNFCe.AllowUserToDeleteRows = false;
            this.dgvNFCe.MultiSelect = false;
            this.dgvNFCe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNFCe.RowHeadersVisible = false;
            this.dgvNFCe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Numero", HeaderText = "Número", Width = 80 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Emissao", HeaderText = "Emissão", Width = 120 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Nome", HeaderText = "Consumidor", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "TotalNota", HeaderText = "Total", Width = 80, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2" } }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Status", HeaderText = "Permite", Width = 170 } });
            this.lblJustificativa.Location = new System.Drawing.Point(12, 304);
            this.lblJustificativa.Name = "lblJustificativa";
            this.lblJustificativa.AutoSize = true;
            this.lblJustificativa.Text = "Justificativa do cancelamento:";
            this.txtJustificativa.Location = new System.Drawing.Point(180, 300);
            this.txtJustificativa.Size = new System.Drawing.Size(428, 21);
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.MaxLength = 255;
            this.btCancelarNFCe.Location = new System.Drawing.Point(210, 356);
            this.btCancelarNFCe.Size = new System.Drawing.Size(130, 30);
            this.btCancelarNFCe.Name = "btCancelarNFCe";
            this.btCancelarNFCe.Text = "&Cancelar NFC-e";
            this.btCancelarNFCe.Click += new System.EventHandler(this.btCancelarNFCe_Click);
            this.btDevolver.Location = new System.Drawing.Point(348, 356);
            this.btDevolver.Size = new System.Drawing.Size(130, 30);
            this.btDevolver.Name = "btDevolver";
            this.btDevolver.Text = "&Devolver itens";
            this.btDevolver.Click += new System.EventHandler(this.btDevolver_Click);
            this.btSair.Location = new System.Drawing.Point(486, 356);
            this.btSair.Size = new System.Drawing.Size(122, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btDevolver, this.btCancelarNFCe, this.txtJustificativa, this.lblJustificativa, this.dgvNFCe, this.btListar, this.dtpFinal, this.dtpInicial });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.CancelButton = this.btSair;
            this.Name = "frmCancelarDevolver";
            this.Text = "Cancelar / Devolver NFC-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvNFCe;
        private System.Windows.Forms.Label lblJustificativa;
        private System.Windows.Forms.TextBox txtJustificativa;
        private DevExpress.XtraEditors.SimpleButton btCancelarNFCe;
        private DevExpress.XtraEditors.SimpleButton btDevolver;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
