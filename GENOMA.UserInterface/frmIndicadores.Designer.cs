namespace GENOMA.UserInterface
{
    partial class frmIndicadores
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, 13), AutoSize = true, Text = texto };

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Indicadores", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.pnFiltros = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 40 };
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(78, 10), Size = new System.Drawing.Size(80, 21), Name = "txtDataIni", TabIndex = 0 };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(186, 10), Size = new System.Drawing.Size(80, 21), Name = "txtDataFim", TabIndex = 1 };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(276, 8), Size = new System.Drawing.Size(75, 25), Text = "&Atualizar", Name = "btAtualizar", TabIndex = 2 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(357, 8), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 3 };
            this.pnFiltros.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Período de:", 8), this.txtDataIni, Rotulo("até", 162), this.txtDataFim, this.btAtualizar, this.btFechar });
            this.pnIndicadores = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, Padding = new System.Windows.Forms.Padding(6), Name = "pnIndicadores" };
            this.SuspendLayout();
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmIndicadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 280);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnIndicadores, this.pnFiltros, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.Name = "frmIndicadores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Indicadores";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFiltros;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.FlowLayoutPanel pnIndicadores;
    }
}
