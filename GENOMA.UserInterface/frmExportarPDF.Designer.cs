namespace GENOMA.UserInterface
{
    partial class frmExportarPDF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportarPDF));
            this.label1 = new System.Windows.Forms.Label();
            this.btnBtnTela = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpPagina = new DevExpress.XtraTab.XtraTabPage();
            this.btnWhats = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpressora = new DevExpress.XtraEditors.SimpleButton();
            this.lblAtendimentos = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkUnificar = new System.Windows.Forms.CheckBox();
            this.chkImpDuasVias = new System.Windows.Forms.CheckBox();
            this.chkImpValTotal = new System.Windows.Forms.CheckBox();
            this.chkImpValServicos = new System.Windows.Forms.CheckBox();
            this.chkImpValProdutos = new System.Windows.Forms.CheckBox();
            this.chkDeclaracao = new System.Windows.Forms.CheckBox();
            this.chkIdentificadores = new System.Windows.Forms.CheckBox();
            this.chkCanhoto = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkImprimirDocumentos = new System.Windows.Forms.CheckBox();
            this.chkImprimirTelefones = new System.Windows.Forms.CheckBox();
            this.chkImprimirEndereco = new System.Windows.Forms.CheckBox();
            this.chkImprimirValores = new System.Windows.Forms.CheckBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblAlterarCaminho = new System.Windows.Forms.LinkLabel();
            this.lblNotificacao = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPagina.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(39, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 648;
            this.label1.Text = "TELA";
            this.label1.Click += new System.EventHandler(this.btnBtnTela_Click);
            // 
            // btnBtnTela
            // 
            this.btnBtnTela.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBtnTela.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBtnTela.Image = global::GENOMA.UserInterface.Properties.Resources.view_details_48;
            this.btnBtnTela.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBtnTela.Location = new System.Drawing.Point(32, 11);
            this.btnBtnTela.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnBtnTela.Name = "btnBtnTela";
            this.btnBtnTela.Size = new System.Drawing.Size(54, 54);
            this.btnBtnTela.TabIndex = 647;
            this.btnBtnTela.Click += new System.EventHandler(this.btnBtnTela_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.White;
            this.lblDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescricao.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(538, 53);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Exportar PDF";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPrincipal.Location = new System.Drawing.Point(6, 287);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPagina;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(529, 97);
            this.tabPrincipal.TabIndex = 605;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPagina});
            // 
            // tpPagina
            // 
            this.tpPagina.Controls.Add(this.label5);
            this.tpPagina.Controls.Add(this.btnWhats);
            this.tpPagina.Controls.Add(this.label4);
            this.tpPagina.Controls.Add(this.label2);
            this.tpPagina.Controls.Add(this.label3);
            this.tpPagina.Controls.Add(this.label1);
            this.tpPagina.Controls.Add(this.btnArquivo);
            this.tpPagina.Controls.Add(this.btnEmail);
            this.tpPagina.Controls.Add(this.btnImpressora);
            this.tpPagina.Controls.Add(this.btnBtnTela);
            this.tpPagina.Name = "tpPagina";
            this.tpPagina.Padding = new System.Windows.Forms.Padding(32);
            this.tpPagina.Size = new System.Drawing.Size(523, 91);
            // 
            // btnWhats
            // 
            this.btnWhats.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnWhats.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWhats.Image = global::GENOMA.UserInterface.Properties.Resources.whatsapp;
            this.btnWhats.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWhats.Location = new System.Drawing.Point(437, 11);
            this.btnWhats.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnWhats.Name = "btnWhats";
            this.btnWhats.Size = new System.Drawing.Size(54, 54);
            this.btnWhats.TabIndex = 649;
            this.btnWhats.Click += new System.EventHandler(this.btnWhats_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(329, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 648;
            this.label4.Text = "ARQUIVO";
            this.label4.Click += new System.EventHandler(this.btnArquivo_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(136, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 15);
            this.label2.TabIndex = 648;
            this.label2.Text = "EMAIL";
            this.label2.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(213, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 648;
            this.label3.Text = "IMPRESSORA";
            this.label3.Click += new System.EventHandler(this.btnImpressora_Click);
            // 
            // btnArquivo
            // 
            this.btnArquivo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArquivo.Image = global::GENOMA.UserInterface.Properties.Resources.imagefiles_folder_icon_dark_gr;
            this.btnArquivo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnArquivo.Location = new System.Drawing.Point(335, 11);
            this.btnArquivo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(54, 54);
            this.btnArquivo.TabIndex = 647;
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmail.Image = global::GENOMA.UserInterface.Properties.Resources.mail_48;
            this.btnEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEmail.Location = new System.Drawing.Point(133, 11);
            this.btnEmail.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(54, 54);
            this.btnEmail.TabIndex = 647;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnImpressora
            // 
            this.btnImpressora.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnImpressora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpressora.Image = global::GENOMA.UserInterface.Properties.Resources.printer_48;
            this.btnImpressora.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImpressora.Location = new System.Drawing.Point(234, 11);
            this.btnImpressora.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnImpressora.Name = "btnImpressora";
            this.btnImpressora.Size = new System.Drawing.Size(54, 54);
            this.btnImpressora.TabIndex = 647;
            this.btnImpressora.Click += new System.EventHandler(this.btnImpressora_Click);
            // 
            // lblAtendimentos
            // 
            this.lblAtendimentos.BackColor = System.Drawing.Color.White;
            this.lblAtendimentos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtendimentos.Location = new System.Drawing.Point(2, 1);
            this.lblAtendimentos.Name = "lblAtendimentos";
            this.lblAtendimentos.Size = new System.Drawing.Size(517, 30);
            this.lblAtendimentos.TabIndex = 649;
            this.lblAtendimentos.Text = "Atendimento: 60030002, 60030002, 60030002, 60030002, 60030002, 60030002, 60030002, 60030002, 60030002, ";
            this.lblAtendimentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl2);
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(538, 386);
            this.panelControl1.TabIndex = 6;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.Location = new System.Drawing.Point(6, 3);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(529, 208);
            this.xtraTabControl2.TabIndex = 606;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pictureBox1);
            this.xtraTabPage2.Controls.Add(this.chkUnificar);
            this.xtraTabPage2.Controls.Add(this.chkImpDuasVias);
            this.xtraTabPage2.Controls.Add(this.chkImpValTotal);
            this.xtraTabPage2.Controls.Add(this.chkImpValServicos);
            this.xtraTabPage2.Controls.Add(this.chkImpValProdutos);
            this.xtraTabPage2.Controls.Add(this.chkDeclaracao);
            this.xtraTabPage2.Controls.Add(this.chkIdentificadores);
            this.xtraTabPage2.Controls.Add(this.chkCanhoto);
            this.xtraTabPage2.Controls.Add(this.label6);
            this.xtraTabPage2.Controls.Add(this.chkImprimirDocumentos);
            this.xtraTabPage2.Controls.Add(this.chkImprimirTelefones);
            this.xtraTabPage2.Controls.Add(this.chkImprimirEndereco);
            this.xtraTabPage2.Controls.Add(this.chkImprimirValores);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(32);
            this.xtraTabPage2.Size = new System.Drawing.Size(523, 202);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GENOMA.UserInterface.Properties.Resources.VerOk;
            this.pictureBox1.Location = new System.Drawing.Point(24, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 633;
            this.pictureBox1.TabStop = false;
            // 
            // chkUnificar
            // 
            this.chkUnificar.AutoSize = true;
            this.chkUnificar.Location = new System.Drawing.Point(62, 172);
            this.chkUnificar.Name = "chkUnificar";
            this.chkUnificar.Size = new System.Drawing.Size(229, 17);
            this.chkUnificar.TabIndex = 632;
            this.chkUnificar.Text = "Unificar atendimentos em um único arquivo";
            this.chkUnificar.UseVisualStyleBackColor = true;
            // 
            // chkImpDuasVias
            // 
            this.chkImpDuasVias.AutoSize = true;
            this.chkImpDuasVias.Location = new System.Drawing.Point(62, 152);
            this.chkImpDuasVias.Name = "chkImpDuasVias";
            this.chkImpDuasVias.Size = new System.Drawing.Size(262, 17);
            this.chkImpDuasVias.TabIndex = 631;
            this.chkImpDuasVias.Text = "Imprimir duas vias do atendimento na mesma folha";
            this.chkImpDuasVias.UseVisualStyleBackColor = true;
            // 
            // chkImpValTotal
            // 
            this.chkImpValTotal.AutoSize = true;
            this.chkImpValTotal.Checked = true;
            this.chkImpValTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValTotal.Location = new System.Drawing.Point(276, 57);
            this.chkImpValTotal.Name = "chkImpValTotal";
            this.chkImpValTotal.Size = new System.Drawing.Size(122, 17);
            this.chkImpValTotal.TabIndex = 621;
            this.chkImpValTotal.Text = "total do atendimento";
            this.chkImpValTotal.UseVisualStyleBackColor = true;
            // 
            // chkImpValServicos
            // 
            this.chkImpValServicos.AutoSize = true;
            this.chkImpValServicos.Checked = true;
            this.chkImpValServicos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValServicos.Location = new System.Drawing.Point(205, 57);
            this.chkImpValServicos.Name = "chkImpValServicos";
            this.chkImpValServicos.Size = new System.Drawing.Size(65, 17);
            this.chkImpValServicos.TabIndex = 620;
            this.chkImpValServicos.Text = "serviços";
            this.chkImpValServicos.UseVisualStyleBackColor = true;
            this.chkImpValServicos.CheckedChanged += new System.EventHandler(this.chkImpValServicos_CheckedChanged);
            // 
            // chkImpValProdutos
            // 
            this.chkImpValProdutos.AutoSize = true;
            this.chkImpValProdutos.Checked = true;
            this.chkImpValProdutos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpValProdutos.Location = new System.Drawing.Point(132, 57);
            this.chkImpValProdutos.Name = "chkImpValProdutos";
            this.chkImpValProdutos.Size = new System.Drawing.Size(67, 17);
            this.chkImpValProdutos.TabIndex = 619;
            this.chkImpValProdutos.Text = "produtos";
            this.chkImpValProdutos.UseVisualStyleBackColor = true;
            this.chkImpValProdutos.CheckedChanged += new System.EventHandler(this.chkImpValProdutos_CheckedChanged);
            // 
            // chkDeclaracao
            // 
            this.chkDeclaracao.AutoSize = true;
            this.chkDeclaracao.Location = new System.Drawing.Point(239, 133);
            this.chkDeclaracao.Name = "chkDeclaracao";
            this.chkDeclaracao.Size = new System.Drawing.Size(177, 17);
            this.chkDeclaracao.TabIndex = 627;
            this.chkDeclaracao.Text = "Declaração de aceite do cliente";
            this.chkDeclaracao.UseVisualStyleBackColor = true;
            // 
            // chkIdentificadores
            // 
            this.chkIdentificadores.AutoSize = true;
            this.chkIdentificadores.Checked = true;
            this.chkIdentificadores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIdentificadores.Location = new System.Drawing.Point(62, 114);
            this.chkIdentificadores.Name = "chkIdentificadores";
            this.chkIdentificadores.Size = new System.Drawing.Size(98, 17);
            this.chkIdentificadores.TabIndex = 625;
            this.chkIdentificadores.Text = "Identificadores:";
            this.chkIdentificadores.UseVisualStyleBackColor = true;
            // 
            // chkCanhoto
            // 
            this.chkCanhoto.AutoSize = true;
            this.chkCanhoto.Location = new System.Drawing.Point(62, 132);
            this.chkCanhoto.Name = "chkCanhoto";
            this.chkCanhoto.Size = new System.Drawing.Size(171, 17);
            this.chkCanhoto.TabIndex = 626;
            this.chkCanhoto.Text = "Canhoto para aceite do cliente";
            this.chkCanhoto.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(62, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(364, 34);
            this.label6.TabIndex = 630;
            this.label6.Text = "Algumas informações podem ou não serem exibidas.\r\nDesmarque abaixo o que não deseja que apareça ao cliente:";
            // 
            // chkImprimirDocumentos
            // 
            this.chkImprimirDocumentos.AutoSize = true;
            this.chkImprimirDocumentos.Checked = true;
            this.chkImprimirDocumentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirDocumentos.Location = new System.Drawing.Point(62, 76);
            this.chkImprimirDocumentos.Name = "chkImprimirDocumentos";
            this.chkImprimirDocumentos.Size = new System.Drawing.Size(339, 17);
            this.chkImprimirDocumentos.TabIndex = 622;
            this.chkImprimirDocumentos.Text = "Documentos pessoais do cliente: CPF, CNPJ, RG e Insc. Estadual";
            this.chkImprimirDocumentos.UseVisualStyleBackColor = true;
            // 
            // chkImprimirTelefones
            // 
            this.chkImprimirTelefones.AutoSize = true;
            this.chkImprimirTelefones.Checked = true;
            this.chkImprimirTelefones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirTelefones.Location = new System.Drawing.Point(189, 95);
            this.chkImprimirTelefones.Name = "chkImprimirTelefones";
            this.chkImprimirTelefones.Size = new System.Drawing.Size(176, 17);
            this.chkImprimirTelefones.TabIndex = 624;
            this.chkImprimirTelefones.Text = "Telefones de contato do cliente";
            this.chkImprimirTelefones.UseVisualStyleBackColor = true;
            // 
            // chkImprimirEndereco
            // 
            this.chkImprimirEndereco.AutoSize = true;
            this.chkImprimirEndereco.Checked = true;
            this.chkImprimirEndereco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirEndereco.Location = new System.Drawing.Point(62, 95);
            this.chkImprimirEndereco.Name = "chkImprimirEndereco";
            this.chkImprimirEndereco.Size = new System.Drawing.Size(121, 17);
            this.chkImprimirEndereco.TabIndex = 623;
            this.chkImprimirEndereco.Text = "Endereço do cliente";
            this.chkImprimirEndereco.UseVisualStyleBackColor = true;
            // 
            // chkImprimirValores
            // 
            this.chkImprimirValores.AutoSize = true;
            this.chkImprimirValores.Checked = true;
            this.chkImprimirValores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirValores.Location = new System.Drawing.Point(62, 57);
            this.chkImprimirValores.Name = "chkImprimirValores";
            this.chkImprimirValores.Size = new System.Drawing.Size(64, 17);
            this.chkImprimirValores.TabIndex = 618;
            this.chkImprimirValores.Text = "Valores:";
            this.chkImprimirValores.UseVisualStyleBackColor = true;
            this.chkImprimirValores.CheckedChanged += new System.EventHandler(this.chkImprimirValores_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 211);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(529, 76);
            this.xtraTabControl1.TabIndex = 606;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblAlterarCaminho);
            this.xtraTabPage1.Controls.Add(this.lblNotificacao);
            this.xtraTabPage1.Controls.Add(this.lblAtendimentos);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(32);
            this.xtraTabPage1.Size = new System.Drawing.Size(523, 70);
            // 
            // lblAlterarCaminho
            // 
            this.lblAlterarCaminho.BackColor = System.Drawing.Color.White;
            this.lblAlterarCaminho.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlterarCaminho.Location = new System.Drawing.Point(2, 51);
            this.lblAlterarCaminho.Name = "lblAlterarCaminho";
            this.lblAlterarCaminho.Size = new System.Drawing.Size(518, 15);
            this.lblAlterarCaminho.TabIndex = 649;
            this.lblAlterarCaminho.TabStop = true;
            this.lblAlterarCaminho.Text = "Desejo Alterar Caminho";
            this.lblAlterarCaminho.Visible = false;
            this.lblAlterarCaminho.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lvlAlterarCaminho_LinkClicked);
            // 
            // lblNotificacao
            // 
            this.lblNotificacao.BackColor = System.Drawing.Color.White;
            this.lblNotificacao.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotificacao.Location = new System.Drawing.Point(2, 31);
            this.lblNotificacao.Name = "lblNotificacao";
            this.lblNotificacao.Size = new System.Drawing.Size(518, 15);
            this.lblNotificacao.TabIndex = 649;
            this.lblNotificacao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNotificacao_LinkClicked);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Location = new System.Drawing.Point(424, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.TabIndex = 650;
            this.label5.Text = "WHATSAPP";
            // 
            // frmExportarPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 439);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportarPDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.Load += new System.EventHandler(this.frmExportarPDF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExportarPDF_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPagina.ResumeLayout(false);
            this.tpPagina.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnBtnTela;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPagina;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnArquivo;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraEditors.SimpleButton btnImpressora;
        private System.Windows.Forms.Label lblAtendimentos;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.LinkLabel lblNotificacao;
        private System.Windows.Forms.LinkLabel lblAlterarCaminho;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.CheckBox chkImpValTotal;
        private System.Windows.Forms.CheckBox chkImpValServicos;
        private System.Windows.Forms.CheckBox chkImpValProdutos;
        private System.Windows.Forms.CheckBox chkDeclaracao;
        private System.Windows.Forms.CheckBox chkIdentificadores;
        private System.Windows.Forms.CheckBox chkCanhoto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkImprimirDocumentos;
        private System.Windows.Forms.CheckBox chkImprimirTelefones;
        private System.Windows.Forms.CheckBox chkImprimirEndereco;
        private System.Windows.Forms.CheckBox chkImprimirValores;
        private System.Windows.Forms.CheckBox chkImpDuasVias;
        private System.Windows.Forms.CheckBox chkUnificar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnWhats;
        private System.Windows.Forms.Label label5;
    }
}
