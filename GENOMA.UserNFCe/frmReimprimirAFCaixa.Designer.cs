namespace GENOMA.UserNFCe
{
    partial class frmReimprimirAFCaixa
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
            this.dgvCaixas = new System.Windows.Forms.DataGridView();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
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
            this.dgvCaixas.Location = new System.Drawing.Point(12, 42);
            this.dgvCaixas.Size = new System.Drawing.Size(456, 236);
            this.dgvCaixas.Name = "dgvCaixas";
            this.dgvCaixas.ReadOnly = true;
            this.dgvCaixas.AllowUserToAddRows = false;
            this.dgvCaixas.AllowUserToDeleteRows = false;
            this.dgvCaixas.MultiSelect = false;
            this.dgvCaixas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaixas.RowHeadersVisible = false;
            this.dgvCaixas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "idCaixa", HeaderText = "Caixa", Width = 90 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Abertura", HeaderText = "Abertura", Width = 140 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Fechamento", HeaderText = "Fechamento", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill } });
            this.btImprimir.Location = new System.Drawing.Point(260, 288);
            this.btImprimir.Size = new System.Drawing.Size(100, 30);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btSair.Location = new System.Drawing.Point(368, 288);
            this.btSair.Size = new System.Drawing.Size(100, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btImprimir, this.dgvCaixas, this.btListar, this.dtpFinal, this.dtpInicial });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.CancelButton = this.btSair;
            this.Name = "frmReimprimirAFCaixa";
            this.Text = "Reimprimir Abertura / Fechamento de Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvCaixas;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
