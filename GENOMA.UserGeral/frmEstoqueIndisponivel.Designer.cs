namespace GENOMA.UserGeral
{
    partial class frmEstoqueIndisponivel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAviso = new System.Windows.Forms.Label();
            this.lstItens = new System.Windows.Forms.ListBox();
            this.btContinuar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAviso
            // 
            this.lblAviso.Location = new System.Drawing.Point(12, 9);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(420, 32);
            this.lblAviso.Text = "Os itens abaixo não têm estoque suficiente.\nDeseja continuar assim mesmo?";
            // 
            // lstItens
            // 
            this.lstItens.Location = new System.Drawing.Point(12, 44);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(420, 199);
            this.lstItens.TabIndex = 0;
            // 
            // btContinuar
            // 
            this.btContinuar.Location = new System.Drawing.Point(276, 252);
            this.btContinuar.Name = "btContinuar";
            this.btContinuar.Size = new System.Drawing.Size(75, 23);
            this.btContinuar.TabIndex = 1;
            this.btContinuar.Text = "C&ontinuar";
            this.btContinuar.Click += new System.EventHandler(this.btContinuar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(357, 252);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmEstoqueIndisponivel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(444, 287);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.lstItens);
            this.Controls.Add(this.btContinuar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstoqueIndisponivel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estoque indisponível";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.ListBox lstItens;
        private System.Windows.Forms.Button btContinuar;
        private System.Windows.Forms.Button btCancelar;
    }
}
