namespace GENOMA.UserInterface
{
    partial class frmAtendimentosPorAtendente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentosPorAtendente));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.gpValores = new DevExpress.XtraEditors.GroupControl();
            this.pnValores = new System.Windows.Forms.Panel();
            this.optTipo = new System.Windows.Forms.RadioButton();
            this.optClassificacao = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.gpDetalhes = new DevExpress.XtraEditors.GroupControl();
            this.pnDetalhes = new System.Windows.Forms.Panel();
            this.lblAgruparCliente = new System.Windows.Forms.Label();
            this.chkAgruparCliente = new System.Windows.Forms.CheckBox();
            this.cboOrdem = new zFerramentas.zCaixaCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFechados = new System.Windows.Forms.CheckBox();
            this.chkFaturados = new System.Windows.Forms.CheckBox();
            this.chkAbertos = new System.Windows.Forms.CheckBox();
            this.gpAtendentes = new DevExpress.XtraEditors.GroupControl();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.pnAtendentes = new System.Windows.Forms.Panel();
            this.listaAtendentes = new System.Windows.Forms.CheckedListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpValores)).BeginInit();
            this.gpValores.SuspendLayout();
            this.pnValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetalhes)).BeginInit();
            this.gpDetalhes.SuspendLayout();
            this.pnDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtendentes)).BeginInit();
            this.gpAtendentes.SuspendLayout();
            this.pnAtendentes.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(806, 440);
            this.panelControl1.TabIndex = 6;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpDetalhes;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(799, 391);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDetalhes});
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.gpValores);
            this.tpDetalhes.Controls.Add(this.gpDetalhes);
            this.tpDetalhes.Controls.Add(this.gpAtendentes);
            this.tpDetalhes.Controls.Add(this.label15);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new System.Windows.Forms.Padding(16);
            this.tpDetalhes.Size = new System.Drawing.Size(793, 385);
            // 
            // gpValores
            // 
            this.gpValores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpValores.Appearance.BackColor = System.Drawing.Color.White;
            this.gpValores.Appearance.Options.UseBackColor = true;
            this.gpValores.Controls.Add(this.pnValores);
            this.gpValores.Location = new System.Drawing.Point(592, 61);
            this.gpValores.Name = "gpValores";
            this.gpValores.Size = new System.Drawing.Size(182, 302);
            this.gpValores.TabIndex = 146;
            this.gpValores.Text = "Separação de valores:";
            // 
            // pnValores
            // 
            this.pnValores.Controls.Add(this.optTipo);
            this.pnValores.Controls.Add(this.optClassificacao);
            this.pnValores.Controls.Add(this.label9);
            this.pnValores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnValores.Location = new System.Drawing.Point(2, 22);
            this.pnValores.Name = "pnValores";
            this.pnValores.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnValores.Size = new System.Drawing.Size(178, 278);
            this.pnValores.TabIndex = 0;
            // 
            // optTipo
            // 
            this.optTipo.AutoSize = true;
            this.optTipo.Checked = true;
            this.optTipo.Location = new System.Drawing.Point(19, 67);
            this.optTipo.Name = "optTipo";
            this.optTipo.Size = new System.Drawing.Size(46, 17);
            this.optTipo.TabIndex = 148;
            this.optTipo.TabStop = true;
            this.optTipo.Text = "Tipo";
            this.optTipo.UseVisualStyleBackColor = true;
            // 
            // optClassificacao
            // 
            this.optClassificacao.AutoSize = true;
            this.optClassificacao.Location = new System.Drawing.Point(19, 44);
            this.optClassificacao.Name = "optClassificacao";
            this.optClassificacao.Size = new System.Drawing.Size(87, 17);
            this.optClassificacao.TabIndex = 147;
            this.optClassificacao.Text = "Classificação";
            this.optClassificacao.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(16, 8);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label9.Size = new System.Drawing.Size(145, 33);
            this.label9.TabIndex = 146;
            this.label9.Text = "Imprimir separado por:";
            // 
            // gpDetalhes
            // 
            this.gpDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpDetalhes.Appearance.BackColor = System.Drawing.Color.White;
            this.gpDetalhes.Appearance.Options.UseBackColor = true;
            this.gpDetalhes.Controls.Add(this.pnDetalhes);
            this.gpDetalhes.Location = new System.Drawing.Point(367, 61);
            this.gpDetalhes.Name = "gpDetalhes";
            this.gpDetalhes.Size = new System.Drawing.Size(219, 302);
            this.gpDetalhes.TabIndex = 0;
            this.gpDetalhes.Text = "Detalhes para o relatório:";
            // 
            // pnDetalhes
            // 
            this.pnDetalhes.Controls.Add(this.lblAgruparCliente);
            this.pnDetalhes.Controls.Add(this.chkAgruparCliente);
            this.pnDetalhes.Controls.Add(this.cboOrdem);
            this.pnDetalhes.Controls.Add(this.label4);
            this.pnDetalhes.Controls.Add(this.label3);
            this.pnDetalhes.Controls.Add(this.txtDataFim);
            this.pnDetalhes.Controls.Add(this.txtDataIni);
            this.pnDetalhes.Controls.Add(this.label2);
            this.pnDetalhes.Controls.Add(this.label1);
            this.pnDetalhes.Controls.Add(this.chkFechados);
            this.pnDetalhes.Controls.Add(this.chkFaturados);
            this.pnDetalhes.Controls.Add(this.chkAbertos);
            this.pnDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhes.Location = new System.Drawing.Point(2, 22);
            this.pnDetalhes.Name = "pnDetalhes";
            this.pnDetalhes.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnDetalhes.Size = new System.Drawing.Size(215, 278);
            this.pnDetalhes.TabIndex = 0;
            // 
            // lblAgruparCliente
            // 
            this.lblAgruparCliente.ForeColor = System.Drawing.Color.Maroon;
            this.lblAgruparCliente.Location = new System.Drawing.Point(19, 240);
            this.lblAgruparCliente.Name = "lblAgruparCliente";
            this.lblAgruparCliente.Size = new System.Drawing.Size(177, 30);
            this.lblAgruparCliente.TabIndex = 153;
            this.lblAgruparCliente.Text = "Este recurso irá ocultar as colunas:\r\nOcorrência e Nº do Atendimento.";
            this.lblAgruparCliente.Visible = false;
            // 
            // chkAgruparCliente
            // 
            this.chkAgruparCliente.AutoSize = true;
            this.chkAgruparCliente.Location = new System.Drawing.Point(19, 220);
            this.chkAgruparCliente.Name = "chkAgruparCliente";
            this.chkAgruparCliente.Size = new System.Drawing.Size(161, 17);
            this.chkAgruparCliente.TabIndex = 6;
            this.chkAgruparCliente.Text = "Imprimir agrupado por cliente";
            this.chkAgruparCliente.UseVisualStyleBackColor = true;
            this.chkAgruparCliente.CheckedChanged += new System.EventHandler(this.chkAgruparCliente_CheckedChanged);
            // 
            // cboOrdem
            // 
            this.cboOrdem.AceitarIndiceZero = true;
            this.cboOrdem.AceitarVazio = false;
            this.cboOrdem.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboOrdem.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboOrdem.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboOrdem.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrdem.EnterToTab = true;
            this.cboOrdem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrdem.FormattingEnabled = true;
            this.cboOrdem.Items.AddRange(new object[] {
            "Data de ocorrência",
            "Nº do atendimento",
            "Identificação",
            "Nome",
            "Total"});
            this.cboOrdem.Location = new System.Drawing.Point(19, 183);
            this.cboOrdem.Name = "cboOrdem";
            this.cboOrdem.Size = new System.Drawing.Size(177, 21);
            this.cboOrdem.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(16, 147);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label4.Size = new System.Drawing.Size(113, 33);
            this.label4.TabIndex = 151;
            this.label4.Text = "Coluna a ordenar:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(101, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 150;
            this.label3.Text = "à";
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = false;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(120, 123);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(76, 21);
            this.txtDataFim.TabIndex = 4;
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
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(19, 123);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(76, 21);
            this.txtDataIni.TabIndex = 3;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(16, 87);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label2.Size = new System.Drawing.Size(142, 33);
            this.label2.TabIndex = 147;
            this.label2.Text = "Período de ocorrência:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label1.Size = new System.Drawing.Size(155, 33);
            this.label1.TabIndex = 146;
            this.label1.Text = "Status dos atendimentos:";
            // 
            // chkFechados
            // 
            this.chkFechados.AutoSize = true;
            this.chkFechados.Checked = true;
            this.chkFechados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFechados.Location = new System.Drawing.Point(19, 67);
            this.chkFechados.Name = "chkFechados";
            this.chkFechados.Size = new System.Drawing.Size(73, 17);
            this.chkFechados.TabIndex = 1;
            this.chkFechados.Text = "Fechados";
            this.chkFechados.UseVisualStyleBackColor = true;
            // 
            // chkFaturados
            // 
            this.chkFaturados.AutoSize = true;
            this.chkFaturados.Checked = true;
            this.chkFaturados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaturados.Location = new System.Drawing.Point(123, 44);
            this.chkFaturados.Name = "chkFaturados";
            this.chkFaturados.Size = new System.Drawing.Size(73, 17);
            this.chkFaturados.TabIndex = 2;
            this.chkFaturados.Text = "Faturados";
            this.chkFaturados.UseVisualStyleBackColor = true;
            // 
            // chkAbertos
            // 
            this.chkAbertos.AutoSize = true;
            this.chkAbertos.Location = new System.Drawing.Point(19, 44);
            this.chkAbertos.Name = "chkAbertos";
            this.chkAbertos.Size = new System.Drawing.Size(62, 17);
            this.chkAbertos.TabIndex = 0;
            this.chkAbertos.Text = "Abertos";
            this.chkAbertos.UseVisualStyleBackColor = true;
            // 
            // gpAtendentes
            // 
            this.gpAtendentes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpAtendentes.Appearance.BackColor = System.Drawing.Color.White;
            this.gpAtendentes.Appearance.Options.UseBackColor = true;
            this.gpAtendentes.Controls.Add(this.chkTodos);
            this.gpAtendentes.Controls.Add(this.pnAtendentes);
            this.gpAtendentes.Location = new System.Drawing.Point(19, 61);
            this.gpAtendentes.Name = "gpAtendentes";
            this.gpAtendentes.Size = new System.Drawing.Size(342, 302);
            this.gpAtendentes.TabIndex = 6;
            this.gpAtendentes.Text = "    Atendentes:";
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkTodos.Location = new System.Drawing.Point(5, 4);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(15, 14);
            this.chkTodos.TabIndex = 8;
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnAtendentes
            // 
            this.pnAtendentes.Controls.Add(this.listaAtendentes);
            this.pnAtendentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAtendentes.Location = new System.Drawing.Point(2, 22);
            this.pnAtendentes.Name = "pnAtendentes";
            this.pnAtendentes.Padding = new System.Windows.Forms.Padding(8);
            this.pnAtendentes.Size = new System.Drawing.Size(338, 278);
            this.pnAtendentes.TabIndex = 6;
            // 
            // listaAtendentes
            // 
            this.listaAtendentes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendentes.CheckOnClick = true;
            this.listaAtendentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendentes.FormattingEnabled = true;
            this.listaAtendentes.Location = new System.Drawing.Point(8, 8);
            this.listaAtendentes.Name = "listaAtendentes";
            this.listaAtendentes.Size = new System.Drawing.Size(322, 262);
            this.listaAtendentes.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(16, 16);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.label15.Size = new System.Drawing.Size(418, 42);
            this.label15.TabIndex = 145;
            this.label15.Text = "Selecione abaixo as opções desejadas e clique no botão imprimir.\r\nSerá gerado um " +
    "relatório individual para cada atendente selecionado.";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btImprimir);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 396);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(799, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Location = new System.Drawing.Point(634, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 600;
            this.btImprimir.Text = "I&mprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(715, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 601;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(806, 42);
            this.lblTitulo.TabIndex = 5;
            this.lblTitulo.Text = "Atendimentos por Atendente";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAtendimentosPorAtendente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 482);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentosPorAtendente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimentos por Atendente";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimentosPorAtendente_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAtendimentosPorAtendente_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            this.tpDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpValores)).EndInit();
            this.gpValores.ResumeLayout(false);
            this.pnValores.ResumeLayout(false);
            this.pnValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetalhes)).EndInit();
            this.gpDetalhes.ResumeLayout(false);
            this.pnDetalhes.ResumeLayout(false);
            this.pnDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtendentes)).EndInit();
            this.gpAtendentes.ResumeLayout(false);
            this.gpAtendentes.PerformLayout();
            this.pnAtendentes.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.GroupControl gpAtendentes;
        private System.Windows.Forms.Panel pnAtendentes;
        private DevExpress.XtraEditors.GroupControl gpDetalhes;
        private System.Windows.Forms.Panel pnDetalhes;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkFechados;
        private System.Windows.Forms.CheckBox chkFaturados;
        private System.Windows.Forms.CheckBox chkAbertos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox listaAtendentes;
        private zFerramentas.zCaixaCombo cboOrdem;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Label lblAgruparCliente;
        private System.Windows.Forms.CheckBox chkAgruparCliente;
        private DevExpress.XtraEditors.GroupControl gpValores;
        private System.Windows.Forms.Panel pnValores;
        private System.Windows.Forms.RadioButton optTipo;
        private System.Windows.Forms.RadioButton optClassificacao;
        private System.Windows.Forms.Label label9;
    }
}
