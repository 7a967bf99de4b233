namespace GENOMA.UserNFCe
{
    partial class frmReenviarContingencia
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
            this.lstLog = new System.Windows.Forms.ListBox();
            this.btReenviar = new DevExpress.XtraEditors.SimpleButton();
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
            this.dgvNFCe.Size = new System.Drawing.Size(576, 220);
            this.dgvNFCe.Name = "dgvNFCe";
            this.dgvNFCe.ReadOnly = true;
            this.dgvNFCe.AllowUserToAddRows = false;
            this.dgvNFCe.AllowUserToDeleteRows = false;
            this.dgvNFCe.MultiSelect = false;
            this.dgvNFCe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNFCe.RowHeadersVisible = false;
            this.dgvNFCe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Numero", HeaderText = "Número", Width = 80 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Emissao", HeaderText = "Emissão", Width = 120 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Nome", HeaderText = "Consumidor", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "TotalNota", HeaderText = "Total", Width = 80, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2" } }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Status", HeaderText = "Situação", Width = 90 } });
            this.lstLog.Location = new System.Drawing.Point(12, 270);
            this.lstLog.Size = new System.Drawing.Size(576, 110);
            this.lstLog.Name = "lstLog";
            this.lstLog.HorizontalScrollbar = true;
            this.btReenviar.Location = new System.Drawing.Point(390, 390);
            this.btReenviar.Size = new System.Drawing.Size(100, 30);
            this.btReenviar.Name = "btReenviar";
            this.btReenviar.Text = "&Reenviar";
            this.btReenviar.Click += new System.EventHandler(this.btReenviar_Click);
            this.btSair.Location = new System.Drawing.Point(498, 390);
            this.btSair.Size = new System.Drawing.Size(90, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btReenviar, this.lstLog, this.dgvNFCe, this.btListar, this.dtpFinal, this.dtpInicial });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.CancelButton = this.btSair;
            this.Name = "frmReenviarContingencia";
            this.Text = "Reenviar NFC-e em Contingência";
            this.Load += new System.EventHandler(this.frmReenviarContingencia_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReenviarContingencia_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvNFCe;
        private System.Windows.Forms.ListBox lstLog;
        private DevExpress.XtraEditors.SimpleButton btReenviar;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
