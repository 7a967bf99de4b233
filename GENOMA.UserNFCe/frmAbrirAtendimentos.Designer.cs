namespace GENOMA.UserNFCe
{
    partial class frmAbrirAtendimentos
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
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new System.Windows.Forms.TextBox();
            this.pnPeriodo = new System.Windows.Forms.Panel();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.btPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.dgvAtendimentos = new System.Windows.Forms.DataGridView();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblLocalizar.Location = new System.Drawing.Point(12, 16);
            this.lblLocalizar.Name = "lblLocalizar";
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Text = "Localizar:";
            this.txtLocalizar.Location = new System.Drawing.Point(80, 12);
            this.txtLocalizar.Size = new System.Drawing.Size(250, 21);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.pnPeriodo.Location = new System.Drawing.Point(340, 8);
            this.pnPeriodo.Size = new System.Drawing.Size(288, 30);
            this.pnPeriodo.Name = "pnPeriodo";
            this.dtpInicial.Location = new System.Drawing.Point(0, 4);
            this.dtpInicial.Size = new System.Drawing.Size(100, 21);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(106, 4);
            this.dtpFinal.Size = new System.Drawing.Size(100, 21);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.btPeriodo.Location = new System.Drawing.Point(212, 2);
            this.btPeriodo.Size = new System.Drawing.Size(70, 25);
            this.btPeriodo.Name = "btPeriodo";
            this.btPeriodo.Text = "&Listar";
            this.btPeriodo.Click += new System.EventHandler(this.btPeriodo_Click);
            this.dgvAtendimentos.Location = new System.Drawing.Point(12, 44);
            this.dgvAtendimentos.Size = new System.Drawing.Size(616, 320);
            this.dgvAtendimentos.Name = "dgvAtendimentos";
            this.dgvAtendimentos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvAtendimentos.ReadOnly = true;
            this.dgvAtendimentos.AllowUserToAddRows = false;
            this.dgvAtendimentos.AllowUserToDeleteRows = false;
            this.dgvAtendimentos.MultiSelect = false;
            this.dgvAtendimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAtendimentos.RowHeadersVisible = false;
            this.dgvAtendimentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvAtendimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAtendimentos_CellDoubleClick);
            this.btOk.Location = new System.Drawing.Point(430, 376);
            this.btOk.Size = new System.Drawing.Size(90, 30);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(528, 376);
            this.btCancelar.Size = new System.Drawing.Size(90, 30);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.pnPeriodo.Controls.Add(this.dtpInicial);
            this.pnPeriodo.Controls.Add(this.dtpFinal);
            this.pnPeriodo.Controls.Add(this.btPeriodo);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.dgvAtendimentos, this.pnPeriodo, this.txtLocalizar, this.lblLocalizar });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmAbrirAtendimentos";
            this.Text = "Abrir Atendimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblLocalizar;
        private System.Windows.Forms.TextBox txtLocalizar;
        private System.Windows.Forms.Panel pnPeriodo;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private DevExpress.XtraEditors.SimpleButton btPeriodo;
        private System.Windows.Forms.DataGridView dgvAtendimentos;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
