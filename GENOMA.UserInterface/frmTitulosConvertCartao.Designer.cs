namespace GENOMA.UserInterface
{
    partial class frmTitulosConvertCartao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCartao;
        private zFerramentas.zCaixaCombo cboCartao;
        private System.Windows.Forms.DataGridView dgvTitulos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private DevExpress.XtraEditors.SimpleButton btConverter;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCartao = new System.Windows.Forms.Label();
            this.cboCartao = new zFerramentas.zCaixaCombo();
            this.dgvTitulos = new System.Windows.Forms.DataGridView();
            this.colidTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btConverter = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitulos)).BeginInit();
            this.SuspendLayout();
            this.lblCartao.AutoSize = true;
            this.lblCartao.Location = new System.Drawing.Point(12, 15);
            this.lblCartao.Text = "Cartão:";
            this.cboCartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCartao.Location = new System.Drawing.Point(65, 12);
            this.cboCartao.Name = "cboCartao";
            this.cboCartao.Size = new System.Drawing.Size(300, 21);
            this.cboCartao.TabIndex = 0;
            this.cboCartao.SelectedIndexChanged += new System.EventHandler(this.cboCartao_SelectedIndexChanged);
            this.dgvTitulos.AllowUserToAddRows = false;
            this.dgvTitulos.AllowUserToDeleteRows = false;
            this.dgvTitulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTitulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colidTitulo, this.colDocumento, this.colNumControle, this.colPortador, this.colVencimento, this.colValor });
            this.dgvTitulos.Location = new System.Drawing.Point(12, 42);
            this.dgvTitulos.Name = "dgvTitulos";
            this.dgvTitulos.RowHeadersVisible = false;
            this.dgvTitulos.Size = new System.Drawing.Size(560, 200);
            this.dgvTitulos.TabIndex = 1;
            this.colidTitulo.HeaderText = "Título";
            this.colidTitulo.Name = "colidTitulo";
            this.colidTitulo.FillWeight = 50F;
            this.colidTitulo.ReadOnly = true;
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.FillWeight = 80F;
            this.colDocumento.ReadOnly = true;
            this.colNumControle.HeaderText = "Autorização";
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.FillWeight = 80F;
            this.colNumControle.ReadOnly = false;
            this.colPortador.HeaderText = "Portador";
            this.colPortador.Name = "colPortador";
            this.colPortador.FillWeight = 80F;
            this.colPortador.ReadOnly = false;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.FillWeight = 70F;
            this.colVencimento.ReadOnly = false;
            this.colVencimento.DefaultCellStyle.Format = "d";
            this.colVencimento.ValueType = typeof(System.DateTime);
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.FillWeight = 60F;
            this.colValor.ReadOnly = true;
            this.colValor.DefaultCellStyle.Format = "N2";
            this.btConverter.Location = new System.Drawing.Point(416, 252);
            this.btConverter.Name = "btConverter";
            this.btConverter.Size = new System.Drawing.Size(75, 25);
            this.btConverter.TabIndex = 2;
            this.btConverter.Text = "C&onverter";
            this.btConverter.Click += new System.EventHandler(this.btConverter_Click);
            this.btCancelar.Location = new System.Drawing.Point(497, 252);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(584, 289);
            this.Controls.Add(this.lblCartao);
            this.Controls.Add(this.cboCartao);
            this.Controls.Add(this.dgvTitulos);
            this.Controls.Add(this.btConverter);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosConvertCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converter Títulos em Cartão";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
