namespace GENOMA.UserInterface
{
    partial class frmCFOP
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCFOP;
        private System.Windows.Forms.Label lblTipoDestino;
        private System.Windows.Forms.CheckBox chkMovEst;
        private System.Windows.Forms.CheckBox chkMovFin;
        private System.Windows.Forms.CheckBox chkDevol;
        private System.Windows.Forms.CheckBox chkTransf;
        private System.Windows.Forms.Label lblPCC;
        private zFerramentas.zCaixaCombo cboPCC;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btSair;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCFOP = new System.Windows.Forms.Label();
            this.lblTipoDestino = new System.Windows.Forms.Label();
            this.chkMovEst = new System.Windows.Forms.CheckBox();
            this.chkMovFin = new System.Windows.Forms.CheckBox();
            this.chkDevol = new System.Windows.Forms.CheckBox();
            this.chkTransf = new System.Windows.Forms.CheckBox();
            this.lblPCC = new System.Windows.Forms.Label();
            this.cboPCC = new zFerramentas.zCaixaCombo();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // lblCFOP, lblTipoDestino
            //
            this.lblCFOP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCFOP.Location = new System.Drawing.Point(12, 12);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(500, 30);
            this.lblTipoDestino.Location = new System.Drawing.Point(12, 45);
            this.lblTipoDestino.Name = "lblTipoDestino";
            this.lblTipoDestino.Size = new System.Drawing.Size(500, 16);
            //
            // opções
            //
            this.chkMovEst.AutoSize = true;
            this.chkMovEst.Location = new System.Drawing.Point(15, 72);
            this.chkMovEst.Name = "chkMovEst";
            this.chkMovEst.TabIndex = 0;
            this.chkMovEst.Text = "Movimenta Estoque";
            this.chkMovFin.AutoSize = true;
            this.chkMovFin.Location = new System.Drawing.Point(180, 72);
            this.chkMovFin.Name = "chkMovFin";
            this.chkMovFin.TabIndex = 1;
            this.chkMovFin.Text = "Movimenta Financeiro";
            this.chkDevol.AutoSize = true;
            this.chkDevol.Location = new System.Drawing.Point(15, 97);
            this.chkDevol.Name = "chkDevol";
            this.chkDevol.TabIndex = 2;
            this.chkDevol.Text = "CFOP de Devolução";
            this.chkTransf.AutoSize = true;
            this.chkTransf.Location = new System.Drawing.Point(180, 97);
            this.chkTransf.Name = "chkTransf";
            this.chkTransf.TabIndex = 3;
            this.chkTransf.Text = "CFOP de Transferência";
            this.lblPCC.AutoSize = true;
            this.lblPCC.Location = new System.Drawing.Point(12, 130);
            this.lblPCC.Name = "lblPCC";
            this.lblPCC.Text = "Conta Contábil:";
            this.cboPCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCC.Location = new System.Drawing.Point(110, 127);
            this.cboPCC.Name = "cboPCC";
            this.cboPCC.Size = new System.Drawing.Size(400, 21);
            this.cboPCC.TabIndex = 4;
            //
            // botões
            //
            this.btGravar.Location = new System.Drawing.Point(354, 165);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.TabIndex = 5;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btSair.Location = new System.Drawing.Point(435, 165);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 25);
            this.btSair.TabIndex = 6;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            //
            // frmCFOP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 202);
            this.Controls.Add(this.lblCFOP);
            this.Controls.Add(this.lblTipoDestino);
            this.Controls.Add(this.chkMovEst);
            this.Controls.Add(this.chkMovFin);
            this.Controls.Add(this.chkDevol);
            this.Controls.Add(this.chkTransf);
            this.Controls.Add(this.lblPCC);
            this.Controls.Add(this.cboPCC);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btSair);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCFOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar CFOP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
