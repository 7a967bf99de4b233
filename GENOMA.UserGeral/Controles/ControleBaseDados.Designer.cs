namespace GENOMA.UserGeral.Controles
{
    partial class ControleBaseDados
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
            this.chkSelecionada = new System.Windows.Forms.CheckBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.pnNovaBase = new System.Windows.Forms.Panel();
            this.lblBase = new System.Windows.Forms.Label();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.btCriar = new System.Windows.Forms.Button();
            this.progresso = new System.Windows.Forms.ProgressBar();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.lblQtd = new System.Windows.Forms.Label();
            this.pnNovaBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSelecionada
            // 
            this.chkSelecionada.Location = new System.Drawing.Point(8, 6);
            this.chkSelecionada.Name = "chkSelecionada";
            this.chkSelecionada.Size = new System.Drawing.Size(200, 20);
            this.chkSelecionada.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(214, 9);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome da conexão:";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(316, 6);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(176, 21);
            this.txtNome.TabIndex = 1;
            // 
            // pnNovaBase
            // 
            this.pnNovaBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnNovaBase.Controls.Add(this.lblBase);
            this.pnNovaBase.Controls.Add(this.txtBase);
            this.pnNovaBase.Controls.Add(this.btCriar);
            this.pnNovaBase.Controls.Add(this.progresso);
            this.pnNovaBase.Controls.Add(this.lblProcesso);
            this.pnNovaBase.Controls.Add(this.lblQtd);
            this.pnNovaBase.Location = new System.Drawing.Point(0, 32);
            this.pnNovaBase.Name = "pnNovaBase";
            this.pnNovaBase.Size = new System.Drawing.Size(500, 72);
            this.pnNovaBase.TabIndex = 2;
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(8, 6);
            this.lblBase.Name = "lblBase";
            this.lblBase.Text = "Nova base de dados:";
            // 
            // txtBase
            // 
            this.txtBase.Location = new System.Drawing.Point(122, 3);
            this.txtBase.MaxLength = 100;
            this.txtBase.Name = "txtBase";
            this.txtBase.Size = new System.Drawing.Size(180, 21);
            this.txtBase.TabIndex = 0;
            // 
            // btCriar
            // 
            this.btCriar.Location = new System.Drawing.Point(308, 2);
            this.btCriar.Name = "btCriar";
            this.btCriar.Size = new System.Drawing.Size(90, 23);
            this.btCriar.TabIndex = 1;
            this.btCriar.Text = "Criar base";
            this.btCriar.Click += new System.EventHandler(this.btCriar_Click);
            // 
            // progresso
            // 
            this.progresso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progresso.Location = new System.Drawing.Point(8, 30);
            this.progresso.Name = "progresso";
            this.progresso.Size = new System.Drawing.Size(420, 14);
            // 
            // lblQtd
            // 
            this.lblQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtd.Location = new System.Drawing.Point(432, 30);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(62, 14);
            this.lblQtd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProcesso
            // 
            this.lblProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcesso.Location = new System.Drawing.Point(8, 48);
            this.lblProcesso.Name = "lblProcesso";
            this.lblProcesso.Size = new System.Drawing.Size(486, 18);
            // 
            // ControleBaseDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkSelecionada);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.pnNovaBase);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ControleBaseDados";
            this.Size = new System.Drawing.Size(500, 106);
            this.pnNovaBase.ResumeLayout(false);
            this.pnNovaBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkSelecionada;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Panel pnNovaBase;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.Button btCriar;
        private System.Windows.Forms.ProgressBar progresso;
        private System.Windows.Forms.Label lblProcesso;
        private System.Windows.Forms.Label lblQtd;
    }
}
