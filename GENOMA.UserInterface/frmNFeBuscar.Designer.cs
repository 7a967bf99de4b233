namespace GENOMA.UserInterface
{
    partial class frmNFeBuscar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label lblQtdRegistros;
        private zFerramentas.zCaixaNumeros txtNumero;
        private System.Windows.Forms.TextBox txtChave;
        private System.Windows.Forms.DataGridView dgvNotas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private DevExpress.XtraEditors.SimpleButton btBuscar;
        private DevExpress.XtraEditors.SimpleButton btAbrir;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.txtNumero = new zFerramentas.zCaixaNumeros();
            this.txtChave = new System.Windows.Forms.TextBox();
            this.dgvNotas = new System.Windows.Forms.DataGridView();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).BeginInit();
            this.SuspendLayout();
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(12, 12);
            this.lblNumero.Text = "Número da NF-e:";
            this.txtNumero.Location = new System.Drawing.Point(12, 30);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(100, 21);
            this.txtNumero.TabIndex = 0;
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(124, 12);
            this.lblChave.Text = "ou chave de acesso:";
            this.txtChave.Location = new System.Drawing.Point(124, 30);
            this.txtChave.MaxLength = 54;
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(330, 21);
            this.txtChave.TabIndex = 1;
            this.btBuscar.Location = new System.Drawing.Point(462, 28);
            this.btBuscar.Name = "btBuscar";
            this.btBuscar.Size = new System.Drawing.Size(75, 25);
            this.btBuscar.TabIndex = 2;
            this.btBuscar.Text = "&Buscar";
            this.btBuscar.Click += new System.EventHandler(this.btBuscar_Click);
            this.dgvNotas.AllowUserToAddRows = false;
            this.dgvNotas.AllowUserToDeleteRows = false;
            this.dgvNotas.AutoGenerateColumns = false;
            this.dgvNotas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNotas.BackgroundColor = System.Drawing.Color.White;
            this.dgvNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTipo, this.colEmissao, this.colNome, this.colValor });
            this.dgvNotas.Location = new System.Drawing.Point(12, 62);
            this.dgvNotas.MultiSelect = false;
            this.dgvNotas.Name = "dgvNotas";
            this.dgvNotas.ReadOnly = true;
            this.dgvNotas.RowHeadersVisible = false;
            this.dgvNotas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotas.Size = new System.Drawing.Size(525, 200);
            this.dgvNotas.TabIndex = 3;
            this.dgvNotas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotas_CellDoubleClick);
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.FillWeight = 20F;
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colEmissao.DataPropertyName = "Emissao";
            this.colEmissao.DefaultCellStyle.Format = "d";
            this.colEmissao.FillWeight = 25F;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Destinatário / emitente";
            this.colNome.Name = "colNome";
            this.colValor.DataPropertyName = "Valor";
            this.colValor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colValor.DefaultCellStyle.Format = "N2";
            this.colValor.FillWeight = 25F;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.lblQtdRegistros.Location = new System.Drawing.Point(12, 276);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 16);
            this.btAbrir.Location = new System.Drawing.Point(381, 272);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(75, 25);
            this.btAbrir.TabIndex = 4;
            this.btAbrir.Text = "&Abrir";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            this.btFechar.Location = new System.Drawing.Point(462, 272);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 5;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.AcceptButton = this.btBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 309);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.txtNumero, this.lblChave, this.txtChave, this.btBuscar, this.dgvNotas, this.lblQtdRegistros, this.btAbrir, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeBuscar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Notas";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFeBuscar_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
