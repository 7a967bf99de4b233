namespace GENOMA.MontaFiltro
{
    partial class frmAbrirFiltro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvFiltros = new System.Windows.Forms.DataGridView();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPublico = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltros)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFiltros
            // 
            this.dgvFiltros.AllowUserToAddRows = false;
            this.dgvFiltros.AllowUserToDeleteRows = false;
            this.dgvFiltros.AutoGenerateColumns = false;
            this.dgvFiltros.BackgroundColor = System.Drawing.Color.White;
            this.dgvFiltros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colCadastro,
            this.colPublico});
            this.dgvFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFiltros.MultiSelect = false;
            this.dgvFiltros.Name = "dgvFiltros";
            this.dgvFiltros.ReadOnly = true;
            this.dgvFiltros.RowHeadersVisible = false;
            this.dgvFiltros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiltros.TabIndex = 0;
            this.dgvFiltros.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFiltros_CellDoubleClick);
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.Width = 110;
            // 
            // colPublico
            // 
            this.colPublico.DataPropertyName = "Publico";
            this.colPublico.HeaderText = "Público";
            this.colPublico.Name = "colPublico";
            this.colPublico.Width = 55;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Controls.Add(this.btAbrir);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(464, 42);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(7, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 3;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btAbrir
            // 
            this.btAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbrir.Location = new System.Drawing.Point(301, 9);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(75, 23);
            this.btAbrir.TabIndex = 1;
            this.btAbrir.Text = "&Abrir";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(382, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAbrirFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 300);
            this.Controls.Add(this.dgvFiltros);
            this.Controls.Add(this.pnBotoes);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbrirFiltro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Abrir Filtro";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltros)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvFiltros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPublico;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btAbrir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
