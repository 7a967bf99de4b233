namespace GENOMA.UserInterface
{
    partial class frmResumoConfiguracao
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

        private static System.Windows.Forms.CheckBox Marca(string nome, string texto, int y, int tab) =>
            new System.Windows.Forms.CheckBox { Location = new System.Drawing.Point(12, y), AutoSize = true, Text = texto, Name = nome, TabIndex = tab };

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Configurar resumo diário", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.cboEstoque = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(130, 54), Size = new System.Drawing.Size(150, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboEstoque", TabIndex = 0 };
            this.cboEstoque.Items.AddRange(new object[] { "CUSTO MÉDIO", "PREÇO DE CUSTO", "PREÇO DE VENDA" });
            this.chkInativos = Marca("chkInativos", "Incluir itens inativos no estoque", 84, 1);
            this.chkQtdNegativa = Marca("chkQtdNegativa", "Incluir quantidades negativas no estoque", 106, 2);
            this.chkDifTitulos = Marca("chkDifTitulos", "Considerar as diferenças dos títulos", 128, 3);
            this.chkInativo = Marca("chkInativo", "Desativar o resumo diário", 150, 4);
            this.lstBancos = new System.Windows.Forms.CheckedListBox { Location = new System.Drawing.Point(12, 194), Size = new System.Drawing.Size(220, 140), CheckOnClick = true, Name = "lstBancos", TabIndex = 5 };
            this.lstGFinanceiros = new System.Windows.Forms.CheckedListBox { Location = new System.Drawing.Point(240, 194), Size = new System.Drawing.Size(220, 140), CheckOnClick = true, Name = "lstGFinanceiros", TabIndex = 6 };
            this.lblUltimo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 348), AutoSize = true, ForeColor = System.Drawing.Color.Gray, Name = "lblUltimo" };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(304, 342), Size = new System.Drawing.Size(75, 25), Text = "&Gravar", Name = "btGravar", TabIndex = 7 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(385, 342), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 8 };
            this.SuspendLayout();
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmResumoConfiguracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 378);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Avaliar o estoque por:", 12, 57), this.cboEstoque, this.chkInativos,
                this.chkQtdNegativa, this.chkDifTitulos, this.chkInativo, Rotulo("Contas dos bancos:", 12, 178), this.lstBancos,
                Rotulo("Grupos financeiros das despesas:", 240, 178), this.lstGFinanceiros, this.lblUltimo, this.btGravar, this.btFechar, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmResumoConfiguracao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar resumo diário";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ComboBox cboEstoque;
        private System.Windows.Forms.CheckBox chkInativos;
        private System.Windows.Forms.CheckBox chkQtdNegativa;
        private System.Windows.Forms.CheckBox chkDifTitulos;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.CheckedListBox lstBancos;
        private System.Windows.Forms.CheckedListBox lstGFinanceiros;
        private System.Windows.Forms.Label lblUltimo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
