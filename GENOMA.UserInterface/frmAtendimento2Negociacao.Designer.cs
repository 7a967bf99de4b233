namespace GENOMA.UserInterface
{
    partial class frmAtendimento2Negociacao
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimento2Negociacao));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabCFOP = new DevExpress.XtraTab.XtraTabControl();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.gpAnalise = new DevExpress.XtraEditors.GroupControl();
            this.btCadeado = new zFerramentas.zBotao();
            this.lvAnalise = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.btAplicar2 = new zFerramentas.zBotao();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.txtAcrescimo = new zFerramentas.zCaixaValores();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.txtSubtotal = new zFerramentas.zCaixaValores();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpAcresDesc = new DevExpress.XtraEditors.GroupControl();
            this.btAplicar1 = new zFerramentas.zBotao();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAplicar = new zFerramentas.zCaixaCombo();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboTipo = new zFerramentas.zCaixaCombo();
            this.optZerar = new System.Windows.Forms.RadioButton();
            this.cboEm = new zFerramentas.zCaixaCombo();
            this.optSubtotal = new System.Windows.Forms.RadioButton();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).BeginInit();
            this.tabCFOP.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAnalise)).BeginInit();
            this.gpAnalise.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).BeginInit();
            this.gpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAcresDesc)).BeginInit();
            this.gpAcresDesc.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabCFOP);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(564, 425);
            this.panelControl1.TabIndex = 8;
            // 
            // tabCFOP
            // 
            this.tabCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCFOP.Location = new System.Drawing.Point(5, 5);
            this.tabCFOP.Name = "tabCFOP";
            this.tabCFOP.SelectedTabPage = this.tpCFOP;
            this.tabCFOP.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabCFOP.Size = new System.Drawing.Size(557, 376);
            this.tabCFOP.TabIndex = 0;
            this.tabCFOP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCFOP});
            // 
            // tpCFOP
            // 
            this.tpCFOP.Controls.Add(this.gpAnalise);
            this.tpCFOP.Controls.Add(this.panel1);
            this.tpCFOP.Name = "tpCFOP";
            this.tpCFOP.Padding = new System.Windows.Forms.Padding(16);
            this.tpCFOP.Size = new System.Drawing.Size(551, 370);
            // 
            // gpAnalise
            // 
            this.gpAnalise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpAnalise.AppearanceCaption.Options.UseFont = true;
            this.gpAnalise.Controls.Add(this.btCadeado);
            this.gpAnalise.Controls.Add(this.lvAnalise);
            this.gpAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAnalise.Location = new System.Drawing.Point(270, 16);
            this.gpAnalise.Name = "gpAnalise";
            this.gpAnalise.Size = new System.Drawing.Size(265, 338);
            this.gpAnalise.TabIndex = 3;
            this.gpAnalise.Text = "Análise:";
            // 
            // btCadeado
            // 
            this.btCadeado.BackColor = System.Drawing.Color.Transparent;
            this.btCadeado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeado.FlatAppearance.BorderSize = 0;
            this.btCadeado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeado.ForeColor = System.Drawing.Color.Navy;
            this.btCadeado.Image = ((System.Drawing.Image)(resources.GetObject("btCadeado.Image")));
            this.btCadeado.ImagemClique = null;
            this.btCadeado.ImagemFundo = null;
            this.btCadeado.ImagemInativo = null;
            this.btCadeado.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeado.ImagemMouse")));
            this.btCadeado.Location = new System.Drawing.Point(243, 0);
            this.btCadeado.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCadeado.Name = "btCadeado";
            this.btCadeado.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Text = "Análise";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para visualizar mais informações";
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btCadeado, superToolTip1);
            this.btCadeado.TabIndex = 16;
            this.btCadeado.UseVisualStyleBackColor = false;
            this.btCadeado.Click += new System.EventHandler(this.btCadeado_Click);
            // 
            // lvAnalise
            // 
            this.lvAnalise.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAnalise.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAnalise.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAnalise.FullRowSelect = true;
            this.lvAnalise.GridLines = true;
            this.lvAnalise.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAnalise.Location = new System.Drawing.Point(2, 22);
            this.lvAnalise.Name = "lvAnalise";
            this.lvAnalise.Size = new System.Drawing.Size(261, 314);
            this.lvAnalise.TabIndex = 1;
            this.lvAnalise.UseCompatibleStateImageBehavior = false;
            this.lvAnalise.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 170;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpTotais);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.gpAcresDesc);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(16, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.panel1.Size = new System.Drawing.Size(254, 338);
            this.panel1.TabIndex = 0;
            // 
            // gpTotais
            // 
            this.gpTotais.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpTotais.AppearanceCaption.Options.UseFont = true;
            this.gpTotais.Controls.Add(this.btAplicar2);
            this.gpTotais.Controls.Add(this.label6);
            this.gpTotais.Controls.Add(this.label5);
            this.gpTotais.Controls.Add(this.label4);
            this.gpTotais.Controls.Add(this.label3);
            this.gpTotais.Controls.Add(this.txtTotal);
            this.gpTotais.Controls.Add(this.txtAcrescimo);
            this.gpTotais.Controls.Add(this.txtDesconto);
            this.gpTotais.Controls.Add(this.txtSubtotal);
            this.gpTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpTotais.Location = new System.Drawing.Point(0, 197);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Padding = new System.Windows.Forms.Padding(4);
            this.gpTotais.Size = new System.Drawing.Size(248, 141);
            this.gpTotais.TabIndex = 7;
            this.gpTotais.Text = "Opção 2";
            // 
            // btAplicar2
            // 
            this.btAplicar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAplicar2.BackColor = System.Drawing.Color.Transparent;
            this.btAplicar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAplicar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAplicar2.FlatAppearance.BorderSize = 0;
            this.btAplicar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAplicar2.ForeColor = System.Drawing.Color.Navy;
            this.btAplicar2.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            this.btAplicar2.ImagemClique = null;
            this.btAplicar2.ImagemFundo = null;
            this.btAplicar2.ImagemInativo = null;
            this.btAplicar2.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAplicar2.Location = new System.Drawing.Point(218, 110);
            this.btAplicar2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicar2.Name = "btAplicar2";
            this.btAplicar2.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            toolTipTitleItem3.Text = "Analisar";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Aplicando as alterações em Opção 2";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btAplicar2, superToolTip2);
            this.btAplicar2.TabIndex = 11;
            this.btAplicar2.UseVisualStyleBackColor = false;
            this.btAplicar2.Click += new System.EventHandler(this.btAplicar2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Total:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Acréscimo:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Desconto:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Subtotal:";
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(87, 110);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(128, 21);
            this.txtTotal.TabIndex = 10;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.AceitarEditar = true;
            this.txtAcrescimo.AceitarNegativo = false;
            this.txtAcrescimo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAcrescimo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAcrescimo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAcrescimo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAcrescimo.CasasDecimais = ((short)(2));
            this.txtAcrescimo.EnterToTab = true;
            this.txtAcrescimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtAcrescimo.Location = new System.Drawing.Point(87, 83);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Porcentagem = false;
            this.txtAcrescimo.Size = new System.Drawing.Size(128, 21);
            this.txtAcrescimo.TabIndex = 9;
            this.txtAcrescimo.Text = "0,00";
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcrescimo.UserAlterPercent = false;
            this.txtAcrescimo.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(87, 56);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(128, 21);
            this.txtDesconto.TabIndex = 8;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = false;
            this.txtDesconto.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AceitarEditar = true;
            this.txtSubtotal.AceitarNegativo = false;
            this.txtSubtotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtSubtotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubtotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSubtotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSubtotal.CasasDecimais = ((short)(2));
            this.txtSubtotal.EnterToTab = true;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(87, 29);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Porcentagem = false;
            this.txtSubtotal.Size = new System.Drawing.Size(128, 21);
            this.txtSubtotal.TabIndex = 7;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.UserAlterPercent = false;
            this.txtSubtotal.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 191);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 6);
            this.panel2.TabIndex = 0;
            // 
            // gpAcresDesc
            // 
            this.gpAcresDesc.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpAcresDesc.AppearanceCaption.Options.UseFont = true;
            this.gpAcresDesc.Controls.Add(this.btAplicar1);
            this.gpAcresDesc.Controls.Add(this.label2);
            this.gpAcresDesc.Controls.Add(this.cboAplicar);
            this.gpAcresDesc.Controls.Add(this.lblValor);
            this.gpAcresDesc.Controls.Add(this.txtValor);
            this.gpAcresDesc.Controls.Add(this.label10);
            this.gpAcresDesc.Controls.Add(this.label11);
            this.gpAcresDesc.Controls.Add(this.cboTipo);
            this.gpAcresDesc.Controls.Add(this.optZerar);
            this.gpAcresDesc.Controls.Add(this.cboEm);
            this.gpAcresDesc.Controls.Add(this.optSubtotal);
            this.gpAcresDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpAcresDesc.Location = new System.Drawing.Point(0, 0);
            this.gpAcresDesc.Name = "gpAcresDesc";
            this.gpAcresDesc.Padding = new System.Windows.Forms.Padding(4);
            this.gpAcresDesc.Size = new System.Drawing.Size(248, 191);
            this.gpAcresDesc.TabIndex = 0;
            this.gpAcresDesc.Text = "Opção 1";
            // 
            // btAplicar1
            // 
            this.btAplicar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAplicar1.BackColor = System.Drawing.Color.Transparent;
            this.btAplicar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAplicar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAplicar1.FlatAppearance.BorderSize = 0;
            this.btAplicar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAplicar1.ForeColor = System.Drawing.Color.Navy;
            this.btAplicar1.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            this.btAplicar1.ImagemClique = null;
            this.btAplicar1.ImagemFundo = null;
            this.btAplicar1.ImagemInativo = null;
            this.btAplicar1.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAplicar1.Location = new System.Drawing.Point(218, 110);
            this.btAplicar1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicar1.Name = "btAplicar1";
            this.btAplicar1.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.seta_right;
            toolTipTitleItem1.Text = "Analisar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Aplicando as alterações em Opção 1";
            superToolTip3.Items.Add(toolTipTitleItem1);
            superToolTip3.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAplicar1, superToolTip3);
            this.btAplicar1.TabIndex = 4;
            this.btAplicar1.UseVisualStyleBackColor = false;
            this.btAplicar1.Click += new System.EventHandler(this.btAplicar1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Aplicar:";
            // 
            // cboAplicar
            // 
            this.cboAplicar.AceitarIndiceZero = true;
            this.cboAplicar.AceitarVazio = false;
            this.cboAplicar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAplicar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAplicar.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAplicar.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboAplicar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAplicar.EnterToTab = true;
            this.cboAplicar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAplicar.FormattingEnabled = true;
            this.cboAplicar.Items.AddRange(new object[] {
            "Acréscimo",
            "Desconto"});
            this.cboAplicar.Location = new System.Drawing.Point(87, 29);
            this.cboAplicar.Name = "cboAplicar";
            this.cboAplicar.Size = new System.Drawing.Size(152, 21);
            this.cboAplicar.TabIndex = 0;
            this.cboAplicar.SelectedIndexChanged += new System.EventHandler(this.cboAplicar_SelectedIndexChanged);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(13, 110);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(68, 18);
            this.lblValor.TabIndex = 17;
            this.lblValor.Text = "Percentual:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = true;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(87, 110);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = true;
            this.txtValor.Size = new System.Drawing.Size(128, 21);
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00%";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(56, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Em:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(50, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Tipo:";
            // 
            // cboTipo
            // 
            this.cboTipo.AceitarIndiceZero = true;
            this.cboTipo.AceitarVazio = false;
            this.cboTipo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.cboTipo.Location = new System.Drawing.Point(87, 83);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(152, 21);
            this.cboTipo.TabIndex = 2;
            this.cboTipo.SelectedIndexChanged += new System.EventHandler(this.cboTipo_SelectedIndexChanged);
            // 
            // optZerar
            // 
            this.optZerar.AutoSize = true;
            this.optZerar.Location = new System.Drawing.Point(16, 160);
            this.optZerar.Name = "optZerar";
            this.optZerar.Size = new System.Drawing.Size(218, 17);
            this.optZerar.TabIndex = 6;
            this.optZerar.Text = "Destacar desconto (zerando acréscimos)";
            this.optZerar.UseVisualStyleBackColor = true;
            // 
            // cboEm
            // 
            this.cboEm.AceitarIndiceZero = true;
            this.cboEm.AceitarVazio = false;
            this.cboEm.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEm.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEm.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEm.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEm.EnterToTab = true;
            this.cboEm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEm.FormattingEnabled = true;
            this.cboEm.Items.AddRange(new object[] {
            "Produtos e serviços",
            "Produtos",
            "Serviços"});
            this.cboEm.Location = new System.Drawing.Point(87, 56);
            this.cboEm.Name = "cboEm";
            this.cboEm.Size = new System.Drawing.Size(152, 21);
            this.cboEm.TabIndex = 1;
            this.cboEm.SelectedIndexChanged += new System.EventHandler(this.cboEm_SelectedIndexChanged);
            // 
            // optSubtotal
            // 
            this.optSubtotal.AutoSize = true;
            this.optSubtotal.Checked = true;
            this.optSubtotal.Location = new System.Drawing.Point(16, 137);
            this.optSubtotal.Name = "optSubtotal";
            this.optSubtotal.Size = new System.Drawing.Size(200, 17);
            this.optSubtotal.TabIndex = 5;
            this.optSubtotal.TabStop = true;
            this.optSubtotal.Text = "Aplicar desconto alterando o subtotal";
            this.optSubtotal.UseVisualStyleBackColor = true;
            this.optSubtotal.CheckedChanged += new System.EventHandler(this.optSubtotal_CheckedChanged);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 381);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(557, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Enabled = false;
            this.btOk.Location = new System.Drawing.Point(392, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(473, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 601;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(564, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "Negociação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAtendimento2Negociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 467);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2Negociacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Negociação";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimento2Negociacao_HelpButtonClicked);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendimento2Negociacao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).EndInit();
            this.tabCFOP.ResumeLayout(false);
            this.tpCFOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpAnalise)).EndInit();
            this.gpAnalise.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).EndInit();
            this.gpTotais.ResumeLayout(false);
            this.gpTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAcresDesc)).EndInit();
            this.gpAcresDesc.ResumeLayout(false);
            this.gpAcresDesc.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabCFOP;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvAnalise;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private DevExpress.XtraEditors.GroupControl gpAnalise;
        private DevExpress.XtraEditors.GroupControl gpAcresDesc;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaCombo cboTipo;
        private System.Windows.Forms.RadioButton optZerar;
        private zFerramentas.zCaixaCombo cboEm;
        private System.Windows.Forms.RadioButton optSubtotal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaCombo cboAplicar;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private zFerramentas.zBotao btAplicar1;
        private zFerramentas.zBotao btAplicar2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaValores txtTotal;
        private zFerramentas.zCaixaValores txtAcrescimo;
        private zFerramentas.zCaixaValores txtDesconto;
        private zFerramentas.zCaixaValores txtSubtotal;
        private zFerramentas.zBotao btCadeado;
        private DevExpress.Utils.ToolTipController toolTip;
    }
}
