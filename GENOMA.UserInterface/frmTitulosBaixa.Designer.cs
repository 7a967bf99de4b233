namespace GENOMA.UserInterface
{
    partial class frmTitulosBaixa
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosBaixa));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.lblDias = new System.Windows.Forms.Label();
            this.btCadeadoDeducao = new zFerramentas.zBotao();
            this.txtDeducao = new zFerramentas.zCaixaValores();
            this.label4 = new System.Windows.Forms.Label();
            this.btCadeadoValor = new zFerramentas.zBotao();
            this.btCadeadoTxOutras = new zFerramentas.zBotao();
            this.btCadeadoMulta = new zFerramentas.zBotao();
            this.btCadeadoJuros = new zFerramentas.zBotao();
            this.btCadeadoTxCartorio = new zFerramentas.zBotao();
            this.btCadeadoDesconto = new zFerramentas.zBotao();
            this.lblTxOutras = new System.Windows.Forms.Label();
            this.txtTxOutras = new zFerramentas.zCaixaValores();
            this.txtTxCartorio = new zFerramentas.zCaixaValores();
            this.lblTxCartorio = new System.Windows.Forms.Label();
            this.btCadeadoDataBaixa = new zFerramentas.zBotao();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.txtHistorico = new zFerramentas.zCaixaTexto();
            this.lblHistorico = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInformado = new zFerramentas.zCaixaValores();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMulta = new zFerramentas.zCaixaValores();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDocumento = new zFerramentas.zCaixaTexto();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiferenca = new zFerramentas.zCaixaValores();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDataBaixa = new zFerramentas.zCaixaDatas();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtJuros = new zFerramentas.zCaixaValores();
            this.zPainel1 = new zFerramentas.zPainel();
            this.txtCredPendente = new zFerramentas.zLabelValores();
            this.lblCredPendente = new System.Windows.Forms.Label();
            this.lblInfoCredPendente = new System.Windows.Forms.Label();
            this.cboLocal = new zFerramentas.zCaixaCombo();
            this.txtCheque = new zFerramentas.zCaixaValores();
            this.txtDinheiro = new zFerramentas.zCaixaValores();
            this.lblDinheiro = new System.Windows.Forms.Label();
            this.lblCheque = new System.Windows.Forms.Label();
            this.txtCartaoDebito = new zFerramentas.zCaixaValores();
            this.txtCartaoCredito = new zFerramentas.zCaixaValores();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCCredito = new System.Windows.Forms.Label();
            this.lblCDebito = new System.Windows.Forms.Label();
            this.tpObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.tpCreditoPendente = new DevExpress.XtraTab.XtraTabPage();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.zpnTitulo = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblUtilizar = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblValor = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDetalhesCredPendente = new System.Windows.Forms.Label();
            this.lnkCredPendentes = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            this.tabTitulos.SuspendLayout();
            this.tabDadosTitulos.SuspendLayout();
            this.zPainel1.SuspendLayout();
            this.tpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            this.tpCreditoPendente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpTitulos.SuspendLayout();
            this.zpnTitulo.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(493, 588);
            this.panelControl1.TabIndex = 12;
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulos.Location = new System.Drawing.Point(5, 5);
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tabDadosTitulos;
            this.tabTitulos.Size = new System.Drawing.Size(486, 539);
            this.tabTitulos.TabIndex = 603;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDadosTitulos,
            this.tpObservacoes,
            this.tpCreditoPendente});
            this.tabTitulos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTitulos_SelectedPageChanged);
            // 
            // tabDadosTitulos
            // 
            this.tabDadosTitulos.Controls.Add(this.lblDias);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoDeducao);
            this.tabDadosTitulos.Controls.Add(this.txtDeducao);
            this.tabDadosTitulos.Controls.Add(this.label4);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoValor);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoTxOutras);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoMulta);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoJuros);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoTxCartorio);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoDesconto);
            this.tabDadosTitulos.Controls.Add(this.lblTxOutras);
            this.tabDadosTitulos.Controls.Add(this.txtTxOutras);
            this.tabDadosTitulos.Controls.Add(this.txtTxCartorio);
            this.tabDadosTitulos.Controls.Add(this.lblTxCartorio);
            this.tabDadosTitulos.Controls.Add(this.btCadeadoDataBaixa);
            this.tabDadosTitulos.Controls.Add(this.label7);
            this.tabDadosTitulos.Controls.Add(this.txtVencimento);
            this.tabDadosTitulos.Controls.Add(this.txtHistorico);
            this.tabDadosTitulos.Controls.Add(this.lblHistorico);
            this.tabDadosTitulos.Controls.Add(this.label6);
            this.tabDadosTitulos.Controls.Add(this.txtInformado);
            this.tabDadosTitulos.Controls.Add(this.labelControl3);
            this.tabDadosTitulos.Controls.Add(this.labelControl1);
            this.tabDadosTitulos.Controls.Add(this.label10);
            this.tabDadosTitulos.Controls.Add(this.txtMulta);
            this.tabDadosTitulos.Controls.Add(this.label11);
            this.tabDadosTitulos.Controls.Add(this.txtDocumento);
            this.tabDadosTitulos.Controls.Add(this.txtTotal);
            this.tabDadosTitulos.Controls.Add(this.label13);
            this.tabDadosTitulos.Controls.Add(this.label14);
            this.tabDadosTitulos.Controls.Add(this.label15);
            this.tabDadosTitulos.Controls.Add(this.txtDiferenca);
            this.tabDadosTitulos.Controls.Add(this.label16);
            this.tabDadosTitulos.Controls.Add(this.txtDataBaixa);
            this.tabDadosTitulos.Controls.Add(this.txtDesconto);
            this.tabDadosTitulos.Controls.Add(this.txtValor);
            this.tabDadosTitulos.Controls.Add(this.label17);
            this.tabDadosTitulos.Controls.Add(this.label18);
            this.tabDadosTitulos.Controls.Add(this.txtJuros);
            this.tabDadosTitulos.Controls.Add(this.zPainel1);
            this.tabDadosTitulos.Name = "tabDadosTitulos";
            this.tabDadosTitulos.Padding = new System.Windows.Forms.Padding(5);
            this.tabDadosTitulos.Size = new System.Drawing.Size(480, 513);
            this.tabDadosTitulos.Text = "Dados principais";
            // 
            // lblDias
            // 
            this.toolTip.SetAllowHtmlText(this.lblDias, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDias.AutoSize = true;
            this.lblDias.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.lblDias.Location = new System.Drawing.Point(196, 117);
            this.lblDias.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(28, 13);
            this.lblDias.TabIndex = 656;
            this.lblDias.Text = "→ ...";
            // 
            // btCadeadoDeducao
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoDeducao, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoDeducao.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoDeducao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoDeducao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoDeducao.FlatAppearance.BorderSize = 0;
            this.btCadeadoDeducao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoDeducao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoDeducao.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoDeducao.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoDeducao.Image")));
            this.btCadeadoDeducao.ImagemClique = null;
            this.btCadeadoDeducao.ImagemFundo = null;
            this.btCadeadoDeducao.ImagemInativo = null;
            this.btCadeadoDeducao.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoDeducao.ImagemMouse")));
            this.btCadeadoDeducao.Location = new System.Drawing.Point(199, 140);
            this.btCadeadoDeducao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoDeducao.Name = "btCadeadoDeducao";
            this.btCadeadoDeducao.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem1.Text = "Alterar Desconto";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para alterar o desconto";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btCadeadoDeducao, superToolTip1);
            this.btCadeadoDeducao.TabIndex = 655;
            this.btCadeadoDeducao.UseVisualStyleBackColor = false;
            this.btCadeadoDeducao.Click += new System.EventHandler(this.btCadeadoDeducao_Click);
            // 
            // txtDeducao
            // 
            this.txtDeducao.AceitarEditar = false;
            this.txtDeducao.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDeducao, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDeducao.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDeducao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDeducao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDeducao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDeducao.CasasDecimais = ((short)(2));
            this.txtDeducao.EnterToTab = true;
            this.txtDeducao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeducao.ForeColor = System.Drawing.Color.Black;
            this.txtDeducao.Location = new System.Drawing.Point(120, 140);
            this.txtDeducao.Name = "txtDeducao";
            this.txtDeducao.Porcentagem = false;
            this.txtDeducao.Size = new System.Drawing.Size(76, 21);
            this.txtDeducao.TabIndex = 5;
            this.txtDeducao.Text = "0,00";
            this.txtDeducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeducao.UserAlterPercent = false;
            this.txtDeducao.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(60, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 654;
            this.label4.Text = "Dedução:";
            // 
            // btCadeadoValor
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoValor, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoValor.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoValor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoValor.FlatAppearance.BorderSize = 0;
            this.btCadeadoValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoValor.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoValor.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoValor.Image")));
            this.btCadeadoValor.ImagemClique = null;
            this.btCadeadoValor.ImagemFundo = null;
            this.btCadeadoValor.ImagemInativo = null;
            this.btCadeadoValor.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoValor.ImagemMouse")));
            this.btCadeadoValor.Location = new System.Drawing.Point(441, 113);
            this.btCadeadoValor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoValor.Name = "btCadeadoValor";
            this.btCadeadoValor.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Text = "Alterar Desconto";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para alterar o desconto";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btCadeadoValor, superToolTip2);
            this.btCadeadoValor.TabIndex = 652;
            this.btCadeadoValor.UseVisualStyleBackColor = false;
            this.btCadeadoValor.Click += new System.EventHandler(this.btCadeadoValor_Click);
            // 
            // btCadeadoTxOutras
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoTxOutras, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoTxOutras.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoTxOutras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoTxOutras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoTxOutras.FlatAppearance.BorderSize = 0;
            this.btCadeadoTxOutras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoTxOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoTxOutras.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoTxOutras.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoTxOutras.Image")));
            this.btCadeadoTxOutras.ImagemClique = null;
            this.btCadeadoTxOutras.ImagemFundo = null;
            this.btCadeadoTxOutras.ImagemInativo = null;
            this.btCadeadoTxOutras.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoTxOutras.ImagemMouse")));
            this.btCadeadoTxOutras.Location = new System.Drawing.Point(441, 194);
            this.btCadeadoTxOutras.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoTxOutras.Name = "btCadeadoTxOutras";
            this.btCadeadoTxOutras.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem3.Text = "Alterar outras despesas";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para alterar as outras despesas";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btCadeadoTxOutras, superToolTip3);
            this.btCadeadoTxOutras.TabIndex = 651;
            this.btCadeadoTxOutras.UseVisualStyleBackColor = false;
            this.btCadeadoTxOutras.Click += new System.EventHandler(this.btCadeadoTxOutras_Click);
            // 
            // btCadeadoMulta
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoMulta, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoMulta.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoMulta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoMulta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoMulta.FlatAppearance.BorderSize = 0;
            this.btCadeadoMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoMulta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoMulta.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoMulta.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoMulta.Image")));
            this.btCadeadoMulta.ImagemClique = null;
            this.btCadeadoMulta.ImagemFundo = null;
            this.btCadeadoMulta.ImagemInativo = null;
            this.btCadeadoMulta.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoMulta.ImagemMouse")));
            this.btCadeadoMulta.Location = new System.Drawing.Point(441, 167);
            this.btCadeadoMulta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoMulta.Name = "btCadeadoMulta";
            this.btCadeadoMulta.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem4.Text = "Alterar multa";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para alterar a multa";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btCadeadoMulta, superToolTip4);
            this.btCadeadoMulta.TabIndex = 650;
            this.btCadeadoMulta.UseVisualStyleBackColor = false;
            this.btCadeadoMulta.Click += new System.EventHandler(this.btCadeadoMulta_Click);
            // 
            // btCadeadoJuros
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoJuros, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoJuros.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoJuros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoJuros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoJuros.FlatAppearance.BorderSize = 0;
            this.btCadeadoJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoJuros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoJuros.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoJuros.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoJuros.Image")));
            this.btCadeadoJuros.ImagemClique = null;
            this.btCadeadoJuros.ImagemFundo = null;
            this.btCadeadoJuros.ImagemInativo = null;
            this.btCadeadoJuros.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoJuros.ImagemMouse")));
            this.btCadeadoJuros.Location = new System.Drawing.Point(441, 140);
            this.btCadeadoJuros.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoJuros.Name = "btCadeadoJuros";
            this.btCadeadoJuros.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem5.Text = "Alterar juros";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Clique aqui para alterar os juros";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.btCadeadoJuros, superToolTip5);
            this.btCadeadoJuros.TabIndex = 649;
            this.btCadeadoJuros.UseVisualStyleBackColor = false;
            this.btCadeadoJuros.Click += new System.EventHandler(this.btCadeadoJuros_Click);
            // 
            // btCadeadoTxCartorio
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoTxCartorio, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoTxCartorio.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoTxCartorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoTxCartorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoTxCartorio.FlatAppearance.BorderSize = 0;
            this.btCadeadoTxCartorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoTxCartorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoTxCartorio.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoTxCartorio.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoTxCartorio.Image")));
            this.btCadeadoTxCartorio.ImagemClique = null;
            this.btCadeadoTxCartorio.ImagemFundo = null;
            this.btCadeadoTxCartorio.ImagemInativo = null;
            this.btCadeadoTxCartorio.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoTxCartorio.ImagemMouse")));
            this.btCadeadoTxCartorio.Location = new System.Drawing.Point(199, 194);
            this.btCadeadoTxCartorio.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoTxCartorio.Name = "btCadeadoTxCartorio";
            this.btCadeadoTxCartorio.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem6.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem6.Text = "Alterar taxas de cartório";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clique aqui para alterar as taxas de cartório";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.toolTip.SetSuperTip(this.btCadeadoTxCartorio, superToolTip6);
            this.btCadeadoTxCartorio.TabIndex = 648;
            this.btCadeadoTxCartorio.UseVisualStyleBackColor = false;
            this.btCadeadoTxCartorio.Click += new System.EventHandler(this.btCadeadoTxCartorio_Click);
            // 
            // btCadeadoDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoDesconto.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoDesconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoDesconto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoDesconto.FlatAppearance.BorderSize = 0;
            this.btCadeadoDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoDesconto.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoDesconto.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoDesconto.Image")));
            this.btCadeadoDesconto.ImagemClique = null;
            this.btCadeadoDesconto.ImagemFundo = null;
            this.btCadeadoDesconto.ImagemInativo = null;
            this.btCadeadoDesconto.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoDesconto.ImagemMouse")));
            this.btCadeadoDesconto.Location = new System.Drawing.Point(199, 167);
            this.btCadeadoDesconto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoDesconto.Name = "btCadeadoDesconto";
            this.btCadeadoDesconto.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem7.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem7.Text = "Alterar Desconto";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Clique aqui para alterar o desconto";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.toolTip.SetSuperTip(this.btCadeadoDesconto, superToolTip7);
            this.btCadeadoDesconto.TabIndex = 647;
            this.btCadeadoDesconto.UseVisualStyleBackColor = false;
            this.btCadeadoDesconto.Click += new System.EventHandler(this.btCadeadoDesconto_Click);
            // 
            // lblTxOutras
            // 
            this.toolTip.SetAllowHtmlText(this.lblTxOutras, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTxOutras.AutoSize = true;
            this.lblTxOutras.ForeColor = System.Drawing.Color.Blue;
            this.lblTxOutras.Location = new System.Drawing.Point(267, 197);
            this.lblTxOutras.Name = "lblTxOutras";
            this.lblTxOutras.Size = new System.Drawing.Size(89, 13);
            this.lblTxOutras.TabIndex = 646;
            this.lblTxOutras.Text = "Outras despesas:";
            // 
            // txtTxOutras
            // 
            this.txtTxOutras.AceitarEditar = false;
            this.txtTxOutras.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTxOutras, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTxOutras.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTxOutras.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTxOutras.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTxOutras.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTxOutras.CasasDecimais = ((short)(2));
            this.txtTxOutras.EnterToTab = true;
            this.txtTxOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxOutras.ForeColor = System.Drawing.Color.Black;
            this.txtTxOutras.Location = new System.Drawing.Point(362, 194);
            this.txtTxOutras.Name = "txtTxOutras";
            this.txtTxOutras.Porcentagem = false;
            this.txtTxOutras.Size = new System.Drawing.Size(76, 21);
            this.txtTxOutras.TabIndex = 10;
            this.txtTxOutras.Text = "0,00";
            this.txtTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTxOutras.UserAlterPercent = false;
            this.txtTxOutras.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            // 
            // txtTxCartorio
            // 
            this.txtTxCartorio.AceitarEditar = false;
            this.txtTxCartorio.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTxCartorio, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTxCartorio.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTxCartorio.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTxCartorio.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTxCartorio.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTxCartorio.CasasDecimais = ((short)(2));
            this.txtTxCartorio.EnterToTab = true;
            this.txtTxCartorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxCartorio.ForeColor = System.Drawing.Color.Black;
            this.txtTxCartorio.Location = new System.Drawing.Point(120, 194);
            this.txtTxCartorio.Name = "txtTxCartorio";
            this.txtTxCartorio.Porcentagem = false;
            this.txtTxCartorio.Size = new System.Drawing.Size(76, 21);
            this.txtTxCartorio.TabIndex = 9;
            this.txtTxCartorio.Text = "0,00";
            this.txtTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTxCartorio.UserAlterPercent = false;
            this.txtTxCartorio.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            // 
            // lblTxCartorio
            // 
            this.toolTip.SetAllowHtmlText(this.lblTxCartorio, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTxCartorio.AutoSize = true;
            this.lblTxCartorio.ForeColor = System.Drawing.Color.Blue;
            this.lblTxCartorio.Location = new System.Drawing.Point(21, 197);
            this.lblTxCartorio.Name = "lblTxCartorio";
            this.lblTxCartorio.Size = new System.Drawing.Size(93, 13);
            this.lblTxCartorio.TabIndex = 645;
            this.lblTxCartorio.Text = "Taxas de Cartório:";
            // 
            // btCadeadoDataBaixa
            // 
            this.toolTip.SetAllowHtmlText(this.btCadeadoDataBaixa, DevExpress.Utils.DefaultBoolean.Default);
            this.btCadeadoDataBaixa.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoDataBaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoDataBaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoDataBaixa.FlatAppearance.BorderSize = 0;
            this.btCadeadoDataBaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoDataBaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoDataBaixa.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoDataBaixa.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoDataBaixa.Image")));
            this.btCadeadoDataBaixa.ImagemClique = null;
            this.btCadeadoDataBaixa.ImagemFundo = null;
            this.btCadeadoDataBaixa.ImagemInativo = null;
            this.btCadeadoDataBaixa.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoDataBaixa.ImagemMouse")));
            this.btCadeadoDataBaixa.Location = new System.Drawing.Point(441, 32);
            this.btCadeadoDataBaixa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoDataBaixa.Name = "btCadeadoDataBaixa";
            this.btCadeadoDataBaixa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem8.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem8.Text = "Alterar data da baixa";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Clique aqui para alterar a data da baixa";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.toolTip.SetSuperTip(this.btCadeadoDataBaixa, superToolTip8);
            this.btCadeadoDataBaixa.TabIndex = 602;
            this.btCadeadoDataBaixa.UseVisualStyleBackColor = false;
            this.btCadeadoDataBaixa.Click += new System.EventHandler(this.btCadeadoDataBaixa_Click);
            // 
            // label7
            // 
            this.toolTip.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 639;
            this.label7.Text = "Vencimento:";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = false;
            this.txtVencimento.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.txtVencimento, DevExpress.Utils.DefaultBoolean.Default);
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(120, 113);
            this.txtVencimento.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(76, 21);
            this.txtVencimento.TabIndex = 3;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVencimento.Valor = new System.DateTime(((long)(0)));
            this.txtVencimento.ValorNullable = null;
            // 
            // txtHistorico
            // 
            this.txtHistorico.AceitarEditar = false;
            this.txtHistorico.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtHistorico, DevExpress.Utils.DefaultBoolean.Default);
            this.txtHistorico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHistorico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHistorico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.DisableCaret = false;
            this.txtHistorico.DisableSelection = false;
            this.txtHistorico.EnterToTab = true;
            this.txtHistorico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHistorico.Location = new System.Drawing.Point(120, 59);
            this.txtHistorico.MaxLength = 100;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(318, 48);
            this.txtHistorico.TabIndex = 2;
            // 
            // lblHistorico
            // 
            this.toolTip.SetAllowHtmlText(this.lblHistorico, DevExpress.Utils.DefaultBoolean.Default);
            this.lblHistorico.AutoSize = true;
            this.lblHistorico.Location = new System.Drawing.Point(63, 62);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(51, 13);
            this.lblHistorico.TabIndex = 637;
            this.lblHistorico.Text = "Histórico:";
            // 
            // label6
            // 
            this.toolTip.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(37, 431);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 21);
            this.label6.TabIndex = 606;
            this.label6.Text = "Total informado:";
            // 
            // txtInformado
            // 
            this.txtInformado.AceitarEditar = false;
            this.txtInformado.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtInformado, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInformado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInformado.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInformado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInformado.CasasDecimais = ((short)(2));
            this.txtInformado.EnterToTab = true;
            this.txtInformado.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInformado.ForeColor = System.Drawing.Color.Black;
            this.txtInformado.Location = new System.Drawing.Point(167, 430);
            this.txtInformado.Name = "txtInformado";
            this.txtInformado.Porcentagem = false;
            this.txtInformado.Size = new System.Drawing.Size(271, 22);
            this.txtInformado.TabIndex = 607;
            this.txtInformado.Text = "0,00";
            this.txtInformado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInformado.UserAlterPercent = false;
            this.txtInformado.TextChanged += new System.EventHandler(this.Totais_Changed);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 458);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl3.Size = new System.Drawing.Size(470, 5);
            this.labelControl3.TabIndex = 608;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 219);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl1.Size = new System.Drawing.Size(470, 5);
            this.labelControl1.TabIndex = 603;
            // 
            // label10
            // 
            this.toolTip.SetAllowHtmlText(this.label10, DevExpress.Utils.DefaultBoolean.Default);
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(320, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Multa:";
            // 
            // txtMulta
            // 
            this.txtMulta.AceitarEditar = false;
            this.txtMulta.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtMulta, DevExpress.Utils.DefaultBoolean.Default);
            this.txtMulta.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtMulta.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMulta.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMulta.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMulta.CasasDecimais = ((short)(2));
            this.txtMulta.EnterToTab = true;
            this.txtMulta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMulta.ForeColor = System.Drawing.Color.Black;
            this.txtMulta.Location = new System.Drawing.Point(362, 167);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Porcentagem = false;
            this.txtMulta.Size = new System.Drawing.Size(76, 21);
            this.txtMulta.TabIndex = 8;
            this.txtMulta.Text = "0,00";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulta.UserAlterPercent = false;
            this.txtMulta.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            this.txtMulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // label11
            // 
            this.toolTip.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(276, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Data da baixa:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AceitarEditar = false;
            this.txtDocumento.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtDocumento, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDocumento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocumento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDocumento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDocumento.DisableCaret = false;
            this.txtDocumento.DisableSelection = false;
            this.txtDocumento.EnterToTab = true;
            this.txtDocumento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumento.Location = new System.Drawing.Point(120, 32);
            this.txtDocumento.MaxLength = 100;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(150, 21);
            this.txtDocumento.TabIndex = 0;
            this.txtDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = false;
            this.txtTotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(190, 230);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(248, 22);
            this.txtTotal.TabIndex = 605;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.TextChanged += new System.EventHandler(this.Totais_Changed);
            // 
            // label13
            // 
            this.toolTip.SetAllowHtmlText(this.label13, DevExpress.Utils.DefaultBoolean.Default);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Documento:";
            // 
            // label14
            // 
            this.toolTip.SetAllowHtmlText(this.label14, DevExpress.Utils.DefaultBoolean.Default);
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(37, 470);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 21);
            this.label14.TabIndex = 609;
            this.label14.Text = "Diferença:";
            // 
            // label15
            // 
            this.toolTip.SetAllowHtmlText(this.label15, DevExpress.Utils.DefaultBoolean.Default);
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(37, 230);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(146, 21);
            this.label15.TabIndex = 604;
            this.label15.Text = "Valor total do título:";
            // 
            // txtDiferenca
            // 
            this.txtDiferenca.AceitarEditar = false;
            this.txtDiferenca.AceitarNegativo = true;
            this.toolTip.SetAllowHtmlText(this.txtDiferenca, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDiferenca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiferenca.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiferenca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDiferenca.CasasDecimais = ((short)(2));
            this.txtDiferenca.EnterToTab = true;
            this.txtDiferenca.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiferenca.ForeColor = System.Drawing.Color.Black;
            this.txtDiferenca.Location = new System.Drawing.Point(122, 469);
            this.txtDiferenca.Name = "txtDiferenca";
            this.txtDiferenca.Porcentagem = false;
            this.txtDiferenca.Size = new System.Drawing.Size(316, 22);
            this.txtDiferenca.TabIndex = 610;
            this.txtDiferenca.Text = "0,00";
            this.txtDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferenca.UserAlterPercent = false;
            // 
            // label16
            // 
            this.toolTip.SetAllowHtmlText(this.label16, DevExpress.Utils.DefaultBoolean.Default);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(322, 116);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Valor:";
            // 
            // txtDataBaixa
            // 
            this.txtDataBaixa.AceitarEditar = false;
            this.txtDataBaixa.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.txtDataBaixa, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDataBaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataBaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataBaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataBaixa.EnterToTab = true;
            this.txtDataBaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataBaixa.Location = new System.Drawing.Point(358, 32);
            this.txtDataBaixa.MaxLength = 10;
            this.txtDataBaixa.Name = "txtDataBaixa";
            this.txtDataBaixa.Size = new System.Drawing.Size(80, 21);
            this.txtDataBaixa.TabIndex = 1;
            this.txtDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataBaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataBaixa.ValorNullable = null;
            this.txtDataBaixa.Leave += new System.EventHandler(this.txtDataBaixa_Leave);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = false;
            this.txtDesconto.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(120, 167);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(76, 21);
            this.txtDesconto.TabIndex = 7;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = false;
            this.txtDesconto.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            this.txtDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = false;
            this.txtValor.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtValor, DevExpress.Utils.DefaultBoolean.Default);
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(362, 113);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(76, 21);
            this.txtValor.TabIndex = 4;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            // 
            // label17
            // 
            this.toolTip.SetAllowHtmlText(this.label17, DevExpress.Utils.DefaultBoolean.Default);
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(58, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 32;
            this.label17.Text = "Desconto:";
            // 
            // label18
            // 
            this.toolTip.SetAllowHtmlText(this.label18, DevExpress.Utils.DefaultBoolean.Default);
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(321, 143);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Juros:";
            // 
            // txtJuros
            // 
            this.txtJuros.AceitarEditar = false;
            this.txtJuros.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtJuros, DevExpress.Utils.DefaultBoolean.Default);
            this.txtJuros.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtJuros.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuros.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtJuros.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtJuros.CasasDecimais = ((short)(2));
            this.txtJuros.EnterToTab = true;
            this.txtJuros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuros.ForeColor = System.Drawing.Color.Black;
            this.txtJuros.Location = new System.Drawing.Point(362, 140);
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.Porcentagem = false;
            this.txtJuros.Size = new System.Drawing.Size(76, 21);
            this.txtJuros.TabIndex = 6;
            this.txtJuros.Text = "0,00";
            this.txtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuros.UserAlterPercent = false;
            this.txtJuros.TextChanged += new System.EventHandler(this.ValorFinal_Changed);
            this.txtJuros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // zPainel1
            // 
            this.toolTip.SetAllowHtmlText(this.zPainel1, DevExpress.Utils.DefaultBoolean.Default);
            this.zPainel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel1.Controls.Add(this.txtCredPendente);
            this.zPainel1.Controls.Add(this.lblCredPendente);
            this.zPainel1.Controls.Add(this.lblInfoCredPendente);
            this.zPainel1.Controls.Add(this.cboLocal);
            this.zPainel1.Controls.Add(this.txtCheque);
            this.zPainel1.Controls.Add(this.txtDinheiro);
            this.zPainel1.Controls.Add(this.lblDinheiro);
            this.zPainel1.Controls.Add(this.lblCheque);
            this.zPainel1.Controls.Add(this.txtCartaoDebito);
            this.zPainel1.Controls.Add(this.txtCartaoCredito);
            this.zPainel1.Controls.Add(this.label1);
            this.zPainel1.Controls.Add(this.lblCCredito);
            this.zPainel1.Controls.Add(this.lblCDebito);
            this.zPainel1.Curvature = 4;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(18, 258);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel1.Size = new System.Drawing.Size(444, 166);
            this.zPainel1.TabIndex = 10;
            this.zPainel1.TextPanel = null;
            // 
            // txtCredPendente
            // 
            this.toolTip.SetAllowHtmlText(this.txtCredPendente, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCredPendente.CasasDecimais = ((short)(2));
            this.txtCredPendente.CorSeNegativo = System.Drawing.Color.Red;
            this.txtCredPendente.CorSePositivo = System.Drawing.Color.Black;
            this.txtCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCredPendente.ExibirSimboloMoeda = false;
            this.txtCredPendente.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.txtCredPendente.ForeColor = System.Drawing.Color.Black;
            this.txtCredPendente.Location = new System.Drawing.Point(152, 132);
            this.txtCredPendente.Name = "txtCredPendente";
            this.txtCredPendente.Porcentagem = false;
            this.txtCredPendente.Size = new System.Drawing.Size(274, 23);
            this.txtCredPendente.TabIndex = 611;
            this.txtCredPendente.Text = "0,00";
            this.txtCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtCredPendente.UserAlterPercent = false;
            this.txtCredPendente.TextChanged += new System.EventHandler(this.DCCC_Changed);
            this.txtCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // lblCredPendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblCredPendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCredPendente.AutoSize = true;
            this.lblCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCredPendente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredPendente.Location = new System.Drawing.Point(19, 133);
            this.lblCredPendente.Name = "lblCredPendente";
            this.lblCredPendente.Size = new System.Drawing.Size(127, 21);
            this.lblCredPendente.TabIndex = 10;
            this.lblCredPendente.Text = "Crédito a utilizar:";
            this.lblCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // lblInfoCredPendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblInfoCredPendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblInfoCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfoCredPendente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoCredPendente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInfoCredPendente.Location = new System.Drawing.Point(11, 89);
            this.lblInfoCredPendente.Name = "lblInfoCredPendente";
            this.lblInfoCredPendente.Size = new System.Drawing.Size(422, 42);
            this.lblInfoCredPendente.TabIndex = 10;
            this.lblInfoCredPendente.Text = "Esta pessoa possui crédito pendente. Se desejar utilizá-lo, \r\nselecione o(s) títul" +
                "o(s) na aba \"Crédito pendente\" logo acima.";
            this.lblInfoCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfoCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // cboLocal
            // 
            this.cboLocal.AceitarIndiceZero = true;
            this.cboLocal.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.cboLocal, DevExpress.Utils.DefaultBoolean.Default);
            this.cboLocal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboLocal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboLocal.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboLocal.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.EnterToTab = true;
            this.cboLocal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocal.FormattingEnabled = true;
            this.cboLocal.Location = new System.Drawing.Point(102, 11);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(318, 21);
            this.cboLocal.TabIndex = 10;
            // 
            // txtCheque
            // 
            this.txtCheque.AceitarEditar = true;
            this.txtCheque.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtCheque, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCheque.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCheque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCheque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCheque.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCheque.CasasDecimais = ((short)(2));
            this.txtCheque.EnterToTab = true;
            this.txtCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheque.ForeColor = System.Drawing.Color.Black;
            this.txtCheque.Location = new System.Drawing.Point(102, 65);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Porcentagem = false;
            this.txtCheque.Size = new System.Drawing.Size(104, 21);
            this.txtCheque.TabIndex = 12;
            this.txtCheque.Text = "0,00";
            this.txtCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheque.UserAlterPercent = false;
            this.txtCheque.TextChanged += new System.EventHandler(this.DCCC_Changed);
            // 
            // txtDinheiro
            // 
            this.txtDinheiro.AceitarEditar = true;
            this.txtDinheiro.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDinheiro, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDinheiro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDinheiro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDinheiro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDinheiro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDinheiro.CasasDecimais = ((short)(2));
            this.txtDinheiro.EnterToTab = true;
            this.txtDinheiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDinheiro.ForeColor = System.Drawing.Color.Black;
            this.txtDinheiro.Location = new System.Drawing.Point(102, 38);
            this.txtDinheiro.Name = "txtDinheiro";
            this.txtDinheiro.Porcentagem = false;
            this.txtDinheiro.Size = new System.Drawing.Size(104, 21);
            this.txtDinheiro.TabIndex = 11;
            this.txtDinheiro.Text = "0,00";
            this.txtDinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDinheiro.UserAlterPercent = false;
            this.txtDinheiro.TextChanged += new System.EventHandler(this.DCCC_Changed);
            // 
            // lblDinheiro
            // 
            this.toolTip.SetAllowHtmlText(this.lblDinheiro, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDinheiro.AutoSize = true;
            this.lblDinheiro.Location = new System.Drawing.Point(47, 41);
            this.lblDinheiro.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDinheiro.Name = "lblDinheiro";
            this.lblDinheiro.Size = new System.Drawing.Size(49, 13);
            this.lblDinheiro.TabIndex = 48;
            this.lblDinheiro.Text = "Dinheiro:";
            // 
            // lblCheque
            // 
            this.toolTip.SetAllowHtmlText(this.lblCheque, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(49, 68);
            this.lblCheque.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(47, 13);
            this.lblCheque.TabIndex = 49;
            this.lblCheque.Text = "Cheque:";
            // 
            // txtCartaoDebito
            // 
            this.txtCartaoDebito.AceitarEditar = true;
            this.txtCartaoDebito.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtCartaoDebito, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCartaoDebito.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCartaoDebito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCartaoDebito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCartaoDebito.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCartaoDebito.CasasDecimais = ((short)(2));
            this.txtCartaoDebito.EnterToTab = true;
            this.txtCartaoDebito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCartaoDebito.ForeColor = System.Drawing.Color.Black;
            this.txtCartaoDebito.Location = new System.Drawing.Point(316, 65);
            this.txtCartaoDebito.Name = "txtCartaoDebito";
            this.txtCartaoDebito.Porcentagem = false;
            this.txtCartaoDebito.Size = new System.Drawing.Size(104, 21);
            this.txtCartaoDebito.TabIndex = 14;
            this.txtCartaoDebito.Text = "0,00";
            this.txtCartaoDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCartaoDebito.UserAlterPercent = false;
            this.txtCartaoDebito.TextChanged += new System.EventHandler(this.DCCC_Changed);
            // 
            // txtCartaoCredito
            // 
            this.txtCartaoCredito.AceitarEditar = true;
            this.txtCartaoCredito.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtCartaoCredito, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCartaoCredito.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCartaoCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCartaoCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCartaoCredito.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCartaoCredito.CasasDecimais = ((short)(2));
            this.txtCartaoCredito.EnterToTab = true;
            this.txtCartaoCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCartaoCredito.ForeColor = System.Drawing.Color.Black;
            this.txtCartaoCredito.Location = new System.Drawing.Point(316, 38);
            this.txtCartaoCredito.Name = "txtCartaoCredito";
            this.txtCartaoCredito.Porcentagem = false;
            this.txtCartaoCredito.Size = new System.Drawing.Size(104, 21);
            this.txtCartaoCredito.TabIndex = 13;
            this.txtCartaoCredito.Text = "0,00";
            this.txtCartaoCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCartaoCredito.UserAlterPercent = false;
            this.txtCartaoCredito.TextChanged += new System.EventHandler(this.DCCC_Changed);
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 632;
            this.label1.Text = "Local:";
            // 
            // lblCCredito
            // 
            this.toolTip.SetAllowHtmlText(this.lblCCredito, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCCredito.AutoSize = true;
            this.lblCCredito.Location = new System.Drawing.Point(218, 41);
            this.lblCCredito.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCCredito.Name = "lblCCredito";
            this.lblCCredito.Size = new System.Drawing.Size(92, 13);
            this.lblCCredito.TabIndex = 50;
            this.lblCCredito.Text = "Cartão de Crédito:";
            // 
            // lblCDebito
            // 
            this.toolTip.SetAllowHtmlText(this.lblCDebito, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCDebito.AutoSize = true;
            this.lblCDebito.Location = new System.Drawing.Point(220, 68);
            this.lblCDebito.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCDebito.Name = "lblCDebito";
            this.lblCDebito.Size = new System.Drawing.Size(90, 13);
            this.lblCDebito.TabIndex = 51;
            this.lblCDebito.Text = "Cartão de Débito:";
            // 
            // tpObservacoes
            // 
            this.tpObservacoes.Controls.Add(this.gpObservacoes);
            this.tpObservacoes.Controls.Add(this.label2);
            this.tpObservacoes.Name = "tpObservacoes";
            this.tpObservacoes.Padding = new System.Windows.Forms.Padding(6);
            this.tpObservacoes.Size = new System.Drawing.Size(480, 513);
            this.tpObservacoes.Text = "Observações";
            // 
            // gpObservacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpObservacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpObservacoes.Controls.Add(this.txtObs);
            this.gpObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpObservacoes.Location = new System.Drawing.Point(6, 50);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(468, 457);
            this.gpObservacoes.TabIndex = 13;
            this.gpObservacoes.Text = "Observações";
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
            this.txtObs.Size = new System.Drawing.Size(464, 433);
            this.txtObs.TabIndex = 12;
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(468, 44);
            this.label2.TabIndex = 635;
            this.label2.Text = "As informações escritas aqui serão gravadas no campo \"Observações\" do título, dep" +
                "ois de concluída a baixa.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpCreditoPendente
            // 
            this.tpCreditoPendente.Controls.Add(this.tabPrincipal);
            this.tpCreditoPendente.Controls.Add(this.label3);
            this.tpCreditoPendente.Controls.Add(this.lblDetalhesCredPendente);
            this.tpCreditoPendente.Controls.Add(this.lnkCredPendentes);
            this.tpCreditoPendente.Name = "tpCreditoPendente";
            this.tpCreditoPendente.Padding = new System.Windows.Forms.Padding(7, 5, 5, 5);
            this.tpCreditoPendente.Size = new System.Drawing.Size(480, 513);
            this.tpCreditoPendente.Text = "Crédito pendente";
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(7, 103);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpTitulos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(468, 405);
            this.tabPrincipal.TabIndex = 635;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTitulos});
            // 
            // tpTitulos
            // 
            this.tpTitulos.AutoScroll = true;
            this.tpTitulos.Controls.Add(this.panel2);
            this.tpTitulos.Controls.Add(this.zpnTitulo);
            this.tpTitulos.Name = "tpTitulos";
            this.tpTitulos.Size = new System.Drawing.Size(462, 399);
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(462, 1);
            this.panel2.TabIndex = 13;
            // 
            // zpnTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.zpnTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.zpnTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.zpnTitulo.Controls.Add(this.panel10);
            this.zpnTitulo.Controls.Add(this.labelControl2);
            this.zpnTitulo.Controls.Add(this.panel9);
            this.zpnTitulo.Controls.Add(this.labelControl4);
            this.zpnTitulo.Controls.Add(this.panel8);
            this.zpnTitulo.Controls.Add(this.labelControl5);
            this.zpnTitulo.Controls.Add(this.panel7);
            this.zpnTitulo.Controls.Add(this.labelControl6);
            this.zpnTitulo.Controls.Add(this.panel5);
            this.zpnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnTitulo.Location = new System.Drawing.Point(0, 0);
            this.zpnTitulo.Name = "zpnTitulo";
            this.zpnTitulo.Size = new System.Drawing.Size(462, 30);
            this.zpnTitulo.TabIndex = 12;
            // 
            // panel10
            // 
            this.toolTip.SetAllowHtmlText(this.panel10, DevExpress.Utils.DefaultBoolean.Default);
            this.panel10.Controls.Add(this.lblDocumento);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(329, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(133, 30);
            this.panel10.TabIndex = 6;
            // 
            // lblDocumento
            // 
            this.toolTip.SetAllowHtmlText(this.lblDocumento, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocumento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.ForeColor = System.Drawing.Color.Black;
            this.lblDocumento.Location = new System.Drawing.Point(0, 0);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(133, 30);
            this.lblDocumento.TabIndex = 3;
            this.lblDocumento.Text = "Documento";
            this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(324, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 30);
            this.labelControl2.TabIndex = 5;
            // 
            // panel9
            // 
            this.toolTip.SetAllowHtmlText(this.panel9, DevExpress.Utils.DefaultBoolean.Default);
            this.panel9.Controls.Add(this.lblUtilizar);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(244, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(80, 30);
            this.panel9.TabIndex = 4;
            // 
            // lblUtilizar
            // 
            this.toolTip.SetAllowHtmlText(this.lblUtilizar, DevExpress.Utils.DefaultBoolean.Default);
            this.lblUtilizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUtilizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilizar.ForeColor = System.Drawing.Color.Black;
            this.lblUtilizar.Location = new System.Drawing.Point(0, 0);
            this.lblUtilizar.Name = "lblUtilizar";
            this.lblUtilizar.Size = new System.Drawing.Size(80, 30);
            this.lblUtilizar.TabIndex = 3;
            this.lblUtilizar.Text = "Utilizar";
            this.lblUtilizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(239, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 30);
            this.labelControl4.TabIndex = 3;
            // 
            // panel8
            // 
            this.toolTip.SetAllowHtmlText(this.panel8, DevExpress.Utils.DefaultBoolean.Default);
            this.panel8.Controls.Add(this.lblValor);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(159, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(80, 30);
            this.panel8.TabIndex = 2;
            // 
            // lblValor
            // 
            this.toolTip.SetAllowHtmlText(this.lblValor, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Black;
            this.lblValor.Location = new System.Drawing.Point(0, 0);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(80, 30);
            this.lblValor.TabIndex = 3;
            this.lblValor.Text = "Valor total";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(154, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(5, 30);
            this.labelControl5.TabIndex = 1;
            // 
            // panel7
            // 
            this.toolTip.SetAllowHtmlText(this.panel7, DevExpress.Utils.DefaultBoolean.Default);
            this.panel7.Controls.Add(this.lblVencimento);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(74, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(80, 30);
            this.panel7.TabIndex = 0;
            // 
            // lblVencimento
            // 
            this.toolTip.SetAllowHtmlText(this.lblVencimento, DevExpress.Utils.DefaultBoolean.Default);
            this.lblVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento.ForeColor = System.Drawing.Color.Black;
            this.lblVencimento.Location = new System.Drawing.Point(0, 0);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(80, 30);
            this.lblVencimento.TabIndex = 3;
            this.lblVencimento.Text = "Vencimento";
            this.lblVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(69, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(5, 30);
            this.labelControl6.TabIndex = 7;
            // 
            // panel5
            // 
            this.toolTip.SetAllowHtmlText(this.panel5, DevExpress.Utils.DefaultBoolean.Default);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(69, 30);
            this.panel5.TabIndex = 8;
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(313, 16);
            this.label3.TabIndex = 636;
            this.label3.Text = "Informe o valor que deseja utilizar na caixa \"Utilizar\".";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDetalhesCredPendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblDetalhesCredPendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDetalhesCredPendente.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetalhesCredPendente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhesCredPendente.ForeColor = System.Drawing.Color.DimGray;
            this.lblDetalhesCredPendente.Location = new System.Drawing.Point(7, 21);
            this.lblDetalhesCredPendente.Name = "lblDetalhesCredPendente";
            this.lblDetalhesCredPendente.Size = new System.Drawing.Size(468, 66);
            this.lblDetalhesCredPendente.TabIndex = 634;
            this.lblDetalhesCredPendente.Text = "Os títulos abaixo estão em aberto em nome de\r\n{0}";
            this.lblDetalhesCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDetalhesCredPendente.Visible = false;
            // 
            // lnkCredPendentes
            // 
            this.toolTip.SetAllowHtmlText(this.lnkCredPendentes, DevExpress.Utils.DefaultBoolean.Default);
            this.lnkCredPendentes.AutoSize = true;
            this.lnkCredPendentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCredPendentes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCredPendentes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkCredPendentes.Location = new System.Drawing.Point(7, 5);
            this.lnkCredPendentes.Name = "lnkCredPendentes";
            this.lnkCredPendentes.Size = new System.Drawing.Size(262, 16);
            this.lnkCredPendentes.TabIndex = 637;
            this.lnkCredPendentes.TabStop = true;
            this.lnkCredPendentes.Text = "Clique aqui para listar os créditos pendentes";
            this.lnkCredPendentes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCredPendentes_LinkClicked);
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 544);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(486, 42);
            this.panel1.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(321, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(402, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(493, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(493, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Baixa de Título";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmTitulosBaixa
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 630);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosBaixa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Baixa de Título";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulosBaixa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmTituloBaixa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            this.tabTitulos.ResumeLayout(false);
            this.tabDadosTitulos.ResumeLayout(false);
            this.tabDadosTitulos.PerformLayout();
            this.zPainel1.ResumeLayout(false);
            this.zPainel1.PerformLayout();
            this.tpObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            this.tpCreditoPendente.ResumeLayout(false);
            this.tpCreditoPendente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpTitulos.ResumeLayout(false);
            this.zpnTitulo.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private zFerramentas.zCaixaValores txtDesconto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaValores txtMulta;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaTexto txtDocumento;
        private zFerramentas.zCaixaValores txtInformado;
        private zFerramentas.zCaixaValores txtTotal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaValores txtDiferenca;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCombo cboLocal;
        private zFerramentas.zCaixaValores txtCheque;
        private zFerramentas.zCaixaValores txtCartaoDebito;
        private zFerramentas.zCaixaValores txtCartaoCredito;
        private System.Windows.Forms.Label lblCDebito;
        private System.Windows.Forms.Label lblCCredito;
        private System.Windows.Forms.Label lblCheque;
        private System.Windows.Forms.Label lblDinheiro;
        private zFerramentas.zCaixaValores txtDinheiro;
        private zFerramentas.zCaixaTexto txtHistorico;
        private System.Windows.Forms.Label lblHistorico;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaDatas txtVencimento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zPainel zPainel1;
        private zFerramentas.zCaixaDatas txtDataBaixa;
        private zFerramentas.zBotao btCadeadoDataBaixa;
        private zFerramentas.zCaixaValores txtTxOutras;
        private zFerramentas.zCaixaValores txtTxCartorio;
        private System.Windows.Forms.Label lblTxCartorio;
        private zFerramentas.zCaixaValores txtJuros;
        private System.Windows.Forms.Label lblTxOutras;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage tpCreditoPendente;
        private System.Windows.Forms.Label lblInfoCredPendente;
        private zFerramentas.zLabelValores txtCredPendente;
        private System.Windows.Forms.Label lblCredPendente;
        private System.Windows.Forms.Label lblDetalhesCredPendente;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel zpnTitulo;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblUtilizar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblVencimento;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraTab.XtraTabPage tpObservacoes;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObs;
        private zFerramentas.zBotao btCadeadoTxOutras;
        private zFerramentas.zBotao btCadeadoMulta;
        private zFerramentas.zBotao btCadeadoJuros;
        private zFerramentas.zBotao btCadeadoTxCartorio;
        private zFerramentas.zBotao btCadeadoDesconto;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private zFerramentas.zBotao btCadeadoValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lnkCredPendentes;
        private zFerramentas.zBotao btCadeadoDeducao;
        private zFerramentas.zCaixaValores txtDeducao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDias;
    }
}
