namespace GENOMA.UserInterface
{
    partial class frmOutroDocumentoImprime
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabImpressao;
        private DevExpress.XtraTab.XtraTabPage tabImpressora;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutroDocumentoImprime));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabImpressao = new DevExpress.XtraTab.XtraTabControl();
            this.tabImpressora = new DevExpress.XtraTab.XtraTabPage();
            this.chkImpValTotal = new System.Windows.Forms.CheckBox();
            this.chkImpValServicos = new System.Windows.Forms.CheckBox();
            this.chkImpValProdutos = new System.Windows.Forms.CheckBox();
            this.chkFormaPagto = new System.Windows.Forms.CheckBox();
            this.chkDeclaracao = new System.Windows.Forms.CheckBox();
            this.chkIdentificadores = new System.Windows.Forms.CheckBox();
            this.chkCanhoto = new System.Windows.Forms.CheckBox();
            this.chkImpDuasVias = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkImprimir = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.zBotao1 = new zFerramentas.zBotao();
            this.chkImprimirDocumentos = new System.Windows.Forms.CheckBox();
            this.chkImprimirTelefones = new System.Windows.Forms.CheckBox();
            this.chkImprimirEndereco = new System.Windows.Forms.CheckBox();
            this.chkImprimirValores = new System.Windows.Forms.CheckBox();
            this.pcEmail = new DevExpress.XtraEditors.PanelControl();
            this.txtEmail = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btEnviarEmail = new zFerramentas.zBotao();
            this.btImprimirHTML = new zFerramentas.zBotao();
            this.chkEmail = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btExpPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabImpressao)).BeginInit();
            this.tabImpressao.SuspendLayout();
            this.tabImpressora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).BeginInit();
            this.pcEmail.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabImpressao);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(487, 531);
            this.panelControl1.TabIndex = 6;
            // 
            // tabImpressao
            // 
            this.tabImpressao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabImpressao.Location = new System.Drawing.Point(5, 5);
            this.tabImpressao.Name = "tabImpressao";
            this.tabImpressao.SelectedTabPage = this.tabImpressora;
            this.tabImpressao.Size = new System.Drawing.Size(480, 482);
            this.tabImpressao.TabIndex = 603;
            this.tabImpressao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tabImpressora});
            // 
            // tabImpressora
            // 
            this.tabImpressora.Controls.Add(this.chkImpValTotal);
            this.tabImpressora.Controls.Add(this.chkImpValServicos);
            this.tabImpressora.Controls.Add(this.chkImpValProdutos);
            this.tabImpressora.Controls.Add(this.chkFormaPagto);
            this.tabImpressora.Controls.Add(this.chkDeclaracao);
            this.tabImpressora.Controls.Add(this.chkIdentificadores);
            this.tabImpressora.Controls.Add(this.chkCanhoto);
            this.tabImpressora.Controls.Add(this.chkImpDuasVias);
            this.tabImpressora.Controls.Add(this.label5);
            this.tabImpressora.Controls.Add(this.chkImprimir);
            this.tabImpressora.Controls.Add(this.label4);
            this.tabImpressora.Controls.Add(this.zBotao1);
            this.tabImpressora.Controls.Add(this.chkImprimirDocumentos);
            this.tabImpressora.Controls.Add(this.chkImprimirTelefones);
            this.tabImpressora.Controls.Add(this.chkImprimirEndereco);
            this.tabImpressora.Controls.Add(this.chkImprimirValores);
            this.tabImpressora.Controls.Add(this.pcEmail);
            this.tabImpressora.Controls.Add(this.label3);
            this.tabImpressora.Controls.Add(this.btEnviarEmail);
            this.tabImpressora.Controls.Add(this.btImprimirHTML);
            this.tabImpressora.Controls.Add(this.chkEmail);
            this.tabImpressora.Name = "tabImpressora";
            this.tabImpressora.Size = new System.Drawing.Size(474, 456);
            this.tabImpressora.Text = "Opções para impressão e email";
            // 
            // chkImpValTotal
            // 
            this.chkImpValTotal.AutoSize = true;
            this.chkImpValTotal.Checked = true;
            this.chkImpValTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValTotal.Location = new System.Drawing.Point(270, 319);
            this.chkImpValTotal.Name = "chkImpValTotal";
            this.chkImpValTotal.Size = new System.Drawing.Size(122, 17);
            this.chkImpValTotal.TabIndex = 7;
            this.chkImpValTotal.Text = "total do atendimento";
            this.chkImpValTotal.UseVisualStyleBackColor = true;
            // 
            // chkImpValServicos
            // 
            this.chkImpValServicos.AutoSize = true;
            this.chkImpValServicos.Checked = true;
            this.chkImpValServicos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValServicos.Location = new System.Drawing.Point(199, 319);
            this.chkImpValServicos.Name = "chkImpValServicos";
            this.chkImpValServicos.Size = new System.Drawing.Size(65, 17);
            this.chkImpValServicos.TabIndex = 6;
            this.chkImpValServicos.Text = "serviços";
            this.chkImpValServicos.UseVisualStyleBackColor = true;
            this.chkImpValServicos.CheckedChanged += new System.EventHandler(this.chkImpVal_CheckedChanged);
            // 
            // chkImpValProdutos
            // 
            this.chkImpValProdutos.AutoSize = true;
            this.chkImpValProdutos.Checked = true;
            this.chkImpValProdutos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValProdutos.Location = new System.Drawing.Point(126, 319);
            this.chkImpValProdutos.Name = "chkImpValProdutos";
            this.chkImpValProdutos.Size = new System.Drawing.Size(67, 17);
            this.chkImpValProdutos.TabIndex = 5;
            this.chkImpValProdutos.Text = "produtos";
            this.chkImpValProdutos.UseVisualStyleBackColor = true;
            this.chkImpValProdutos.CheckedChanged += new System.EventHandler(this.chkImpVal_CheckedChanged);
            // 
            // chkFormaPagto
            // 
            this.chkFormaPagto.AutoSize = true;
            this.chkFormaPagto.Checked = true;
            this.chkFormaPagto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormaPagto.Location = new System.Drawing.Point(56, 414);
            this.chkFormaPagto.Name = "chkFormaPagto";
            this.chkFormaPagto.Size = new System.Drawing.Size(175, 17);
            this.chkFormaPagto.TabIndex = 14;
            this.chkFormaPagto.Text = "Forma de pagamento informada";
            this.chkFormaPagto.UseVisualStyleBackColor = true;
            // 
            // chkDeclaracao
            // 
            this.chkDeclaracao.AutoSize = true;
            this.chkDeclaracao.Location = new System.Drawing.Point(233, 395);
            this.chkDeclaracao.Name = "chkDeclaracao";
            this.chkDeclaracao.Size = new System.Drawing.Size(177, 17);
            this.chkDeclaracao.TabIndex = 13;
            this.chkDeclaracao.Text = "Declaração de aceite do cliente";
            this.chkDeclaracao.UseVisualStyleBackColor = true;
            // 
            // chkIdentificadores
            // 
            this.chkIdentificadores.AutoSize = true;
            this.chkIdentificadores.Checked = true;
            this.chkIdentificadores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIdentificadores.Location = new System.Drawing.Point(56, 376);
            this.chkIdentificadores.Name = "chkIdentificadores";
            this.chkIdentificadores.Size = new System.Drawing.Size(98, 17);
            this.chkIdentificadores.TabIndex = 11;
            this.chkIdentificadores.Text = "Identificadores:";
            this.chkIdentificadores.UseVisualStyleBackColor = true;
            // 
            // chkCanhoto
            // 
            this.chkCanhoto.AutoSize = true;
            this.chkCanhoto.Location = new System.Drawing.Point(56, 395);
            this.chkCanhoto.Name = "chkCanhoto";
            this.chkCanhoto.Size = new System.Drawing.Size(171, 17);
            this.chkCanhoto.TabIndex = 12;
            this.chkCanhoto.Text = "Canhoto para aceite do cliente";
            this.chkCanhoto.UseVisualStyleBackColor = true;
            // 
            // chkImpDuasVias
            // 
            this.chkImpDuasVias.AutoSize = true;
            this.chkImpDuasVias.Location = new System.Drawing.Point(56, 69);
            this.chkImpDuasVias.Name = "chkImpDuasVias";
            this.chkImpDuasVias.Size = new System.Drawing.Size(262, 17);
            this.chkImpDuasVias.TabIndex = 1;
            this.chkImpDuasVias.Text = "Imprimir duas vias do atendimento na mesma folha";
            this.chkImpDuasVias.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(56, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(366, 17);
            this.label5.TabIndex = 619;
            this.label5.Text = "Marque a caixa abaixo, para enviar o atendimento por email:";
            // 
            // chkImprimir
            // 
            this.chkImprimir.AutoSize = true;
            this.chkImprimir.Checked = true;
            this.chkImprimir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimir.Location = new System.Drawing.Point(56, 50);
            this.chkImprimir.Name = "chkImprimir";
            this.chkImprimir.Size = new System.Drawing.Size(199, 17);
            this.chkImprimir.TabIndex = 0;
            this.chkImprimir.Text = "Realizar a impressão do atendimento";
            this.chkImprimir.UseVisualStyleBackColor = true;
            this.chkImprimir.CheckedChanged += new System.EventHandler(this.chkImprimir_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(56, 273);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(364, 34);
            this.label4.TabIndex = 617;
            this.label4.Text = "Algumas informações podem ou não serem exibidas.\r\nDesmarque abaixo o que não dese" +
                "ja que apareça ao cliente:";
            // 
            // zBotao1
            // 
            this.zBotao1.BackColor = System.Drawing.Color.Transparent;
            this.zBotao1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zBotao1.Cursor = System.Windows.Forms.Cursors.Default;
            this.zBotao1.FlatAppearance.BorderSize = 0;
            this.zBotao1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBotao1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.zBotao1.ForeColor = System.Drawing.Color.Navy;
            this.zBotao1.Image = global::GENOMA.UserInterface.Properties.Resources.VerOk;
            this.zBotao1.ImagemClique = null;
            this.zBotao1.ImagemFundo = null;
            this.zBotao1.ImagemInativo = null;
            this.zBotao1.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("zBotao1.ImagemMouse")));
            this.zBotao1.Location = new System.Drawing.Point(18, 273);
            this.zBotao1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.zBotao1.Name = "zBotao1";
            this.zBotao1.Size = new System.Drawing.Size(32, 32);
            this.zBotao1.TabIndex = 616;
            this.zBotao1.UseVisualStyleBackColor = false;
            // 
            // chkImprimirDocumentos
            // 
            this.chkImprimirDocumentos.AutoSize = true;
            this.chkImprimirDocumentos.Checked = true;
            this.chkImprimirDocumentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirDocumentos.Location = new System.Drawing.Point(56, 338);
            this.chkImprimirDocumentos.Name = "chkImprimirDocumentos";
            this.chkImprimirDocumentos.Size = new System.Drawing.Size(339, 17);
            this.chkImprimirDocumentos.TabIndex = 8;
            this.chkImprimirDocumentos.Text = "Documentos pessoais do cliente: CPF, CNPJ, RG e Insc. Estadual";
            this.chkImprimirDocumentos.UseVisualStyleBackColor = true;
            // 
            // chkImprimirTelefones
            // 
            this.chkImprimirTelefones.AutoSize = true;
            this.chkImprimirTelefones.Checked = true;
            this.chkImprimirTelefones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirTelefones.Location = new System.Drawing.Point(183, 357);
            this.chkImprimirTelefones.Name = "chkImprimirTelefones";
            this.chkImprimirTelefones.Size = new System.Drawing.Size(176, 17);
            this.chkImprimirTelefones.TabIndex = 10;
            this.chkImprimirTelefones.Text = "Telefones de contato do cliente";
            this.chkImprimirTelefones.UseVisualStyleBackColor = true;
            // 
            // chkImprimirEndereco
            // 
            this.chkImprimirEndereco.AutoSize = true;
            this.chkImprimirEndereco.Checked = true;
            this.chkImprimirEndereco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirEndereco.Location = new System.Drawing.Point(56, 357);
            this.chkImprimirEndereco.Name = "chkImprimirEndereco";
            this.chkImprimirEndereco.Size = new System.Drawing.Size(121, 17);
            this.chkImprimirEndereco.TabIndex = 9;
            this.chkImprimirEndereco.Text = "Endereço do cliente";
            this.chkImprimirEndereco.UseVisualStyleBackColor = true;
            // 
            // chkImprimirValores
            // 
            this.chkImprimirValores.AutoSize = true;
            this.chkImprimirValores.Checked = true;
            this.chkImprimirValores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirValores.Location = new System.Drawing.Point(56, 319);
            this.chkImprimirValores.Name = "chkImprimirValores";
            this.chkImprimirValores.Size = new System.Drawing.Size(64, 17);
            this.chkImprimirValores.TabIndex = 4;
            this.chkImprimirValores.Text = "Valores:";
            this.chkImprimirValores.UseVisualStyleBackColor = true;
            this.chkImprimirValores.CheckedChanged += new System.EventHandler(this.chkImprimirValores_CheckedChanged);
            // 
            // pcEmail
            // 
            this.pcEmail.Controls.Add(this.txtEmail);
            this.pcEmail.Controls.Add(this.labelControl1);
            this.pcEmail.Controls.Add(this.label2);
            this.pcEmail.Location = new System.Drawing.Point(56, 151);
            this.pcEmail.Name = "pcEmail";
            this.pcEmail.Size = new System.Drawing.Size(389, 113);
            this.pcEmail.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.AceitarEditar = true;
            this.txtEmail.AceitarVazio = true;
            this.txtEmail.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmail.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmail.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.DisableCaret = false;
            this.txtEmail.DisableSelection = false;
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Enabled = false;
            this.txtEmail.EnterToTab = false;
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmail.Location = new System.Drawing.Point(2, 44);
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmail.Size = new System.Drawing.Size(385, 67);
            this.txtEmail.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(385, 10);
            this.labelControl1.TabIndex = 41;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(385, 32);
            this.label2.TabIndex = 40;
            this.label2.Text = "Se desejar enviar para vários e-mails,\r\ninforme-os um em cada linha:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(56, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(334, 17);
            this.label3.TabIndex = 611;
            this.label3.Text = "Se desejar imprimir, mantenha a caixa abaixo, marcada.";
            // 
            // btEnviarEmail
            // 
            this.btEnviarEmail.BackColor = System.Drawing.Color.Transparent;
            this.btEnviarEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btEnviarEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.btEnviarEmail.FlatAppearance.BorderSize = 0;
            this.btEnviarEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEnviarEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btEnviarEmail.ForeColor = System.Drawing.Color.Navy;
            this.btEnviarEmail.Image = global::GENOMA.UserInterface.Properties.Resources.enviarEmail;
            this.btEnviarEmail.ImagemClique = null;
            this.btEnviarEmail.ImagemFundo = null;
            this.btEnviarEmail.ImagemInativo = null;
            this.btEnviarEmail.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btEnviarEmail.ImagemMouse")));
            this.btEnviarEmail.Location = new System.Drawing.Point(18, 92);
            this.btEnviarEmail.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btEnviarEmail.Name = "btEnviarEmail";
            this.btEnviarEmail.Size = new System.Drawing.Size(32, 32);
            this.btEnviarEmail.TabIndex = 610;
            this.btEnviarEmail.UseVisualStyleBackColor = false;
            this.btEnviarEmail.Click += new System.EventHandler(this.btEnviarEmail_Click);
            // 
            // btImprimirHTML
            // 
            this.btImprimirHTML.BackColor = System.Drawing.Color.Transparent;
            this.btImprimirHTML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btImprimirHTML.Cursor = System.Windows.Forms.Cursors.Default;
            this.btImprimirHTML.FlatAppearance.BorderSize = 0;
            this.btImprimirHTML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImprimirHTML.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btImprimirHTML.ForeColor = System.Drawing.Color.Navy;
            this.btImprimirHTML.Image = global::GENOMA.UserInterface.Properties.Resources.Impressora2;
            this.btImprimirHTML.ImagemClique = null;
            this.btImprimirHTML.ImagemFundo = null;
            this.btImprimirHTML.ImagemInativo = null;
            this.btImprimirHTML.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btImprimirHTML.ImagemMouse")));
            this.btImprimirHTML.Location = new System.Drawing.Point(18, 14);
            this.btImprimirHTML.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btImprimirHTML.Name = "btImprimirHTML";
            this.btImprimirHTML.Size = new System.Drawing.Size(32, 32);
            this.btImprimirHTML.TabIndex = 609;
            this.btImprimirHTML.UseVisualStyleBackColor = false;
            // 
            // chkEmail
            // 
            this.chkEmail.AutoSize = true;
            this.chkEmail.Location = new System.Drawing.Point(56, 128);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(101, 17);
            this.chkEmail.TabIndex = 2;
            this.chkEmail.Text = "Enviar por email";
            this.chkEmail.UseVisualStyleBackColor = true;
            this.chkEmail.CheckedChanged += new System.EventHandler(this.chkEmail_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btExpPDF);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 487);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 42);
            this.panel1.TabIndex = 600;
            // 
            // btExpPDF
            // 
            this.btExpPDF.Image = global::GENOMA.UserInterface.Properties.Resources.pdf_16;
            this.btExpPDF.Location = new System.Drawing.Point(7, 9);
            this.btExpPDF.Name = "btExpPDF";
            this.btExpPDF.Size = new System.Drawing.Size(95, 23);
            this.btExpPDF.TabIndex = 679;
            this.btExpPDF.Text = "Exportar PDF";
            this.btExpPDF.Visible = false;
            this.btExpPDF.Click += new System.EventHandler(this.btExpPDF_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(395, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(314, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(487, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Imprimir Atendimento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmOutroDocumentoImprime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 573);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutroDocumentoImprime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmOutroDocumentoImprime_HelpButtonClicked);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutroDocumentoImprime_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabImpressao)).EndInit();
            this.tabImpressao.ResumeLayout(false);
            this.tabImpressora.ResumeLayout(false);
            this.tabImpressora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).EndInit();
            this.pcEmail.ResumeLayout(false);
            this.pcEmail.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkEmail;
        private zFerramentas.zBotao btEnviarEmail;
        private zFerramentas.zBotao btImprimirHTML;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl pcEmail;
        private zFerramentas.zCaixaTexto txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.CheckBox chkImprimir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkImpDuasVias;
        private DevExpress.XtraEditors.SimpleButton btExpPDF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkImpValTotal;
        private System.Windows.Forms.CheckBox chkImpValServicos;
        private System.Windows.Forms.CheckBox chkImpValProdutos;
        private System.Windows.Forms.CheckBox chkFormaPagto;
        private System.Windows.Forms.CheckBox chkDeclaracao;
        private System.Windows.Forms.CheckBox chkIdentificadores;
        private System.Windows.Forms.CheckBox chkCanhoto;
        private System.Windows.Forms.CheckBox chkImprimirDocumentos;
        private System.Windows.Forms.CheckBox chkImprimirTelefones;
        private System.Windows.Forms.CheckBox chkImprimirEndereco;
        private System.Windows.Forms.CheckBox chkImprimirValores;
    }
}
