namespace GENOMA.UserInterface
{
    partial class frmMDFeCondutor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCondutor;
        private System.Windows.Forms.ComboBox cboCondutor;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCondutor = new System.Windows.Forms.Label();
            this.cboCondutor = new System.Windows.Forms.ComboBox();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCondutor.AutoSize = true;
            this.lblCondutor.Location = new System.Drawing.Point(12, 12);
            this.lblCondutor.Text = "Condutor:";
            this.cboCondutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondutor.Location = new System.Drawing.Point(12, 30);
            this.cboCondutor.Name = "cboCondutor";
            this.cboCondutor.Size = new System.Drawing.Size(300, 21);
            this.cboCondutor.TabIndex = 0;
            this.btNovo.Location = new System.Drawing.Point(318, 28);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(60, 25);
            this.btNovo.TabIndex = 1;
            this.btNovo.Text = "&Novo...";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btOk.Location = new System.Drawing.Point(222, 66);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 25);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(303, 66);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 103);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCondutor, this.cboCondutor, this.btNovo, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeCondutor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Condutor do MDF-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
