namespace GENOMA.UserInterface
{
    partial class frmAtendimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimento));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabAtendimento = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimento = new DevExpress.XtraTab.XtraTabPage();
            this.btAlterarAtendente = new zFerramentas.zBotao();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.btAlterarCliente = new zFerramentas.zBotao();
            this.cboCliente = new zFerramentas.zCaixaCombo();
            this.cboEndereco = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabDados = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.dgvItens = new zFerramentas.zGrade();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pnLancaItens = new System.Windows.Forms.Panel();
            this.btLocalizarItem = new zFerramentas.zBotao();
            this.btAdicionar = new zFerramentas.zBotao();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblValorUnitario = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.txtValorUnitario = new zFerramentas.zCaixaValores();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cboDescricao = new zFerramentas.zCaixaCombo();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.btImportarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btItemExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btItemAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btItemNovo = new DevExpress.XtraEditors.SimpleButton();
            this.tpDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblQtdItens = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new System.Windows.Forms.Label();
            this.lblQtdGeral = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnTipoAtendimento = new System.Windows.Forms.Panel();
            this.cboTipoAtendimento = new System.Windows.Forms.ComboBox();
            this.pnNumero = new zFerramentas.zPainel();
            this.lblNumero2 = new System.Windows.Forms.Label();
            this.lblNumero1 = new System.Windows.Forms.Label();
            this.pnStatus = new zFerramentas.zPainel();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.pnAbertura = new System.Windows.Forms.Panel();
            this.lblAbertura2 = new System.Windows.Forms.Label();
            this.lblAbertura1 = new System.Windows.Forms.Label();
            this.pnFechamento = new System.Windows.Forms.Panel();
            this.lblFechamento2 = new System.Windows.Forms.Label();
            this.lblFechamento1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            this.colnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdTecnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTecnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfoAdicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPesoBruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPesoLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colxIndustrializado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colxPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colnItemPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimento)).BeginInit();
            this.tabAtendimento.SuspendLayout();
            this.tpAtendimento.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).BeginInit();
            this.tabDados.SuspendLayout();
            this.tpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnLancaItens.SuspendLayout();
            this.pnBotoesItens.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnTipoAtendimento.SuspendLayout();
            this.pnNumero.SuspendLayout();
            this.pnStatus.SuspendLayout();
            this.pnAbertura.SuspendLayout();
            this.pnFechamento.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrincipal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabAtendimento);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(794, 530);
            this.pnPrincipal.TabIndex = 6;
            // 
            // tabAtendimento
            // 
            this.tabAtendimento.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabAtendimento.Appearance.Options.UseBackColor = true;
            this.tabAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAtendimento.Location = new System.Drawing.Point(5, 5);
            this.tabAtendimento.Name = "tabAtendimento";
            this.tabAtendimento.SelectedTabPage = this.tpAtendimento;
            this.tabAtendimento.Size = new System.Drawing.Size(787, 481);
            this.tabAtendimento.TabIndex = 603;
            this.tabAtendimento.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimento});
            // 
            // tpAtendimento
            // 
            this.tpAtendimento.Controls.Add(this.btAlterarAtendente);
            this.tpAtendimento.Controls.Add(this.cboAtendente);
            this.tpAtendimento.Controls.Add(this.pnDestinatario);
            this.tpAtendimento.Controls.Add(this.tabDados);
            this.tpAtendimento.Controls.Add(this.lblAtendente);
            this.tpAtendimento.Controls.Add(this.panel3);
            this.tpAtendimento.Name = "tpAtendimento";
            this.tpAtendimento.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpAtendimento.Size = new System.Drawing.Size(781, 455);
            this.tpAtendimento.Text = "Detalhes do Documento";
            // 
            // btAlterarAtendente
            // 
            this.toolTip.SetAllowHtmlText(this.btAlterarAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.btAlterarAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarAtendente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarAtendente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarAtendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarAtendente.FlatAppearance.BorderSize = 0;
            this.btAlterarAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarAtendente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarAtendente.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarAtendente.ImagemClique = null;
            this.btAlterarAtendente.ImagemFundo = null;
            this.btAlterarAtendente.ImagemInativo = null;
            this.btAlterarAtendente.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarAtendente.ImagemMouse")));
            this.btAlterarAtendente.Location = new System.Drawing.Point(734, 86);
            this.btAlterarAtendente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarAtendente.Name = "btAlterarAtendente";
            this.btAlterarAtendente.Size = new System.Drawing.Size(21, 21);
            this.btAlterarAtendente.TabIndex = 636;
            this.btAlterarAtendente.UseVisualStyleBackColor = false;
            this.btAlterarAtendente.Click += new System.EventHandler(this.btAlterarAtendente_Click);
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.cboAtendente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.EnterToTab = true;
            this.cboAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Location = new System.Drawing.Point(113, 86);
            this.cboAtendente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(621, 21);
            this.cboAtendente.TabIndex = 635;
            this.cboAtendente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAtendente_KeyDown);
            // 
            // pnDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.pnDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.btAlterarCliente);
            this.pnDestinatario.Controls.Add(this.cboCliente);
            this.pnDestinatario.Controls.Add(this.cboEndereco);
            this.pnDestinatario.Controls.Add(this.label1);
            this.pnDestinatario.Controls.Add(this.label3);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(14, 16);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(749, 64);
            this.pnDestinatario.TabIndex = 634;
            this.pnDestinatario.TextPanel = null;
            // 
            // btAlterarCliente
            // 
            this.toolTip.SetAllowHtmlText(this.btAlterarCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarCliente.ImagemMouse")));
            this.btAlterarCliente.Location = new System.Drawing.Point(720, 8);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(21, 21);
            this.btAlterarCliente.TabIndex = 15;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // cboCliente
            // 
            this.cboCliente.AceitarIndiceZero = true;
            this.cboCliente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.cboCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCliente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCliente.EnterToTab = true;
            this.cboCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCliente.FormattingEnabled = true;
            this.cboCliente.Location = new System.Drawing.Point(99, 8);
            this.cboCliente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboCliente.Name = "cboCliente";
            this.cboCliente.Size = new System.Drawing.Size(621, 21);
            this.cboCliente.TabIndex = 0;
            this.cboCliente.SelectionChangeCommitted += new System.EventHandler(this.cboCliente_SelectionChangeCommitted);
            this.cboCliente.Leave += new System.EventHandler(this.cboCliente_Leave);
            // 
            // cboEndereco
            // 
            this.cboEndereco.AceitarIndiceZero = true;
            this.cboEndereco.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboEndereco, DevExpress.Utils.DefaultBoolean.Default);
            this.cboEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndereco.EnterToTab = false;
            this.cboEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEndereco.FormattingEnabled = true;
            this.cboEndereco.Location = new System.Drawing.Point(99, 35);
            this.cboEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboEndereco.Name = "cboEndereco";
            this.cboEndereco.Size = new System.Drawing.Size(621, 21);
            this.cboEndereco.TabIndex = 1;
            this.cboEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboEndereco_KeyDown);
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Endereço:";
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Destinatário:";
            // 
            // tabDados
            // 
            this.tabDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDados.Location = new System.Drawing.Point(3, 113);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.Size = new System.Drawing.Size(778, 311);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpDetalhes});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.dgvItens);
            this.tpItens.Controls.Add(this.labelControl8);
            this.tpItens.Controls.Add(this.pnLancaItens);
            this.tpItens.Controls.Add(this.pnBotoesItens);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(772, 285);
            this.tpItens.Text = "Itens inseridos no documento";
            // 
            // dgvItens
            // 
            this.toolTip.SetAllowHtmlText(this.dgvItens, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colnItem,
            this.colIDAtendimento,
            this.colIdItem,
            this.colNCM,
            this.colDescricao,
            this.colQuantidade,
            this.colValorUnitario,
            this.colSubtotal,
            this.colDesconto,
            this.colAcrescimo,
            this.colTotal,
            this.colIdAtendente,
            this.colAtendente,
            this.colIdTecnico,
            this.colTecnico,
            this.colTipo,
            this.colIDCodBarras,
            this.colCancelado,
            this.colAtualizacao,
            this.xcolEstoque,
            this.colidAuxiliar,
            this.colidDFiscal,
            this.colCodBarras,
            this.colReferencia,
            this.colSKU,
            this.colMarca,
            this.colidMedida,
            this.colInfoAdicional,
            this.colPesoBruto,
            this.colPesoLiquido,
            this.colLote,
            this.colFabricacao,
            this.colValidade,
            this.colxIndustrializado,
            this.colxPed,
            this.colnItemPed});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItens.Location = new System.Drawing.Point(2, 59);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(768, 188);
            this.dgvItens.TabIndex = 5;
            this.dgvItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItens_CellFormatting);
            this.dgvItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItens_RowsAdded);
            this.dgvItens.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItens_RowsRemoved);
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(2, 247);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl8.Size = new System.Drawing.Size(768, 5);
            this.labelControl8.TabIndex = 636;
            // 
            // pnLancaItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItens.Controls.Add(this.btLocalizarItem);
            this.pnLancaItens.Controls.Add(this.btAdicionar);
            this.pnLancaItens.Controls.Add(this.lblTotal);
            this.pnLancaItens.Controls.Add(this.lblValorUnitario);
            this.pnLancaItens.Controls.Add(this.lblQuantidade);
            this.pnLancaItens.Controls.Add(this.txtQuantidade);
            this.pnLancaItens.Controls.Add(this.txtTotal);
            this.pnLancaItens.Controls.Add(this.txtValorUnitario);
            this.pnLancaItens.Controls.Add(this.lblDescricao);
            this.pnLancaItens.Controls.Add(this.cboDescricao);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLancaItens.Location = new System.Drawing.Point(2, 2);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(768, 57);
            this.pnLancaItens.TabIndex = 5;
            // 
            // btLocalizarItem
            // 
            this.toolTip.SetAllowHtmlText(this.btLocalizarItem, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocalizarItem.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarItem.FlatAppearance.BorderSize = 0;
            this.btLocalizarItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarItem.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarItem.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarItem.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarItem.Location = new System.Drawing.Point(491, 27);
            this.btLocalizarItem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarItem.Name = "btLocalizarItem";
            this.btLocalizarItem.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Buscar Item...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para buscar itens com mais detalhes.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Tecla de atalho: F4";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btLocalizarItem, superToolTip1);
            this.btLocalizarItem.TabIndex = 622;
            this.btLocalizarItem.UseVisualStyleBackColor = false;
            this.btLocalizarItem.Click += new System.EventHandler(this.btLocalizarItem_Click);
            // 
            // btAdicionar
            // 
            this.toolTip.SetAllowHtmlText(this.btAdicionar, DevExpress.Utils.DefaultBoolean.Default);
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(739, 27);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem3.Text = "Aplicar...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip2);
            this.btAdicionar.TabIndex = 12;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // lblTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(663, 11);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(56, 13);
            this.lblTotal.TabIndex = 616;
            this.lblTotal.Text = "Total final:";
            // 
            // lblValorUnitario
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorUnitario.AutoSize = true;
            this.lblValorUnitario.Location = new System.Drawing.Point(584, 11);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(71, 13);
            this.lblValorUnitario.TabIndex = 615;
            this.lblValorUnitario.Text = "Valor unitário:";
            // 
            // lblQuantidade
            // 
            this.toolTip.SetAllowHtmlText(this.lblQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(513, 11);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(65, 13);
            this.lblQuantidade.TabIndex = 614;
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(516, 27);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(65, 21);
            this.txtQuantidade.TabIndex = 6;
            this.txtQuantidade.Text = "1,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            this.txtQuantidade.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(666, 27);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(73, 21);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = true;
            this.txtValorUnitario.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.txtValorUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorUnitario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorUnitario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorUnitario.CasasDecimais = ((short)(2));
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtValorUnitario.Location = new System.Drawing.Point(587, 27);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Porcentagem = false;
            this.txtValorUnitario.Size = new System.Drawing.Size(73, 21);
            this.txtValorUnitario.TabIndex = 7;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.UserAlterPercent = false;
            this.txtValorUnitario.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // lblDescricao
            // 
            this.toolTip.SetAllowHtmlText(this.lblDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(8, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 610;
            this.lblDescricao.Text = "Descrição:";
            // 
            // cboDescricao
            // 
            this.cboDescricao.AceitarIndiceZero = true;
            this.cboDescricao.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.cboDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.cboDescricao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDescricao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDescricao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboDescricao.EnterToTab = true;
            this.cboDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDescricao.FormattingEnabled = true;
            this.cboDescricao.Location = new System.Drawing.Point(11, 27);
            this.cboDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDescricao.Name = "cboDescricao";
            this.cboDescricao.Size = new System.Drawing.Size(480, 21);
            this.cboDescricao.TabIndex = 5;
            this.cboDescricao.Leave += new System.EventHandler(this.cboDescricao_Leave);
            // 
            // pnBotoesItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnBotoesItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnBotoesItens.Controls.Add(this.btImportarItens);
            this.pnBotoesItens.Controls.Add(this.btItemExcluir);
            this.pnBotoesItens.Controls.Add(this.btItemAlterar);
            this.pnBotoesItens.Controls.Add(this.btItemNovo);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(2, 252);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(768, 31);
            this.pnBotoesItens.TabIndex = 635;
            // 
            // btImportarItens
            // 
            this.btImportarItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarItens.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btImportarItens.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btImportarItens.Location = new System.Drawing.Point(656, 4);
            this.btImportarItens.Name = "btImportarItens";
            this.btImportarItens.Size = new System.Drawing.Size(108, 23);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem4.Text = "Importar Itens";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Importar itens de um documento fiscal";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            this.btImportarItens.SuperTip = superToolTip3;
            this.btImportarItens.TabIndex = 3;
            this.btImportarItens.Text = "&Importar Itens";
            this.btImportarItens.Click += new System.EventHandler(this.btImportarItens_Click);
            // 
            // btItemExcluir
            // 
            this.btItemExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btItemExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btItemExcluir.Location = new System.Drawing.Point(232, 4);
            this.btItemExcluir.Name = "btItemExcluir";
            this.btItemExcluir.Size = new System.Drawing.Size(108, 23);
            this.btItemExcluir.TabIndex = 2;
            this.btItemExcluir.Text = "&Excluir item";
            this.btItemExcluir.Click += new System.EventHandler(this.btItemExcluir_Click);
            // 
            // btItemAlterar
            // 
            this.btItemAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btItemAlterar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btItemAlterar.Location = new System.Drawing.Point(118, 4);
            this.btItemAlterar.Name = "btItemAlterar";
            this.btItemAlterar.Size = new System.Drawing.Size(108, 23);
            this.btItemAlterar.TabIndex = 1;
            this.btItemAlterar.Text = "Al&terar item";
            this.btItemAlterar.Click += new System.EventHandler(this.btItemAlterar_Click);
            // 
            // btItemNovo
            // 
            this.btItemNovo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btItemNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btItemNovo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btItemNovo.Location = new System.Drawing.Point(4, 4);
            this.btItemNovo.Name = "btItemNovo";
            this.btItemNovo.Size = new System.Drawing.Size(108, 23);
            this.btItemNovo.TabIndex = 0;
            this.btItemNovo.Text = "No&vo item";
            this.btItemNovo.Click += new System.EventHandler(this.btItemNovo_Click);
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.groupControl1);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new System.Windows.Forms.Padding(16);
            this.tpDetalhes.Size = new System.Drawing.Size(772, 285);
            this.tpDetalhes.Text = "Complemento";
            // 
            // groupControl1
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl1.Controls.Add(this.txtObs);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(16, 16);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(740, 253);
            this.groupControl1.TabIndex = 642;
            this.groupControl1.Text = "Observações:";
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtObs, DevExpress.Utils.DefaultBoolean.Default);
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DisableCaret = false;
            this.txtObs.DisableSelection = false;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(2, 22);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(736, 229);
            this.txtObs.TabIndex = 21;
            // 
            // lblAtendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtendente.AutoSize = true;
            this.lblAtendente.Location = new System.Drawing.Point(48, 89);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Size = new System.Drawing.Size(59, 13);
            this.lblAtendente.TabIndex = 612;
            this.lblAtendente.Text = "Atendente:";
            // 
            // panel3
            // 
            this.toolTip.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblQtdItens);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.lblQtdGeral);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.lblValorTotal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 424);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(778, 31);
            this.panel3.TabIndex = 633;
            // 
            // label8
            // 
            this.toolTip.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(407, 4);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label8.Size = new System.Drawing.Size(116, 23);
            this.label8.TabIndex = 656;
            this.label8.Text = "Quantidade de itens:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdItens
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdItens, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdItens.Location = new System.Drawing.Point(523, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Size = new System.Drawing.Size(14, 23);
            this.lblQtdItens.TabIndex = 657;
            this.lblQtdItens.Text = "0";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(537, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 649;
            // 
            // label16
            // 
            this.toolTip.SetAllowHtmlText(this.label16, DevExpress.Utils.DefaultBoolean.Default);
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(553, 4);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label16.Size = new System.Drawing.Size(101, 23);
            this.label16.TabIndex = 640;
            this.label16.Text = "Quantidade geral:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdGeral
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdGeral, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdGeral.AutoSize = true;
            this.lblQtdGeral.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdGeral.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdGeral.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdGeral.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdGeral.Location = new System.Drawing.Point(654, 4);
            this.lblQtdGeral.Name = "lblQtdGeral";
            this.lblQtdGeral.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdGeral.Size = new System.Drawing.Size(38, 23);
            this.lblQtdGeral.TabIndex = 641;
            this.lblQtdGeral.Text = "0,000";
            this.lblQtdGeral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(692, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 639;
            // 
            // label19
            // 
            this.toolTip.SetAllowHtmlText(this.label19, DevExpress.Utils.DefaultBoolean.Default);
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(708, 4);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label19.Size = new System.Drawing.Size(35, 23);
            this.label19.TabIndex = 4;
            this.label19.Text = "Total:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorTotal.Location = new System.Drawing.Point(743, 4);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorTotal.Size = new System.Drawing.Size(31, 23);
            this.lblValorTotal.TabIndex = 5;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btImprimir);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btExcluir);
            this.panel2.Controls.Add(this.pnNavegacao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 486);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(787, 42);
            this.panel2.TabIndex = 604;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(702, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Location = new System.Drawing.Point(540, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 602;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(378, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(459, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(621, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnNavegacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnNavegacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Controls.Add(this.zBotao1);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNavegacao.Location = new System.Drawing.Point(8, 0);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(7);
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 40;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro
            // 
            this.toolTip.SetAllowHtmlText(this.lblRegistro, DevExpress.Utils.DefaultBoolean.Default);
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.ForeColor = System.Drawing.Color.DimGray;
            this.lblRegistro.Location = new System.Drawing.Point(63, 7);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(115, 28);
            this.lblRegistro.TabIndex = 38;
            this.lblRegistro.Text = "registros";
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btAnterior
            // 
            this.toolTip.SetAllowHtmlText(this.btAnterior, DevExpress.Utils.DefaultBoolean.Default);
            this.btAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAnterior.FlatAppearance.BorderSize = 0;
            this.btAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnterior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnterior.ForeColor = System.Drawing.Color.Navy;
            this.btAnterior.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            this.btAnterior.ImagemClique = null;
            this.btAnterior.ImagemFundo = null;
            this.btAnterior.ImagemInativo = null;
            this.btAnterior.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior.ImagemMouse")));
            this.btAnterior.Location = new System.Drawing.Point(35, 7);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(28, 28);
            this.btAnterior.TabIndex = 42;
            this.btAnterior.UseVisualStyleBackColor = false;
            // 
            // btPrimeiro
            // 
            this.toolTip.SetAllowHtmlText(this.btPrimeiro, DevExpress.Utils.DefaultBoolean.Default);
            this.btPrimeiro.BackColor = System.Drawing.Color.Transparent;
            this.btPrimeiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrimeiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.btPrimeiro.FlatAppearance.BorderSize = 0;
            this.btPrimeiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrimeiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrimeiro.ForeColor = System.Drawing.Color.Navy;
            this.btPrimeiro.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            this.btPrimeiro.ImagemClique = null;
            this.btPrimeiro.ImagemFundo = null;
            this.btPrimeiro.ImagemInativo = null;
            this.btPrimeiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro.ImagemMouse")));
            this.btPrimeiro.Location = new System.Drawing.Point(7, 7);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(28, 28);
            this.btPrimeiro.TabIndex = 43;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            // 
            // btProximo
            // 
            this.toolTip.SetAllowHtmlText(this.btProximo, DevExpress.Utils.DefaultBoolean.Default);
            this.btProximo.BackColor = System.Drawing.Color.Transparent;
            this.btProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProximo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btProximo.FlatAppearance.BorderSize = 0;
            this.btProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProximo.ForeColor = System.Drawing.Color.Navy;
            this.btProximo.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            this.btProximo.ImagemClique = null;
            this.btProximo.ImagemFundo = null;
            this.btProximo.ImagemInativo = null;
            this.btProximo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo.ImagemMouse")));
            this.btProximo.Location = new System.Drawing.Point(178, 7);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(28, 28);
            this.btProximo.TabIndex = 41;
            this.btProximo.UseVisualStyleBackColor = false;
            // 
            // btUltimo
            // 
            this.toolTip.SetAllowHtmlText(this.btUltimo, DevExpress.Utils.DefaultBoolean.Default);
            this.btUltimo.BackColor = System.Drawing.Color.Transparent;
            this.btUltimo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUltimo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUltimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUltimo.FlatAppearance.BorderSize = 0;
            this.btUltimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUltimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUltimo.ForeColor = System.Drawing.Color.Navy;
            this.btUltimo.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            this.btUltimo.ImagemClique = null;
            this.btUltimo.ImagemFundo = null;
            this.btUltimo.ImagemInativo = null;
            this.btUltimo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo.ImagemMouse")));
            this.btUltimo.Location = new System.Drawing.Point(206, 7);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(28, 28);
            this.btUltimo.TabIndex = 40;
            this.btUltimo.UseVisualStyleBackColor = false;
            // 
            // zBotao1
            // 
            this.toolTip.SetAllowHtmlText(this.zBotao1, DevExpress.Utils.DefaultBoolean.Default);
            this.zBotao1.BackColor = System.Drawing.Color.Transparent;
            this.zBotao1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zBotao1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zBotao1.FlatAppearance.BorderSize = 0;
            this.zBotao1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBotao1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBotao1.ForeColor = System.Drawing.Color.Navy;
            this.zBotao1.ImagemClique = null;
            this.zBotao1.ImagemFundo = null;
            this.zBotao1.ImagemInativo = null;
            this.zBotao1.ImagemMouse = null;
            this.zBotao1.Location = new System.Drawing.Point(206, 9);
            this.zBotao1.Name = "zBotao1";
            this.zBotao1.Size = new System.Drawing.Size(23, 23);
            this.zBotao1.TabIndex = 39;
            this.zBotao1.UseVisualStyleBackColor = false;
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.pnTipoAtendimento);
            this.pnCabecalho.Controls.Add(this.pnNumero);
            this.pnCabecalho.Controls.Add(this.pnStatus);
            this.pnCabecalho.Controls.Add(this.pnAbertura);
            this.pnCabecalho.Controls.Add(this.pnFechamento);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(794, 42);
            this.pnCabecalho.TabIndex = 12;
            // 
            // pnTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.pnTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTipoAtendimento.BackColor = System.Drawing.Color.White;
            this.pnTipoAtendimento.Controls.Add(this.cboTipoAtendimento);
            this.pnTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTipoAtendimento.Location = new System.Drawing.Point(0, 1);
            this.pnTipoAtendimento.Name = "pnTipoAtendimento";
            this.pnTipoAtendimento.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnTipoAtendimento.Size = new System.Drawing.Size(234, 40);
            this.pnTipoAtendimento.TabIndex = 8;
            // 
            // cboTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.cboTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.cboTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTipoAtendimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAtendimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTipoAtendimento.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoAtendimento.FormattingEnabled = true;
            this.cboTipoAtendimento.Items.AddRange(new object[] {
            "Consumo Interno",
            "Transferência",
            "Perdas"});
            this.cboTipoAtendimento.Location = new System.Drawing.Point(3, 3);
            this.cboTipoAtendimento.Name = "cboTipoAtendimento";
            this.cboTipoAtendimento.Size = new System.Drawing.Size(231, 34);
            this.cboTipoAtendimento.TabIndex = 7;
            this.cboTipoAtendimento.SelectionChangeCommitted += new System.EventHandler(this.cboTipoAtendimento_SelectionChangeCommitted);
            // 
            // pnNumero
            // 
            this.toolTip.SetAllowHtmlText(this.pnNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNumero.BackColor = System.Drawing.Color.White;
            this.pnNumero.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnNumero.Controls.Add(this.lblNumero2);
            this.pnNumero.Controls.Add(this.lblNumero1);
            this.pnNumero.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnNumero.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnNumero.Location = new System.Drawing.Point(234, 1);
            this.pnNumero.Name = "pnNumero";
            this.pnNumero.Size = new System.Drawing.Size(100, 40);
            this.pnNumero.TabIndex = 6;
            this.pnNumero.TextPanel = null;
            // 
            // lblNumero2
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero2.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero2.Location = new System.Drawing.Point(0, 21);
            this.lblNumero2.Name = "lblNumero2";
            this.lblNumero2.Size = new System.Drawing.Size(100, 19);
            this.lblNumero2.TabIndex = 1;
            this.lblNumero2.Text = "...";
            this.lblNumero2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNumero1
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero1.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero1.Location = new System.Drawing.Point(0, 0);
            this.lblNumero1.Name = "lblNumero1";
            this.lblNumero1.Size = new System.Drawing.Size(100, 21);
            this.lblNumero1.TabIndex = 0;
            this.lblNumero1.Text = "Número";
            this.lblNumero1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnStatus
            // 
            this.toolTip.SetAllowHtmlText(this.pnStatus, DevExpress.Utils.DefaultBoolean.Default);
            this.pnStatus.BackColor = System.Drawing.Color.White;
            this.pnStatus.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnStatus.Controls.Add(this.lblStatus2);
            this.pnStatus.Controls.Add(this.lblStatus1);
            this.pnStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnStatus.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnStatus.Location = new System.Drawing.Point(334, 1);
            this.pnStatus.Name = "pnStatus";
            this.pnStatus.Size = new System.Drawing.Size(70, 40);
            this.pnStatus.TabIndex = 5;
            this.pnStatus.TextPanel = null;
            // 
            // lblStatus2
            // 
            this.toolTip.SetAllowHtmlText(this.lblStatus2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblStatus2.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus2.Location = new System.Drawing.Point(0, 21);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(70, 19);
            this.lblStatus2.TabIndex = 1;
            this.lblStatus2.Text = "...";
            this.lblStatus2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblStatus2.TextChanged += new System.EventHandler(this.lblStatus2_TextChanged);
            // 
            // lblStatus1
            // 
            this.toolTip.SetAllowHtmlText(this.lblStatus1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblStatus1.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus1.Location = new System.Drawing.Point(0, 0);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(70, 21);
            this.lblStatus1.TabIndex = 0;
            this.lblStatus1.Text = "Status";
            this.lblStatus1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAbertura
            // 
            this.toolTip.SetAllowHtmlText(this.pnAbertura, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAbertura.Controls.Add(this.lblAbertura2);
            this.pnAbertura.Controls.Add(this.lblAbertura1);
            this.pnAbertura.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAbertura.Location = new System.Drawing.Point(404, 1);
            this.pnAbertura.Name = "pnAbertura";
            this.pnAbertura.Size = new System.Drawing.Size(130, 40);
            this.pnAbertura.TabIndex = 3;
            // 
            // lblAbertura2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura2.BackColor = System.Drawing.Color.White;
            this.lblAbertura2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbertura2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura2.Location = new System.Drawing.Point(0, 21);
            this.lblAbertura2.Name = "lblAbertura2";
            this.lblAbertura2.Size = new System.Drawing.Size(130, 19);
            this.lblAbertura2.TabIndex = 1;
            this.lblAbertura2.Text = "...";
            this.lblAbertura2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAbertura1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura1.BackColor = System.Drawing.Color.White;
            this.lblAbertura1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAbertura1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura1.Location = new System.Drawing.Point(0, 0);
            this.lblAbertura1.Name = "lblAbertura1";
            this.lblAbertura1.Size = new System.Drawing.Size(130, 21);
            this.lblAbertura1.TabIndex = 0;
            this.lblAbertura1.Text = "Data de Abertura";
            this.lblAbertura1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnFechamento
            // 
            this.toolTip.SetAllowHtmlText(this.pnFechamento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnFechamento.Controls.Add(this.lblFechamento2);
            this.pnFechamento.Controls.Add(this.lblFechamento1);
            this.pnFechamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnFechamento.Location = new System.Drawing.Point(534, 1);
            this.pnFechamento.Name = "pnFechamento";
            this.pnFechamento.Size = new System.Drawing.Size(130, 40);
            this.pnFechamento.TabIndex = 4;
            this.pnFechamento.Visible = false;
            // 
            // lblFechamento2
            // 
            this.toolTip.SetAllowHtmlText(this.lblFechamento2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFechamento2.BackColor = System.Drawing.Color.White;
            this.lblFechamento2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechamento2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechamento2.Location = new System.Drawing.Point(0, 21);
            this.lblFechamento2.Name = "lblFechamento2";
            this.lblFechamento2.Size = new System.Drawing.Size(130, 19);
            this.lblFechamento2.TabIndex = 1;
            this.lblFechamento2.Text = "...";
            this.lblFechamento2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFechamento1
            // 
            this.toolTip.SetAllowHtmlText(this.lblFechamento1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFechamento1.BackColor = System.Drawing.Color.White;
            this.lblFechamento1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFechamento1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechamento1.Location = new System.Drawing.Point(0, 0);
            this.lblFechamento1.Name = "lblFechamento1";
            this.lblFechamento1.Size = new System.Drawing.Size(130, 21);
            this.lblFechamento1.TabIndex = 0;
            this.lblFechamento1.Text = "Data de Fechamento";
            this.lblFechamento1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(664, 1);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(130, 40);
            this.pnAtualizacao.TabIndex = 2;
            // 
            // lblAtualizacao2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(130, 19);
            this.lblAtualizacao2.TabIndex = 1;
            this.lblAtualizacao2.Text = "...";
            this.lblAtualizacao2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtualizacao1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtualizacao1.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(130, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // colnItem
            // 
            this.colnItem.DataPropertyName = "idAtendimentoItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colnItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colnItem.HeaderText = "Nº";
            this.colnItem.Name = "colnItem";
            this.colnItem.ReadOnly = true;
            this.colnItem.Width = 44;
            // 
            // colIDAtendimento
            // 
            this.colIDAtendimento.DataPropertyName = "idAtendimento";
            this.colIDAtendimento.HeaderText = "idAtendimento";
            this.colIDAtendimento.Name = "colIDAtendimento";
            this.colIDAtendimento.ReadOnly = true;
            this.colIDAtendimento.Visible = false;
            this.colIDAtendimento.Width = 101;
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "idItem";
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "ncm";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 77;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colValorUnitario
            // 
            this.colValorUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colValorUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValorUnitario.HeaderText = "Valor Unitário";
            this.colValorUnitario.Name = "colValorUnitario";
            this.colValorUnitario.ReadOnly = true;
            this.colValorUnitario.Width = 88;
            // 
            // colSubtotal
            // 
            this.colSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colSubtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSubtotal.HeaderText = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.ReadOnly = true;
            this.colSubtotal.Width = 72;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 77;
            // 
            // colAcrescimo
            // 
            this.colAcrescimo.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colAcrescimo.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAcrescimo.HeaderText = "Acréscimo";
            this.colAcrescimo.Name = "colAcrescimo";
            this.colAcrescimo.ReadOnly = true;
            this.colAcrescimo.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 56;
            // 
            // colIdAtendente
            // 
            this.colIdAtendente.DataPropertyName = "idAtendente";
            this.colIdAtendente.HeaderText = "idAtendente";
            this.colIdAtendente.Name = "colIdAtendente";
            this.colIdAtendente.ReadOnly = true;
            this.colIdAtendente.Visible = false;
            this.colIdAtendente.Width = 91;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "Atendente";
            this.colAtendente.HeaderText = "Atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            this.colAtendente.Width = 83;
            // 
            // colIdTecnico
            // 
            this.colIdTecnico.DataPropertyName = "idTecnico";
            this.colIdTecnico.HeaderText = "idTecnico";
            this.colIdTecnico.Name = "colIdTecnico";
            this.colIdTecnico.ReadOnly = true;
            this.colIdTecnico.Visible = false;
            this.colIdTecnico.Width = 76;
            // 
            // colTecnico
            // 
            this.colTecnico.DataPropertyName = "Tecnico";
            this.colTecnico.HeaderText = "Técnico";
            this.colTecnico.Name = "colTecnico";
            this.colTecnico.ReadOnly = true;
            this.colTecnico.Visible = false;
            this.colTecnico.Width = 68;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Visible = false;
            this.colTipo.Width = 52;
            // 
            // colIDCodBarras
            // 
            this.colIDCodBarras.DataPropertyName = "idCodBarras";
            this.colIDCodBarras.HeaderText = "idCodBarras";
            this.colIDCodBarras.Name = "colIDCodBarras";
            this.colIDCodBarras.ReadOnly = true;
            this.colIDCodBarras.Visible = false;
            this.colIDCodBarras.Width = 90;
            // 
            // colCancelado
            // 
            this.colCancelado.DataPropertyName = "Cancelado";
            this.colCancelado.HeaderText = "C";
            this.colCancelado.Name = "colCancelado";
            this.colCancelado.ReadOnly = true;
            this.colCancelado.Visible = false;
            this.colCancelado.Width = 20;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "G";
            dataGridViewCellStyle13.NullValue = null;
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAtualizacao.HeaderText = "Data do lançamento";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            this.colAtualizacao.Width = 117;
            // 
            // xcolEstoque
            // 
            this.xcolEstoque.DataPropertyName = "Estoque";
            this.xcolEstoque.HeaderText = "Estoque";
            this.xcolEstoque.Name = "xcolEstoque";
            this.xcolEstoque.ReadOnly = true;
            this.xcolEstoque.Visible = false;
            this.xcolEstoque.Width = 71;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            this.colidAuxiliar.HeaderText = "idAuxiliar";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            this.colidAuxiliar.Visible = false;
            this.colidAuxiliar.Width = 75;
            // 
            // colidDFiscal
            // 
            this.colidDFiscal.DataPropertyName = "idDFiscal";
            this.colidDFiscal.HeaderText = "idDFiscal";
            this.colidDFiscal.Name = "colidDFiscal";
            this.colidDFiscal.ReadOnly = true;
            this.colidDFiscal.Visible = false;
            this.colidDFiscal.Width = 73;
            // 
            // colCodBarras
            // 
            this.colCodBarras.DataPropertyName = "CodBarras";
            this.colCodBarras.HeaderText = "CodBarras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            this.colCodBarras.Visible = false;
            this.colCodBarras.Width = 82;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referencia";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Visible = false;
            this.colReferencia.Width = 84;
            // 
            // colSKU
            // 
            this.colSKU.DataPropertyName = "SKU";
            this.colSKU.HeaderText = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.ReadOnly = true;
            this.colSKU.Visible = false;
            this.colSKU.Width = 51;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Visible = false;
            this.colMarca.Width = 61;
            // 
            // colidMedida
            // 
            this.colidMedida.DataPropertyName = "idMedida";
            this.colidMedida.HeaderText = "idMedida";
            this.colidMedida.Name = "colidMedida";
            this.colidMedida.ReadOnly = true;
            this.colidMedida.Visible = false;
            this.colidMedida.Width = 74;
            // 
            // colInfoAdicional
            // 
            this.colInfoAdicional.DataPropertyName = "InfoAdicional";
            this.colInfoAdicional.HeaderText = "InfoAdicional";
            this.colInfoAdicional.Name = "colInfoAdicional";
            this.colInfoAdicional.ReadOnly = true;
            this.colInfoAdicional.Visible = false;
            this.colInfoAdicional.Width = 94;
            // 
            // colPesoBruto
            // 
            this.colPesoBruto.DataPropertyName = "PesoBruto";
            this.colPesoBruto.HeaderText = "PesoBruto";
            this.colPesoBruto.Name = "colPesoBruto";
            this.colPesoBruto.ReadOnly = true;
            this.colPesoBruto.Visible = false;
            this.colPesoBruto.Width = 81;
            // 
            // colPesoLiquido
            // 
            this.colPesoLiquido.DataPropertyName = "PesoLiquido";
            this.colPesoLiquido.HeaderText = "PesoLiquido";
            this.colPesoLiquido.Name = "colPesoLiquido";
            this.colPesoLiquido.ReadOnly = true;
            this.colPesoLiquido.Visible = false;
            this.colPesoLiquido.Width = 88;
            // 
            // colLote
            // 
            this.colLote.DataPropertyName = "Lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.ReadOnly = true;
            this.colLote.Visible = false;
            this.colLote.Width = 53;
            // 
            // colFabricacao
            // 
            this.colFabricacao.DataPropertyName = "Fabricacao";
            this.colFabricacao.HeaderText = "Fabricacao";
            this.colFabricacao.Name = "colFabricacao";
            this.colFabricacao.ReadOnly = true;
            this.colFabricacao.Visible = false;
            this.colFabricacao.Width = 84;
            // 
            // colValidade
            // 
            this.colValidade.DataPropertyName = "Validade";
            this.colValidade.HeaderText = "Validade";
            this.colValidade.Name = "colValidade";
            this.colValidade.ReadOnly = true;
            this.colValidade.Visible = false;
            this.colValidade.Width = 72;
            // 
            // colxIndustrializado
            // 
            this.colxIndustrializado.DataPropertyName = "xIndustrializado";
            this.colxIndustrializado.HeaderText = "xIndustrializado";
            this.colxIndustrializado.Name = "colxIndustrializado";
            this.colxIndustrializado.ReadOnly = true;
            this.colxIndustrializado.Visible = false;
            this.colxIndustrializado.Width = 108;
            // 
            // colxPed
            // 
            this.colxPed.DataPropertyName = "xPed";
            this.colxPed.HeaderText = "xPed";
            this.colxPed.Name = "colxPed";
            this.colxPed.ReadOnly = true;
            this.colxPed.Visible = false;
            this.colxPed.Width = 56;
            // 
            // colnItemPed
            // 
            this.colnItemPed.DataPropertyName = "nItemPed";
            this.colnItemPed.HeaderText = "nItemPed";
            this.colnItemPed.Name = "colnItemPed";
            this.colnItemPed.ReadOnly = true;
            this.colnItemPed.Visible = false;
            this.colnItemPed.Width = 78;
            // 
            // frmAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Documento para movimentação da Loja";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimento_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAtendimento_FormClosing);
            this.Shown += new System.EventHandler(this.FrmAtendimento_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendimento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimento)).EndInit();
            this.tabAtendimento.ResumeLayout(false);
            this.tpAtendimento.ResumeLayout(false);
            this.tpAtendimento.PerformLayout();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnLancaItens.ResumeLayout(false);
            this.pnLancaItens.PerformLayout();
            this.pnBotoesItens.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnNavegacao.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnTipoAtendimento.ResumeLayout(false);
            this.pnNumero.ResumeLayout(false);
            this.pnStatus.ResumeLayout(false);
            this.pnAbertura.ResumeLayout(false);
            this.pnFechamento.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabAtendimento;
        private DevExpress.XtraTab.XtraTabPage tpAtendimento;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.Panel pnLancaItens;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblValorUnitario;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtTotal;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaCombo cboDescricao;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.ErrorProvider erro;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnAbertura;
        private System.Windows.Forms.Label lblAbertura2;
        private System.Windows.Forms.Label lblAbertura1;
        private System.Windows.Forms.Panel pnFechamento;
        private System.Windows.Forms.Label lblFechamento2;
        private System.Windows.Forms.Label lblFechamento1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblValorTotal;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private zFerramentas.zPainel pnNumero;
        private System.Windows.Forms.Label lblNumero2;
        private zFerramentas.zPainel pnStatus;
        private zFerramentas.zCaixaCombo cboAtendente;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zBotao btAlterarCliente;
        private zFerramentas.zCaixaCombo cboCliente;
        private zFerramentas.zCaixaCombo cboEndereco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNumero1;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Panel pnBotoesItens;
        private DevExpress.XtraEditors.SimpleButton btItemExcluir;
        private DevExpress.XtraEditors.SimpleButton btItemAlterar;
        private DevExpress.XtraEditors.SimpleButton btItemNovo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private zFerramentas.zBotao btLocalizarItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.ComboBox cboTipoAtendimento;
        private System.Windows.Forms.Panel pnTipoAtendimento;
        private zFerramentas.zBotao btAlterarAtendente;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblQtdGeral;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btImportarItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colnItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdTecnico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTecnico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDCodBarras;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCancelado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfoAdicional;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPesoBruto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPesoLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colxIndustrializado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colxPed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colnItemPed;
    }
}
