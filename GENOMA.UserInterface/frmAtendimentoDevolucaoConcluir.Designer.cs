namespace GENOMA.UserInterface
{
    partial class frmAtendimentoDevolucaoConcluir
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, y), AutoSize = true, Text = texto };

        private void InitializeComponent()
        {
            System.Drawing.Font negrito = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDevolucao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(120, 12), AutoSize = true, Font = negrito, Name = "lblDevolucao" };
            this.lblCliente = new System.Windows.Forms.Label { Location = new System.Drawing.Point(120, 34), AutoSize = true, Font = negrito, Name = "lblCliente" };
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(120, 56), AutoSize = true, Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.Red, Name = "lblTotal" };
            this.cboConta = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(120, 88), Size = new System.Drawing.Size(230, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboConta", TabIndex = 0 };
            this.btConcluir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(194, 124), Size = new System.Drawing.Size(75, 25), Text = "C&oncluir", Name = "btConcluir", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(275, 124), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            this.SuspendLayout();
            this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentoDevolucaoConcluir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Devolução:", 12), this.lblDevolucao, Rotulo("Cliente:", 34), this.lblCliente,
                Rotulo("Valor devolvido:", 60), this.lblTotal, Rotulo("Sai da conta:", 91), this.cboConta, this.btConcluir, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoDevolucaoConcluir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concluir devolução";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDevolucao;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox cboConta;
        private DevExpress.XtraEditors.SimpleButton btConcluir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
