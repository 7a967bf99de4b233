namespace GENOMA.UserGeral
{
    partial class frmDataGridColumns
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
            this.lstColunas = new System.Windows.Forms.CheckedListBox();
            this.btAcima = new System.Windows.Forms.Button();
            this.btAbaixo = new System.Windows.Forms.Button();
            this.lblFonte = new System.Windows.Forms.Label();
            this.nudFonte = new System.Windows.Forms.NumericUpDown();
            this.btPadrao = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFonte)).BeginInit();
            this.SuspendLayout();
            // 
            // lstColunas
            // 
            this.lstColunas.CheckOnClick = true;
            this.lstColunas.DisplayMember = "Titulo";
            this.lstColunas.Location = new System.Drawing.Point(12, 12);
            this.lstColunas.Name = "lstColunas";
            this.lstColunas.Size = new System.Drawing.Size(280, 292);
            this.lstColunas.TabIndex = 0;
            // 
            // btAcima
            // 
            this.btAcima.Location = new System.Drawing.Point(298, 12);
            this.btAcima.Name = "btAcima";
            this.btAcima.Size = new System.Drawing.Size(75, 23);
            this.btAcima.TabIndex = 1;
            this.btAcima.Text = "Acima";
            this.btAcima.Click += new System.EventHandler(this.btAcima_Click);
            // 
            // btAbaixo
            // 
            this.btAbaixo.Location = new System.Drawing.Point(298, 41);
            this.btAbaixo.Name = "btAbaixo";
            this.btAbaixo.Size = new System.Drawing.Size(75, 23);
            this.btAbaixo.TabIndex = 2;
            this.btAbaixo.Text = "Abaixo";
            this.btAbaixo.Click += new System.EventHandler(this.btAbaixo_Click);
            // 
            // lblFonte
            // 
            this.lblFonte.AutoSize = true;
            this.lblFonte.Location = new System.Drawing.Point(298, 80);
            this.lblFonte.Name = "lblFonte";
            this.lblFonte.Text = "Fonte:";
            // 
            // nudFonte
            // 
            this.nudFonte.Location = new System.Drawing.Point(298, 96);
            this.nudFonte.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudFonte.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
            this.nudFonte.Name = "nudFonte";
            this.nudFonte.Size = new System.Drawing.Size(75, 21);
            this.nudFonte.TabIndex = 3;
            this.nudFonte.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // btPadrao
            // 
            this.btPadrao.Location = new System.Drawing.Point(12, 314);
            this.btPadrao.Name = "btPadrao";
            this.btPadrao.Size = new System.Drawing.Size(100, 23);
            this.btPadrao.TabIndex = 4;
            this.btPadrao.Text = "Restaurar padrão";
            this.btPadrao.Click += new System.EventHandler(this.btPadrao_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(217, 314);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 5;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(298, 314);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 6;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmDataGridColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 349);
            this.Controls.Add(this.lstColunas);
            this.Controls.Add(this.btAcima);
            this.Controls.Add(this.btAbaixo);
            this.Controls.Add(this.lblFonte);
            this.Controls.Add(this.nudFonte);
            this.Controls.Add(this.btPadrao);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataGridColumns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajustar colunas";
            ((System.ComponentModel.ISupportInitialize)(this.nudFonte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox lstColunas;
        private System.Windows.Forms.Button btAcima;
        private System.Windows.Forms.Button btAbaixo;
        private System.Windows.Forms.Label lblFonte;
        private System.Windows.Forms.NumericUpDown nudFonte;
        private System.Windows.Forms.Button btPadrao;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btCancelar;
    }
}
