namespace GENOMA.UserInterface
{
    partial class frmRelatSpedNovo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatSpedNovo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabSPED = new DevExpress.XtraTab.XtraTabControl();
            this.tpSPED = new DevExpress.XtraTab.XtraTabPage();
            this.cboInventario = new zFerramentas.zCaixaCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.chkAssinar = new System.Windows.Forms.CheckBox();
            this.optSPEDPisCofins = new System.Windows.Forms.RadioButton();
            this.optSPEDFiscal = new System.Windows.Forms.RadioButton();
            this.cboCodRec = new zFerramentas.zCaixaCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.optNotasSaida = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.optNotasEntrada = new System.Windows.Forms.CheckBox();
            this.optCuponsFiscais = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriodo = new zFerramentas.zCaixaCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.btLocalizarPasta = new zFerramentas.zBotao();
            this.txtCaminho = new zFerramentas.zCaixaTexto();
            this.cboIncidencia = new zFerramentas.zCaixaCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optPerfilC = new System.Windows.Forms.RadioButton();
            this.optPerfilB = new System.Windows.Forms.RadioButton();
            this.optPerfilA = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.cboAtividade = new zFerramentas.zCaixaCombo();
            this.cboFinalidade = new zFerramentas.zCaixaCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboContabilista = new zFerramentas.zCaixaCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tpAtividade = new DevExpress.XtraTab.XtraTabPage();
            this.lista = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGerarEfd = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPCC = new System.Windows.Forms.Label();
            this.btPCC = new zFerramentas.zBotao();
            this.cboPCC = new zFerramentas.zCaixaCombo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSPED)).BeginInit();
            this.tabSPED.SuspendLayout();
            this.tpSPED.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpAtividade.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabSPED);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(644, 470);
            this.panelControl1.TabIndex = 12;
            // 
            // tabSPED
            // 
            this.tabSPED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSPED.Location = new System.Drawing.Point(5, 5);
            this.tabSPED.Name = "tabSPED";
            this.tabSPED.SelectedTabPage = this.tpSPED;
            this.tabSPED.Size = new System.Drawing.Size(637, 421);
            this.tabSPED.TabIndex = 603;
            this.tabSPED.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSPED,
            this.tpAtividade});
            // 
            // tpSPED
            // 
            this.tpSPED.Controls.Add(this.lblPCC);
            this.tpSPED.Controls.Add(this.btPCC);
            this.tpSPED.Controls.Add(this.cboPCC);
            this.tpSPED.Controls.Add(this.cboInventario);
            this.tpSPED.Controls.Add(this.label11);
            this.tpSPED.Controls.Add(this.chkAssinar);
            this.tpSPED.Controls.Add(this.optSPEDPisCofins);
            this.tpSPED.Controls.Add(this.optSPEDFiscal);
            this.tpSPED.Controls.Add(this.cboCodRec);
            this.tpSPED.Controls.Add(this.label10);
            this.tpSPED.Controls.Add(this.optNotasSaida);
            this.tpSPED.Controls.Add(this.label2);
            this.tpSPED.Controls.Add(this.optNotasEntrada);
            this.tpSPED.Controls.Add(this.optCuponsFiscais);
            this.tpSPED.Controls.Add(this.labelControl1);
            this.tpSPED.Controls.Add(this.cboPeriodo);
            this.tpSPED.Controls.Add(this.label9);
            this.tpSPED.Controls.Add(this.btLocalizarPasta);
            this.tpSPED.Controls.Add(this.txtCaminho);
            this.tpSPED.Controls.Add(this.cboIncidencia);
            this.tpSPED.Controls.Add(this.label8);
            this.tpSPED.Controls.Add(this.panel2);
            this.tpSPED.Controls.Add(this.label7);
            this.tpSPED.Controls.Add(this.lblPeriodo);
            this.tpSPED.Controls.Add(this.cboAtividade);
            this.tpSPED.Controls.Add(this.cboFinalidade);
            this.tpSPED.Controls.Add(this.label5);
            this.tpSPED.Controls.Add(this.label3);
            this.tpSPED.Controls.Add(this.cboContabilista);
            this.tpSPED.Controls.Add(this.label4);
            this.tpSPED.Controls.Add(this.label6);
            this.tpSPED.Name = "tpSPED";
            this.tpSPED.Padding = new System.Windows.Forms.Padding(16);
            this.tpSPED.Size = new System.Drawing.Size(631, 395);
            this.tpSPED.Text = "Relatório SPED";
            // 
            // cboInventario
            // 
            this.cboInventario.AceitarIndiceZero = true;
            this.cboInventario.AceitarVazio = false;
            this.cboInventario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboInventario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboInventario.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboInventario.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboInventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInventario.EnterToTab = true;
            this.cboInventario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInventario.FormattingEnabled = true;
            this.cboInventario.Location = new System.Drawing.Point(431, 167);
            this.cboInventario.Name = "cboInventario";
            this.cboInventario.Size = new System.Drawing.Size(176, 21);
            this.cboInventario.TabIndex = 6;
            this.cboInventario.SelectionChangeCommitted += new System.EventHandler(this.cboInventario_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(332, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 634;
            this.label11.Text = "Período Inventário:";
            // 
            // chkAssinar
            // 
            this.chkAssinar.AutoSize = true;
            this.chkAssinar.Location = new System.Drawing.Point(406, 224);
            this.chkAssinar.Name = "chkAssinar";
            this.chkAssinar.Size = new System.Drawing.Size(201, 17);
            this.chkAssinar.TabIndex = 11;
            this.chkAssinar.Text = "Gerar o arquivo com assinatura EAD.";
            this.chkAssinar.UseVisualStyleBackColor = true;
            // 
            // optSPEDPisCofins
            // 
            this.optSPEDPisCofins.AutoSize = true;
            this.optSPEDPisCofins.Location = new System.Drawing.Point(120, 298);
            this.optSPEDPisCofins.Name = "optSPEDPisCofins";
            this.optSPEDPisCofins.Size = new System.Drawing.Size(121, 17);
            this.optSPEDPisCofins.TabIndex = 13;
            this.optSPEDPisCofins.Text = "SPED Contribuições";
            this.optSPEDPisCofins.UseVisualStyleBackColor = true;
            this.optSPEDPisCofins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Escrituracao_KeyDown);
            // 
            // optSPEDFiscal
            // 
            this.optSPEDFiscal.AutoSize = true;
            this.optSPEDFiscal.Checked = true;
            this.optSPEDFiscal.Location = new System.Drawing.Point(120, 275);
            this.optSPEDFiscal.Name = "optSPEDFiscal";
            this.optSPEDFiscal.Size = new System.Drawing.Size(84, 17);
            this.optSPEDFiscal.TabIndex = 12;
            this.optSPEDFiscal.TabStop = true;
            this.optSPEDFiscal.Text = "SPED Fiscal";
            this.optSPEDFiscal.UseVisualStyleBackColor = true;
            this.optSPEDFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Escrituracao_KeyDown);
            // 
            // cboCodRec
            // 
            this.cboCodRec.AceitarIndiceZero = true;
            this.cboCodRec.AceitarVazio = false;
            this.cboCodRec.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCodRec.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCodRec.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCodRec.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCodRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCodRec.EnterToTab = true;
            this.cboCodRec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCodRec.FormattingEnabled = true;
            this.cboCodRec.Items.AddRange(new object[] {
            "(Selecione)",
            "310 - ICMS - NORMAL",
            "311 - ICMS - IMPORTACAO",
            "312 - ICMS SIMPLES NACIONAL",
            "315 - ICMS - SIMPLES-MS",
            "320 - ICMS ESTIMATIVA",
            "321 - ICMS - DIFERENCA DE ESTIMATIVA",
            "331 - ICMS ST - MEDICAMENTOS",
            "332 - ICMS ST TRANSPORTE",
            "333 - ICMS ST COMERCIO",
            "334 - ICMS TRANSPORTE",
            "335 - ICMS COMBUSTIVEL E LUBRIFICANTES",
            "336 - ICMS GAS NATURAL",
            "337 - ICMS TRANSPORTE DE GAS NATURAL",
            "350 - ICMS DIFERENCA DE ALIQUOTA",
            "355 - ICMS MÍNIMO",
            "356 - ICMS PELAS ENTRADAS",
            "357 - ICMS GARANTIDO",
            "360 - ICMS ACAO FISCALIZ./ESTABELECIMENTO",
            "361 - ICMS ACAO FISC / MERCADORIAS EM TRANSITO",
            "362 - ICMS DIF. PESO GADO EM PE",
            "363 - ICMS - COURO",
            "368 - ICMS AF ESTABELEC/NOTIFICACAO",
            "370 - ICMS PRO-INDUSTRIA",
            "380 - ICMS EVENTUAIS",
            "390 - ICMS - VENDA DIRETA",
            "641 - MULTAS RELATIVAS AO ICMS",
            "651 - JUROS DO ICMS",
            "911 - FIS - FUNDO DE INVESTIMENTOS SOCIAIS",
            "915 - FAAF - FUNDO ESPECIAL DE APOIO AO PROGRAMA DE AJUSTE FISCAL",
            "916 - FIC - FUNDO DE INVESTIMENTOS A CULTURA",
            "917 - FIE - FUNDO DE INVESTIMENTOS AO ESPORTE",
            "918 - ICMS - ADICIONAL"});
            this.cboCodRec.Location = new System.Drawing.Point(120, 140);
            this.cboCodRec.Name = "cboCodRec";
            this.cboCodRec.Size = new System.Drawing.Size(487, 21);
            this.cboCodRec.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 630;
            this.label10.Text = "Código de receita:";
            // 
            // optNotasSaida
            // 
            this.optNotasSaida.AutoSize = true;
            this.optNotasSaida.Checked = true;
            this.optNotasSaida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optNotasSaida.Location = new System.Drawing.Point(328, 321);
            this.optNotasSaida.Name = "optNotasSaida";
            this.optNotasSaida.Size = new System.Drawing.Size(101, 17);
            this.optNotasSaida.TabIndex = 16;
            this.optNotasSaida.Text = "Notas de Saída";
            this.optNotasSaida.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(281, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 628;
            this.label2.Text = "Dados:";
            // 
            // optNotasEntrada
            // 
            this.optNotasEntrada.AutoSize = true;
            this.optNotasEntrada.Checked = true;
            this.optNotasEntrada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optNotasEntrada.Location = new System.Drawing.Point(328, 298);
            this.optNotasEntrada.Name = "optNotasEntrada";
            this.optNotasEntrada.Size = new System.Drawing.Size(109, 17);
            this.optNotasEntrada.TabIndex = 15;
            this.optNotasEntrada.Text = "Notas de Entrada";
            this.optNotasEntrada.UseVisualStyleBackColor = true;
            // 
            // optCuponsFiscais
            // 
            this.optCuponsFiscais.AutoSize = true;
            this.optCuponsFiscais.Checked = true;
            this.optCuponsFiscais.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optCuponsFiscais.Location = new System.Drawing.Point(328, 276);
            this.optCuponsFiscais.Name = "optCuponsFiscais";
            this.optCuponsFiscais.Size = new System.Drawing.Size(97, 17);
            this.optCuponsFiscais.TabIndex = 14;
            this.optCuponsFiscais.Text = "Cupons Fiscais";
            this.optCuponsFiscais.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(19, 248);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(593, 21);
            this.labelControl1.TabIndex = 625;
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.AceitarIndiceZero = true;
            this.cboPeriodo.AceitarVazio = false;
            this.cboPeriodo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPeriodo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboPeriodo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboPeriodo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.EnterToTab = true;
            this.cboPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(120, 167);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(176, 21);
            this.cboPeriodo.TabIndex = 5;
            this.cboPeriodo.Leave += new System.EventHandler(this.cboPeriodo_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 347);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 624;
            this.label9.Text = "Caminho destino:";
            // 
            // btLocalizarPasta
            // 
            this.btLocalizarPasta.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPasta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPasta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPasta.FlatAppearance.BorderSize = 0;
            this.btLocalizarPasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPasta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPasta.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPasta.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPasta.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPasta.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPasta.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarPasta.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPasta.Location = new System.Drawing.Point(586, 344);
            this.btLocalizarPasta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPasta.Name = "btLocalizarPasta";
            this.btLocalizarPasta.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarPasta.TabIndex = 17;
            this.btLocalizarPasta.UseVisualStyleBackColor = false;
            this.btLocalizarPasta.Click += new System.EventHandler(this.btLocalizarPasta_Click);
            // 
            // txtCaminho
            // 
            this.txtCaminho.AceitarEditar = false;
            this.txtCaminho.AceitarVazio = false;
            this.txtCaminho.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCaminho.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCaminho.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCaminho.EnterToTab = false;
            this.txtCaminho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminho.Location = new System.Drawing.Point(120, 344);
            this.txtCaminho.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.Size = new System.Drawing.Size(466, 21);
            this.txtCaminho.TabIndex = 17;
            this.txtCaminho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCaminho_KeyDown);
            // 
            // cboIncidencia
            // 
            this.cboIncidencia.AceitarIndiceZero = true;
            this.cboIncidencia.AceitarVazio = false;
            this.cboIncidencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboIncidencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboIncidencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIncidencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIncidencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncidencia.DropDownWidth = 450;
            this.cboIncidencia.EnterToTab = true;
            this.cboIncidencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIncidencia.FormattingEnabled = true;
            this.cboIncidencia.Items.AddRange(new object[] {
            "1 – Escrituração de operações com incidência exclusivamente no regime não-cumulativo",
            "2 – Escrituração de operações com incidência exclusivamente no regime cumulativo",
            "3 – Escrituração de operações com incidência nos regimes não-cumulativo e cumulativo"});
            this.cboIncidencia.Location = new System.Drawing.Point(120, 86);
            this.cboIncidencia.Name = "cboIncidencia";
            this.cboIncidencia.Size = new System.Drawing.Size(487, 21);
            this.cboIncidencia.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(55, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 621;
            this.label8.Text = "Incidência:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.optPerfilC);
            this.panel2.Controls.Add(this.optPerfilB);
            this.panel2.Controls.Add(this.optPerfilA);
            this.panel2.Location = new System.Drawing.Point(120, 221);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel2.Size = new System.Drawing.Size(115, 21);
            this.panel2.TabIndex = 8;
            // 
            // optPerfilC
            // 
            this.optPerfilC.AutoSize = true;
            this.optPerfilC.Location = new System.Drawing.Point(79, 2);
            this.optPerfilC.Name = "optPerfilC";
            this.optPerfilC.Size = new System.Drawing.Size(32, 17);
            this.optPerfilC.TabIndex = 10;
            this.optPerfilC.Text = "C";
            this.optPerfilC.UseVisualStyleBackColor = true;
            this.optPerfilC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Perfil_KeyDown);
            // 
            // optPerfilB
            // 
            this.optPerfilB.AutoSize = true;
            this.optPerfilB.Location = new System.Drawing.Point(41, 2);
            this.optPerfilB.Name = "optPerfilB";
            this.optPerfilB.Size = new System.Drawing.Size(32, 17);
            this.optPerfilB.TabIndex = 9;
            this.optPerfilB.Text = "B";
            this.optPerfilB.UseVisualStyleBackColor = true;
            this.optPerfilB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Perfil_KeyDown);
            // 
            // optPerfilA
            // 
            this.optPerfilA.AutoSize = true;
            this.optPerfilA.Checked = true;
            this.optPerfilA.Location = new System.Drawing.Point(0, 2);
            this.optPerfilA.Name = "optPerfilA";
            this.optPerfilA.Size = new System.Drawing.Size(32, 17);
            this.optPerfilA.TabIndex = 8;
            this.optPerfilA.TabStop = true;
            this.optPerfilA.Text = "A";
            this.optPerfilA.UseVisualStyleBackColor = true;
            this.optPerfilA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Perfil_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 619;
            this.label7.Text = "Escrituração:";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(66, 170);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodo.TabIndex = 610;
            this.lblPeriodo.Text = "Período:";
            // 
            // cboAtividade
            // 
            this.cboAtividade.AceitarIndiceZero = true;
            this.cboAtividade.AceitarVazio = false;
            this.cboAtividade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtividade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtividade.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtividade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboAtividade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtividade.EnterToTab = true;
            this.cboAtividade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtividade.FormattingEnabled = true;
            this.cboAtividade.Items.AddRange(new object[] {
            "0 – Industrial ou equiparado a industrial",
            "1 – Outros"});
            this.cboAtividade.Location = new System.Drawing.Point(120, 113);
            this.cboAtividade.Name = "cboAtividade";
            this.cboAtividade.Size = new System.Drawing.Size(487, 21);
            this.cboAtividade.TabIndex = 3;
            // 
            // cboFinalidade
            // 
            this.cboFinalidade.AceitarIndiceZero = true;
            this.cboFinalidade.AceitarVazio = false;
            this.cboFinalidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFinalidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFinalidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFinalidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinalidade.EnterToTab = true;
            this.cboFinalidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFinalidade.FormattingEnabled = true;
            this.cboFinalidade.Items.AddRange(new object[] {
            "0 - Remessa do arquivo original",
            "1 - Remessa do arquivo substituto"});
            this.cboFinalidade.Location = new System.Drawing.Point(120, 59);
            this.cboFinalidade.Name = "cboFinalidade";
            this.cboFinalidade.Size = new System.Drawing.Size(487, 21);
            this.cboFinalidade.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 616;
            this.label5.Text = "Atividade:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 612;
            this.label3.Text = "Finalidade:";
            // 
            // cboContabilista
            // 
            this.cboContabilista.AceitarIndiceZero = false;
            this.cboContabilista.AceitarVazio = false;
            this.cboContabilista.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContabilista.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContabilista.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContabilista.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboContabilista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContabilista.EnterToTab = true;
            this.cboContabilista.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContabilista.FormattingEnabled = true;
            this.cboContabilista.Location = new System.Drawing.Point(120, 32);
            this.cboContabilista.Name = "cboContabilista";
            this.cboContabilista.Size = new System.Drawing.Size(487, 21);
            this.cboContabilista.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 614;
            this.label4.Text = "Perfil:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 604;
            this.label6.Text = "Contabilista:";
            // 
            // tpAtividade
            // 
            this.tpAtividade.Controls.Add(this.lista);
            this.tpAtividade.Name = "tpAtividade";
            this.tpAtividade.Padding = new System.Windows.Forms.Padding(8);
            this.tpAtividade.Size = new System.Drawing.Size(631, 359);
            this.tpAtividade.Text = "Atividade";
            // 
            // lista
            // 
            this.lista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lista.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lista.FormattingEnabled = true;
            this.lista.ItemHeight = 17;
            this.lista.Location = new System.Drawing.Point(8, 8);
            this.lista.Name = "lista";
            this.lista.Size = new System.Drawing.Size(615, 343);
            this.lista.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btGerarEfd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 426);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(637, 42);
            this.panel1.TabIndex = 604;
            // 
            // btGerarEfd
            // 
            this.btGerarEfd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGerarEfd.Location = new System.Drawing.Point(552, 9);
            this.btGerarEfd.Name = "btGerarEfd";
            this.btGerarEfd.Size = new System.Drawing.Size(75, 23);
            this.btGerarEfd.TabIndex = 600;
            this.btGerarEfd.Text = "&Gerar EFD";
            this.btGerarEfd.Click += new System.EventHandler(this.btGerarEfd_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(644, 42);
            this.label1.TabIndex = 11;
            this.label1.Text = "Relatório EFD";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCC
            // 
            this.lblPCC.AutoSize = true;
            this.lblPCC.Enabled = false;
            this.lblPCC.Location = new System.Drawing.Point(35, 197);
            this.lblPCC.Name = "lblPCC";
            this.lblPCC.Size = new System.Drawing.Size(79, 13);
            this.lblPCC.TabIndex = 637;
            this.lblPCC.Text = "Conta Contábil:";
            // 
            // btPCC
            // 
            this.btPCC.BackColor = System.Drawing.Color.Transparent;
            this.btPCC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPCC.Enabled = false;
            this.btPCC.FlatAppearance.BorderSize = 0;
            this.btPCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPCC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPCC.ForeColor = System.Drawing.Color.Navy;
            this.btPCC.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPCC.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btPCC.Location = new System.Drawing.Point(586, 194);
            this.btPCC.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btPCC.Name = "btPCC";
            this.btPCC.Size = new System.Drawing.Size(21, 21);
            this.btPCC.TabIndex = 7;
            this.btPCC.UseVisualStyleBackColor = false;
            this.btPCC.Click += new System.EventHandler(this.btPCC_Click);
            // 
            // cboPCC
            // 
            this.cboPCC.AceitarIndiceZero = true;
            this.cboPCC.AceitarVazio = true;
            this.cboPCC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPCC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPCC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPCC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboPCC.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboPCC.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboPCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCC.Enabled = false;
            this.cboPCC.EnterToTab = true;
            this.cboPCC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPCC.FormattingEnabled = true;
            this.cboPCC.ItemHeight = 13;
            this.cboPCC.Location = new System.Drawing.Point(120, 194);
            this.cboPCC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboPCC.Name = "cboPCC";
            this.cboPCC.Size = new System.Drawing.Size(466, 21);
            this.cboPCC.TabIndex = 7;
            // 
            // frmRelatSpedNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 512);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelatSpedNovo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmRelatSped_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmRelatSped_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSPED)).EndInit();
            this.tabSPED.ResumeLayout(false);
            this.tpSPED.ResumeLayout(false);
            this.tpSPED.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tpAtividade.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabSPED;
        private DevExpress.XtraTab.XtraTabPage tpSPED;
        private DevExpress.XtraEditors.SimpleButton btGerarEfd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPeriodo;
        private zFerramentas.zCaixaCombo cboFinalidade;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lista;
        private zFerramentas.zCaixaCombo cboAtividade;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabPage tpAtividade;
        private zFerramentas.zCaixaCombo cboContabilista;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton optPerfilC;
        private System.Windows.Forms.RadioButton optPerfilB;
        private System.Windows.Forms.RadioButton optPerfilA;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private zFerramentas.zCaixaCombo cboIncidencia;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaTexto txtCaminho;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zBotao btLocalizarPasta;
        private zFerramentas.zCaixaCombo cboPeriodo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox optNotasSaida;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox optNotasEntrada;
        private System.Windows.Forms.CheckBox optCuponsFiscais;
        private zFerramentas.zCaixaCombo cboCodRec;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton optSPEDPisCofins;
        private System.Windows.Forms.RadioButton optSPEDFiscal;
        private System.Windows.Forms.CheckBox chkAssinar;
        private zFerramentas.zCaixaCombo cboInventario;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPCC;
        private zFerramentas.zBotao btPCC;
        private zFerramentas.zCaixaCombo cboPCC;
    }
}
