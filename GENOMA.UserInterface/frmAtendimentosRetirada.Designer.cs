namespace GENOMA.UserInterface
{
    partial class frmAtendimentosRetirada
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

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso };
            coluna.DefaultCellStyle.Format = formato;
            return coluna;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "lblTitulo" };
            this.txtAtendimento = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(92, 54), Size = new System.Drawing.Size(90, 21), MaxLength = 18, Name = "txtAtendimento", TabIndex = 0 };
            this.btCarregar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(188, 52), Size = new System.Drawing.Size(75, 25), Text = "Ca&rregar", Name = "btCarregar", TabIndex = 1 };
            this.lblCliente = new System.Windows.Forms.Label { Location = new System.Drawing.Point(272, 58), AutoSize = true, Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold), Name = "lblCliente" };
            this.dgvItens = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 86), Size = new System.Drawing.Size(576, 220), Name = "dgvItens", TabIndex = 2,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colCodigo", "Codigo", "Código", 70F),
                Coluna("colDescricao", "Descricao", "Descrição", 200F), Coluna("colQuantidade", "Quantidade", "Qtde", 50F, "N3"), Coluna("colExecutado", "Executado", "Registrado em", 80F, "g") });
            this.txtCodigo = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(92, 318), Size = new System.Drawing.Size(150, 21), AceitarVazio = true, Name = "txtCodigo", TabIndex = 3 };
            this.txtQuantidade = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(300, 318), Size = new System.Drawing.Size(70, 21), CasasDecimais = 3, Name = "txtQuantidade", TabIndex = 4 };
            this.btConferir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(376, 316), Size = new System.Drawing.Size(75, 25), Text = "C&onferir", Name = "btConferir", TabIndex = 5 };
            this.lblConferido = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 350), Size = new System.Drawing.Size(576, 16), ForeColor = System.Drawing.Color.Blue, Name = "lblConferido" };
            this.btRegistrar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(376, 374), Size = new System.Drawing.Size(131, 25), Text = "Re&gistrar", Name = "btRegistrar", TabIndex = 6 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(513, 374), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 7 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            this.btCarregar.Click += new System.EventHandler(this.btCarregar_Click);
            this.btConferir.Click += new System.EventHandler(this.btConferir_Click);
            this.btRegistrar.Click += new System.EventHandler(this.btRegistrar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmAtendimentosRetirada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Atendimento:", 12, 58), this.txtAtendimento, this.btCarregar, this.lblCliente,
                this.dgvItens, Rotulo("Código:", 12, 322), this.txtCodigo, Rotulo("Qtde:", 260, 322), this.txtQuantidade, this.btConferir, this.lblConferido,
                this.btRegistrar, this.btFechar, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmAtendimentosRetirada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaTexto txtAtendimento;
        private DevExpress.XtraEditors.SimpleButton btCarregar;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.DataGridView dgvItens;
        private zFerramentas.zCaixaTexto txtCodigo;
        private zFerramentas.zCaixaValores txtQuantidade;
        private DevExpress.XtraEditors.SimpleButton btConferir;
        private System.Windows.Forms.Label lblConferido;
        private DevExpress.XtraEditors.SimpleButton btRegistrar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
