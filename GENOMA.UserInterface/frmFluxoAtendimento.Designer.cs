namespace GENOMA.UserInterface
{
    partial class frmFluxoAtendimento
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
            this.lblTitulo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), AutoSize = true, Name = "lblTitulo",
                Text = "Fluxo de um atendimento", Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold) };
            this.pnFluxo = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(736, 260), Name = "pnFluxo",
                BackColor = System.Drawing.Color.White, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(673, 304), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar",
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right, TabIndex = 0 };
            this.SuspendLayout();
            this.pnFluxo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnFluxo_Paint);
            this.pnFluxo.Resize += new System.EventHandler(this.pnFluxo_Resize);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmFluxoAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 340);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitulo, this.pnFluxo, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmFluxoAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fluxo de atendimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFluxo;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
