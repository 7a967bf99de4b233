namespace GENOMA.UserInterface
{
    partial class frmConcluir
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y, bool grande = false) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto,
                Font = grande ? new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold) : null };

        private static System.Windows.Forms.LinkLabel Link(string nome, string texto, int x, int tab) =>
            new System.Windows.Forms.LinkLabel { Name = nome, Text = texto, Location = new System.Drawing.Point(x, 232), AutoSize = true, TabIndex = tab };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso,
                DefaultCellStyle = formato == null ? new System.Windows.Forms.DataGridViewCellStyle()
                    : new System.Windows.Forms.DataGridViewCellStyle { Format = formato, Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } };

        private void InitializeComponent()
        {
            this.lblAtendimento = Rotulo("...", 12, 10);
            this.lblAtendimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliente = Rotulo("...", 12, 28);
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(376, 10), Size = new System.Drawing.Size(140, 24), Name = "lblTotal",
                TextAlign = System.Drawing.ContentAlignment.MiddleRight, Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold) };
            this.dgvPagtos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 54), Size = new System.Drawing.Size(504, 170), Name = "dgvPagtos", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colTipo", "Tipo", "Forma de pagamento", 160F), Coluna("colQtd", "Qtd", "Parcelas", 50F),
                Coluna("colValor", "vPag", "Valor", 70F, "N2"), Coluna("colTroco", "Troco", "Troco", 60F, "N2") });
            this.lnkPIX = Link("lnkPIX", "[F4] PIX", 12, 1);
            this.lnkDinheiro = Link("lnkDinheiro", "[F5] Dinheiro", 74, 2);
            this.lnkCartao = Link("lnkCartao", "[F6] Cartão", 162, 3);
            this.lnkCheque = Link("lnkCheque", "[F7] Cheque", 244, 4);
            this.lnkCarteira = Link("lnkCarteira", "[F8] Carteira", 330, 5);
            this.lnkVale = Link("lnkVale", "Vale-compra", 420, 6);
            this.lnkRemover = new System.Windows.Forms.LinkLabel { Name = "lnkRemover", Text = "Excluir pagamento", Location = new System.Drawing.Point(12, 258), AutoSize = true, TabIndex = 7,
                LinkColor = System.Drawing.Color.Firebrick };
            this.lblInformado = new System.Windows.Forms.Label { Location = new System.Drawing.Point(416, 256), Size = new System.Drawing.Size(100, 18), Name = "lblInformado",
                TextAlign = System.Drawing.ContentAlignment.MiddleRight, Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold) };
            this.lblInfoFalta = new System.Windows.Forms.Label { Location = new System.Drawing.Point(300, 280), Size = new System.Drawing.Size(100, 18), Name = "lblInfoFalta",
                TextAlign = System.Drawing.ContentAlignment.MiddleRight, Text = "Falta:" };
            this.lblFalta = new System.Windows.Forms.Label { Location = new System.Drawing.Point(416, 280), Size = new System.Drawing.Size(100, 18), Name = "lblFalta",
                TextAlign = System.Drawing.ContentAlignment.MiddleRight, ForeColor = System.Drawing.Color.Blue, Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold) };
            this.btConcluir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(360, 310), Size = new System.Drawing.Size(75, 25), Text = "C&oncluir", Name = "btConcluir", TabIndex = 8 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(441, 310), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 9 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
            this.SuspendLayout();
            this.lnkPIX.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPIX_LinkClicked);
            this.lnkDinheiro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDinheiro_LinkClicked);
            this.lnkCartao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCartao_LinkClicked);
            this.lnkCheque.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheque_LinkClicked);
            this.lnkCarteira.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCarteira_LinkClicked);
            this.lnkVale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVale_LinkClicked);
            this.lnkRemover.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemover_LinkClicked);
            this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmConcluir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 346);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtendimento, this.lblCliente, Rotulo("Total:", 330, 16), this.lblTotal, this.dgvPagtos,
                this.lnkPIX, this.lnkDinheiro, this.lnkCartao, this.lnkCheque, this.lnkCarteira, this.lnkVale, this.lnkRemover,
                Rotulo("Total informado:", 316, 259), this.lblInformado, this.lblInfoFalta, this.lblFalta, this.btConcluir, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmConcluir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamentos do atendimento";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConcluir_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private System.Windows.Forms.LinkLabel lnkPIX;
        private System.Windows.Forms.LinkLabel lnkDinheiro;
        private System.Windows.Forms.LinkLabel lnkCartao;
        private System.Windows.Forms.LinkLabel lnkCheque;
        private System.Windows.Forms.LinkLabel lnkCarteira;
        private System.Windows.Forms.LinkLabel lnkVale;
        private System.Windows.Forms.LinkLabel lnkRemover;
        private System.Windows.Forms.Label lblInformado;
        private System.Windows.Forms.Label lblInfoFalta;
        private System.Windows.Forms.Label lblFalta;
        private DevExpress.XtraEditors.SimpleButton btConcluir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
