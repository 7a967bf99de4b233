namespace GENOMA.UserInterface
{
    partial class frmMDFeItem
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblChave, lblNumero, lblSerie, lblDestinatario, lblUF, lblCidade, lblValor, lblPeso;
        private System.Windows.Forms.TextBox txtChave;
        private zFerramentas.zCaixaNumeros txtNumero;
        private zFerramentas.zCaixaNumeros txtSerie;
        private System.Windows.Forms.TextBox txtDestinatario;
        private System.Windows.Forms.ComboBox cboUF;
        private System.Windows.Forms.ComboBox cboCidade;
        private zFerramentas.zCaixaValores txtValor;
        private zFerramentas.zCaixaValores txtPeso;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Text = texto };

        private void InitializeComponent()
        {
            this.lblChave = Rotulo("Chave da NF-e:", 12, 12);
            this.lblNumero = Rotulo("Número:", 12, 56);
            this.lblSerie = Rotulo("Série:", 112, 56);
            this.lblDestinatario = Rotulo("Destinatário:", 172, 56);
            this.lblUF = Rotulo("UF:", 12, 100);
            this.lblCidade = Rotulo("Cidade de descarregamento:", 72, 100);
            this.lblValor = Rotulo("Valor da carga:", 12, 144);
            this.lblPeso = Rotulo("Peso bruto (kg):", 132, 144);
            this.txtChave = new System.Windows.Forms.TextBox();
            this.txtNumero = new zFerramentas.zCaixaNumeros();
            this.txtSerie = new zFerramentas.zCaixaNumeros();
            this.txtDestinatario = new System.Windows.Forms.TextBox();
            this.cboUF = new System.Windows.Forms.ComboBox();
            this.cboCidade = new System.Windows.Forms.ComboBox();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.txtPeso = new zFerramentas.zCaixaValores();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtChave.Location = new System.Drawing.Point(12, 28);
            this.txtChave.MaxLength = 54;
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(400, 21);
            this.txtChave.TabIndex = 0;
            this.txtChave.Leave += new System.EventHandler(this.txtChave_Leave);
            this.txtNumero.Location = new System.Drawing.Point(12, 72);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(94, 21);
            this.txtNumero.TabIndex = 1;
            this.txtSerie.Location = new System.Drawing.Point(112, 72);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(54, 21);
            this.txtSerie.TabIndex = 2;
            this.txtDestinatario.Location = new System.Drawing.Point(172, 72);
            this.txtDestinatario.MaxLength = 60;
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(240, 21);
            this.txtDestinatario.TabIndex = 3;
            this.cboUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUF.Location = new System.Drawing.Point(12, 116);
            this.cboUF.Name = "cboUF";
            this.cboUF.Size = new System.Drawing.Size(54, 21);
            this.cboUF.TabIndex = 4;
            this.cboCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCidade.Location = new System.Drawing.Point(72, 116);
            this.cboCidade.Name = "cboCidade";
            this.cboCidade.Size = new System.Drawing.Size(340, 21);
            this.cboCidade.TabIndex = 5;
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(12, 160);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(114, 21);
            this.txtValor.TabIndex = 6;
            this.txtPeso.CasasDecimais = 4;
            this.txtPeso.Location = new System.Drawing.Point(132, 160);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(114, 21);
            this.txtPeso.TabIndex = 7;
            this.btOk.Location = new System.Drawing.Point(256, 196);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 25);
            this.btOk.TabIndex = 8;
            this.btOk.Text = "&Gravar";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(337, 196);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 9;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 233);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblChave, this.txtChave, this.lblNumero, this.txtNumero, this.lblSerie, this.txtSerie,
                this.lblDestinatario, this.txtDestinatario, this.lblUF, this.cboUF, this.lblCidade, this.cboCidade, this.lblValor, this.txtValor,
                this.lblPeso, this.txtPeso, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NF-e do MDF-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
