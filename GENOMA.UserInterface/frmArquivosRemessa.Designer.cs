namespace GENOMA.UserInterface
{
    partial class frmArquivosRemessa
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArquivosRemessa));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabArquivos = new DevExpress.XtraTab.XtraTabControl();
            this.tpArqRemessa = new DevExpress.XtraTab.XtraTabPage();
            this.pnImpressos = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProxNumArqRemessa = new zFerramentas.zCaixaCodigoNumerico();
            this.lblDiasParaProtesto = new System.Windows.Forms.Label();
            this.txtDiasParaProtesto = new zFerramentas.zCaixaCodigoNumerico();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.lblFiltrarPor = new System.Windows.Forms.Label();
            this.optIntervalo = new System.Windows.Forms.RadioButton();
            this.optSelecionados = new System.Windows.Forms.RadioButton();
            this.optTodos = new System.Windows.Forms.RadioButton();
            this.chkProtesto = new System.Windows.Forms.CheckBox();
            this.lblE = new System.Windows.Forms.Label();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.lblEntre = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btAbrir = new zFerramentas.zBotao();
            this.btExcluir = new zFerramentas.zBotao();
            this.lvArqRemessa = new System.Windows.Forms.ListView();
            this.lvPath = new System.Windows.Forms.ColumnHeader();
            this.lvIndice = new System.Windows.Forms.ColumnHeader();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.pgbProgresso = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.btLocalizarPastaRemessa = new zFerramentas.zBotao();
            this.txtCaminhoRemessa = new zFerramentas.zCaixaTexto();
            this.cboBancoRemessa = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivos)).BeginInit();
            this.tabArquivos.SuspendLayout();
            this.tpArqRemessa.SuspendLayout();
            this.pnImpressos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabArquivos);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(544, 492);
            this.panelControl1.TabIndex = 6;
            // 
            // tabArquivos
            // 
            this.tabArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabArquivos.Location = new System.Drawing.Point(5, 5);
            this.tabArquivos.Name = "tabArquivos";
            this.tabArquivos.SelectedTabPage = this.tpArqRemessa;
            this.tabArquivos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabArquivos.Size = new System.Drawing.Size(537, 443);
            this.tabArquivos.TabIndex = 603;
            this.tabArquivos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpArqRemessa});
            // 
            // tpArqRemessa
            // 
            this.tpArqRemessa.Controls.Add(this.pnImpressos);
            this.tpArqRemessa.Controls.Add(this.groupControl1);
            this.tpArqRemessa.Controls.Add(this.lblProgresso);
            this.tpArqRemessa.Controls.Add(this.pgbProgresso);
            this.tpArqRemessa.Controls.Add(this.label4);
            this.tpArqRemessa.Controls.Add(this.btLocalizarPastaRemessa);
            this.tpArqRemessa.Controls.Add(this.txtCaminhoRemessa);
            this.tpArqRemessa.Controls.Add(this.cboBancoRemessa);
            this.tpArqRemessa.Controls.Add(this.label2);
            this.tpArqRemessa.Name = "tpArqRemessa";
            this.tpArqRemessa.Padding = new System.Windows.Forms.Padding(16);
            this.tpArqRemessa.Size = new System.Drawing.Size(531, 437);
            this.tpArqRemessa.Text = "Arquivo Remessa";
            // 
            // pnImpressos
            // 
            this.pnImpressos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnImpressos.Controls.Add(this.label5);
            this.pnImpressos.Controls.Add(this.label3);
            this.pnImpressos.Controls.Add(this.txtProxNumArqRemessa);
            this.pnImpressos.Controls.Add(this.lblDiasParaProtesto);
            this.pnImpressos.Controls.Add(this.txtDiasParaProtesto);
            this.pnImpressos.Controls.Add(this.cboFiltrarPor);
            this.pnImpressos.Controls.Add(this.lblFiltrarPor);
            this.pnImpressos.Controls.Add(this.optIntervalo);
            this.pnImpressos.Controls.Add(this.optSelecionados);
            this.pnImpressos.Controls.Add(this.optTodos);
            this.pnImpressos.Controls.Add(this.chkProtesto);
            this.pnImpressos.Controls.Add(this.lblE);
            this.pnImpressos.Controls.Add(this.txtDataFim);
            this.pnImpressos.Controls.Add(this.txtDataIni);
            this.pnImpressos.Controls.Add(this.lblEntre);
            this.pnImpressos.Enabled = false;
            this.pnImpressos.Location = new System.Drawing.Point(9, 46);
            this.pnImpressos.Name = "pnImpressos";
            this.pnImpressos.Size = new System.Drawing.Size(505, 143);
            this.pnImpressos.TabIndex = 645;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label5.Location = new System.Drawing.Point(181, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(311, 13);
            this.label5.TabIndex = 644;
            this.label5.Text = "→ Número sequencial do arquivo que será gerado para remessa.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 643;
            this.label3.Text = "Nº sequencial:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxNumArqRemessa
            // 
            this.txtProxNumArqRemessa.AceitarVazio = true;
            this.txtProxNumArqRemessa.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtProxNumArqRemessa.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtProxNumArqRemessa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProxNumArqRemessa.DisableCaret = false;
            this.txtProxNumArqRemessa.DisableSelection = false;
            this.txtProxNumArqRemessa.EnterToTab = true;
            this.txtProxNumArqRemessa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProxNumArqRemessa.Location = new System.Drawing.Point(111, 7);
            this.txtProxNumArqRemessa.MaxLength = 0;
            this.txtProxNumArqRemessa.Name = "txtProxNumArqRemessa";
            this.txtProxNumArqRemessa.QuantDigitos = 7;
            this.txtProxNumArqRemessa.Size = new System.Drawing.Size(64, 21);
            this.txtProxNumArqRemessa.TabIndex = 1;
            this.txtProxNumArqRemessa.Text = "0000001";
            this.txtProxNumArqRemessa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiasParaProtesto
            // 
            this.lblDiasParaProtesto.AutoSize = true;
            this.lblDiasParaProtesto.Enabled = false;
            this.lblDiasParaProtesto.Location = new System.Drawing.Point(266, 119);
            this.lblDiasParaProtesto.Name = "lblDiasParaProtesto";
            this.lblDiasParaProtesto.Size = new System.Drawing.Size(186, 13);
            this.lblDiasParaProtesto.TabIndex = 641;
            this.lblDiasParaProtesto.Text = "Quantidade de dias após vencimento:";
            // 
            // txtDiasParaProtesto
            // 
            this.txtDiasParaProtesto.AceitarVazio = true;
            this.txtDiasParaProtesto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDiasParaProtesto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDiasParaProtesto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiasParaProtesto.DisableCaret = false;
            this.txtDiasParaProtesto.DisableSelection = false;
            this.txtDiasParaProtesto.Enabled = false;
            this.txtDiasParaProtesto.EnterToTab = true;
            this.txtDiasParaProtesto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasParaProtesto.Location = new System.Drawing.Point(458, 116);
            this.txtDiasParaProtesto.MaxLength = 2;
            this.txtDiasParaProtesto.Name = "txtDiasParaProtesto";
            this.txtDiasParaProtesto.QuantDigitos = 2;
            this.txtDiasParaProtesto.Size = new System.Drawing.Size(24, 21);
            this.txtDiasParaProtesto.TabIndex = 9;
            this.txtDiasParaProtesto.Text = "05";
            this.txtDiasParaProtesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = true;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.Enabled = false;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Vencimento",
            "Emissão",
            "Data do cadastro",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(111, 89);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(153, 21);
            this.cboFiltrarPor.TabIndex = 5;
            // 
            // lblFiltrarPor
            // 
            this.lblFiltrarPor.AutoSize = true;
            this.lblFiltrarPor.Enabled = false;
            this.lblFiltrarPor.Location = new System.Drawing.Point(52, 92);
            this.lblFiltrarPor.Name = "lblFiltrarPor";
            this.lblFiltrarPor.Size = new System.Drawing.Size(53, 13);
            this.lblFiltrarPor.TabIndex = 635;
            this.lblFiltrarPor.Text = "Filtrar por:";
            // 
            // optIntervalo
            // 
            this.optIntervalo.AutoSize = true;
            this.optIntervalo.Location = new System.Drawing.Point(32, 66);
            this.optIntervalo.Name = "optIntervalo";
            this.optIntervalo.Size = new System.Drawing.Size(302, 17);
            this.optIntervalo.TabIndex = 4;
            this.optIntervalo.Text = "Relacionar os títulos com um intervalo de datas específico";
            this.optIntervalo.UseVisualStyleBackColor = true;
            this.optIntervalo.CheckedChanged += new System.EventHandler(this.optIntervalo_CheckedChanged);
            // 
            // optSelecionados
            // 
            this.optSelecionados.AutoSize = true;
            this.optSelecionados.Location = new System.Drawing.Point(32, 50);
            this.optSelecionados.Name = "optSelecionados";
            this.optSelecionados.Size = new System.Drawing.Size(225, 17);
            this.optSelecionados.TabIndex = 3;
            this.optSelecionados.Text = "Relacionar apenas os títulos selecionados";
            this.optSelecionados.UseVisualStyleBackColor = true;
            // 
            // optTodos
            // 
            this.optTodos.AutoSize = true;
            this.optTodos.Checked = true;
            this.optTodos.Location = new System.Drawing.Point(32, 34);
            this.optTodos.Name = "optTodos";
            this.optTodos.Size = new System.Drawing.Size(204, 17);
            this.optTodos.TabIndex = 2;
            this.optTodos.TabStop = true;
            this.optTodos.Text = "Relacionar todos os títulos da relação";
            this.optTodos.UseVisualStyleBackColor = true;
            // 
            // chkProtesto
            // 
            this.chkProtesto.AutoSize = true;
            this.chkProtesto.Location = new System.Drawing.Point(111, 118);
            this.chkProtesto.Name = "chkProtesto";
            this.chkProtesto.Size = new System.Drawing.Size(143, 17);
            this.chkProtesto.TabIndex = 8;
            this.chkProtesto.Text = "Com protesto automático";
            this.chkProtesto.UseVisualStyleBackColor = true;
            this.chkProtesto.CheckedChanged += new System.EventHandler(this.chkProtesto_CheckedChanged);
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.Enabled = false;
            this.lblE.Location = new System.Drawing.Point(388, 92);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(16, 13);
            this.lblE.TabIndex = 6;
            this.lblE.Text = "e:";
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = false;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Enabled = false;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(410, 89);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 7;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = false;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Enabled = false;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(310, 89);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 6;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // lblEntre
            // 
            this.lblEntre.AutoSize = true;
            this.lblEntre.Enabled = false;
            this.lblEntre.Location = new System.Drawing.Point(270, 92);
            this.lblEntre.Name = "lblEntre";
            this.lblEntre.Size = new System.Drawing.Size(34, 13);
            this.lblEntre.TabIndex = 1;
            this.lblEntre.Text = "entre:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.Controls.Add(this.btAbrir);
            this.groupControl1.Controls.Add(this.btExcluir);
            this.groupControl1.Controls.Add(this.lvArqRemessa);
            this.groupControl1.Location = new System.Drawing.Point(16, 275);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(499, 146);
            this.groupControl1.TabIndex = 638;
            this.groupControl1.Text = "Arquivos gerados hoje:";
            // 
            // btAbrir
            // 
            this.btAbrir.BackColor = System.Drawing.Color.Transparent;
            this.btAbrir.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAbrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAbrir.FlatAppearance.BorderSize = 0;
            this.btAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAbrir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbrir.ForeColor = System.Drawing.Color.Navy;
            this.btAbrir.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrir.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrir.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrir.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrir.Location = new System.Drawing.Point(456, 3);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            toolTipTitleItem1.Text = "Abrir local do arquivo";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.toolTip.SetSuperTip(this.btAbrir, superToolTip1);
            this.btAbrir.TabIndex = 10;
            this.btAbrir.UseVisualStyleBackColor = false;
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btExcluir.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btExcluir.FlatAppearance.BorderSize = 0;
            this.btExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btExcluir.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btExcluir.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btExcluir.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btExcluir.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btExcluir.Location = new System.Drawing.Point(478, 3);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            toolTipTitleItem2.Text = "Excluir arquivo";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btExcluir, superToolTip2);
            this.btExcluir.TabIndex = 9;
            this.btExcluir.UseVisualStyleBackColor = false;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // lvArqRemessa
            // 
            this.lvArqRemessa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvArqRemessa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvPath,
            this.lvIndice});
            this.lvArqRemessa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvArqRemessa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvArqRemessa.FullRowSelect = true;
            this.lvArqRemessa.GridLines = true;
            this.lvArqRemessa.HideSelection = false;
            this.lvArqRemessa.Location = new System.Drawing.Point(2, 22);
            this.lvArqRemessa.Name = "lvArqRemessa";
            this.lvArqRemessa.Size = new System.Drawing.Size(495, 122);
            this.lvArqRemessa.TabIndex = 1;
            this.lvArqRemessa.UseCompatibleStateImageBehavior = false;
            this.lvArqRemessa.View = System.Windows.Forms.View.Details;
            // 
            // lvPath
            // 
            this.lvPath.Text = "Nome e local do arquivo";
            this.lvPath.Width = 430;
            // 
            // lvIndice
            // 
            this.lvIndice.Text = "Indice";
            this.lvIndice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvIndice.Width = 45;
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgresso.AutoSize = true;
            this.lblProgresso.Location = new System.Drawing.Point(19, 230);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(60, 13);
            this.lblProgresso.TabIndex = 637;
            this.lblProgresso.Text = "Processo...";
            // 
            // pgbProgresso
            // 
            this.pgbProgresso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pgbProgresso.Location = new System.Drawing.Point(19, 246);
            this.pgbProgresso.Name = "pgbProgresso";
            this.pgbProgresso.Size = new System.Drawing.Size(493, 23);
            this.pgbProgresso.TabIndex = 636;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 13);
            this.label4.TabIndex = 630;
            this.label4.Text = "Local onde será gravado o arquivo de remessa:";
            // 
            // btLocalizarPastaRemessa
            // 
            this.btLocalizarPastaRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btLocalizarPastaRemessa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPastaRemessa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPastaRemessa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPastaRemessa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPastaRemessa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPastaRemessa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPastaRemessa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPastaRemessa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPastaRemessa.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPastaRemessa.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPastaRemessa.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPastaRemessa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPastaRemessa.Location = new System.Drawing.Point(491, 205);
            this.btLocalizarPastaRemessa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPastaRemessa.Name = "btLocalizarPastaRemessa";
            this.btLocalizarPastaRemessa.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarPastaRemessa.TabIndex = 11;
            this.btLocalizarPastaRemessa.UseVisualStyleBackColor = false;
            this.btLocalizarPastaRemessa.Click += new System.EventHandler(this.btLocalizarPastaRemessa_Click);
            // 
            // txtCaminhoRemessa
            // 
            this.txtCaminhoRemessa.AceitarEditar = true;
            this.txtCaminhoRemessa.AceitarVazio = false;
            this.txtCaminhoRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCaminhoRemessa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCaminhoRemessa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCaminhoRemessa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCaminhoRemessa.DisableCaret = false;
            this.txtCaminhoRemessa.DisableSelection = false;
            this.txtCaminhoRemessa.EnterToTab = false;
            this.txtCaminhoRemessa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoRemessa.Location = new System.Drawing.Point(19, 205);
            this.txtCaminhoRemessa.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCaminhoRemessa.Name = "txtCaminhoRemessa";
            this.txtCaminhoRemessa.Size = new System.Drawing.Size(472, 21);
            this.txtCaminhoRemessa.TabIndex = 10;
            // 
            // cboBancoRemessa
            // 
            this.cboBancoRemessa.AceitarIndiceZero = true;
            this.cboBancoRemessa.AceitarVazio = false;
            this.cboBancoRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBancoRemessa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboBancoRemessa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboBancoRemessa.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboBancoRemessa.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboBancoRemessa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBancoRemessa.EnterToTab = true;
            this.cboBancoRemessa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBancoRemessa.FormattingEnabled = true;
            this.cboBancoRemessa.Location = new System.Drawing.Point(120, 19);
            this.cboBancoRemessa.Name = "cboBancoRemessa";
            this.cboBancoRemessa.Size = new System.Drawing.Size(374, 21);
            this.cboBancoRemessa.TabIndex = 0;
            this.cboBancoRemessa.SelectedIndexChanged += new System.EventHandler(this.cboBancoRemessa_SelectedIndexChanged);
            this.cboBancoRemessa.SelectionChangeCommitted += new System.EventHandler(this.cboBancoRemessa_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Banco:";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 448);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(537, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(372, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(453, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(544, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Gerar arquivo remessa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmArquivosRemessa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 534);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArquivosRemessa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar arquivo remessa";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmArquivosRemessa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmArquivosRemessa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivos)).EndInit();
            this.tabArquivos.ResumeLayout(false);
            this.tpArqRemessa.ResumeLayout(false);
            this.tpArqRemessa.PerformLayout();
            this.pnImpressos.ResumeLayout(false);
            this.pnImpressos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabArquivos;
        private DevExpress.XtraTab.XtraTabPage tpArqRemessa;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblE;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaCombo cboBancoRemessa;
        private System.Windows.Forms.Label lblEntre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zBotao btLocalizarPastaRemessa;
        private zFerramentas.zCaixaTexto txtCaminhoRemessa;
        private System.Windows.Forms.CheckBox chkProtesto;
        private System.Windows.Forms.Label lblFiltrarPor;
        private System.Windows.Forms.RadioButton optIntervalo;
        private System.Windows.Forms.RadioButton optSelecionados;
        private System.Windows.Forms.RadioButton optTodos;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.ProgressBar pgbProgresso;
        private System.Windows.Forms.Label lblProgresso;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ListView lvArqRemessa;
        private System.Windows.Forms.ColumnHeader lvIndice;
        private System.Windows.Forms.ColumnHeader lvPath;
        private zFerramentas.zBotao btAbrir;
        private zFerramentas.zBotao btExcluir;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Label lblDiasParaProtesto;
        private zFerramentas.zCaixaCodigoNumerico txtDiasParaProtesto;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaCodigoNumerico txtProxNumArqRemessa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnImpressos;
    }
}
