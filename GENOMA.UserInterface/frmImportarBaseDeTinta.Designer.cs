namespace GENOMA.UserInterface
{
    partial class frmImportarBaseDeTinta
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
            this.pnArquivo = new System.Windows.Forms.Panel();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new zFerramentas.zCaixaTexto();
            this.btProcurar = new DevExpress.XtraEditors.SimpleButton();
            this.btImportar = new DevExpress.XtraEditors.SimpleButton();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new zFerramentas.zCaixaTexto();
            this.lblTipoBase = new System.Windows.Forms.Label();
            this.cboTipoBase = new zFerramentas.zCaixaCombo();
            this.chkTodosQT = new System.Windows.Forms.CheckBox();
            this.chkTodosGL = new System.Windows.Forms.CheckBox();
            this.chkTodosLT = new System.Windows.Forms.CheckBox();
            this.pnBases = new System.Windows.Forms.FlowLayoutPanel();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdBases = new System.Windows.Forms.Label();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnArquivo.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1184, 42);
            this.lblTitulo.Text = "Bases de Tintas";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnArquivo
            // 
            this.pnArquivo.Controls.Add(this.lblArquivo);
            this.pnArquivo.Controls.Add(this.txtArquivo);
            this.pnArquivo.Controls.Add(this.btProcurar);
            this.pnArquivo.Controls.Add(this.btImportar);
            this.pnArquivo.Controls.Add(this.lblFiltro);
            this.pnArquivo.Controls.Add(this.txtFiltro);
            this.pnArquivo.Controls.Add(this.lblTipoBase);
            this.pnArquivo.Controls.Add(this.cboTipoBase);
            this.pnArquivo.Controls.Add(this.chkTodosQT);
            this.pnArquivo.Controls.Add(this.chkTodosGL);
            this.pnArquivo.Controls.Add(this.chkTodosLT);
            this.pnArquivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArquivo.Name = "pnArquivo";
            this.pnArquivo.Size = new System.Drawing.Size(1184, 66);
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(9, 11);
            this.lblArquivo.Text = "Arquivo de fórmulas:";
            // 
            // txtArquivo
            // 
            this.txtArquivo.AceitarVazio = true;
            this.txtArquivo.Location = new System.Drawing.Point(130, 8);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(560, 21);
            this.txtArquivo.TabIndex = 0;
            // 
            // btProcurar
            // 
            this.btProcurar.Location = new System.Drawing.Point(694, 7);
            this.btProcurar.Name = "btProcurar";
            this.btProcurar.Size = new System.Drawing.Size(30, 23);
            this.btProcurar.TabIndex = 1;
            this.btProcurar.Text = "...";
            this.btProcurar.Click += new System.EventHandler(this.btProcurar_Click);
            // 
            // btImportar
            // 
            this.btImportar.Location = new System.Drawing.Point(730, 7);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(120, 23);
            this.btImportar.TabIndex = 2;
            this.btImportar.Text = "&Importar fórmulas";
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(9, 42);
            this.lblFiltro.Text = "Localizar base:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.AceitarVazio = true;
            this.txtFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltro.Location = new System.Drawing.Point(130, 39);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(300, 21);
            this.txtFiltro.TabIndex = 3;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // lblTipoBase
            // 
            this.lblTipoBase.AutoSize = true;
            this.lblTipoBase.Location = new System.Drawing.Point(450, 42);
            this.lblTipoBase.Text = "Tipo das marcadas:";
            // 
            // cboTipoBase
            // 
            this.cboTipoBase.AceitarVazio = true;
            this.cboTipoBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBase.Location = new System.Drawing.Point(565, 39);
            this.cboTipoBase.Name = "cboTipoBase";
            this.cboTipoBase.Size = new System.Drawing.Size(150, 21);
            this.cboTipoBase.TabIndex = 4;
            this.cboTipoBase.SelectionChangeCommitted += new System.EventHandler(this.cboTipoBase_SelectionChangeCommitted);
            // 
            // chkTodosQT
            // 
            this.chkTodosQT.AutoSize = true;
            this.chkTodosQT.Location = new System.Drawing.Point(900, 41);
            this.chkTodosQT.Name = "chkTodosQT";
            this.chkTodosQT.Text = "QT";
            this.chkTodosQT.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkTodosGL
            // 
            this.chkTodosGL.AutoSize = true;
            this.chkTodosGL.Location = new System.Drawing.Point(960, 41);
            this.chkTodosGL.Name = "chkTodosGL";
            this.chkTodosGL.Text = "GL";
            this.chkTodosGL.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkTodosLT
            // 
            this.chkTodosLT.AutoSize = true;
            this.chkTodosLT.Location = new System.Drawing.Point(1020, 41);
            this.chkTodosLT.Name = "chkTodosLT";
            this.chkTodosLT.Text = "LT";
            this.chkTodosLT.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnBases
            // 
            this.pnBases.AutoScroll = true;
            this.pnBases.BackColor = System.Drawing.Color.White;
            this.pnBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBases.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnBases.Name = "pnBases";
            this.pnBases.WrapContents = false;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdBases);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(1184, 40);
            // 
            // lblQtdBases
            // 
            this.lblQtdBases.AutoSize = true;
            this.lblQtdBases.Location = new System.Drawing.Point(9, 13);
            this.lblQtdBases.Name = "lblQtdBases";
            // 
            // btGravar
            // 
            this.btGravar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btGravar.Location = new System.Drawing.Point(950, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(130, 25);
            this.btGravar.TabIndex = 5;
            this.btGravar.Text = "&Gravar itens";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btFechar.Location = new System.Drawing.Point(1086, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmImportarBaseDeTinta
            // 
            this.ClientSize = new System.Drawing.Size(1260, 600);
            this.Controls.Add(this.pnBases);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnArquivo);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmImportarBaseDeTinta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bases de Tintas";
            this.pnArquivo.ResumeLayout(false);
            this.pnArquivo.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnArquivo;
        private System.Windows.Forms.Label lblArquivo;
        private zFerramentas.zCaixaTexto txtArquivo;
        private DevExpress.XtraEditors.SimpleButton btProcurar;
        private DevExpress.XtraEditors.SimpleButton btImportar;
        private System.Windows.Forms.Label lblFiltro;
        private zFerramentas.zCaixaTexto txtFiltro;
        private System.Windows.Forms.Label lblTipoBase;
        private zFerramentas.zCaixaCombo cboTipoBase;
        private System.Windows.Forms.CheckBox chkTodosQT;
        private System.Windows.Forms.CheckBox chkTodosGL;
        private System.Windows.Forms.CheckBox chkTodosLT;
        private System.Windows.Forms.FlowLayoutPanel pnBases;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdBases;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
