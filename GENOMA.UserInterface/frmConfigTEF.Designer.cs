namespace GENOMA.UserInterface
{
    partial class frmConfigTEF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private void InitializeComponent()
        {
            System.Drawing.Font negrito = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIndice = new System.Windows.Forms.Label { Location = new System.Drawing.Point(150, 12), AutoSize = true, Font = negrito, Name = "lblIndice" };
            this.lblRede = new System.Windows.Forms.Label { Location = new System.Drawing.Point(150, 32), AutoSize = true, Font = negrito, Name = "lblRede" };
            this.cboRede = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(150, 54), Size = new System.Drawing.Size(200, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboRede", TabIndex = 0 };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(356, 52), Size = new System.Drawing.Size(75, 25), Text = "&Gravar", Name = "btGravar", TabIndex = 1 };
            this.dgvVinculos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 86), Size = new System.Drawing.Size(419, 150), Name = "dgvVinculos", TabIndex = 2,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, BackgroundColor = System.Drawing.Color.White,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(356, 244), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 3 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvVinculos)).BeginInit();
            this.SuspendLayout();
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmConfigTEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 280);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Índice da credenciadora:", 12, 12), this.lblIndice,
                Rotulo("Rede informada pelo TEF:", 12, 32), this.lblRede, Rotulo("Rede de cartões:", 12, 57), this.cboRede, this.btGravar,
                this.dgvVinculos, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigTEF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credenciadora de TEF";
            ((System.ComponentModel.ISupportInitialize)(this.dgvVinculos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIndice;
        private System.Windows.Forms.Label lblRede;
        private System.Windows.Forms.ComboBox cboRede;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.DataGridView dgvVinculos;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
