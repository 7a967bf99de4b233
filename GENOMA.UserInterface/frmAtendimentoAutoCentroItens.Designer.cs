namespace GENOMA.UserInterface
{
    partial class frmAtendimentoAutoCentroItens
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentoAutoCentroItens));
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnLancaItens = new zFerramentas.zPainel();
            this.pnCboAtendenteCboTecnicoBtAdicionar = new System.Windows.Forms.Panel();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.cboTecnico = new zFerramentas.zCaixaCombo();
            this.btAdicionar = new zFerramentas.zBotao();
            this.pnLblAtendentelblTecnico = new System.Windows.Forms.Panel();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.txtValorUnitario = new zFerramentas.zCaixaValores();
            this.txtSubtotal = new zFerramentas.zCaixaValores();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.txtAcrescimo = new zFerramentas.zCaixaValores();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvRelatSelItensOutroDocumento = new zFerramentas.zGrade();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescAutomatico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAplicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolFracao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menu.SuspendLayout();
            this.pnLancaItens.SuspendLayout();
            this.pnCboAtendenteCboTecnicoBtAdicionar.SuspendLayout();
            this.pnLblAtendentelblTecnico.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).BeginInit();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.toolStripSeparator1,
            this.mnuAtualizar});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(178, 76);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuAtualizar
            // 
            this.mnuAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizar.Name = "mnuAtualizar";
            this.mnuAtualizar.Size = new System.Drawing.Size(177, 22);
            this.mnuAtualizar.Text = "Atualizar lista";
            this.mnuAtualizar.Click += new System.EventHandler(this.mnuAtualizar_Click);
            // 
            // pnLancaItens
            // 
            this.pnLancaItens.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.pnLancaItens.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.pnLancaItens.BorderColor = System.Drawing.Color.Empty;
            this.pnLancaItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLancaItens.Controls.Add(this.pnCboAtendenteCboTecnicoBtAdicionar);
            this.pnLancaItens.Controls.Add(this.pnLblAtendentelblTecnico);
            this.pnLancaItens.Controls.Add(this.panel20);
            this.pnLancaItens.Controls.Add(this.panel18);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLancaItens.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnLancaItens.Location = new System.Drawing.Point(3, 203);
            this.pnLancaItens.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(981, 88);
            this.pnLancaItens.TabIndex = 0;
            this.pnLancaItens.TextPanel = null;
            // 
            // pnCboAtendenteCboTecnicoBtAdicionar
            // 
            this.pnCboAtendenteCboTecnicoBtAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.pnCboAtendenteCboTecnicoBtAdicionar.Controls.Add(this.cboAtendente);
            this.pnCboAtendenteCboTecnicoBtAdicionar.Controls.Add(this.cboTecnico);
            this.pnCboAtendenteCboTecnicoBtAdicionar.Controls.Add(this.btAdicionar);
            this.pnCboAtendenteCboTecnicoBtAdicionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCboAtendenteCboTecnicoBtAdicionar.Location = new System.Drawing.Point(5, 62);
            this.pnCboAtendenteCboTecnicoBtAdicionar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.pnCboAtendenteCboTecnicoBtAdicionar.Name = "pnCboAtendenteCboTecnicoBtAdicionar";
            this.pnCboAtendenteCboTecnicoBtAdicionar.Size = new System.Drawing.Size(971, 21);
            this.pnCboAtendenteCboTecnicoBtAdicionar.TabIndex = 8;
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = true;
            this.cboAtendente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.EnterToTab = true;
            this.cboAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Location = new System.Drawing.Point(0, 0);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(475, 21);
            this.cboAtendente.TabIndex = 8;
            // 
            // cboTecnico
            // 
            this.cboTecnico.AceitarIndiceZero = true;
            this.cboTecnico.AceitarVazio = true;
            this.cboTecnico.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTecnico.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTecnico.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTecnico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTecnico.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTecnico.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboTecnico.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTecnico.EnterToTab = true;
            this.cboTecnico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTecnico.FormattingEnabled = true;
            this.cboTecnico.Location = new System.Drawing.Point(475, 0);
            this.cboTecnico.Name = "cboTecnico";
            this.cboTecnico.Size = new System.Drawing.Size(475, 21);
            this.cboTecnico.TabIndex = 9;
            // 
            // btAdicionar
            // 
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = null;
            this.btAdicionar.ImagemFundo = null;
            this.btAdicionar.ImagemInativo = null;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(950, 0);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            this.btAdicionar.TabIndex = 10;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // pnLblAtendentelblTecnico
            // 
            this.pnLblAtendentelblTecnico.BackColor = System.Drawing.Color.Transparent;
            this.pnLblAtendentelblTecnico.Controls.Add(this.lblAtendente);
            this.pnLblAtendentelblTecnico.Controls.Add(this.lblTecnico);
            this.pnLblAtendentelblTecnico.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLblAtendentelblTecnico.Location = new System.Drawing.Point(5, 44);
            this.pnLblAtendentelblTecnico.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.pnLblAtendentelblTecnico.Name = "pnLblAtendentelblTecnico";
            this.pnLblAtendentelblTecnico.Size = new System.Drawing.Size(971, 18);
            this.pnLblAtendentelblTecnico.TabIndex = 8;
            // 
            // lblAtendente
            // 
            this.lblAtendente.BackColor = System.Drawing.Color.Transparent;
            this.lblAtendente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAtendente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAtendente.ForeColor = System.Drawing.Color.Black;
            this.lblAtendente.Location = new System.Drawing.Point(0, 0);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblAtendente.Size = new System.Drawing.Size(100, 18);
            this.lblAtendente.TabIndex = 8;
            this.lblAtendente.Text = "Atendente:";
            this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTecnico
            // 
            this.lblTecnico.BackColor = System.Drawing.Color.Transparent;
            this.lblTecnico.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTecnico.ForeColor = System.Drawing.Color.Black;
            this.lblTecnico.Location = new System.Drawing.Point(475, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblTecnico.Size = new System.Drawing.Size(496, 18);
            this.lblTecnico.TabIndex = 8;
            this.lblTecnico.Text = "Técnico:";
            this.lblTecnico.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Transparent;
            this.panel20.Controls.Add(this.txtDescricao);
            this.panel20.Controls.Add(this.txtQuantidade);
            this.panel20.Controls.Add(this.txtValorUnitario);
            this.panel20.Controls.Add(this.txtSubtotal);
            this.panel20.Controls.Add(this.txtDesconto);
            this.panel20.Controls.Add(this.txtAcrescimo);
            this.panel20.Controls.Add(this.txtTotal);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(5, 23);
            this.panel20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(971, 21);
            this.panel20.TabIndex = 0;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescricao.EnterToTab = false;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(0, 0);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtDescricao.MaxLength = 200;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(531, 21);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricao_KeyDown);
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(531, 0);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(72, 21);
            this.txtQuantidade.TabIndex = 1;
            this.txtQuantidade.Text = "1,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            this.txtQuantidade.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = false;
            this.txtValorUnitario.AceitarNegativo = false;
            this.txtValorUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorUnitario.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorUnitario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValorUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorUnitario.CasasDecimais = ((short)(2));
            this.txtValorUnitario.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtValorUnitario.Location = new System.Drawing.Point(603, 0);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Porcentagem = false;
            this.txtValorUnitario.Size = new System.Drawing.Size(80, 21);
            this.txtValorUnitario.TabIndex = 2;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.UserAlterPercent = false;
            this.txtValorUnitario.TextChanged += new System.EventHandler(this.txtValorUnitario_TextChanged);
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AceitarEditar = false;
            this.txtSubtotal.AceitarNegativo = false;
            this.txtSubtotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtSubtotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSubtotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSubtotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSubtotal.CasasDecimais = ((short)(2));
            this.txtSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSubtotal.EnterToTab = true;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(683, 0);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Porcentagem = false;
            this.txtSubtotal.Size = new System.Drawing.Size(80, 21);
            this.txtSubtotal.TabIndex = 3;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.UserAlterPercent = false;
            this.txtSubtotal.Leave += new System.EventHandler(this.txtSubtotal_Leave);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(763, 0);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(64, 21);
            this.txtDesconto.TabIndex = 4;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = true;
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            this.txtDesconto.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.AceitarEditar = true;
            this.txtAcrescimo.AceitarNegativo = false;
            this.txtAcrescimo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAcrescimo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAcrescimo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAcrescimo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAcrescimo.CasasDecimais = ((short)(2));
            this.txtAcrescimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAcrescimo.EnterToTab = true;
            this.txtAcrescimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtAcrescimo.Location = new System.Drawing.Point(827, 0);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Porcentagem = false;
            this.txtAcrescimo.Size = new System.Drawing.Size(64, 21);
            this.txtAcrescimo.TabIndex = 5;
            this.txtAcrescimo.Text = "0,00";
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcrescimo.UserAlterPercent = true;
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            this.txtAcrescimo.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(891, 0);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(80, 21);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Controls.Add(this.label2);
            this.panel18.Controls.Add(this.label3);
            this.panel18.Controls.Add(this.label4);
            this.panel18.Controls.Add(this.label5);
            this.panel18.Controls.Add(this.label6);
            this.panel18.Controls.Add(this.lblDescricao);
            this.panel18.Controls.Add(this.label7);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(5, 5);
            this.panel18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(971, 18);
            this.panel18.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(531, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label2.Size = new System.Drawing.Size(72, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Quantidade:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(603, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label3.Size = new System.Drawing.Size(80, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Unitário:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(683, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Subtotal:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(763, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label5.Size = new System.Drawing.Size(64, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "Desc. ($):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(827, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label6.Size = new System.Drawing.Size(64, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Acré. ($):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescricao.ForeColor = System.Drawing.Color.Black;
            this.lblDescricao.Location = new System.Drawing.Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblDescricao.Size = new System.Drawing.Size(100, 18);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição:";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(891, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label7.Size = new System.Drawing.Size(80, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "Total:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvRelatSelItensOutroDocumento
            // 
            this.dgvRelatSelItensOutroDocumento.AllowUserToAddRows = false;
            this.dgvRelatSelItensOutroDocumento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatSelItensOutroDocumento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatSelItensOutroDocumento.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatSelItensOutroDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.xcolIdCodBarras,
            this.idCodigo,
            this.colNCM,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colInfAdic,
            this.colMarca,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colDescAutomatico,
            this.colDescMaximo,
            this.colQuantidade,
            this.colQtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colAplicacao,
            this.xcolBusca,
            this.colLocalItem,
            this.colIdMedida,
            this.xcolInativo,
            this.xcolFracao});
            this.dgvRelatSelItensOutroDocumento.ContextMenuStrip = this.menu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatSelItensOutroDocumento.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatSelItensOutroDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatSelItensOutroDocumento.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatSelItensOutroDocumento.Location = new System.Drawing.Point(3, 3);
            this.dgvRelatSelItensOutroDocumento.Name = "dgvRelatSelItensOutroDocumento";
            this.dgvRelatSelItensOutroDocumento.ReadOnly = true;
            this.dgvRelatSelItensOutroDocumento.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatSelItensOutroDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatSelItensOutroDocumento.Size = new System.Drawing.Size(981, 200);
            this.dgvRelatSelItensOutroDocumento.TabIndex = 0;
            this.dgvRelatSelItensOutroDocumento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatSelItensOutroDocumento_CellClick);
            this.dgvRelatSelItensOutroDocumento.DoubleClick += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_DoubleClick);
            this.dgvRelatSelItensOutroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensOutroDocumento_KeyDown);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // idCodigo
            // 
            this.idCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.idCodigo.HeaderText = "Código de barras";
            this.idCodigo.Name = "idCodigo";
            this.idCodigo.ReadOnly = true;
            this.idCodigo.Width = 105;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informações adicionais";
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "preco";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 87;
            // 
            // colDescAutomatico
            // 
            this.colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "P2";
            dataGridViewCellStyle11.NullValue = null;
            this.colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDescAutomatico.HeaderText = "Desc. automático";
            this.colDescAutomatico.Name = "colDescAutomatico";
            this.colDescAutomatico.ReadOnly = true;
            this.colDescAutomatico.Width = 105;
            // 
            // colDescMaximo
            // 
            this.colDescMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "P2";
            this.colDescMaximo.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDescMaximo.HeaderText = "Desc. máximo";
            this.colDescMaximo.Name = "colDescMaximo";
            this.colDescMaximo.ReadOnly = true;
            this.colDescMaximo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQuantidade.HeaderText = "Quantidade estoque";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQtdAtend.HeaderText = "Quantidade atendimento";
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            this.colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle15;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            // 
            // colAplicacao
            // 
            this.colAplicacao.DataPropertyName = "obs";
            this.colAplicacao.HeaderText = "Observação e/ou Aplicação";
            this.colAplicacao.Name = "colAplicacao";
            this.colAplicacao.ReadOnly = true;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "busca";
            this.xcolBusca.HeaderText = "Código, Código de Barras e/ou Descrição do item";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            this.xcolBusca.Width = 166;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            // 
            // colIdMedida
            // 
            this.colIdMedida.DataPropertyName = "idMedida";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIdMedida.DefaultCellStyle = dataGridViewCellStyle16;
            this.colIdMedida.HeaderText = "UM";
            this.colIdMedida.Name = "colIdMedida";
            this.colIdMedida.ReadOnly = true;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 47;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolFracao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolFracao.Visible = false;
            // 
            // frmAtendimentoAutoCentroItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 291);
            this.Controls.Add(this.dgvRelatSelItensOutroDocumento);
            this.Controls.Add(this.pnLancaItens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoAutoCentroItens";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lançar Itens no Atendimento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimentoAutoCentroItens_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAtendimentoAutoCentroItens_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendimentoAutoCentroItens_KeyDown);
            this.menu.ResumeLayout(false);
            this.pnLancaItens.ResumeLayout(false);
            this.pnCboAtendenteCboTecnicoBtAdicionar.ResumeLayout(false);
            this.pnLblAtendentelblTecnico.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAtualizar;
        private zFerramentas.zPainel pnLancaItens;
        private System.Windows.Forms.Panel pnCboAtendenteCboTecnicoBtAdicionar;
        private zFerramentas.zCaixaCombo cboAtendente;
        private zFerramentas.zCaixaCombo cboTecnico;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Panel pnLblAtendentelblTecnico;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.Label lblTecnico;
        private System.Windows.Forms.Panel panel20;
        private zFerramentas.zCaixaTexto txtDescricao;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private zFerramentas.zCaixaValores txtSubtotal;
        private zFerramentas.zCaixaValores txtDesconto;
        private zFerramentas.zCaixaValores txtAcrescimo;
        private zFerramentas.zCaixaValores txtTotal;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zGrade dgvRelatSelItensOutroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescAutomatico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAplicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBusca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdMedida;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolInativo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolFracao;
    }
}
