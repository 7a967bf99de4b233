namespace GENOMA.UserInterface
{
    partial class frmPagtoCarteira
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
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(450, 8), Size = new System.Drawing.Size(130, 28), Font = grande, ForeColor = System.Drawing.Color.Blue, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblTotal" };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(90, 21), CasasDecimais = 2, Name = "txtValor", TabIndex = 0 };
            this.txtParcelas = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(108, 64), Size = new System.Drawing.Size(50, 21), CasasDecimais = 0, Name = "txtParcelas", TabIndex = 1 };
            this.txtDias = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(164, 64), Size = new System.Drawing.Size(60, 21), CasasDecimais = 0, Name = "txtDias", TabIndex = 2 };
            this.txtPortador = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(230, 64), Size = new System.Drawing.Size(130, 21), AceitarVazio = true, MaxLength = 25, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtPortador", TabIndex = 3 };
            this.txtNumControle = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(366, 64), Size = new System.Drawing.Size(130, 21), AceitarVazio = true, MaxLength = 30, Name = "txtNumControle", TabIndex = 4 };
            this.cboContaPrevista = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 108), Size = new System.Drawing.Size(240, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboContaPrevista", TabIndex = 5 };
            this.cboContaBoleto = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(258, 108), Size = new System.Drawing.Size(238, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboContaBoleto", TabIndex = 6 };
            this.btGerar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(502, 106), Size = new System.Drawing.Size(78, 25), Text = "&Gerar", Name = "btGerar", TabIndex = 8 };
            this.lblGFinanceiro = Rotulo("Grupo financeiro:", 12, 142);
            this.cboGFinanceiro = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(110, 139), Size = new System.Drawing.Size(250, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboGFinanceiro", TabIndex = 7 };
            this.dgvParc = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 168), Size = new System.Drawing.Size(568, 170), Name = "dgvParc", TabIndex = 9,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDocumento", HeaderText = "Documento" };
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colPortador", HeaderText = "Portador" };
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colNumControle", HeaderText = "Nº controle" };
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colVencimento", HeaderText = "Vencimento" };
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colValor", HeaderText = "Valor" };
            this.xcolidGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolidGFinanceiro", Visible = false };
            this.colidContaPrevista = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colidContaPrevista", Visible = false };
            this.colidContaBoleto = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colidContaBoleto", Visible = false };
            this.colVencimento.DefaultCellStyle.Format = "d";
            this.colValor.DefaultCellStyle.Format = "N2";
            this.dgvParc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDocumento, this.colPortador, this.colNumControle,
                this.colVencimento, this.colValor, this.xcolidGFinanceiro, this.colidContaPrevista, this.colidContaBoleto });
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(424, 346), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 10 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(505, 346), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 11 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).BeginInit();
            this.SuspendLayout();
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            this.dgvParc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvParc_KeyDown);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPagtoCarteira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 382);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Valor a pagar:", 12, 16), this.lblValor, Rotulo("Total informado:", 350, 16), this.lblTotal,
                Rotulo("Valor:", 12, 48), this.txtValor, Rotulo("Parcelas:", 108, 48), this.txtParcelas, Rotulo("1º vencto (dias):", 164, 48), this.txtDias,
                Rotulo("Portador:", 230, 48), this.txtPortador, Rotulo("Nº controle:", 366, 48), this.txtNumControle,
                Rotulo("Conta prevista para a baixa:", 12, 92), this.cboContaPrevista, Rotulo("Conta do boleto:", 258, 92), this.cboContaBoleto,
                this.btGerar, this.lblGFinanceiro, this.cboGFinanceiro, this.dgvParc,
                Rotulo("[Del] exclui a parcela selecionada.", 12, 352), this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPagtoCarteira";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamento em carteira";
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblTotal;
        private zFerramentas.zCaixaValores txtValor;
        private zFerramentas.zCaixaValores txtParcelas;
        private zFerramentas.zCaixaValores txtDias;
        private zFerramentas.zCaixaTexto txtPortador;
        private zFerramentas.zCaixaTexto txtNumControle;
        private System.Windows.Forms.ComboBox cboContaPrevista;
        private System.Windows.Forms.ComboBox cboContaBoleto;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private System.Windows.Forms.Label lblGFinanceiro;
        private System.Windows.Forms.ComboBox cboGFinanceiro;
        public System.Windows.Forms.DataGridView dgvParc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidContaPrevista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidContaBoleto;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
