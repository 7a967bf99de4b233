namespace GENOMA.UserInterface
{
    partial class frmPagtoCartao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Drawing.Font grande = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblInfoValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 16), AutoSize = true, Text = "Valor a pagar:" };
            this.lblValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(100, 8), Size = new System.Drawing.Size(130, 28), Font = grande, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblValor" };
            this.lblInfoTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(300, 16), AutoSize = true, Text = "Total informado:" };
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(400, 8), Size = new System.Drawing.Size(130, 28), Font = grande, ForeColor = System.Drawing.Color.Blue, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblTotal" };
            this.lblCartao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 48), AutoSize = true, Text = "Cartão:" };
            this.cboCartao = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(200, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboCartao", TabIndex = 0 };
            this.lblInfoValorCartao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(218, 48), AutoSize = true, Text = "Valor:" };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(218, 64), Size = new System.Drawing.Size(90, 21), CasasDecimais = 2, Name = "txtValor", TabIndex = 1 };
            this.lblParcelas = new System.Windows.Forms.Label { Location = new System.Drawing.Point(314, 48), AutoSize = true, Text = "Parcelas:" };
            this.txtParcelas = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(314, 64), Size = new System.Drawing.Size(50, 21), CasasDecimais = 0, Name = "txtParcelas", TabIndex = 2 };
            this.lblAutorizacao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(370, 48), AutoSize = true, Text = "Autorização:" };
            this.txtAutorizacao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(370, 64), Size = new System.Drawing.Size(90, 21), AceitarVazio = true, MaxLength = 20, Name = "txtAutorizacao", TabIndex = 3 };
            this.btAdicionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(466, 62), Size = new System.Drawing.Size(64, 25), Text = "&Adicionar", Name = "btAdicionar", TabIndex = 4 };
            this.dgvParc = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 96), Size = new System.Drawing.Size(518, 180), Name = "dgvParc", TabIndex = 5,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.colCartao = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colCartao", HeaderText = "Cartão", FillWeight = 140F };
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDocumento", HeaderText = "Documento", FillWeight = 120F };
            this.colAutorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colAutorizacao", HeaderText = "Autorização" };
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colVencimento", HeaderText = "Vencimento" };
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colValor", HeaderText = "Valor" };
            this.xcolidCartao = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolidCartao", Visible = false };
            this.xcolidGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "xcolidGFinanceiro", Visible = false };
            this.colVencimento.DefaultCellStyle.Format = "d";
            this.colValor.DefaultCellStyle.Format = "N2";
            this.colValor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvParc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCartao, this.colDocumento, this.colAutorizacao,
                this.colVencimento, this.colValor, this.xcolidCartao, this.xcolidGFinanceiro });
            this.lblDica = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 284), AutoSize = true, ForeColor = System.Drawing.Color.Gray, Text = "[Del] exclui a parcela selecionada." };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(374, 284), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 6 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(455, 284), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 7 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).BeginInit();
            this.SuspendLayout();
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            this.dgvParc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvParc_KeyDown);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPagtoCartao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 320);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfoValor, this.lblValor, this.lblInfoTotal, this.lblTotal,
                this.lblCartao, this.cboCartao, this.lblInfoValorCartao, this.txtValor, this.lblParcelas, this.txtParcelas, this.lblAutorizacao,
                this.txtAutorizacao, this.btAdicionar, this.dgvParc, this.lblDica, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPagtoCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamento em cartão";
            ((System.ComponentModel.ISupportInitialize)(this.dgvParc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfoValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblInfoTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCartao;
        private System.Windows.Forms.ComboBox cboCartao;
        private System.Windows.Forms.Label lblInfoValorCartao;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblParcelas;
        private zFerramentas.zCaixaValores txtParcelas;
        private System.Windows.Forms.Label lblAutorizacao;
        private zFerramentas.zCaixaTexto txtAutorizacao;
        private DevExpress.XtraEditors.SimpleButton btAdicionar;
        public System.Windows.Forms.DataGridView dgvParc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutorizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGFinanceiro;
        private System.Windows.Forms.Label lblDica;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
