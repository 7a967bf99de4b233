namespace GENOMA.UserInterface
{
    partial class ctrRelatProtocolos
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null )) {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        #region Código gerado pelo Windows Form Designer
        /// <summary> 
        /// Método necessário para suporte do Designer - não use o editor de código para modificar 
        /// o conteúdo deste método.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvColunaCentro = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvColunaData = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _dgvEstilo6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpECFs = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatProtocolos = new zFerramentas.zGrade();
            this.xcolidProtocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumProtocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAssunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNova = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirProt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.gpImprimirProt = new DevExpress.XtraEditors.GroupControl();
            this.optSelecionados = new System.Windows.Forms.RadioButton();
            this.optTodos = new System.Windows.Forms.RadioButton();
            this.btCancelarImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btOkImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btAtualizar = new zFerramentas.zBotao();
            this.panel2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.tabPrincipal ) ).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpECFs.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvRelatProtocolos ) ).BeginInit();
            this.pnDivisor2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pcStatus ) ).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gpPeriodo ) ).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gpImprimirProt ) ).BeginInit();
            this.gpImprimirProt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(871, 421);
            this.panel2.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpECFs;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(871, 421);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpECFs});
            // 
            // tpECFs
            // 
            this.tpECFs.Controls.Add(this.pcGrid);
            this.tpECFs.Name = "tpECFs";
            this.tpECFs.Padding = new System.Windows.Forms.Padding(2);
            this.tpECFs.Size = new System.Drawing.Size(865, 415);
            this.tpECFs.Text = "Lista de ECF\'s";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatProtocolos);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(861, 411);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatProtocolos
            // 
            this.dgvRelatProtocolos.AllowUserToAddRows = false;
            this.dgvRelatProtocolos.AllowUserToDeleteRows = false;
            _dgvEstilo1.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 235 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ));
            this.dgvRelatProtocolos.AlternatingRowsDefaultCellStyle = _dgvEstilo1;
            this.dgvRelatProtocolos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatProtocolos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _dgvEstilo2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _dgvEstilo2.BackColor = System.Drawing.SystemColors.Control;
            _dgvEstilo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            _dgvEstilo2.ForeColor = System.Drawing.SystemColors.WindowText;
            _dgvEstilo2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatProtocolos.ColumnHeadersDefaultCellStyle = _dgvEstilo2;
            this.dgvRelatProtocolos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatProtocolos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidProtocolo,
            this.colNumProtocolo,
            this.colEmissao,
            this.xcolidPessoa,
            this.xcolidEndereco,
            this.colAssunto,
            this.colDataRecebimento,
            this.colidAuxiliar,
            this.colNome,
            this.colLogradouro,
            this.colNumero,
            this.colBairro,
            this.colCidade,
            this.colidEstado,
            this.colCEP});
            _dgvEstilo3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _dgvEstilo3.BackColor = System.Drawing.Color.White;
            _dgvEstilo3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            _dgvEstilo3.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 32 ) ) ) ), ( (int)( ( (byte)( 31 ) ) ) ), ( (int)( ( (byte)( 53 ) ) ) ));
            _dgvEstilo3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _dgvEstilo3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _dgvEstilo3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatProtocolos.DefaultCellStyle = _dgvEstilo3;
            this.dgvRelatProtocolos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatProtocolos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatProtocolos.Location = new System.Drawing.Point( 0, 0 );
            this.dgvRelatProtocolos.Name = "dgvRelatProtocolos";
            this.dgvRelatProtocolos.ReadOnly = true;
            this.dgvRelatProtocolos.RowHeadersVisible = false;
            _dgvEstilo4.SelectionBackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 88 ) ) ) ));
            _dgvEstilo4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatProtocolos.RowsDefaultCellStyle = _dgvEstilo4;
            this.dgvRelatProtocolos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatProtocolos.Size = new System.Drawing.Size( 861, 392 );
            this.dgvRelatProtocolos.TabIndex = 1;
            this.dgvRelatProtocolos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvRelatProtocolos_CellClick );
            this.dgvRelatProtocolos.DoubleClick += new System.EventHandler( this.dgvRelatProtocolos_DoubleClick );
            // 
            // xcolidProtocolo
            // 
            this.xcolidProtocolo.DataPropertyName = "idProtocolo";
            this.xcolidProtocolo.HeaderText = "idProtocolo";
            this.xcolidProtocolo.Name = "xcolidProtocolo";
            this.xcolidProtocolo.ReadOnly = true;
            this.xcolidProtocolo.Visible = false;
            // 
            // colNumProtocolo
            // 
            this.colNumProtocolo.DataPropertyName = "NumProtocolo";
            _dgvEstilo5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _dgvEstilo5.Format = "000000000";
            this.colNumProtocolo.DefaultCellStyle = _dgvEstilo5;
            this.colNumProtocolo.HeaderText = "Número";
            this.colNumProtocolo.Name = "colNumProtocolo";
            this.colNumProtocolo.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dgvColunaCentro.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvColunaCentro.Format = "g";
            dgvColunaCentro.NullValue = null;
            this.colEmissao.DefaultCellStyle = dgvColunaCentro;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // xcolidPessoa
            // 
            this.xcolidPessoa.DataPropertyName = "idPessoa";
            this.xcolidPessoa.HeaderText = "idPessoa";
            this.xcolidPessoa.Name = "xcolidPessoa";
            this.xcolidPessoa.ReadOnly = true;
            this.xcolidPessoa.Visible = false;
            // 
            // xcolidEndereco
            // 
            this.xcolidEndereco.DataPropertyName = "idEndereco";
            this.xcolidEndereco.HeaderText = "idEndereco";
            this.xcolidEndereco.Name = "xcolidEndereco";
            this.xcolidEndereco.ReadOnly = true;
            this.xcolidEndereco.Visible = false;
            // 
            // colAssunto
            // 
            this.colAssunto.DataPropertyName = "Assunto";
            this.colAssunto.HeaderText = "Descrição/Assunto";
            this.colAssunto.Name = "colAssunto";
            this.colAssunto.ReadOnly = true;
            // 
            // colDataRecebimento
            // 
            this.colDataRecebimento.DataPropertyName = "DataRecebimento";
            dgvColunaData.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvColunaData.Format = "d";
            dgvColunaData.NullValue = null;
            this.colDataRecebimento.DefaultCellStyle = dgvColunaData;
            this.colDataRecebimento.HeaderText = "Recebido em";
            this.colDataRecebimento.Name = "colDataRecebimento";
            this.colDataRecebimento.ReadOnly = true;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            _dgvEstilo6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _dgvEstilo6.Format = "000000000000";
            this.colidAuxiliar.DefaultCellStyle = _dgvEstilo6;
            this.colidAuxiliar.HeaderText = "Identificador";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome do destinatário";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colLogradouro
            // 
            this.colLogradouro.DataPropertyName = "Logradouro";
            this.colLogradouro.HeaderText = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Nº";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colBairro
            // 
            this.colBairro.DataPropertyName = "Bairro";
            this.colBairro.HeaderText = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.ReadOnly = true;
            // 
            // colCidade
            // 
            this.colCidade.DataPropertyName = "Cidade";
            this.colCidade.HeaderText = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.ReadOnly = true;
            // 
            // colidEstado
            // 
            this.colidEstado.DataPropertyName = "idEstado";
            this.colidEstado.HeaderText = "Estado";
            this.colidEstado.Name = "colidEstado";
            this.colidEstado.ReadOnly = true;
            // 
            // colCEP
            // 
            this.colCEP.DataPropertyName = "CEP";
            this.colCEP.HeaderText = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point( 0, 392 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 861, 5 );
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.txtLocalizar.Location = new System.Drawing.Point( 0, 397 );
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size( 861, 14 );
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler( this.txtLocalizar_TextChanged );
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 481);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(871, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(868, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            this.btAtualizar.TabIndex = 7;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(871, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(257, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNova,
            this.mnuAlterar,
            this.mnuExcluir,
            this.toolStripSeparator3,
            this.mnuImprimir,
            this.mnuImprimirProt,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNova
            // 
            this.mnuNova.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNova.Name = "mnuNova";
            this.mnuNova.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N ) ) );
            this.mnuNova.Size = new System.Drawing.Size(210, 22);
            this.mnuNova.Text = "Novo Protocolo...";
            this.mnuNova.Click += new System.EventHandler(this.mnuNova_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(210, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( ( ( ( System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton )
                        | System.Windows.Forms.Keys.Back )
                        | System.Windows.Forms.Keys.Space )
                        | System.Windows.Forms.Keys.Shift ) ) );
            this.mnuExcluir.Size = new System.Drawing.Size(210, 22);
            this.mnuExcluir.Text = "Excluir...";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P ) ) );
            this.mnuImprimir.Size = new System.Drawing.Size(210, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirProt
            // 
            this.mnuImprimirProt.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirProt.Name = "mnuImprimirProt";
            this.mnuImprimirProt.Size = new System.Drawing.Size(210, 22);
            this.mnuImprimirProt.Text = "Imprimir protocolo...";
            this.mnuImprimirProt.Click += new System.EventHandler(this.mnuImprimirProt_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(210, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(210, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F ) ) );
            this.mnuFiltrar.Size = new System.Drawing.Size(210, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(210, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(210, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(207, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4 ) ) );
            this.mnuFechar.Size = new System.Drawing.Size(210, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(871, 30);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Protocolos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(349, 168);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 44;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 0;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Emissão",
            "Recebido em"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtrar por:";
            // 
            // gpImprimirProt
            // 
            this.gpImprimirProt.Controls.Add(this.optSelecionados);
            this.gpImprimirProt.Controls.Add(this.optTodos);
            this.gpImprimirProt.Controls.Add(this.btCancelarImprimir);
            this.gpImprimirProt.Controls.Add(this.btOkImprimir);
            this.gpImprimirProt.Location = new System.Drawing.Point(0, 132);
            this.gpImprimirProt.Name = "gpImprimirProt";
            this.gpImprimirProt.Padding = new System.Windows.Forms.Padding(16);
            this.gpImprimirProt.Size = new System.Drawing.Size(284, 138);
            this.gpImprimirProt.TabIndex = 45;
            this.gpImprimirProt.Text = "Opções para impressão:";
            this.gpImprimirProt.Visible = false;
            // 
            // optSelecionados
            // 
            this.optSelecionados.AutoSize = true;
            this.optSelecionados.Location = new System.Drawing.Point(21, 62);
            this.optSelecionados.Name = "optSelecionados";
            this.optSelecionados.Size = new System.Drawing.Size(234, 17);
            this.optSelecionados.TabIndex = 1;
            this.optSelecionados.Text = "Imprimir somente os protocolos selecionados";
            this.optSelecionados.UseVisualStyleBackColor = true;
            // 
            // optTodos
            // 
            this.optTodos.AutoSize = true;
            this.optTodos.Checked = true;
            this.optTodos.Location = new System.Drawing.Point(21, 39);
            this.optTodos.Name = "optTodos";
            this.optTodos.Size = new System.Drawing.Size(191, 17);
            this.optTodos.TabIndex = 0;
            this.optTodos.TabStop = true;
            this.optTodos.Text = "Imprimir todos os protocolos da lista";
            this.optTodos.UseVisualStyleBackColor = true;
            // 
            // btCancelarImprimir
            // 
            this.btCancelarImprimir.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btCancelarImprimir.Location = new System.Drawing.Point(191, 97);
            this.btCancelarImprimir.Name = "btCancelarImprimir";
            this.btCancelarImprimir.Size = new System.Drawing.Size(72, 23);
            this.btCancelarImprimir.TabIndex = 3;
            this.btCancelarImprimir.Text = "&Cancelar";
            this.btCancelarImprimir.Click += new System.EventHandler(this.btCancelarImprimir_Click);
            // 
            // btOkImprimir
            // 
            this.btOkImprimir.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btOkImprimir.Location = new System.Drawing.Point(113, 97);
            this.btOkImprimir.Name = "btOkImprimir";
            this.btOkImprimir.Size = new System.Drawing.Size(72, 23);
            this.btOkImprimir.TabIndex = 2;
            this.btOkImprimir.Text = "&Ok";
            this.btOkImprimir.Click += new System.EventHandler(this.btOkImprimir_Click);
            // 
            // ctrRelatProtocolos
            // 
            this.AccessibleName = "Relação de Protocolos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpImprimirProt);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatProtocolos";
            this.Padding = new System.Windows.Forms.Padding( 5, 0, 2, 0 );
            this.Size = new System.Drawing.Size( 878, 507 );
            this.Load += new System.EventHandler( this.ctrRelatProtocolos_Load );
            this.panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.tabPrincipal ) ).EndInit();
            this.tabPrincipal.ResumeLayout( false );
            this.tpECFs.ResumeLayout( false );
            this.pcGrid.ResumeLayout( false );
            this.pcGrid.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvRelatProtocolos ) ).EndInit();
            this.pnDivisor2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.pcStatus ) ).EndInit();
            this.pcStatus.ResumeLayout( false );
            this.pnFerramentas.ResumeLayout( false );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout( false );
            this.msMenu.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gpPeriodo ) ).EndInit();
            this.gpPeriodo.ResumeLayout( false );
            this.panel3.ResumeLayout( false );
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout( false );
            this.panel4.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gpImprimirProt ) ).EndInit();
            this.gpImprimirProt.ResumeLayout( false );
            this.gpImprimirProt.PerformLayout();
            this.ResumeLayout( false );

        }
        #endregion

        #region Declaração das Variáveis
        public GENOMA.MontaFiltro.Filtros filtro;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpECFs;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatProtocolos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuNova;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        // adicionais
        private string coluna_Busca = "Nome do destinatário";
        private string campo_busca = "Nome";
        private string tipo_Busca = "System.String";
        private string sqlFiltro = string.Empty;
        private int versaoCarga;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidProtocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumProtocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAssunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataRecebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCEP;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirProt;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpImprimirProt;
        private System.Windows.Forms.RadioButton optSelecionados;
        private System.Windows.Forms.RadioButton optTodos;
        private DevExpress.XtraEditors.SimpleButton btCancelarImprimir;
        private DevExpress.XtraEditors.SimpleButton btOkImprimir;
        private zFerramentas.zBotao btAtualizar;
        bool confGrid = false;

        #endregion
    }
}
