namespace GENOMA.UserInterface
{
    partial class frmTitulosPorGFinanceiro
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosPorGFinanceiro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabCFOP = new DevExpress.XtraTab.XtraTabControl();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label3 = new System.Windows.Forms.Label();
            this.chkExibirCentros = new System.Windows.Forms.CheckBox();
            this.chkSemContaPrevista = new System.Windows.Forms.CheckBox();
            this.cboData = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.chkBaixados = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMesIni = new zFerramentas.zCaixaCombo();
            this.cboMesFim = new zFerramentas.zCaixaCombo();
            this.lblInfoMesIni = new System.Windows.Forms.Label();
            this.txtAno = new zFerramentas.zCaixaNumeros();
            this.lblInfoAno = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkInverterCC = new System.Windows.Forms.LinkLabel();
            this.lnkDesmarcarTodosCC = new System.Windows.Forms.LinkLabel();
            this.lnkMarcarTodosCC = new System.Windows.Forms.LinkLabel();
            this.listaCentros = new System.Windows.Forms.CheckedListBox();
            this.gpRelatContas = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lnkInverterCF = new System.Windows.Forms.LinkLabel();
            this.lnkDesmarcarTodosCF = new System.Windows.Forms.LinkLabel();
            this.lnkMarcarTodosCF = new System.Windows.Forms.LinkLabel();
            this.listaContas = new System.Windows.Forms.CheckedListBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).BeginInit();
            this.tabCFOP.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatContas)).BeginInit();
            this.gpRelatContas.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.panelControl1.Size = new System.Drawing.Size(643, 572);
            this.panelControl1.TabIndex = 8;
            // 
            // tabCFOP
            // 
            this.tabCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCFOP.Location = new System.Drawing.Point(5, 5);
            this.tabCFOP.Name = "tabCFOP";
            this.tabCFOP.SelectedTabPage = this.tpCFOP;
            this.tabCFOP.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCFOP.Size = new System.Drawing.Size(636, 523);
            this.tabCFOP.TabIndex = 603;
            this.tabCFOP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCFOP});
            // 
            // tpCFOP
            // 
            this.tpCFOP.Controls.Add(this.txtDataFim);
            this.tpCFOP.Controls.Add(this.label5);
            this.tpCFOP.Controls.Add(this.txtDataIni);
            this.tpCFOP.Controls.Add(this.label3);
            this.tpCFOP.Controls.Add(this.chkExibirCentros);
            this.tpCFOP.Controls.Add(this.chkSemContaPrevista);
            this.tpCFOP.Controls.Add(this.cboData);
            this.tpCFOP.Controls.Add(this.label2);
            this.tpCFOP.Controls.Add(this.chkBaixados);
            this.tpCFOP.Controls.Add(this.label4);
            this.tpCFOP.Controls.Add(this.cboMesIni);
            this.tpCFOP.Controls.Add(this.cboMesFim);
            this.tpCFOP.Controls.Add(this.lblInfoMesIni);
            this.tpCFOP.Controls.Add(this.txtAno);
            this.tpCFOP.Controls.Add(this.lblInfoAno);
            this.tpCFOP.Controls.Add(this.groupControl1);
            this.tpCFOP.Controls.Add(this.gpRelatContas);
            this.tpCFOP.Controls.Add(this.label17);
            this.tpCFOP.Name = "tpCFOP";
            this.tpCFOP.Padding = new System.Windows.Forms.Padding(16);
            this.tpCFOP.Size = new System.Drawing.Size(630, 517);
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFim.Location = new System.Drawing.Point(322, 415);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(76, 21);
            this.txtDataFim.TabIndex = 613;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            this.txtDataFim.TextChanged += new System.EventHandler(this.Datas_TextChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(299, 415);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label5.Size = new System.Drawing.Size(17, 21);
            this.label5.TabIndex = 612;
            this.label5.Text = "a";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIni.Location = new System.Drawing.Point(217, 415);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(76, 21);
            this.txtDataIni.TabIndex = 611;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0L);
            this.txtDataIni.ValorNullable = null;
            this.txtDataIni.TextChanged += new System.EventHandler(this.Datas_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(52, 415);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label3.Size = new System.Drawing.Size(159, 23);
            this.label3.TabIndex = 610;
            this.label3.Text = "Ou um intervalo de datas:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkExibirCentros
            // 
            this.chkExibirCentros.AutoSize = true;
            this.chkExibirCentros.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirCentros.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.chkExibirCentros.ForeColor = System.Drawing.Color.DimGray;
            this.chkExibirCentros.Location = new System.Drawing.Point(29, 468);
            this.chkExibirCentros.Name = "chkExibirCentros";
            this.chkExibirCentros.Size = new System.Drawing.Size(420, 21);
            this.chkExibirCentros.TabIndex = 609;
            this.chkExibirCentros.Text = "Exibir os centros de custos selecionados no cabeçalho do relatório";
            this.chkExibirCentros.UseVisualStyleBackColor = false;
            // 
            // chkSemContaPrevista
            // 
            this.chkSemContaPrevista.AutoSize = true;
            this.chkSemContaPrevista.BackColor = System.Drawing.Color.Transparent;
            this.chkSemContaPrevista.Checked = true;
            this.chkSemContaPrevista.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSemContaPrevista.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.chkSemContaPrevista.ForeColor = System.Drawing.Color.DimGray;
            this.chkSemContaPrevista.Location = new System.Drawing.Point(206, 446);
            this.chkSemContaPrevista.Name = "chkSemContaPrevista";
            this.chkSemContaPrevista.Size = new System.Drawing.Size(215, 21);
            this.chkSemContaPrevista.TabIndex = 6;
            this.chkSemContaPrevista.Text = "Incluir títulos sem Conta Prevista";
            this.chkSemContaPrevista.UseVisualStyleBackColor = false;
            // 
            // cboData
            // 
            this.cboData.AceitarIndiceZero = true;
            this.cboData.AceitarVazio = true;
            this.cboData.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboData.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboData.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboData.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboData.EnterToTab = true;
            this.cboData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboData.FormattingEnabled = true;
            this.cboData.Items.AddRange(new object[] {
            "Data de Emissão",
            "Vencimento"});
            this.cboData.Location = new System.Drawing.Point(217, 362);
            this.cboData.Name = "cboData";
            this.cboData.Size = new System.Drawing.Size(210, 21);
            this.cboData.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(142, 362);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label2.Size = new System.Drawing.Size(69, 23);
            this.label2.TabIndex = 608;
            this.label2.Text = "Filtrar por:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkBaixados
            // 
            this.chkBaixados.AutoSize = true;
            this.chkBaixados.BackColor = System.Drawing.Color.Transparent;
            this.chkBaixados.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.chkBaixados.ForeColor = System.Drawing.Color.DimGray;
            this.chkBaixados.Location = new System.Drawing.Point(29, 446);
            this.chkBaixados.Name = "chkBaixados";
            this.chkBaixados.Size = new System.Drawing.Size(171, 21);
            this.chkBaixados.TabIndex = 7;
            this.chkBaixados.Text = "Incluir títulos já baixados";
            this.chkBaixados.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(433, 389);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label4.Size = new System.Drawing.Size(17, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "a";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboMesIni
            // 
            this.cboMesIni.AceitarIndiceZero = true;
            this.cboMesIni.AceitarVazio = true;
            this.cboMesIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboMesIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboMesIni.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboMesIni.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesIni.EnterToTab = true;
            this.cboMesIni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboMesIni.FormattingEnabled = true;
            this.cboMesIni.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cboMesIni.Location = new System.Drawing.Point(332, 389);
            this.cboMesIni.Name = "cboMesIni";
            this.cboMesIni.Size = new System.Drawing.Size(95, 21);
            this.cboMesIni.TabIndex = 4;
            // 
            // cboMesFim
            // 
            this.cboMesFim.AceitarIndiceZero = true;
            this.cboMesFim.AceitarVazio = true;
            this.cboMesFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboMesFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboMesFim.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboMesFim.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesFim.EnterToTab = true;
            this.cboMesFim.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboMesFim.FormattingEnabled = true;
            this.cboMesFim.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cboMesFim.Location = new System.Drawing.Point(456, 389);
            this.cboMesFim.Name = "cboMesFim";
            this.cboMesFim.Size = new System.Drawing.Size(95, 21);
            this.cboMesFim.TabIndex = 5;
            // 
            // lblInfoMesIni
            // 
            this.lblInfoMesIni.AutoSize = true;
            this.lblInfoMesIni.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblInfoMesIni.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoMesIni.Location = new System.Drawing.Point(267, 389);
            this.lblInfoMesIni.Name = "lblInfoMesIni";
            this.lblInfoMesIni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoMesIni.Size = new System.Drawing.Size(59, 23);
            this.lblInfoMesIni.TabIndex = 147;
            this.lblInfoMesIni.Text = "e meses:";
            this.lblInfoMesIni.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAno
            // 
            this.txtAno.AceitarVazio = true;
            this.txtAno.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAno.EnterToTab = true;
            this.txtAno.Location = new System.Drawing.Point(217, 389);
            this.txtAno.MaxLength = 4;
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(44, 20);
            this.txtAno.TabIndex = 3;
            // 
            // lblInfoAno
            // 
            this.lblInfoAno.AutoSize = true;
            this.lblInfoAno.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblInfoAno.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoAno.Location = new System.Drawing.Point(59, 389);
            this.lblInfoAno.Name = "lblInfoAno";
            this.lblInfoAno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoAno.Size = new System.Drawing.Size(152, 23);
            this.lblInfoAno.TabIndex = 145;
            this.lblInfoAno.Text = "Informe o ano desejado:";
            this.lblInfoAno.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Location = new System.Drawing.Point(19, 66);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(293, 279);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Relação de Centros de Custos";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lnkInverterCC);
            this.panel1.Controls.Add(this.lnkDesmarcarTodosCC);
            this.panel1.Controls.Add(this.lnkMarcarTodosCC);
            this.panel1.Controls.Add(this.listaCentros);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 22);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(289, 255);
            this.panel1.TabIndex = 0;
            // 
            // lnkInverterCC
            // 
            this.lnkInverterCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkInverterCC.AutoSize = true;
            this.lnkInverterCC.BackColor = System.Drawing.Color.Transparent;
            this.lnkInverterCC.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInverterCC.Location = new System.Drawing.Point(179, 8);
            this.lnkInverterCC.Name = "lnkInverterCC";
            this.lnkInverterCC.Size = new System.Drawing.Size(43, 13);
            this.lnkInverterCC.TabIndex = 15;
            this.lnkInverterCC.TabStop = true;
            this.lnkInverterCC.Tag = "CC";
            this.lnkInverterCC.Text = "Inverter";
            this.lnkInverterCC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Inverter_LinkClicked);
            // 
            // lnkDesmarcarTodosCC
            // 
            this.lnkDesmarcarTodosCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkDesmarcarTodosCC.AutoSize = true;
            this.lnkDesmarcarTodosCC.BackColor = System.Drawing.Color.Transparent;
            this.lnkDesmarcarTodosCC.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDesmarcarTodosCC.Location = new System.Drawing.Point(86, 8);
            this.lnkDesmarcarTodosCC.Name = "lnkDesmarcarTodosCC";
            this.lnkDesmarcarTodosCC.Size = new System.Drawing.Size(87, 13);
            this.lnkDesmarcarTodosCC.TabIndex = 14;
            this.lnkDesmarcarTodosCC.TabStop = true;
            this.lnkDesmarcarTodosCC.Tag = "CC";
            this.lnkDesmarcarTodosCC.Text = "Desmarcar todos";
            this.lnkDesmarcarTodosCC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DesmarcarTodos_LinkClicked);
            // 
            // lnkMarcarTodosCC
            // 
            this.lnkMarcarTodosCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkMarcarTodosCC.AutoSize = true;
            this.lnkMarcarTodosCC.BackColor = System.Drawing.Color.Transparent;
            this.lnkMarcarTodosCC.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMarcarTodosCC.Location = new System.Drawing.Point(11, 8);
            this.lnkMarcarTodosCC.Name = "lnkMarcarTodosCC";
            this.lnkMarcarTodosCC.Size = new System.Drawing.Size(69, 13);
            this.lnkMarcarTodosCC.TabIndex = 13;
            this.lnkMarcarTodosCC.TabStop = true;
            this.lnkMarcarTodosCC.Tag = "CC";
            this.lnkMarcarTodosCC.Text = "Marcar todos";
            this.lnkMarcarTodosCC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MarcarTodos_LinkClicked);
            // 
            // listaCentros
            // 
            this.listaCentros.BackColor = System.Drawing.Color.White;
            this.listaCentros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaCentros.CheckOnClick = true;
            this.listaCentros.ColumnWidth = 209;
            this.listaCentros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listaCentros.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.listaCentros.FormattingEnabled = true;
            this.listaCentros.Location = new System.Drawing.Point(8, 31);
            this.listaCentros.MultiColumn = true;
            this.listaCentros.Name = "listaCentros";
            this.listaCentros.Size = new System.Drawing.Size(273, 216);
            this.listaCentros.TabIndex = 0;
            // 
            // gpRelatContas
            // 
            this.gpRelatContas.Controls.Add(this.panel5);
            this.gpRelatContas.Location = new System.Drawing.Point(318, 66);
            this.gpRelatContas.Name = "gpRelatContas";
            this.gpRelatContas.Size = new System.Drawing.Size(293, 279);
            this.gpRelatContas.TabIndex = 1;
            this.gpRelatContas.Text = "Relação de Contas Financeiras";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.lnkInverterCF);
            this.panel5.Controls.Add(this.lnkDesmarcarTodosCF);
            this.panel5.Controls.Add(this.lnkMarcarTodosCF);
            this.panel5.Controls.Add(this.listaContas);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(8);
            this.panel5.Size = new System.Drawing.Size(289, 255);
            this.panel5.TabIndex = 1;
            // 
            // lnkInverterCF
            // 
            this.lnkInverterCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkInverterCF.AutoSize = true;
            this.lnkInverterCF.BackColor = System.Drawing.Color.Transparent;
            this.lnkInverterCF.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInverterCF.Location = new System.Drawing.Point(179, 8);
            this.lnkInverterCF.Name = "lnkInverterCF";
            this.lnkInverterCF.Size = new System.Drawing.Size(43, 13);
            this.lnkInverterCF.TabIndex = 15;
            this.lnkInverterCF.TabStop = true;
            this.lnkInverterCF.Tag = "CF";
            this.lnkInverterCF.Text = "Inverter";
            this.lnkInverterCF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Inverter_LinkClicked);
            // 
            // lnkDesmarcarTodosCF
            // 
            this.lnkDesmarcarTodosCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkDesmarcarTodosCF.AutoSize = true;
            this.lnkDesmarcarTodosCF.BackColor = System.Drawing.Color.Transparent;
            this.lnkDesmarcarTodosCF.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDesmarcarTodosCF.Location = new System.Drawing.Point(86, 8);
            this.lnkDesmarcarTodosCF.Name = "lnkDesmarcarTodosCF";
            this.lnkDesmarcarTodosCF.Size = new System.Drawing.Size(87, 13);
            this.lnkDesmarcarTodosCF.TabIndex = 14;
            this.lnkDesmarcarTodosCF.TabStop = true;
            this.lnkDesmarcarTodosCF.Tag = "CF";
            this.lnkDesmarcarTodosCF.Text = "Desmarcar todos";
            this.lnkDesmarcarTodosCF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DesmarcarTodos_LinkClicked);
            // 
            // lnkMarcarTodosCF
            // 
            this.lnkMarcarTodosCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkMarcarTodosCF.AutoSize = true;
            this.lnkMarcarTodosCF.BackColor = System.Drawing.Color.Transparent;
            this.lnkMarcarTodosCF.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMarcarTodosCF.Location = new System.Drawing.Point(11, 8);
            this.lnkMarcarTodosCF.Name = "lnkMarcarTodosCF";
            this.lnkMarcarTodosCF.Size = new System.Drawing.Size(69, 13);
            this.lnkMarcarTodosCF.TabIndex = 13;
            this.lnkMarcarTodosCF.TabStop = true;
            this.lnkMarcarTodosCF.Tag = "CF";
            this.lnkMarcarTodosCF.Text = "Marcar todos";
            this.lnkMarcarTodosCF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MarcarTodos_LinkClicked);
            // 
            // listaContas
            // 
            this.listaContas.BackColor = System.Drawing.Color.White;
            this.listaContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaContas.CheckOnClick = true;
            this.listaContas.ColumnWidth = 209;
            this.listaContas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listaContas.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.listaContas.FormattingEnabled = true;
            this.listaContas.Location = new System.Drawing.Point(8, 31);
            this.listaContas.MultiColumn = true;
            this.listaContas.Name = "listaContas";
            this.listaContas.Size = new System.Drawing.Size(273, 216);
            this.listaContas.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label17.ForeColor = System.Drawing.Color.Gray;
            this.label17.Location = new System.Drawing.Point(16, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(416, 34);
            this.label17.TabIndex = 139;
            this.label17.Text = "Selecione os centros de custos, as contas financeiras e o período que\r\ndeverão se" +
    "r consideradas no relatório e em seguida, clique em Ok.";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 528);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(636, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(471, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(552, 9);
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
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(643, 42);
            this.label1.TabIndex = 7;
            this.label1.Text = "Títulos a Pagar por Grupo Financeiro";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmTitulosPorGFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 614);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosPorGFinanceiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Títulos a Pagar por Grupo Financeiro";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmResultado_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmResultado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).EndInit();
            this.tabCFOP.ResumeLayout(false);
            this.tpCFOP.ResumeLayout(false);
            this.tpCFOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatContas)).EndInit();
            this.gpRelatContas.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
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
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.GroupControl gpRelatContas;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.CheckedListBox listaContas;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckedListBox listaCentros;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaCombo cboMesIni;
        private zFerramentas.zCaixaCombo cboMesFim;
        private System.Windows.Forms.Label lblInfoMesIni;
        private zFerramentas.zCaixaNumeros txtAno;
        private System.Windows.Forms.Label lblInfoAno;
        private zFerramentas.zCaixaCombo cboData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkBaixados;
        private System.Windows.Forms.CheckBox chkSemContaPrevista;
        private System.Windows.Forms.LinkLabel lnkInverterCC;
        private System.Windows.Forms.LinkLabel lnkDesmarcarTodosCC;
        private System.Windows.Forms.LinkLabel lnkMarcarTodosCC;
        private System.Windows.Forms.LinkLabel lnkInverterCF;
        private System.Windows.Forms.LinkLabel lnkDesmarcarTodosCF;
        private System.Windows.Forms.LinkLabel lnkMarcarTodosCF;
        private System.Windows.Forms.CheckBox chkExibirCentros;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaDatas txtDataIni;
    }
}
