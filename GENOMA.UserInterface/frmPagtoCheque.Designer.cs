namespace GENOMA.UserInterface
{
    partial class frmPagtoCheque
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private void InitializeComponent()
        {
            System.Drawing.Font grande = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(100, 8), Size = new System.Drawing.Size(130, 28), Font = grande, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblValor" };
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(480, 8), Size = new System.Drawing.Size(130, 28), Font = grande, ForeColor = System.Drawing.Color.Blue, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblTotal" };
            this.cboBanco = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(180, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboBanco", TabIndex = 0 };
            this.txtAgencia = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(198, 64), Size = new System.Drawing.Size(60, 21), AceitarVazio = true, MaxLength = 10, Name = "txtAgencia", TabIndex = 1 };
            this.txtConta = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(264, 64), Size = new System.Drawing.Size(80, 21), AceitarVazio = true, MaxLength = 20, Name = "txtConta", TabIndex = 2 };
            this.txtNumCheque = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(350, 64), Size = new System.Drawing.Size(80, 21), AceitarVazio = true, MaxLength = 20, Name = "txtNumCheque", TabIndex = 3 };
            this.txtCMC7 = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(436, 64), Size = new System.Drawing.Size(174, 21), AceitarVazio = true, MaxLength = 34, Name = "txtCMC7", TabIndex = 4 };
            this.txtCPFCNPJ = new zFerramentas.zCaixaCPFCNPJ { Location = new System.Drawing.Point(12, 108), Size = new System.Drawing.Size(130, 21), AceitarVazio = true, Name = "txtCPFCNPJ", TabIndex = 5 };
            this.txtTitular = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(148, 108), Size = new System.Drawing.Size(196, 21), AceitarVazio = true, MaxLength = 60, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtTitular", TabIndex = 6 };
            this.txtDatado = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(350, 108), Size = new System.Drawing.Size(80, 21), Name = "txtDatado", TabIndex = 7 };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(436, 108), Size = new System.Drawing.Size(90, 21), CasasDecimais = 2, Name = "txtValor", TabIndex = 8 };
            this.btAdicionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(532, 106), Size = new System.Drawing.Size(78, 25), Text = "&Adicionar", Name = "btAdicionar", TabIndex = 9 };
            this.lblGFinanceiro = Rotulo("Grupo financeiro:", 12, 142);
            this.cboGFinanceiro = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(110, 139), Size = new System.Drawing.Size(234, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboGFinanceiro", TabIndex = 10 };
            this.dgvParc = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 168), Size = new System.Drawing.Size(598, 170), Name = "dgvParc", TabIndex = 11,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.xcolCodBanco = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolCodBanco", HeaderText = "Banco", FillWeight = 50F };
            this.xcolAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolAgencia", HeaderText = "Agência", FillWeight = 60F };
            this.xcolConta = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolConta", HeaderText = "Conta", FillWeight = 70F };
            this.colNumCheque = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colNumCheque", HeaderText = "Número", FillWeight = 70F };
            this.xcolCMC7 = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolCMC7", Visible = false };
            this.xcolCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolCPFCNPJ", HeaderText = "CPF/CNPJ" };
            this.xcolTitular = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolTitular", HeaderText = "Titular", FillWeight = 120F };
            this.colDatado = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDatado", HeaderText = "Bom para" };
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colValor", HeaderText = "Valor" };
            this.colTroco = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colTroco", HeaderText = "Troco", FillWeight = 70F };
            this.xcolidGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolidGFinanceiro", Visible = false };
            this.colDatado.DefaultCellStyle.Format = "d";
            this.colValor.DefaultCellStyle.Format = this.colTroco.DefaultCellStyle.Format = "N2";
            this.dgvParc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.xcolCodBanco, this.xcolAgencia, this.xcolConta,
                this.colNumCheque, this.xcolCMC7, this.xcolCPFCNPJ, this.xcolTitular, this.colDatado, this.colValor, this.colTroco, this.xcolidGFinanceiro });
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(454, 346), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 12 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(535, 346), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 13 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).BeginInit();
            this.SuspendLayout();
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            this.dgvParc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvParc_KeyDown);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPagtoCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 382);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Valor a pagar:", 12, 16), this.lblValor, Rotulo("Total informado:", 380, 16), this.lblTotal,
                Rotulo("Banco:", 12, 48), this.cboBanco, Rotulo("Agência:", 198, 48), this.txtAgencia, Rotulo("Conta:", 264, 48), this.txtConta,
                Rotulo("Nº cheque:", 350, 48), this.txtNumCheque, Rotulo("CMC7:", 436, 48), this.txtCMC7, Rotulo("CPF/CNPJ:", 12, 92), this.txtCPFCNPJ,
                Rotulo("Titular:", 148, 92), this.txtTitular, Rotulo("Bom para:", 350, 92), this.txtDatado, Rotulo("Valor:", 436, 92), this.txtValor,
                this.btAdicionar, this.lblGFinanceiro, this.cboGFinanceiro, this.dgvParc,
                Rotulo("[Del] exclui o cheque selecionado.", 12, 352), this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPagtoCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamento em cheque";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagtoCheque_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox cboBanco;
        private zFerramentas.zCaixaTexto txtAgencia;
        private zFerramentas.zCaixaTexto txtConta;
        private zFerramentas.zCaixaTexto txtNumCheque;
        private zFerramentas.zCaixaTexto txtCMC7;
        private zFerramentas.zCaixaCPFCNPJ txtCPFCNPJ;
        private zFerramentas.zCaixaTexto txtTitular;
        private zFerramentas.zCaixaDatas txtDatado;
        private zFerramentas.zCaixaValores txtValor;
        private DevExpress.XtraEditors.SimpleButton btAdicionar;
        private System.Windows.Forms.Label lblGFinanceiro;
        private System.Windows.Forms.ComboBox cboGFinanceiro;
        public System.Windows.Forms.DataGridView dgvParc;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCodBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCMC7;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTitular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGFinanceiro;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
