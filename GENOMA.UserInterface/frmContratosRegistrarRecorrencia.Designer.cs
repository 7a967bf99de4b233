namespace GENOMA.UserInterface
{
    partial class frmContratosRegistrarRecorrencia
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
            this.btRegistrar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(74, 80), Size = new System.Drawing.Size(75, 25), Text = "&Registrar", Name = "btRegistrar", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(155, 80), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            this.SuspendLayout();
            this.btRegistrar.Click += new System.EventHandler(this.btRegistrar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmContratosRegistrarRecorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 116);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Registrar os títulos com vencimento entre:", 12, 12), this.txtDataIni, Rotulo("e", 110, 49), this.txtDataFim, this.btRegistrar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btRegistrar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContratosRegistrarRecorrencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recorrência dos contratos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btRegistrar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
