namespace GENOMA.UserInterface
{
    partial class frmCotacaoAlerta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso };
            coluna.DefaultCellStyle.Format = formato;
            return coluna;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Retornos de cotações agendados", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.dgvRetornos = new System.Windows.Forms.DataGridView { Dock = System.Windows.Forms.DockStyle.Fill, Name = "dgvRetornos", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvRetornos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colIDCotacao", "idCotacao", "Cotação", 40F),
                Coluna("colDataHoraRetorno", "DataHoraRetorno", "Retornar em", 60F, "g"), Coluna("colNome", "Nome", "Destinatário", 120F),
                Coluna("colAssunto", "Assunto", "Assunto", 160F), Coluna("colContato", "Contato", "Contato", 70F), Coluna("colFoneCom", "FoneCom", "Telefone", 60F),
                Coluna("colCelular", "Celular", "Celular", 60F) });
            this.pnBotoes = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 38 };
            this.lblDica = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, ForeColor = System.Drawing.Color.Gray, Text = "Duplo clique abre a cotação." };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(613, 6), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 1 };
            this.pnBotoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDica, this.btFechar });
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetornos)).BeginInit();
            this.SuspendLayout();
            this.dgvRetornos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetornos_CellDoubleClick);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmCotacaoAlerta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvRetornos, this.pnBotoes, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.Name = "frmCotacaoAlerta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cotações";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetornos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvRetornos;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblDica;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
