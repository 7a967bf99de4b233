namespace GENOMA.UserNFCe
{
    partial class frmNFCe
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFCe));
            this.lblNomeUsuario = new System.Windows.Forms.Label();
            this.lblNumAtend = new System.Windows.Forms.Label();
            this.lblF2 = new System.Windows.Forms.Label();
            this.lblF3 = new System.Windows.Forms.Label();
            this.lblF4 = new System.Windows.Forms.Label();
            this.lblF6 = new System.Windows.Forms.Label();
            this.lblF12 = new System.Windows.Forms.Label();
            this.lblF10 = new System.Windows.Forms.Label();
            this.lblF9 = new System.Windows.Forms.Label();
            this.lblF8 = new System.Windows.Forms.Label();
            this.lblF1 = new System.Windows.Forms.Label();
            this.lblESC = new System.Windows.Forms.Label();
            this.tempo = new System.Windows.Forms.Timer(this.components);
            this.lblLetreiro = new System.Windows.Forms.Label();
            this.painelLetreiro = new System.Windows.Forms.Panel();
            this.lblF7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnListItens = new System.Windows.Forms.Panel();
            this.lblTotal = new zFerramentas.zCaixaValores();
            this.lblUnitario = new zFerramentas.zCaixaValores();
            this.lblQuantidade = new zFerramentas.zCaixaValores();
            this.lblTotalFinal = new zFerramentas.zLabelValores();
            this.txtProduto = new zFerramentas.zCaixaTextoTransparente();
            this.lblDAV = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.pbAlertaContingencia = new System.Windows.Forms.PictureBox();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.lblCtrlE = new System.Windows.Forms.Label();
            this.painelLetreiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlertaContingencia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.AutoSize = true;
            this.lblNomeUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeUsuario.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNomeUsuario.Location = new System.Drawing.Point(595, 570);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size(59, 18);
            this.lblNomeUsuario.TabIndex = 0;
            this.lblNomeUsuario.Text = "Usuário:";
            this.lblNomeUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumAtend
            // 
            this.lblNumAtend.BackColor = System.Drawing.Color.Transparent;
            this.lblNumAtend.Font = new System.Drawing.Font("Impact", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumAtend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNumAtend.Location = new System.Drawing.Point(21, 44);
            this.lblNumAtend.Name = "lblNumAtend";
            this.lblNumAtend.Size = new System.Drawing.Size(180, 50);
            this.lblNumAtend.TabIndex = 49;
            this.lblNumAtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumAtend.Visible = false;
            // 
            // lblF2
            // 
            this.lblF2.AutoSize = true;
            this.lblF2.BackColor = System.Drawing.Color.Transparent;
            this.lblF2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF2.ForeColor = System.Drawing.Color.White;
            this.lblF2.Location = new System.Drawing.Point(10, 530);
            this.lblF2.Margin = new System.Windows.Forms.Padding(1);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(108, 18);
            this.lblF2.TabIndex = 56;
            this.lblF2.Text = "[F2] Nova NFC-e";
            this.lblF2.Click += new System.EventHandler(this.lblF2_Click);
            // 
            // lblF3
            // 
            this.lblF3.AutoSize = true;
            this.lblF3.BackColor = System.Drawing.Color.Transparent;
            this.lblF3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF3.ForeColor = System.Drawing.Color.White;
            this.lblF3.Location = new System.Drawing.Point(10, 550);
            this.lblF3.Margin = new System.Windows.Forms.Padding(1);
            this.lblF3.Name = "lblF3";
            this.lblF3.Size = new System.Drawing.Size(127, 18);
            this.lblF3.TabIndex = 57;
            this.lblF3.Text = "[F3] Concluir NFC-e";
            this.lblF3.Click += new System.EventHandler(this.lblF3_Click);
            // 
            // lblF4
            // 
            this.lblF4.AutoSize = true;
            this.lblF4.BackColor = System.Drawing.Color.Transparent;
            this.lblF4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF4.ForeColor = System.Drawing.Color.White;
            this.lblF4.Location = new System.Drawing.Point(10, 570);
            this.lblF4.Margin = new System.Windows.Forms.Padding(1);
            this.lblF4.Name = "lblF4";
            this.lblF4.Size = new System.Drawing.Size(127, 18);
            this.lblF4.TabIndex = 58;
            this.lblF4.Text = "[F4] Consulta Preço";
            this.lblF4.Click += new System.EventHandler(this.lblF4_Click);
            // 
            // lblF6
            // 
            this.lblF6.AutoSize = true;
            this.lblF6.BackColor = System.Drawing.Color.Transparent;
            this.lblF6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF6.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF6.ForeColor = System.Drawing.Color.White;
            this.lblF6.Location = new System.Drawing.Point(205, 530);
            this.lblF6.Margin = new System.Windows.Forms.Padding(1);
            this.lblF6.Name = "lblF6";
            this.lblF6.Size = new System.Drawing.Size(191, 18);
            this.lblF6.TabIndex = 59;
            this.lblF6.Text = "[F6] Cancelar/Devolver NFC-e";
            this.lblF6.Click += new System.EventHandler(this.lblF6_Click);
            // 
            // lblF12
            // 
            this.lblF12.AutoSize = true;
            this.lblF12.BackColor = System.Drawing.Color.Transparent;
            this.lblF12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF12.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF12.ForeColor = System.Drawing.Color.White;
            this.lblF12.Location = new System.Drawing.Point(400, 570);
            this.lblF12.Margin = new System.Windows.Forms.Padding(1);
            this.lblF12.Name = "lblF12";
            this.lblF12.Size = new System.Drawing.Size(154, 18);
            this.lblF12.TabIndex = 63;
            this.lblF12.Text = "[F12] Pré-venda ou DAV";
            this.lblF12.Click += new System.EventHandler(this.lblF12_Click);
            // 
            // lblF10
            // 
            this.lblF10.AutoSize = true;
            this.lblF10.BackColor = System.Drawing.Color.Transparent;
            this.lblF10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF10.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF10.ForeColor = System.Drawing.Color.White;
            this.lblF10.Location = new System.Drawing.Point(400, 530);
            this.lblF10.Margin = new System.Windows.Forms.Padding(1);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(146, 18);
            this.lblF10.TabIndex = 62;
            this.lblF10.Text = "[F10] Desc/Acrés Geral";
            this.lblF10.Click += new System.EventHandler(this.lblF10_Click);
            // 
            // lblF9
            // 
            this.lblF9.AutoSize = true;
            this.lblF9.BackColor = System.Drawing.Color.Transparent;
            this.lblF9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF9.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF9.ForeColor = System.Drawing.Color.White;
            this.lblF9.Location = new System.Drawing.Point(400, 510);
            this.lblF9.Margin = new System.Windows.Forms.Padding(1);
            this.lblF9.Name = "lblF9";
            this.lblF9.Size = new System.Drawing.Size(154, 18);
            this.lblF9.TabIndex = 61;
            this.lblF9.Text = "[F9] Desc/Acrés no item";
            this.lblF9.Click += new System.EventHandler(this.lblF9_Click);
            // 
            // lblF8
            // 
            this.lblF8.AutoSize = true;
            this.lblF8.BackColor = System.Drawing.Color.Transparent;
            this.lblF8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF8.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF8.ForeColor = System.Drawing.Color.White;
            this.lblF8.Location = new System.Drawing.Point(205, 570);
            this.lblF8.Margin = new System.Windows.Forms.Padding(1);
            this.lblF8.Name = "lblF8";
            this.lblF8.Size = new System.Drawing.Size(163, 18);
            this.lblF8.TabIndex = 60;
            this.lblF8.Text = "[F8] Cancelar último item";
            this.lblF8.Click += new System.EventHandler(this.lblF8_Click);
            // 
            // lblF1
            // 
            this.lblF1.AutoSize = true;
            this.lblF1.BackColor = System.Drawing.Color.Transparent;
            this.lblF1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF1.ForeColor = System.Drawing.Color.White;
            this.lblF1.Location = new System.Drawing.Point(10, 510);
            this.lblF1.Margin = new System.Windows.Forms.Padding(1);
            this.lblF1.Name = "lblF1";
            this.lblF1.Size = new System.Drawing.Size(71, 18);
            this.lblF1.TabIndex = 65;
            this.lblF1.Text = "[F1] Ajuda";
            this.lblF1.Click += new System.EventHandler(this.lblF1_Click);
            // 
            // lblESC
            // 
            this.lblESC.AutoSize = true;
            this.lblESC.BackColor = System.Drawing.Color.Transparent;
            this.lblESC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblESC.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESC.ForeColor = System.Drawing.Color.White;
            this.lblESC.Location = new System.Drawing.Point(595, 530);
            this.lblESC.Margin = new System.Windows.Forms.Padding(1);
            this.lblESC.Name = "lblESC";
            this.lblESC.Size = new System.Drawing.Size(66, 18);
            this.lblESC.TabIndex = 66;
            this.lblESC.Text = "[ESC] Sair";
            this.lblESC.Click += new System.EventHandler(this.lblESC_Click);
            // 
            // tempo
            // 
            this.tempo.Enabled = true;
            this.tempo.Interval = 1;
            this.tempo.Tick += new System.EventHandler(this.tempo_Tick);
            // 
            // lblLetreiro
            // 
            this.lblLetreiro.AutoSize = true;
            this.lblLetreiro.BackColor = System.Drawing.Color.Transparent;
            this.lblLetreiro.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLetreiro.Location = new System.Drawing.Point(1, 5);
            this.lblLetreiro.Name = "lblLetreiro";
            this.lblLetreiro.Size = new System.Drawing.Size(226, 39);
            this.lblLetreiro.TabIndex = 67;
            this.lblLetreiro.Text = "CAIXA LIVRE";
            // 
            // painelLetreiro
            // 
            this.painelLetreiro.BackColor = System.Drawing.Color.White;
            this.painelLetreiro.Controls.Add(this.lblLetreiro);
            this.painelLetreiro.Location = new System.Drawing.Point(21, 45);
            this.painelLetreiro.Name = "painelLetreiro";
            this.painelLetreiro.Size = new System.Drawing.Size(758, 48);
            this.painelLetreiro.TabIndex = 68;
            // 
            // lblF7
            // 
            this.lblF7.AutoSize = true;
            this.lblF7.BackColor = System.Drawing.Color.Transparent;
            this.lblF7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblF7.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF7.ForeColor = System.Drawing.Color.White;
            this.lblF7.Location = new System.Drawing.Point(205, 550);
            this.lblF7.Margin = new System.Windows.Forms.Padding(1);
            this.lblF7.Name = "lblF7";
            this.lblF7.Size = new System.Drawing.Size(128, 18);
            this.lblF7.TabIndex = 69;
            this.lblF7.Text = "[F7] Outras funções";
            this.lblF7.Click += new System.EventHandler(this.lblF7_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(400, 550);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 18);
            this.label1.TabIndex = 70;
            this.label1.Text = "[F11] Sangria/Suprimento";
            this.label1.Click += new System.EventHandler(this.lblF11_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(205, 510);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 18);
            this.label2.TabIndex = 71;
            this.label2.Text = "[F5] Fechar Caixa";
            this.label2.Click += new System.EventHandler(this.lblF5_Click);
            // 
            // pnListItens
            // 
            this.pnListItens.AutoScroll = true;
            this.pnListItens.BackColor = System.Drawing.Color.Transparent;
            this.pnListItens.Location = new System.Drawing.Point(222, 116);
            this.pnListItens.Name = "pnListItens";
            this.pnListItens.Size = new System.Drawing.Size(558, 266);
            this.pnListItens.TabIndex = 73;
            // 
            // lblTotal
            // 
            this.lblTotal.AceitarEditar = true;
            this.lblTotal.AceitarNegativo = false;
            this.lblTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.lblTotal.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.lblTotal.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.lblTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTotal.CasasDecimais = ((short)(2));
            this.lblTotal.EnterToTab = false;
            this.lblTotal.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(25, 335);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Porcentagem = false;
            this.lblTotal.Size = new System.Drawing.Size(170, 43);
            this.lblTotal.TabIndex = 54;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblTotal.UserAlterPercent = false;
            this.lblTotal.Visible = false;
            this.lblTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblTotal_KeyDown);
            this.lblTotal.Leave += new System.EventHandler(this.CaixaValores_Leave);
            // 
            // lblUnitario
            // 
            this.lblUnitario.AceitarEditar = true;
            this.lblUnitario.AceitarNegativo = false;
            this.lblUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.lblUnitario.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.lblUnitario.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.lblUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.lblUnitario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblUnitario.CasasDecimais = ((short)(2));
            this.lblUnitario.EnterToTab = false;
            this.lblUnitario.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblUnitario.Location = new System.Drawing.Point(25, 239);
            this.lblUnitario.Name = "lblUnitario";
            this.lblUnitario.Porcentagem = false;
            this.lblUnitario.Size = new System.Drawing.Size(170, 43);
            this.lblUnitario.TabIndex = 53;
            this.lblUnitario.Text = "0,00";
            this.lblUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblUnitario.UserAlterPercent = false;
            this.lblUnitario.Visible = false;
            this.lblUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblUnitario_KeyDown);
            this.lblUnitario.Leave += new System.EventHandler(this.CaixaValores_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AceitarEditar = true;
            this.lblQuantidade.AceitarNegativo = false;
            this.lblQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.lblQuantidade.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.lblQuantidade.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.lblQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.lblQuantidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblQuantidade.CasasDecimais = ((short)(3));
            this.lblQuantidade.EnterToTab = false;
            this.lblQuantidade.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.ForeColor = System.Drawing.Color.Black;
            this.lblQuantidade.Location = new System.Drawing.Point(25, 143);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Porcentagem = false;
            this.lblQuantidade.Size = new System.Drawing.Size(170, 43);
            this.lblQuantidade.TabIndex = 52;
            this.lblQuantidade.Text = "1,000";
            this.lblQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblQuantidade.UserAlterPercent = false;
            this.lblQuantidade.Visible = false;
            this.lblQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblQuantidade_KeyDown);
            this.lblQuantidade.Leave += new System.EventHandler(this.CaixaValores_Leave);
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.BackColor = System.Drawing.Color.White;
            this.lblTotalFinal.CasasDecimais = ((short)(2));
            this.lblTotalFinal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalFinal.CorSePositivo = System.Drawing.Color.Black;
            this.lblTotalFinal.ExibirSimboloMoeda = false;
            this.lblTotalFinal.Font = new System.Drawing.Font("Calibri", 50.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFinal.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFinal.Location = new System.Drawing.Point(394, 404);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Porcentagem = false;
            this.lblTotalFinal.Size = new System.Drawing.Size(384, 79);
            this.lblTotalFinal.TabIndex = 52;
            this.lblTotalFinal.Text = "0,00";
            this.lblTotalFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalFinal.UserAlterPercent = false;
            this.lblTotalFinal.Visible = false;
            // 
            // txtProduto
            // 
            this.txtProduto.BackAlpha = 0;
            this.txtProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduto.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.Location = new System.Drawing.Point(224, 47);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(553, 43);
            this.txtProduto.TabIndex = 0;
            this.txtProduto.Visible = false;
            this.txtProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduto_KeyDown);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // lblDAV
            // 
            this.lblDAV.AutoSize = true;
            this.lblDAV.BackColor = System.Drawing.Color.Transparent;
            this.lblDAV.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDAV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDAV.Location = new System.Drawing.Point(595, 550);
            this.lblDAV.Name = "lblDAV";
            this.lblDAV.Size = new System.Drawing.Size(77, 18);
            this.lblDAV.TabIndex = 74;
            this.lblDAV.Text = "Nº do DAV:";
            this.lblDAV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDAV.Visible = false;
            // 
            // lblVersao
            // 
            this.lblVersao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lblVersao.Location = new System.Drawing.Point(597, 586);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(200, 12);
            this.lblVersao.TabIndex = 77;
            this.lblVersao.Text = "versão:";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersao.DoubleClick += new System.EventHandler(this.lblVersao_DoubleClick);
            // 
            // pbAlertaContingencia
            // 
            this.pbAlertaContingencia.BackColor = System.Drawing.Color.Transparent;
            this.pbAlertaContingencia.BackgroundImage = global::GENOMA.UserNFCe.Properties.Resources.Warning2;
            this.pbAlertaContingencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbAlertaContingencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAlertaContingencia.Location = new System.Drawing.Point(732, 510);
            this.pbAlertaContingencia.Name = "pbAlertaContingencia";
            this.pbAlertaContingencia.Size = new System.Drawing.Size(48, 48);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserNFCe.Properties.Resources.zAmarelo;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserNFCe.Properties.Resources.zAmarelo;
            toolTipTitleItem1.Text = "Contingência ou Processamento";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Verificar NFC-e em Contingência ou Processamento.\r\nEntre em contato com o suporte em caso de dúvidas.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.pbAlertaContingencia, superToolTip1);
            this.pbAlertaContingencia.TabIndex = 78;
            this.pbAlertaContingencia.TabStop = false;
            this.pbAlertaContingencia.Visible = false;
            this.pbAlertaContingencia.Click += new System.EventHandler(this.pbAlertaContingencia_Click);
            // 
            // lblCtrlE
            // 
            this.lblCtrlE.AutoSize = true;
            this.lblCtrlE.BackColor = System.Drawing.Color.Transparent;
            this.lblCtrlE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCtrlE.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCtrlE.ForeColor = System.Drawing.Color.White;
            this.lblCtrlE.Location = new System.Drawing.Point(595, 510);
            this.lblCtrlE.Margin = new System.Windows.Forms.Padding(1);
            this.lblCtrlE.Name = "lblCtrlE";
            this.lblCtrlE.Size = new System.Drawing.Size(99, 18);
            this.lblCtrlE.TabIndex = 82;
            this.lblCtrlE.Text = "[Ctrl + E] Editar";
            this.lblCtrlE.Click += new System.EventHandler(this.lblCtrlE_Click);
            // 
            // frmNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::GENOMA.UserNFCe.Properties.Resources.fundo1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblCtrlE);
            this.Controls.Add(this.pbAlertaContingencia);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lblDAV);
            this.Controls.Add(this.pnListItens);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblF7);
            this.Controls.Add(this.painelLetreiro);
            this.Controls.Add(this.lblESC);
            this.Controls.Add(this.lblF1);
            this.Controls.Add(this.lblF12);
            this.Controls.Add(this.lblF10);
            this.Controls.Add(this.lblF9);
            this.Controls.Add(this.lblF8);
            this.Controls.Add(this.lblF6);
            this.Controls.Add(this.lblF4);
            this.Controls.Add(this.lblF3);
            this.Controls.Add(this.lblF2);
            this.Controls.Add(this.lblNomeUsuario);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblUnitario);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.lblTotalFinal);
            this.Controls.Add(this.lblNumAtend);
            this.Controls.Add(this.txtProduto);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFCe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Genoma NFCe";
            this.TransparencyKey = System.Drawing.Color.Cyan;
            this.Shown += new System.EventHandler(this.frmNFCe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNFCe_KeyDown);
            this.Resize += new System.EventHandler(this.frmNFCe_Resize);
            this.painelLetreiro.ResumeLayout(false);
            this.painelLetreiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlertaContingencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private zFerramentas.zCaixaValores lblTotal;
        private zFerramentas.zCaixaValores lblUnitario;
        private zFerramentas.zCaixaValores lblQuantidade;
        private zFerramentas.zLabelValores lblTotalFinal;
        private zFerramentas.zCaixaTextoTransparente txtProduto;
        private System.Windows.Forms.Label lblNomeUsuario;
        private System.Windows.Forms.Label lblNumAtend;
        private System.Windows.Forms.Label lblF2;
        private System.Windows.Forms.Label lblF3;
        private System.Windows.Forms.Label lblF4;
        private System.Windows.Forms.Label lblF6;
        private System.Windows.Forms.Label lblF12;
        private System.Windows.Forms.Label lblF10;
        private System.Windows.Forms.Label lblF9;
        private System.Windows.Forms.Label lblF8;
        private System.Windows.Forms.Label lblF1;
        private System.Windows.Forms.Label lblESC;
        private System.Windows.Forms.Timer tempo;
        private System.Windows.Forms.Label lblLetreiro;
        private System.Windows.Forms.Panel painelLetreiro;
        private System.Windows.Forms.Label lblF7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnListItens;
        private System.Windows.Forms.Label lblDAV;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.PictureBox pbAlertaContingencia;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Label lblCtrlE;
    }
}
