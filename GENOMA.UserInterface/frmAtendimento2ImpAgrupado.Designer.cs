namespace GENOMA.UserInterface
{
    partial class frmAtendimento2ImpAgrupado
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
            this.gpAgrupar = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 8), Size = new System.Drawing.Size(276, 72), Text = "Agrupar a impressão por", Name = "gpAgrupar" };
            this.rbCliente = new System.Windows.Forms.RadioButton { Name = "rbCliente", Text = "Cliente", Location = new System.Drawing.Point(14, 20), AutoSize = true, Checked = true, TabIndex = 0 };
            this.rbIdentificacao = new System.Windows.Forms.RadioButton { Name = "rbIdentificacao", Text = "Identificação do atendimento", Location = new System.Drawing.Point(14, 44), AutoSize = true, TabIndex = 1 };
            this.gpAgrupar.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbCliente, this.rbIdentificacao });
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(132, 88), Size = new System.Drawing.Size(75, 25), Text = "&Imprimir", Name = "btImprimir", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(213, 88), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            this.SuspendLayout();
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimento2ImpAgrupado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 124);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gpAgrupar, this.btImprimir, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btImprimir;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2ImpAgrupado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impressão unificada";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpAgrupar;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.RadioButton rbIdentificacao;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
