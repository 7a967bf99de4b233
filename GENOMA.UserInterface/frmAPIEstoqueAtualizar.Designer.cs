namespace GENOMA.UserInterface
{
    partial class frmAPIEstoqueAtualizar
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.dgvItens = new zFerramentas.zGrade();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btMarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btEmitente = new DevExpress.XtraEditors.SimpleButton();
            this.btEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(800, 42);
            this.lblTitulo.Text = "Atualizar Estoque API";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdRegistros);
            this.pnBotoes.Controls.Add(this.btMarcarTodos);
            this.pnBotoes.Controls.Add(this.btEmitente);
            this.pnBotoes.Controls.Add(this.btEnviar);
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(800, 40);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.Location = new System.Drawing.Point(9, 13);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // btMarcarTodos
            // 
            this.btMarcarTodos.Location = new System.Drawing.Point(250, 8);
            this.btMarcarTodos.Name = "btMarcarTodos";
            this.btMarcarTodos.Size = new System.Drawing.Size(100, 25);
            this.btMarcarTodos.Text = "&Marcar todos";
            this.btMarcarTodos.Click += new System.EventHandler(this.btMarcarTodos_Click);
            // 
            // btEmitente
            // 
            this.btEmitente.Location = new System.Drawing.Point(356, 8);
            this.btEmitente.Name = "btEmitente";
            this.btEmitente.Size = new System.Drawing.Size(120, 25);
            this.btEmitente.Text = "Enviar &empresa";
            this.btEmitente.Click += new System.EventHandler(this.btEmitente_Click);
            // 
            // btEnviar
            // 
            this.btEnviar.Location = new System.Drawing.Point(482, 8);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(110, 25);
            this.btEnviar.Text = "Enviar &itens";
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(598, 8);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(100, 25);
            this.btExcluir.Text = "E&xcluir itens";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(704, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmAPIEstoqueAtualizar
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmAPIEstoqueAtualizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualizar Estoque API";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zGrade dgvItens;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.SimpleButton btMarcarTodos;
        private DevExpress.XtraEditors.SimpleButton btEmitente;
        private DevExpress.XtraEditors.SimpleButton btEnviar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
