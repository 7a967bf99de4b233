namespace GENOMA.UserNFCe
{
    partial class frmAbrirPreVenda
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
            this.dgvPreVendas = new System.Windows.Forms.DataGridView();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dgvPreVendas.Location = new System.Drawing.Point(12, 12);
            this.dgvPreVendas.Size = new System.Drawing.Size(536, 316);
            this.dgvPreVendas.Name = "dgvPreVendas";
            this.dgvPreVendas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPreVendas.ReadOnly = true;
            this.dgvPreVendas.AllowUserToAddRows = false;
            this.dgvPreVendas.AllowUserToDeleteRows = false;
            this.dgvPreVendas.MultiSelect = false;
            this.dgvPreVendas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreVendas.RowHeadersVisible = false;
            this.dgvPreVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Numero", HeaderText = "Número", Width = 80 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Abertura", HeaderText = "Abertura", Width = 130 }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Nome", HeaderText = "Cliente", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill }, new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", Width = 90, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } } });
            this.dgvPreVendas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPreVendas_CellDoubleClick);
            this.btOk.Location = new System.Drawing.Point(350, 338);
            this.btOk.Size = new System.Drawing.Size(90, 30);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(448, 338);
            this.btCancelar.Size = new System.Drawing.Size(90, 30);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.dgvPreVendas });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmAbrirPreVenda";
            this.Text = "Abrir Pré-venda";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvPreVendas;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
