namespace GENOMA.UserInterface
{
    partial class frmCartoesBandeiras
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
            this.label1 = new System.Windows.Forms.Label();
            this.pnLocalizar = new System.Windows.Forms.Panel();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.dgvBandeiras = new zFerramentas.zGrade();
            this.colidBandeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblOpc = new System.Windows.Forms.Label();
            this.txtOpc = new zFerramentas.zCaixaNumeros();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBandeiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 42);
            this.label1.Text = "Bandeiras de Cartões";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.Controls.Add(this.lblLocalizar);
            this.pnLocalizar.Controls.Add(this.txtLocalizar);
            this.pnLocalizar.Controls.Add(this.lblQtdRegistros);
            this.pnLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(440, 34);
            // 
            // lblLocalizar
            // 
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(9, 11);
            this.lblLocalizar.Name = "lblLocalizar";
            this.lblLocalizar.Text = "Localizar:";
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizar.Location = new System.Drawing.Point(70, 8);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(220, 21);
            this.txtLocalizar.TabIndex = 0;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.ForeColor = System.Drawing.Color.Gray;
            this.lblQtdRegistros.Location = new System.Drawing.Point(298, 11);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // dgvBandeiras
            // 
            this.dgvBandeiras.AllowUserToAddRows = false;
            this.dgvBandeiras.AllowUserToDeleteRows = false;
            this.dgvBandeiras.AutoGenerateColumns = false;
            this.dgvBandeiras.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBandeiras.BackgroundColor = System.Drawing.Color.White;
            this.dgvBandeiras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBandeiras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidBandeira,
            this.colDescricao,
            this.colOpc});
            this.dgvBandeiras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBandeiras.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvBandeiras.MultiSelect = false;
            this.dgvBandeiras.Name = "dgvBandeiras";
            this.dgvBandeiras.ReadOnly = true;
            this.dgvBandeiras.RowHeadersVisible = false;
            this.dgvBandeiras.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBandeiras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBandeiras.TabIndex = 1;
            this.dgvBandeiras.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBandeiras_CellDoubleClick);
            // 
            // colidBandeira
            // 
            this.colidBandeira.DataPropertyName = "idBandeira";
            this.colidBandeira.FillWeight = 20F;
            this.colidBandeira.HeaderText = "Código";
            this.colidBandeira.Name = "colidBandeira";
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // colOpc
            // 
            this.colOpc.DataPropertyName = "Opc";
            this.colOpc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "00" };
            this.colOpc.FillWeight = 30F;
            this.colOpc.HeaderText = "Cód. NF-e";
            this.colOpc.Name = "colOpc";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Controls.Add(this.lblOpc);
            this.gpDados.Controls.Add(this.txtOpc);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(440, 90);
            this.gpDados.Text = "Nova bandeira";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 34);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(80, 31);
            this.txtDescricao.MaxLength = 50;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(330, 21);
            this.txtDescricao.TabIndex = 2;
            // 
            // lblOpc
            // 
            this.lblOpc.AutoSize = true;
            this.lblOpc.Location = new System.Drawing.Point(12, 61);
            this.lblOpc.Name = "lblOpc";
            this.lblOpc.Text = "Cód. NF-e:";
            // 
            // txtOpc
            // 
            this.txtOpc.Location = new System.Drawing.Point(80, 58);
            this.txtOpc.MaxLength = 2;
            this.txtOpc.Name = "txtOpc";
            this.txtOpc.Size = new System.Drawing.Size(40, 21);
            this.txtOpc.TabIndex = 3;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btNovo);
            this.pnBotoes.Controls.Add(this.btAlterar);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(440, 42);
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(25, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 4;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 5;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 6;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 7;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 8;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmCartoesBandeiras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.dgvBandeiras);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCartoesBandeiras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bandeiras de Cartões";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCartoesBandeiras_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBandeiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnLocalizar;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Label lblQtdRegistros;
        private zFerramentas.zGrade dgvBandeiras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidBandeira;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOpc;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblOpc;
        private zFerramentas.zCaixaNumeros txtOpc;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
