namespace GENOMA.UserInterface
{
    partial class frmResumoDiario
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

        private static System.Windows.Forms.Label Valor(string nome, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y - 2), Size = new System.Drawing.Size(110, 18), TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold), Name = nome };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string titulo, bool valor)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, HeaderText = titulo };
            if (valor)
            {
                coluna.DefaultCellStyle.Format = "N2";
                coluna.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return coluna;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Resumo do dia", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.lblData = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 50), AutoSize = true, Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), Name = "lblData" };
            this.dgvResumo = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 74), Size = new System.Drawing.Size(528, 116), Name = "dgvResumo",
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, BackgroundColor = System.Drawing.Color.White,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colDescricao", "", false), Coluna("colInicial", "Início do dia", true),
                Coluna("colAtual", "Agora", true), Coluna("colDiferenca", "Diferença", true) });
            this.lblProdutos = Valor("lblProdutos", 150, 200);
            this.lblServicos = Valor("lblServicos", 150, 222);
            this.lblJurosMulta = Valor("lblJurosMulta", 150, 244);
            this.lblDescontos = Valor("lblDescontos", 150, 266);
            this.lblDespesas = Valor("lblDespesas", 150, 288);
            this.lblLucro = Valor("lblLucro", 150, 310);
            this.lblCapitalInicial = Valor("lblCapitalInicial", 430, 200);
            this.lblCapitalPrevisto = Valor("lblCapitalPrevisto", 430, 222);
            this.lblCapitalAtual = Valor("lblCapitalAtual", 430, 244);
            this.lblCapitalDiferenca = Valor("lblCapitalDiferenca", 430, 266);
            this.txtObservacao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(12, 352), Size = new System.Drawing.Size(528, 50), Multiline = true, AceitarVazio = true, Name = "txtObservacao", TabIndex = 0 };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(303, 412), Size = new System.Drawing.Size(75, 25), Text = "&Atualizar", Name = "btAtualizar", TabIndex = 1 };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(384, 412), Size = new System.Drawing.Size(75, 25), Text = "&Gravar", Name = "btGravar", TabIndex = 2 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(465, 412), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 3 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvResumo)).BeginInit();
            this.SuspendLayout();
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmResumoDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 448);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblData, this.dgvResumo,
                Rotulo("Lucro com produtos:", 12, 200), this.lblProdutos,
                Rotulo("Lucro com serviços:", 12, 222), this.lblServicos,
                Rotulo("Juros e multas:", 12, 244), this.lblJurosMulta,
                Rotulo("Descontos concedidos:", 12, 266), this.lblDescontos,
                Rotulo("Despesas pagas:", 12, 288), this.lblDespesas,
                Rotulo("Lucro líquido:", 12, 310), this.lblLucro,
                Rotulo("Capital inicial:", 300, 200), this.lblCapitalInicial,
                Rotulo("Capital previsto:", 300, 222), this.lblCapitalPrevisto,
                Rotulo("Capital atual:", 300, 244), this.lblCapitalAtual,
                Rotulo("Diferença:", 300, 266), this.lblCapitalDiferenca,
                Rotulo("Observação do dia:", 12, 336), this.txtObservacao, this.btAtualizar, this.btGravar, this.btFechar, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmResumoDiario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resumo do dia";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResumo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DataGridView dgvResumo;
        private System.Windows.Forms.Label lblProdutos;
        private System.Windows.Forms.Label lblServicos;
        private System.Windows.Forms.Label lblJurosMulta;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.Label lblDespesas;
        private System.Windows.Forms.Label lblLucro;
        private System.Windows.Forms.Label lblCapitalInicial;
        private System.Windows.Forms.Label lblCapitalPrevisto;
        private System.Windows.Forms.Label lblCapitalAtual;
        private System.Windows.Forms.Label lblCapitalDiferenca;
        private zFerramentas.zCaixaTexto txtObservacao;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
