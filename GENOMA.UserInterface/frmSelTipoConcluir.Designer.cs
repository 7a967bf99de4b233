namespace GENOMA.UserInterface
{
    partial class frmSelTipoConcluir
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int y, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(12, y), Size = new System.Drawing.Size(236, 32), Text = texto, Name = nome, TabIndex = tab };

        private void InitializeComponent()
        {
            this.btUmaVia = Botao("btUmaVia", "[F1] Imprimir 1 via", 12, 0);
            this.btDuasVias = Botao("btDuasVias", "[F2] Imprimir 2 vias", 50, 1);
            this.btWhats = Botao("btWhats", "[F3] Enviar por WhatsApp", 88, 2);
            this.btNaoImprimir = Botao("btNaoImprimir", "[Esc] Não imprimir", 126, 3);
            this.SuspendLayout();
            this.btUmaVia.Click += new System.EventHandler(this.btUmaVia_Click);
            this.btDuasVias.Click += new System.EventHandler(this.btDuasVias_Click);
            this.btWhats.Click += new System.EventHandler(this.btWhats_Click);
            this.btNaoImprimir.Click += new System.EventHandler(this.btNaoImprimir_Click);
            this.KeyDown += (s, e) =>
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F1) btUmaVia.PerformClick();
                else if (e.KeyCode == System.Windows.Forms.Keys.F2) btDuasVias.PerformClick();
                else if (e.KeyCode == System.Windows.Forms.Keys.F3) btWhats.PerformClick();
            };
            // 
            // frmSelTipoConcluir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btUmaVia, this.btDuasVias, this.btWhats, this.btNaoImprimir });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btNaoImprimir;
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelTipoConcluir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concluir";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btUmaVia;
        private DevExpress.XtraEditors.SimpleButton btDuasVias;
        private DevExpress.XtraEditors.SimpleButton btWhats;
        private DevExpress.XtraEditors.SimpleButton btNaoImprimir;
    }
}
