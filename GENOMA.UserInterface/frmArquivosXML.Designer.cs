namespace GENOMA.UserInterface
{
    partial class frmArquivosXML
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArquivosXML));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabArquivosXml = new DevExpress.XtraTab.XtraTabControl();
            this.tabEnvioManual = new DevExpress.XtraTab.XtraTabPage();
            this.txtDestinatarioEmailManual = new System.Windows.Forms.TextBox();
            this.btEnviarEmailManual = new DevExpress.XtraEditors.SimpleButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAnoEnvioManual = new zFerramentas.zCaixaCodigoNumerico();
            this.cboMesEnvioManual = new zFerramentas.zCaixaCombo();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tpRecuperarArquivosXml = new DevExpress.XtraTab.XtraTabPage();
            this.pnGeral = new System.Windows.Forms.Panel();
            this.chkCanceladas = new System.Windows.Forms.CheckBox();
            this.chkAutorizadas = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkFornec = new System.Windows.Forms.CheckBox();
            this.chk65 = new System.Windows.Forms.CheckBox();
            this.chk55 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btLocalizarPasta = new zFerramentas.zBotao();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLocal = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.lblA = new System.Windows.Forms.Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.lblDe = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSelPeriodo = new System.Windows.Forms.RadioButton();
            this.chkTodas = new System.Windows.Forms.RadioButton();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            this.tpEnvioAutomatico = new DevExpress.XtraTab.XtraTabPage();
            this.pnEditarContabilista = new System.Windows.Forms.Panel();
            this.btnEditarContabilista = new System.Windows.Forms.PictureBox();
            this.btnSendMail = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNomeComputador = new System.Windows.Forms.TextBox();
            this.btnAtivarDesativarEnvioAutomatico = new DevExpress.XtraEditors.SimpleButton();
            this.chkGravarArquivosEmPasta = new System.Windows.Forms.CheckBox();
            this.btnProcurarCaminho = new zFerramentas.zBotao();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCaminhoArquivo = new zFerramentas.zCaixaTexto();
            this.txtDestinatarioXmlAutomatico = new System.Windows.Forms.TextBox();
            this.chkFornecedor_Automatico = new System.Windows.Forms.CheckBox();
            this.chkNfce_Automatico = new System.Windows.Forms.CheckBox();
            this.chkNfe_Automatico = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkCanceladas_Automatico = new System.Windows.Forms.CheckBox();
            this.chkAutorizadas_Automatico = new System.Windows.Forms.CheckBox();
            this.lblAtivarDesativar = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkUsaEmailContador = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.controleRecorrenciaComponentes = new GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml.ControleRecorrenciaComponentes();
            this.chkUsarEsteComputador = new System.Windows.Forms.CheckBox();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btIniciar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivosXml)).BeginInit();
            this.tabArquivosXml.SuspendLayout();
            this.tabEnvioManual.SuspendLayout();
            this.tpRecuperarArquivosXml.SuspendLayout();
            this.pnGeral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpEnvioAutomatico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarContabilista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendMail)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabArquivosXml);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(627, 458);
            this.panelControl1.TabIndex = 8;
            // 
            // tabArquivosXml
            // 
            this.tabArquivosXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabArquivosXml.Location = new System.Drawing.Point(5, 5);
            this.tabArquivosXml.Name = "tabArquivosXml";
            this.tabArquivosXml.SelectedTabPage = this.tabEnvioManual;
            this.tabArquivosXml.Size = new System.Drawing.Size(620, 409);
            this.tabArquivosXml.TabIndex = 603;
            this.tabArquivosXml.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRecuperarArquivosXml,
            this.tabEnvioManual,
            this.tpEnvioAutomatico});
            this.tabArquivosXml.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabArquivosXml_SelectedPageChanged);
            // 
            // tabEnvioManual
            // 
            this.tabEnvioManual.Controls.Add(this.txtDestinatarioEmailManual);
            this.tabEnvioManual.Controls.Add(this.btEnviarEmailManual);
            this.tabEnvioManual.Controls.Add(this.label15);
            this.tabEnvioManual.Controls.Add(this.label18);
            this.tabEnvioManual.Controls.Add(this.label16);
            this.tabEnvioManual.Controls.Add(this.txtAnoEnvioManual);
            this.tabEnvioManual.Controls.Add(this.cboMesEnvioManual);
            this.tabEnvioManual.Controls.Add(this.label14);
            this.tabEnvioManual.Controls.Add(this.label12);
            this.tabEnvioManual.Controls.Add(this.label13);
            this.tabEnvioManual.Name = "tabEnvioManual";
            this.tabEnvioManual.Size = new System.Drawing.Size(614, 383);
            this.tabEnvioManual.Text = "Enviar XML Por Email";
            // 
            // txtDestinatarioEmailManual
            // 
            this.txtDestinatarioEmailManual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDestinatarioEmailManual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinatarioEmailManual.Location = new System.Drawing.Point(26, 170);
            this.txtDestinatarioEmailManual.MaxLength = 70;
            this.txtDestinatarioEmailManual.Name = "txtDestinatarioEmailManual";
            this.txtDestinatarioEmailManual.Size = new System.Drawing.Size(358, 21);
            this.txtDestinatarioEmailManual.TabIndex = 651;
            // 
            // btEnviarEmailManual
            // 
            this.btEnviarEmailManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEnviarEmailManual.Image = global::GENOMA.UserInterface.Properties.Resources.enviarEmail;
            this.btEnviarEmailManual.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btEnviarEmailManual.Location = new System.Drawing.Point(510, 155);
            this.btEnviarEmailManual.Name = "btEnviarEmailManual";
            this.btEnviarEmailManual.Size = new System.Drawing.Size(67, 36);
            this.btEnviarEmailManual.TabIndex = 650;
            this.btEnviarEmailManual.Text = "Enviar Email";
            this.btEnviarEmailManual.Click += new System.EventHandler(this.btEnviarEmailManual_Click);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(26, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(353, 21);
            this.label15.TabIndex = 623;
            this.label15.Text = "Os Modelos e Status dos XMLs enviados serão:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(62, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(155, 69);
            this.label18.TabIndex = 623;
            this.label18.Text = "MODELOS:\r\n✓ NF-e (55)\r\n✓ NFC-e (65)\r\n✓ Notas de Fornecedor";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Gray;
            this.label16.Location = new System.Drawing.Point(260, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 51);
            this.label16.TabIndex = 623;
            this.label16.Text = "STATUS:\r\n✓ Autorizadas (AU)\r\n✓ Canceladas (CA)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnoEnvioManual
            // 
            this.txtAnoEnvioManual.AceitarVazio = false;
            this.txtAnoEnvioManual.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtAnoEnvioManual.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtAnoEnvioManual.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnoEnvioManual.DisableCaret = false;
            this.txtAnoEnvioManual.DisableSelection = false;
            this.txtAnoEnvioManual.EnterToTab = true;
            this.txtAnoEnvioManual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnoEnvioManual.Location = new System.Drawing.Point(471, 170);
            this.txtAnoEnvioManual.MaxLength = 4;
            this.txtAnoEnvioManual.Name = "txtAnoEnvioManual";
            this.txtAnoEnvioManual.QuantDigitos = 2;
            this.txtAnoEnvioManual.Size = new System.Drawing.Size(33, 21);
            this.txtAnoEnvioManual.TabIndex = 622;
            this.txtAnoEnvioManual.Text = "2022";
            this.txtAnoEnvioManual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboMesEnvioManual
            // 
            this.cboMesEnvioManual.AceitarIndiceZero = true;
            this.cboMesEnvioManual.AceitarVazio = false;
            this.cboMesEnvioManual.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.cboMesEnvioManual.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.cboMesEnvioManual.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMesEnvioManual.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesEnvioManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesEnvioManual.EnterToTab = true;
            this.cboMesEnvioManual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMesEnvioManual.Items.AddRange(new object[] {
            "Mensal",
            "Quinzenal",
            "Semanal"});
            this.cboMesEnvioManual.Location = new System.Drawing.Point(390, 170);
            this.cboMesEnvioManual.Name = "cboMesEnvioManual";
            this.cboMesEnvioManual.Size = new System.Drawing.Size(75, 21);
            this.cboMesEnvioManual.TabIndex = 621;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Gray;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label14.Location = new System.Drawing.Point(26, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(358, 15);
            this.label14.TabIndex = 620;
            this.label14.Text = "EMAIL DESTINATÁRIO";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gray;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label12.Location = new System.Drawing.Point(471, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 15);
            this.label12.TabIndex = 620;
            this.label12.Text = "ANO";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label13.Location = new System.Drawing.Point(390, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 15);
            this.label13.TabIndex = 620;
            this.label13.Text = "MÊS";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tpRecuperarArquivosXml
            // 
            this.tpRecuperarArquivosXml.Controls.Add(this.pnGeral);
            this.tpRecuperarArquivosXml.Controls.Add(this.lblProcesso);
            this.tpRecuperarArquivosXml.Controls.Add(this.label17);
            this.tpRecuperarArquivosXml.Controls.Add(this.pbProgresso);
            this.tpRecuperarArquivosXml.Name = "tpRecuperarArquivosXml";
            this.tpRecuperarArquivosXml.Padding = new System.Windows.Forms.Padding(8);
            this.tpRecuperarArquivosXml.Size = new System.Drawing.Size(614, 383);
            this.tpRecuperarArquivosXml.Text = "Recuperar Arquivos XML";
            // 
            // pnGeral
            // 
            this.pnGeral.Controls.Add(this.chkCanceladas);
            this.pnGeral.Controls.Add(this.chkAutorizadas);
            this.pnGeral.Controls.Add(this.label4);
            this.pnGeral.Controls.Add(this.panel1);
            this.pnGeral.Controls.Add(this.btLocalizarPasta);
            this.pnGeral.Controls.Add(this.label6);
            this.pnGeral.Controls.Add(this.txtLocal);
            this.pnGeral.Controls.Add(this.label5);
            this.pnGeral.Controls.Add(this.txtDataFim);
            this.pnGeral.Controls.Add(this.lblA);
            this.pnGeral.Controls.Add(this.txtDataIni);
            this.pnGeral.Controls.Add(this.lblDe);
            this.pnGeral.Controls.Add(this.label2);
            this.pnGeral.Controls.Add(this.chkSelPeriodo);
            this.pnGeral.Controls.Add(this.chkTodas);
            this.pnGeral.Location = new System.Drawing.Point(11, 70);
            this.pnGeral.Name = "pnGeral";
            this.pnGeral.Size = new System.Drawing.Size(586, 255);
            this.pnGeral.TabIndex = 154;
            // 
            // chkCanceladas
            // 
            this.chkCanceladas.AutoSize = true;
            this.chkCanceladas.Checked = true;
            this.chkCanceladas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanceladas.Location = new System.Drawing.Point(35, 155);
            this.chkCanceladas.Name = "chkCanceladas";
            this.chkCanceladas.Size = new System.Drawing.Size(105, 17);
            this.chkCanceladas.TabIndex = 155;
            this.chkCanceladas.Text = "CA - Canceladas";
            this.chkCanceladas.UseVisualStyleBackColor = true;
            // 
            // chkAutorizadas
            // 
            this.chkAutorizadas.AutoSize = true;
            this.chkAutorizadas.Checked = true;
            this.chkAutorizadas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutorizadas.Location = new System.Drawing.Point(35, 132);
            this.chkAutorizadas.Name = "chkAutorizadas";
            this.chkAutorizadas.Size = new System.Drawing.Size(105, 17);
            this.chkAutorizadas.TabIndex = 154;
            this.chkAutorizadas.Text = "AU - Autorizadas";
            this.chkAutorizadas.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(19, 99);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label4.Size = new System.Drawing.Size(182, 30);
            this.label4.TabIndex = 152;
            this.label4.Text = "Escolha os status desejados:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkFornec);
            this.panel1.Controls.Add(this.chk65);
            this.panel1.Controls.Add(this.chk55);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(383, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(203, 109);
            this.panel1.TabIndex = 6;
            // 
            // chkFornec
            // 
            this.chkFornec.AutoSize = true;
            this.chkFornec.Location = new System.Drawing.Point(35, 76);
            this.chkFornec.Name = "chkFornec";
            this.chkFornec.Size = new System.Drawing.Size(126, 17);
            this.chkFornec.TabIndex = 159;
            this.chkFornec.Text = "Notas de Fornecedor";
            this.chkFornec.UseVisualStyleBackColor = true;
            // 
            // chk65
            // 
            this.chk65.AutoSize = true;
            this.chk65.Checked = true;
            this.chk65.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk65.Location = new System.Drawing.Point(35, 53);
            this.chk65.Name = "chk65";
            this.chk65.Size = new System.Drawing.Size(77, 17);
            this.chk65.TabIndex = 157;
            this.chk65.Text = "65 - NFC-e";
            this.chk65.UseVisualStyleBackColor = true;
            // 
            // chk55
            // 
            this.chk55.AutoSize = true;
            this.chk55.Checked = true;
            this.chk55.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk55.Location = new System.Drawing.Point(35, 30);
            this.chk55.Name = "chk55";
            this.chk55.Size = new System.Drawing.Size(70, 17);
            this.chk55.TabIndex = 156;
            this.chk55.Text = "55 - NF-e";
            this.chk55.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 4);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.label3.Size = new System.Drawing.Size(150, 22);
            this.label3.TabIndex = 147;
            this.label3.Text = "Modelo do documento:";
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
            this.btLocalizarPasta.Location = new System.Drawing.Point(536, 208);
            this.btLocalizarPasta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPasta.Name = "btLocalizarPasta";
            this.btLocalizarPasta.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarPasta.TabIndex = 5;
            this.btLocalizarPasta.UseVisualStyleBackColor = false;
            this.btLocalizarPasta.Click += new System.EventHandler(this.btLocalizarPasta_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 151;
            this.label6.Text = "Local:";
            // 
            // txtLocal
            // 
            this.txtLocal.AceitarEditar = true;
            this.txtLocal.AceitarVazio = true;
            this.txtLocal.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtLocal.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtLocal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocal.DisableCaret = false;
            this.txtLocal.DisableSelection = false;
            this.txtLocal.EnterToTab = true;
            this.txtLocal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocal.Location = new System.Drawing.Point(78, 208);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(455, 21);
            this.txtLocal.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 175);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label5.Size = new System.Drawing.Size(290, 30);
            this.label5.TabIndex = 149;
            this.label5.Text = "Informe o local onde os arquivos serão salvos:";
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Enabled = false;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(178, 75);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 3;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Enabled = false;
            this.lblA.Location = new System.Drawing.Point(156, 78);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(16, 13);
            this.lblA.TabIndex = 147;
            this.lblA.Text = "a:";
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Enabled = false;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(78, 75);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 2;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // lblDe
            // 
            this.lblDe.AutoSize = true;
            this.lblDe.Enabled = false;
            this.lblDe.Location = new System.Drawing.Point(50, 78);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(22, 13);
            this.lblDe.TabIndex = 145;
            this.lblDe.Text = "de:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 4);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.label2.Size = new System.Drawing.Size(244, 22);
            this.label2.TabIndex = 144;
            this.label2.Text = "Escolha as notas que deseja recuperar:";
            // 
            // chkSelPeriodo
            // 
            this.chkSelPeriodo.AutoSize = true;
            this.chkSelPeriodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkSelPeriodo.Location = new System.Drawing.Point(35, 52);
            this.chkSelPeriodo.Name = "chkSelPeriodo";
            this.chkSelPeriodo.Size = new System.Drawing.Size(320, 17);
            this.chkSelPeriodo.TabIndex = 1;
            this.chkSelPeriodo.Text = "Apenas as notas fiscais eletrônicas emitidas no período abaixo";
            this.chkSelPeriodo.UseVisualStyleBackColor = true;
            this.chkSelPeriodo.CheckedChanged += new System.EventHandler(this.chkSelPeriodo_CheckedChanged);
            // 
            // chkTodas
            // 
            this.chkTodas.AutoSize = true;
            this.chkTodas.Checked = true;
            this.chkTodas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkTodas.Location = new System.Drawing.Point(35, 29);
            this.chkTodas.Name = "chkTodas";
            this.chkTodas.Size = new System.Drawing.Size(250, 17);
            this.chkTodas.TabIndex = 0;
            this.chkTodas.TabStop = true;
            this.chkTodas.Text = "Todas as notas fiscais eletrônicas armazenadas";
            this.chkTodas.UseVisualStyleBackColor = true;
            // 
            // lblProcesso
            // 
            this.lblProcesso.AutoSize = true;
            this.lblProcesso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProcesso.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcesso.ForeColor = System.Drawing.Color.Gray;
            this.lblProcesso.Location = new System.Drawing.Point(8, 333);
            this.lblProcesso.Name = "lblProcesso";
            this.lblProcesso.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblProcesso.Size = new System.Drawing.Size(137, 21);
            this.lblProcesso.TabIndex = 153;
            this.lblProcesso.Text = "Recuperando arquivo.";
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Gray;
            this.label17.Location = new System.Drawing.Point(8, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(598, 59);
            this.label17.TabIndex = 141;
            this.label17.Text = resources.GetString("label17.Text");
            // 
            // pbProgresso
            // 
            this.pbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProgresso.Location = new System.Drawing.Point(8, 354);
            this.pbProgresso.Name = "pbProgresso";
            this.pbProgresso.Size = new System.Drawing.Size(598, 21);
            this.pbProgresso.TabIndex = 6;
            // 
            // tpEnvioAutomatico
            // 
            this.tpEnvioAutomatico.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpEnvioAutomatico.Appearance.PageClient.Options.UseBackColor = true;
            this.tpEnvioAutomatico.Controls.Add(this.pnEditarContabilista);
            this.tpEnvioAutomatico.Controls.Add(this.btnEditarContabilista);
            this.tpEnvioAutomatico.Controls.Add(this.btnSendMail);
            this.tpEnvioAutomatico.Controls.Add(this.label11);
            this.tpEnvioAutomatico.Controls.Add(this.txtNomeComputador);
            this.tpEnvioAutomatico.Controls.Add(this.btnAtivarDesativarEnvioAutomatico);
            this.tpEnvioAutomatico.Controls.Add(this.chkGravarArquivosEmPasta);
            this.tpEnvioAutomatico.Controls.Add(this.btnProcurarCaminho);
            this.tpEnvioAutomatico.Controls.Add(this.label10);
            this.tpEnvioAutomatico.Controls.Add(this.txtCaminhoArquivo);
            this.tpEnvioAutomatico.Controls.Add(this.txtDestinatarioXmlAutomatico);
            this.tpEnvioAutomatico.Controls.Add(this.chkFornecedor_Automatico);
            this.tpEnvioAutomatico.Controls.Add(this.chkNfce_Automatico);
            this.tpEnvioAutomatico.Controls.Add(this.chkNfe_Automatico);
            this.tpEnvioAutomatico.Controls.Add(this.label9);
            this.tpEnvioAutomatico.Controls.Add(this.chkCanceladas_Automatico);
            this.tpEnvioAutomatico.Controls.Add(this.chkAutorizadas_Automatico);
            this.tpEnvioAutomatico.Controls.Add(this.lblAtivarDesativar);
            this.tpEnvioAutomatico.Controls.Add(this.label8);
            this.tpEnvioAutomatico.Controls.Add(this.chkUsaEmailContador);
            this.tpEnvioAutomatico.Controls.Add(this.label7);
            this.tpEnvioAutomatico.Controls.Add(this.controleRecorrenciaComponentes);
            this.tpEnvioAutomatico.Controls.Add(this.chkUsarEsteComputador);
            this.tpEnvioAutomatico.Name = "tpEnvioAutomatico";
            this.tpEnvioAutomatico.Size = new System.Drawing.Size(614, 383);
            this.tpEnvioAutomatico.Text = "Envio Automático";
            // 
            // pnEditarContabilista
            // 
            this.pnEditarContabilista.Location = new System.Drawing.Point(410, 89);
            this.pnEditarContabilista.Name = "pnEditarContabilista";
            this.pnEditarContabilista.Size = new System.Drawing.Size(2, 19);
            this.pnEditarContabilista.TabIndex = 650;
            // 
            // btnEditarContabilista
            // 
            this.btnEditarContabilista.BackColor = System.Drawing.Color.Transparent;
            this.btnEditarContabilista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEditarContabilista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditarContabilista.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btnEditarContabilista.Location = new System.Drawing.Point(411, 88);
            this.btnEditarContabilista.Name = "btnEditarContabilista";
            this.btnEditarContabilista.Size = new System.Drawing.Size(22, 21);
            this.btnEditarContabilista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnEditarContabilista.TabIndex = 649;
            this.btnEditarContabilista.TabStop = false;
            this.btnEditarContabilista.Click += new System.EventHandler(this.btnEditarContabilista_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Image = global::GENOMA.UserInterface.Properties.Resources.sended_mail;
            this.btnSendMail.Location = new System.Drawing.Point(565, -1);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(50, 50);
            this.btnSendMail.TabIndex = 9;
            this.btnSendMail.TabStop = false;
            this.btnSendMail.DoubleClick += new System.EventHandler(this.btnSendMail_DoubleClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Computador";
            // 
            // txtNomeComputador
            // 
            this.txtNomeComputador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeComputador.Location = new System.Drawing.Point(96, 249);
            this.txtNomeComputador.Name = "txtNomeComputador";
            this.txtNomeComputador.Size = new System.Drawing.Size(455, 21);
            this.txtNomeComputador.TabIndex = 10;
            this.txtNomeComputador.TextChanged += new System.EventHandler(this.txtNomeComputador_TextChanged);
            this.txtNomeComputador.Leave += new System.EventHandler(this.txtNomeComputador_Leave);
            // 
            // btnAtivarDesativarEnvioAutomatico
            // 
            this.btnAtivarDesativarEnvioAutomatico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAtivarDesativarEnvioAutomatico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtivarDesativarEnvioAutomatico.Image = global::GENOMA.UserInterface.Properties.Resources.ok_48;
            this.btnAtivarDesativarEnvioAutomatico.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAtivarDesativarEnvioAutomatico.Location = new System.Drawing.Point(205, 325);
            this.btnAtivarDesativarEnvioAutomatico.Name = "btnAtivarDesativarEnvioAutomatico";
            this.btnAtivarDesativarEnvioAutomatico.Size = new System.Drawing.Size(54, 54);
            this.btnAtivarDesativarEnvioAutomatico.TabIndex = 648;
            this.btnAtivarDesativarEnvioAutomatico.Text = "Ok";
            this.btnAtivarDesativarEnvioAutomatico.Click += new System.EventHandler(this.btnAtivarDesativarEnvioAutomatico_Click);
            // 
            // chkGravarArquivosEmPasta
            // 
            this.chkGravarArquivosEmPasta.AutoSize = true;
            this.chkGravarArquivosEmPasta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkGravarArquivosEmPasta.Location = new System.Drawing.Point(32, 287);
            this.chkGravarArquivosEmPasta.Name = "chkGravarArquivosEmPasta";
            this.chkGravarArquivosEmPasta.Size = new System.Drawing.Size(251, 18);
            this.chkGravarArquivosEmPasta.TabIndex = 11;
            this.chkGravarArquivosEmPasta.Text = "Gravar arquivos em pasta após envio";
            this.chkGravarArquivosEmPasta.UseVisualStyleBackColor = true;
            this.chkGravarArquivosEmPasta.CheckedChanged += new System.EventHandler(this.chkGravarArquivosEmPasta_CheckedChanged);
            this.chkGravarArquivosEmPasta.Click += new System.EventHandler(this.chk_Click);
            // 
            // btnProcurarCaminho
            // 
            this.btnProcurarCaminho.BackColor = System.Drawing.Color.Transparent;
            this.btnProcurarCaminho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProcurarCaminho.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcurarCaminho.Enabled = false;
            this.btnProcurarCaminho.FlatAppearance.BorderSize = 0;
            this.btnProcurarCaminho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcurarCaminho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcurarCaminho.ForeColor = System.Drawing.Color.Navy;
            this.btnProcurarCaminho.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btnProcurarCaminho.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btnProcurarCaminho.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btnProcurarCaminho.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btnProcurarCaminho.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btnProcurarCaminho.Location = new System.Drawing.Point(554, 311);
            this.btnProcurarCaminho.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnProcurarCaminho.Name = "btnProcurarCaminho";
            this.btnProcurarCaminho.Size = new System.Drawing.Size(21, 21);
            this.btnProcurarCaminho.TabIndex = 168;
            this.btnProcurarCaminho.UseVisualStyleBackColor = false;
            this.btnProcurarCaminho.Click += new System.EventHandler(this.btnProcurarCaminho_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 315);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Local";
            // 
            // txtCaminhoArquivo
            // 
            this.txtCaminhoArquivo.AceitarEditar = true;
            this.txtCaminhoArquivo.AceitarVazio = true;
            this.txtCaminhoArquivo.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtCaminhoArquivo.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtCaminhoArquivo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCaminhoArquivo.DisableCaret = false;
            this.txtCaminhoArquivo.DisableSelection = false;
            this.txtCaminhoArquivo.Enabled = false;
            this.txtCaminhoArquivo.EnterToTab = true;
            this.txtCaminhoArquivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoArquivo.Location = new System.Drawing.Point(96, 311);
            this.txtCaminhoArquivo.Name = "txtCaminhoArquivo";
            this.txtCaminhoArquivo.Size = new System.Drawing.Size(455, 21);
            this.txtCaminhoArquivo.TabIndex = 12;
            this.txtCaminhoArquivo.Leave += new System.EventHandler(this.txtCaminhoArquivo_Leave);
            // 
            // txtDestinatarioXmlAutomatico
            // 
            this.txtDestinatarioXmlAutomatico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDestinatarioXmlAutomatico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinatarioXmlAutomatico.Location = new System.Drawing.Point(90, 88);
            this.txtDestinatarioXmlAutomatico.MaxLength = 70;
            this.txtDestinatarioXmlAutomatico.Name = "txtDestinatarioXmlAutomatico";
            this.txtDestinatarioXmlAutomatico.Size = new System.Drawing.Size(322, 21);
            this.txtDestinatarioXmlAutomatico.TabIndex = 1;
            this.txtDestinatarioXmlAutomatico.TextChanged += new System.EventHandler(this.txtDestinatarioXmlAutomatico_TextChanged);
            this.txtDestinatarioXmlAutomatico.Leave += new System.EventHandler(this.txtDestinatarioXmlAutomatico_Leave);
            // 
            // chkFornecedor_Automatico
            // 
            this.chkFornecedor_Automatico.AutoSize = true;
            this.chkFornecedor_Automatico.Location = new System.Drawing.Point(365, 186);
            this.chkFornecedor_Automatico.Name = "chkFornecedor_Automatico";
            this.chkFornecedor_Automatico.Size = new System.Drawing.Size(126, 17);
            this.chkFornecedor_Automatico.TabIndex = 8;
            this.chkFornecedor_Automatico.Text = "Notas de Fornecedor";
            this.chkFornecedor_Automatico.UseVisualStyleBackColor = true;
            this.chkFornecedor_Automatico.Click += new System.EventHandler(this.chk_Click);
            // 
            // chkNfce_Automatico
            // 
            this.chkNfce_Automatico.AutoSize = true;
            this.chkNfce_Automatico.Checked = true;
            this.chkNfce_Automatico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNfce_Automatico.Location = new System.Drawing.Point(365, 166);
            this.chkNfce_Automatico.Name = "chkNfce_Automatico";
            this.chkNfce_Automatico.Size = new System.Drawing.Size(77, 17);
            this.chkNfce_Automatico.TabIndex = 6;
            this.chkNfce_Automatico.Text = "65 - NFC-e";
            this.chkNfce_Automatico.UseVisualStyleBackColor = true;
            this.chkNfce_Automatico.Click += new System.EventHandler(this.chk_Click);
            // 
            // chkNfe_Automatico
            // 
            this.chkNfe_Automatico.AutoSize = true;
            this.chkNfe_Automatico.Checked = true;
            this.chkNfe_Automatico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNfe_Automatico.Location = new System.Drawing.Point(365, 146);
            this.chkNfe_Automatico.Name = "chkNfe_Automatico";
            this.chkNfe_Automatico.Size = new System.Drawing.Size(70, 17);
            this.chkNfe_Automatico.TabIndex = 5;
            this.chkNfe_Automatico.Text = "55 - NF-e";
            this.chkNfe_Automatico.UseVisualStyleBackColor = true;
            this.chkNfe_Automatico.Click += new System.EventHandler(this.chk_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(362, 123);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.label9.Size = new System.Drawing.Size(150, 22);
            this.label9.TabIndex = 161;
            this.label9.Text = "Modelo do documento:";
            // 
            // chkCanceladas_Automatico
            // 
            this.chkCanceladas_Automatico.AutoSize = true;
            this.chkCanceladas_Automatico.Checked = true;
            this.chkCanceladas_Automatico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanceladas_Automatico.Location = new System.Drawing.Point(35, 166);
            this.chkCanceladas_Automatico.Name = "chkCanceladas_Automatico";
            this.chkCanceladas_Automatico.Size = new System.Drawing.Size(105, 17);
            this.chkCanceladas_Automatico.TabIndex = 4;
            this.chkCanceladas_Automatico.Text = "CA - Canceladas";
            this.chkCanceladas_Automatico.UseVisualStyleBackColor = true;
            this.chkCanceladas_Automatico.Click += new System.EventHandler(this.chk_Click);
            // 
            // chkAutorizadas_Automatico
            // 
            this.chkAutorizadas_Automatico.AutoSize = true;
            this.chkAutorizadas_Automatico.Checked = true;
            this.chkAutorizadas_Automatico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutorizadas_Automatico.Location = new System.Drawing.Point(35, 146);
            this.chkAutorizadas_Automatico.Name = "chkAutorizadas_Automatico";
            this.chkAutorizadas_Automatico.Size = new System.Drawing.Size(105, 17);
            this.chkAutorizadas_Automatico.TabIndex = 3;
            this.chkAutorizadas_Automatico.Text = "AU - Autorizadas";
            this.chkAutorizadas_Automatico.UseVisualStyleBackColor = true;
            this.chkAutorizadas_Automatico.Click += new System.EventHandler(this.chk_Click);
            // 
            // lblAtivarDesativar
            // 
            this.lblAtivarDesativar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAtivarDesativar.AutoSize = true;
            this.lblAtivarDesativar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAtivarDesativar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtivarDesativar.ForeColor = System.Drawing.Color.Green;
            this.lblAtivarDesativar.Location = new System.Drawing.Point(263, 323);
            this.lblAtivarDesativar.Name = "lblAtivarDesativar";
            this.lblAtivarDesativar.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.lblAtivarDesativar.Size = new System.Drawing.Size(146, 58);
            this.lblAtivarDesativar.TabIndex = 158;
            this.lblAtivarDesativar.Text = "O Envio Automático\r\nEstá ATIVADO\r\n[Clique Para Desativar]";
            this.lblAtivarDesativar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAtivarDesativar.Click += new System.EventHandler(this.btnAtivarDesativarEnvioAutomatico_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 115);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label8.Size = new System.Drawing.Size(182, 30);
            this.label8.TabIndex = 158;
            this.label8.Text = "Escolha os status desejados:";
            // 
            // chkUsaEmailContador
            // 
            this.chkUsaEmailContador.AutoSize = true;
            this.chkUsaEmailContador.Location = new System.Drawing.Point(438, 91);
            this.chkUsaEmailContador.Name = "chkUsaEmailContador";
            this.chkUsaEmailContador.Size = new System.Drawing.Size(146, 17);
            this.chkUsaEmailContador.TabIndex = 2;
            this.chkUsaEmailContador.Text = "Usar email do contabilista";
            this.chkUsaEmailContador.UseVisualStyleBackColor = true;
            this.chkUsaEmailContador.CheckedChanged += new System.EventHandler(this.chkUsaEmailContador_CheckedChanged);
            this.chkUsaEmailContador.Click += new System.EventHandler(this.chk_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 156;
            this.label7.Text = "Destinatário";
            // 
            // controleRecorrenciaComponentes
            // 
            this.controleRecorrenciaComponentes.BackColor = System.Drawing.Color.White;
            this.controleRecorrenciaComponentes.Location = new System.Drawing.Point(-1, 16);
            this.controleRecorrenciaComponentes.Name = "controleRecorrenciaComponentes";
            this.controleRecorrenciaComponentes.Size = new System.Drawing.Size(610, 71);
            this.controleRecorrenciaComponentes.TabIndex = 0;
            // 
            // chkUsarEsteComputador
            // 
            this.chkUsarEsteComputador.AutoSize = true;
            this.chkUsarEsteComputador.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkUsarEsteComputador.Location = new System.Drawing.Point(32, 225);
            this.chkUsarEsteComputador.Name = "chkUsarEsteComputador";
            this.chkUsarEsteComputador.Size = new System.Drawing.Size(341, 18);
            this.chkUsarEsteComputador.TabIndex = 9;
            this.chkUsarEsteComputador.Text = "Envio Automático Será Feito Pelo Meu Computador";
            this.chkUsarEsteComputador.UseVisualStyleBackColor = true;
            this.chkUsarEsteComputador.CheckedChanged += new System.EventHandler(this.chkUsarEsteComputador_CheckedChanged);
            this.chkUsarEsteComputador.Click += new System.EventHandler(this.chk_Click);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btIniciar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 414);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(620, 42);
            this.pnBotoes.TabIndex = 600;
            this.pnBotoes.Visible = false;
            // 
            // btIniciar
            // 
            this.btIniciar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btIniciar.Location = new System.Drawing.Point(535, 9);
            this.btIniciar.Name = "btIniciar";
            this.btIniciar.Size = new System.Drawing.Size(75, 23);
            this.btIniciar.TabIndex = 600;
            this.btIniciar.Text = "&Iniciar";
            this.btIniciar.Click += new System.EventHandler(this.btIniciar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(627, 42);
            this.label1.TabIndex = 7;
            this.label1.Text = "Recuperar Arquivos XML";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmArquivosXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(627, 500);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArquivosXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recuperar Arquivos XML";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmArquivosXML_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmArquivosXML_FormClosing);
            this.Load += new System.EventHandler(this.frmArquivosXML_Load);
            this.Shown += new System.EventHandler(this.frmArquivosXML_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivosXml)).EndInit();
            this.tabArquivosXml.ResumeLayout(false);
            this.tabEnvioManual.ResumeLayout(false);
            this.tabEnvioManual.PerformLayout();
            this.tpRecuperarArquivosXml.ResumeLayout(false);
            this.tpRecuperarArquivosXml.PerformLayout();
            this.pnGeral.ResumeLayout(false);
            this.pnGeral.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpEnvioAutomatico.ResumeLayout(false);
            this.tpEnvioAutomatico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarContabilista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendMail)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl tabArquivosXml;
        private DevExpress.XtraTab.XtraTabPage tpRecuperarArquivosXml;
        private System.Windows.Forms.Panel pnGeral;
        private System.Windows.Forms.CheckBox chkCanceladas;
        private System.Windows.Forms.CheckBox chkAutorizadas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkFornec;
        private System.Windows.Forms.CheckBox chk65;
        private System.Windows.Forms.CheckBox chk55;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zBotao btLocalizarPasta;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaTexto txtLocal;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaDatas txtDataFim;
        private System.Windows.Forms.Label lblA;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label lblDe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton chkSelPeriodo;
        private System.Windows.Forms.RadioButton chkTodas;
        private System.Windows.Forms.Label lblProcesso;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ProgressBar pbProgresso;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btIniciar;
        private DevExpress.XtraTab.XtraTabPage tpEnvioAutomatico;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNomeComputador;
        private DevExpress.XtraEditors.SimpleButton btnAtivarDesativarEnvioAutomatico;
        private System.Windows.Forms.CheckBox chkGravarArquivosEmPasta;
        private zFerramentas.zBotao btnProcurarCaminho;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaTexto txtCaminhoArquivo;
        private System.Windows.Forms.TextBox txtDestinatarioXmlAutomatico;
        private System.Windows.Forms.CheckBox chkFornecedor_Automatico;
        private System.Windows.Forms.CheckBox chkNfce_Automatico;
        private System.Windows.Forms.CheckBox chkNfe_Automatico;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkCanceladas_Automatico;
        private System.Windows.Forms.CheckBox chkAutorizadas_Automatico;
        private System.Windows.Forms.Label lblAtivarDesativar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkUsaEmailContador;
        private System.Windows.Forms.Label label7;
        private GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml.ControleRecorrenciaComponentes controleRecorrenciaComponentes;
        private System.Windows.Forms.CheckBox chkUsarEsteComputador;
        private System.Windows.Forms.PictureBox btnSendMail;
        private System.Windows.Forms.Panel pnEditarContabilista;
        private System.Windows.Forms.PictureBox btnEditarContabilista;
        private DevExpress.XtraTab.XtraTabPage tabEnvioManual;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCodigoNumerico txtAnoEnvioManual;
        private zFerramentas.zCaixaCombo cboMesEnvioManual;
        private DevExpress.XtraEditors.SimpleButton btEnviarEmailManual;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDestinatarioEmailManual;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
    }
}
