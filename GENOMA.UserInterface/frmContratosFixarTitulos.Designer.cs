namespace GENOMA.UserInterface
{
    partial class frmContratosFixarTitulos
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
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(12, 46), Size = new System.Drawing.Size(90, 21), Name = "txtDataIni", TabIndex = 0 };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(130, 46), Size = new System.Drawing.Size(90, 21), Name = "txtDataFim", TabIndex = 1 };
            this.btFixar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(74, 80), Size = new System.Drawing.Size(75, 25), Text = "&Fixar", Name = "btFixar", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(155, 80), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            this.SuspendLayout();
            this.btFixar.Click += new System.EventHandler(this.btFixar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmContratosFixarTitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 116);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Fixar os títulos com vencimento entre:", 12, 12), this.txtDataIni, Rotulo("e", 110, 49), this.txtDataFim, this.btFixar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btFixar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContratosFixarTitulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fixar títulos dos contratos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btFixar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
