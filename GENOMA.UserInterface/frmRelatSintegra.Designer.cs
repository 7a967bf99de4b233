namespace GENOMA.UserInterface
{
    partial class frmRelatSintegra
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblConvenio;
        private zFerramentas.zCaixaCombo cboConvenio;
        private System.Windows.Forms.Label lblNatureza;
        private zFerramentas.zCaixaCombo cboNatureza;
        private System.Windows.Forms.Label lblFinalidade;
        private zFerramentas.zCaixaCombo cboFinalidade;
        private System.Windows.Forms.Label lblPeriodo;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private System.Windows.Forms.Label lblCaminho;
        private zFerramentas.zCaixaTexto txtCaminho;
        private DevExpress.XtraEditors.SimpleButton btCaminho;
        private System.Windows.Forms.ListBox lstAtividade;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblConvenio = new System.Windows.Forms.Label();
            this.cboConvenio = new zFerramentas.zCaixaCombo();
            this.lblNatureza = new System.Windows.Forms.Label();
            this.cboNatureza = new zFerramentas.zCaixaCombo();
            this.lblFinalidade = new System.Windows.Forms.Label();
            this.cboFinalidade = new zFerramentas.zCaixaCombo();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.lblCaminho = new System.Windows.Forms.Label();
            this.txtCaminho = new zFerramentas.zCaixaTexto();
            this.btCaminho = new DevExpress.XtraEditors.SimpleButton();
            this.lstAtividade = new System.Windows.Forms.ListBox();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // opções do registro 10
            //
            this.lblConvenio.AutoSize = true;
            this.lblConvenio.Location = new System.Drawing.Point(12, 15);
            this.lblConvenio.Text = "Convênio:";
            this.cboConvenio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConvenio.Items.AddRange(new object[] { "01 - ICMS 57/95 versão 31/99", "02 - ICMS 57/95 versão 69/02", "03 - ICMS 76/03" });
            this.cboConvenio.Location = new System.Drawing.Point(90, 12);
            this.cboConvenio.Name = "cboConvenio";
            this.cboConvenio.Size = new System.Drawing.Size(400, 21);
            this.cboConvenio.TabIndex = 0;
            this.lblNatureza.AutoSize = true;
            this.lblNatureza.Location = new System.Drawing.Point(12, 42);
            this.lblNatureza.Text = "Natureza:";
            this.cboNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNatureza.Items.AddRange(new object[] { "01 - Interestaduais somente com substituição tributária", "02 - Interestaduais com ou sem substituição tributária", "03 - Totalidade das operações" });
            this.cboNatureza.Location = new System.Drawing.Point(90, 39);
            this.cboNatureza.Name = "cboNatureza";
            this.cboNatureza.Size = new System.Drawing.Size(400, 21);
            this.cboNatureza.TabIndex = 1;
            this.lblFinalidade.AutoSize = true;
            this.lblFinalidade.Location = new System.Drawing.Point(12, 69);
            this.lblFinalidade.Text = "Finalidade:";
            this.cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinalidade.Items.AddRange(new object[] { "01 - Normal", "02 - Retificação total", "03 - Retificação aditiva", "05 - Desfazimento" });
            this.cboFinalidade.Location = new System.Drawing.Point(90, 66);
            this.cboFinalidade.Name = "cboFinalidade";
            this.cboFinalidade.Size = new System.Drawing.Size(400, 21);
            this.cboFinalidade.TabIndex = 2;
            //
            // período e pasta
            //
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(12, 96);
            this.lblPeriodo.Text = "Período:";
            this.txtDataIni.Location = new System.Drawing.Point(90, 93);
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(90, 21);
            this.txtDataIni.TabIndex = 3;
            this.txtDataFim.Location = new System.Drawing.Point(190, 93);
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(90, 21);
            this.txtDataFim.TabIndex = 4;
            this.lblCaminho.AutoSize = true;
            this.lblCaminho.Location = new System.Drawing.Point(12, 123);
            this.lblCaminho.Text = "Pasta:";
            this.txtCaminho.Location = new System.Drawing.Point(90, 120);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.Size = new System.Drawing.Size(370, 21);
            this.txtCaminho.TabIndex = 5;
            this.btCaminho.Location = new System.Drawing.Point(465, 119);
            this.btCaminho.Name = "btCaminho";
            this.btCaminho.Size = new System.Drawing.Size(25, 23);
            this.btCaminho.TabIndex = 6;
            this.btCaminho.Text = "...";
            this.btCaminho.Click += new System.EventHandler(this.btCaminho_Click);
            //
            // lstAtividade
            //
            this.lstAtividade.Location = new System.Drawing.Point(12, 150);
            this.lstAtividade.Name = "lstAtividade";
            this.lstAtividade.Size = new System.Drawing.Size(478, 160);
            this.lstAtividade.TabIndex = 7;
            //
            // botões
            //
            this.btGerar.Location = new System.Drawing.Point(334, 320);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(75, 25);
            this.btGerar.TabIndex = 8;
            this.btGerar.Text = "&Gerar";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            this.btFechar.Location = new System.Drawing.Point(415, 320);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 9;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            //
            // frmRelatSintegra
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 357);
            this.Controls.Add(this.lblConvenio);
            this.Controls.Add(this.cboConvenio);
            this.Controls.Add(this.lblNatureza);
            this.Controls.Add(this.cboNatureza);
            this.Controls.Add(this.lblFinalidade);
            this.Controls.Add(this.cboFinalidade);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.txtDataIni);
            this.Controls.Add(this.txtDataFim);
            this.Controls.Add(this.lblCaminho);
            this.Controls.Add(this.txtCaminho);
            this.Controls.Add(this.btCaminho);
            this.Controls.Add(this.lstAtividade);
            this.Controls.Add(this.btGerar);
            this.Controls.Add(this.btFechar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelatSintegra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SINTEGRA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
