namespace GENOMA.UserInterface
{
    partial class frmContratos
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
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContratos));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabContrato = new DevExpress.XtraTab.XtraTabControl();
            this.tpContrato = new DevExpress.XtraTab.XtraTabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAnoAjust = new zFerramentas.zCaixaCodigoNumerico();
            this.cboMesAjust = new zFerramentas.zCaixaCombo();
            this.label16 = new System.Windows.Forms.Label();
            this.pnDocumentoUnico = new System.Windows.Forms.Panel();
            this.btGerirObjetos = new zFerramentas.zBotao();
            this.chkDestacaISS = new System.Windows.Forms.CheckBox();
            this.txtVenctoAtual = new zFerramentas.zCaixaDatas();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btLocGFObjeto = new zFerramentas.zBotao();
            this.txtGFObjeto = new zFerramentas.zCaixaTexto();
            this.btAdicionar = new zFerramentas.zBotao();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.label12 = new System.Windows.Forms.Label();
            this.cboObjeto = new zFerramentas.zCaixaCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblValTotal = new zFerramentas.zLabelValores();
            this.listaObjetos = new System.Windows.Forms.ListView();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkProtestoAuto = new System.Windows.Forms.CheckBox();
            this.lblFrequencia = new System.Windows.Forms.Label();
            this.cboFrequencia = new zFerramentas.zCaixaCombo();
            this.chkDeduzISS = new System.Windows.Forms.CheckBox();
            this.txt1Vencto = new zFerramentas.zCaixaDatas();
            this.label8 = new System.Windows.Forms.Label();
            this.chkDocumentoUnico = new System.Windows.Forms.CheckBox();
            this.cboReajuste = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.btUtilizarIdentificador = new zFerramentas.zBotao();
            this.btUtilizarCodigo = new zFerramentas.zBotao();
            this.txtIdAuxiliar = new zFerramentas.zCaixaCodigoNumerico();
            this.txtIdPessoa = new zFerramentas.zCaixaCodigoNumerico();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.cboCliente = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDataEncerramento = new zFerramentas.zCaixaDatas();
            this.txtNumero = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataInicial = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.tpObjetos = new DevExpress.XtraTab.XtraTabPage();
            this.pnObjetos = new System.Windows.Forms.Panel();
            this.lnkAdicionar = new System.Windows.Forms.LinkLabel();
            this.tpObs = new DevExpress.XtraTab.XtraTabPage();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnSequencia = new zFerramentas.zPainel();
            this.lblSequencia2 = new System.Windows.Forms.Label();
            this.lblSequencia1 = new System.Windows.Forms.Label();
            this.pnStatus = new zFerramentas.zPainel();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabContrato)).BeginInit();
            this.tabContrato.SuspendLayout();
            this.tpContrato.SuspendLayout();
            this.pnDocumentoUnico.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            this.tpObjetos.SuspendLayout();
            this.tpObs.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnSequencia.SuspendLayout();
            this.pnStatus.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabContrato);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(448, 598);
            this.pnPrincipal.TabIndex = 13;
            // 
            // tabContrato
            // 
            this.tabContrato.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabContrato.Appearance.Options.UseBackColor = true;
            this.tabContrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContrato.Location = new System.Drawing.Point(5, 5);
            this.tabContrato.Name = "tabContrato";
            this.tabContrato.SelectedTabPage = this.tpContrato;
            this.tabContrato.Size = new System.Drawing.Size(441, 549);
            this.tabContrato.TabIndex = 603;
            this.tabContrato.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpContrato,
            this.tpObjetos,
            this.tpObs});
            // 
            // tpContrato
            // 
            this.tpContrato.Controls.Add(this.label17);
            this.tpContrato.Controls.Add(this.txtAnoAjust);
            this.tpContrato.Controls.Add(this.cboMesAjust);
            this.tpContrato.Controls.Add(this.label16);
            this.tpContrato.Controls.Add(this.pnDocumentoUnico);
            this.tpContrato.Controls.Add(this.chkDocumentoUnico);
            this.tpContrato.Controls.Add(this.cboReajuste);
            this.tpContrato.Controls.Add(this.label1);
            this.tpContrato.Controls.Add(this.pnDestinatario);
            this.tpContrato.Controls.Add(this.label7);
            this.tpContrato.Controls.Add(this.txtDataEncerramento);
            this.tpContrato.Controls.Add(this.txtNumero);
            this.tpContrato.Controls.Add(this.label2);
            this.tpContrato.Controls.Add(this.txtDataInicial);
            this.tpContrato.Controls.Add(this.label4);
            this.tpContrato.Name = "tpContrato";
            this.tpContrato.Padding = new System.Windows.Forms.Padding(8);
            this.tpContrato.Size = new System.Drawing.Size(435, 523);
            this.tpContrato.Text = "Detalhes do Contrato";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(193, 162);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 704;
            this.label17.Text = "de";
            // 
            // txtAnoAjust
            // 
            this.txtAnoAjust.AceitarEditar = false;
            this.txtAnoAjust.AceitarVazio = true;
            this.txtAnoAjust.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAnoAjust.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAnoAjust.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnoAjust.EnterToTab = true;
            this.txtAnoAjust.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnoAjust.Location = new System.Drawing.Point(215, 159);
            this.txtAnoAjust.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAnoAjust.MaxLength = 0;
            this.txtAnoAjust.Name = "txtAnoAjust";
            this.txtAnoAjust.QuantDigitos = 4;
            this.txtAnoAjust.Size = new System.Drawing.Size(34, 21);
            this.txtAnoAjust.TabIndex = 25;
            this.txtAnoAjust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboMesAjust
            // 
            this.cboMesAjust.AceitarIndiceZero = true;
            this.cboMesAjust.AceitarVazio = true;
            this.cboMesAjust.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboMesAjust.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboMesAjust.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMesAjust.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesAjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesAjust.EnterToTab = true;
            this.cboMesAjust.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMesAjust.FormattingEnabled = true;
            this.cboMesAjust.Items.AddRange(new object[] {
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
            this.cboMesAjust.Location = new System.Drawing.Point(107, 159);
            this.cboMesAjust.Name = "cboMesAjust";
            this.cboMesAjust.Size = new System.Drawing.Size(83, 21);
            this.cboMesAjust.TabIndex = 24;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 701;
            this.label16.Text = "Próximo reajuste:";
            // 
            // pnDocumentoUnico
            // 
            this.pnDocumentoUnico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDocumentoUnico.Controls.Add(this.btGerirObjetos);
            this.pnDocumentoUnico.Controls.Add(this.chkDestacaISS);
            this.pnDocumentoUnico.Controls.Add(this.txtVenctoAtual);
            this.pnDocumentoUnico.Controls.Add(this.label15);
            this.pnDocumentoUnico.Controls.Add(this.label14);
            this.pnDocumentoUnico.Controls.Add(this.btLocGFObjeto);
            this.pnDocumentoUnico.Controls.Add(this.txtGFObjeto);
            this.pnDocumentoUnico.Controls.Add(this.btAdicionar);
            this.pnDocumentoUnico.Controls.Add(this.txtValor);
            this.pnDocumentoUnico.Controls.Add(this.label12);
            this.pnDocumentoUnico.Controls.Add(this.cboObjeto);
            this.pnDocumentoUnico.Controls.Add(this.label13);
            this.pnDocumentoUnico.Controls.Add(this.label11);
            this.pnDocumentoUnico.Controls.Add(this.lblValTotal);
            this.pnDocumentoUnico.Controls.Add(this.listaObjetos);
            this.pnDocumentoUnico.Controls.Add(this.label10);
            this.pnDocumentoUnico.Controls.Add(this.label9);
            this.pnDocumentoUnico.Controls.Add(this.chkProtestoAuto);
            this.pnDocumentoUnico.Controls.Add(this.lblFrequencia);
            this.pnDocumentoUnico.Controls.Add(this.cboFrequencia);
            this.pnDocumentoUnico.Controls.Add(this.chkDeduzISS);
            this.pnDocumentoUnico.Controls.Add(this.txt1Vencto);
            this.pnDocumentoUnico.Controls.Add(this.label8);
            this.pnDocumentoUnico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDocumentoUnico.Enabled = false;
            this.pnDocumentoUnico.Location = new System.Drawing.Point(8, 228);
            this.pnDocumentoUnico.Name = "pnDocumentoUnico";
            this.pnDocumentoUnico.Padding = new System.Windows.Forms.Padding(2);
            this.pnDocumentoUnico.Size = new System.Drawing.Size(419, 287);
            this.pnDocumentoUnico.TabIndex = 700;
            // 
            // btGerirObjetos
            // 
            this.btGerirObjetos.BackColor = System.Drawing.Color.Transparent;
            this.btGerirObjetos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGerirObjetos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGerirObjetos.FlatAppearance.BorderSize = 0;
            this.btGerirObjetos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGerirObjetos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGerirObjetos.ForeColor = System.Drawing.Color.Navy;
            this.btGerirObjetos.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btGerirObjetos.ImagemClique = null;
            this.btGerirObjetos.ImagemFundo = null;
            this.btGerirObjetos.ImagemInativo = null;
            this.btGerirObjetos.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btGerirObjetos.Location = new System.Drawing.Point(241, 120);
            this.btGerirObjetos.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btGerirObjetos.Name = "btGerirObjetos";
            this.btGerirObjetos.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem1.Text = "Gerenciar objetos";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para gerenciar objetos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btGerirObjetos, superToolTip1);
            this.btGerirObjetos.TabIndex = 711;
            this.btGerirObjetos.UseVisualStyleBackColor = false;
            this.btGerirObjetos.Click += new System.EventHandler(this.btGerirObjetos_Click);
            // 
            // chkDestacaISS
            // 
            this.chkDestacaISS.AutoSize = true;
            this.chkDestacaISS.Location = new System.Drawing.Point(298, 44);
            this.chkDestacaISS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkDestacaISS.Name = "chkDestacaISS";
            this.chkDestacaISS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDestacaISS.Size = new System.Drawing.Size(89, 17);
            this.chkDestacaISS.TabIndex = 709;
            this.chkDestacaISS.Text = "Destacar ISS";
            this.chkDestacaISS.UseVisualStyleBackColor = true;
            // 
            // txtVenctoAtual
            // 
            this.txtVenctoAtual.AceitarEditar = true;
            this.txtVenctoAtual.AceitarVazio = false;
            this.txtVenctoAtual.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVenctoAtual.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVenctoAtual.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVenctoAtual.EnterToTab = true;
            this.txtVenctoAtual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVenctoAtual.Location = new System.Drawing.Point(99, 59);
            this.txtVenctoAtual.MaxLength = 10;
            this.txtVenctoAtual.Name = "txtVenctoAtual";
            this.txtVenctoAtual.Size = new System.Drawing.Size(72, 21);
            this.txtVenctoAtual.TabIndex = 703;
            this.txtVenctoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 710;
            this.label15.Text = "Vencto atual:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 654;
            this.label14.Text = "G. financeiro:";
            // 
            // btLocGFObjeto
            // 
            this.btLocGFObjeto.BackColor = System.Drawing.Color.Transparent;
            this.btLocGFObjeto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocGFObjeto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocGFObjeto.FlatAppearance.BorderSize = 0;
            this.btLocGFObjeto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocGFObjeto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocGFObjeto.ForeColor = System.Drawing.Color.Navy;
            this.btLocGFObjeto.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocGFObjeto.ImagemClique = null;
            this.btLocGFObjeto.ImagemFundo = null;
            this.btLocGFObjeto.ImagemInativo = null;
            this.btLocGFObjeto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocGFObjeto.Location = new System.Drawing.Point(387, 88);
            this.btLocGFObjeto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocGFObjeto.Name = "btLocGFObjeto";
            this.btLocGFObjeto.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem2.Text = "Grupo Financeiro";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para localizar um grupo financeiro.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btLocGFObjeto, superToolTip2);
            this.btLocGFObjeto.TabIndex = 704;
            this.btLocGFObjeto.UseVisualStyleBackColor = false;
            this.btLocGFObjeto.Click += new System.EventHandler(this.btLocGFObjeto_Click);
            // 
            // txtGFObjeto
            // 
            this.txtGFObjeto.AceitarEditar = false;
            this.txtGFObjeto.AceitarVazio = true;
            this.txtGFObjeto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGFObjeto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtGFObjeto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtGFObjeto.EnterToTab = true;
            this.txtGFObjeto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGFObjeto.Location = new System.Drawing.Point(99, 88);
            this.txtGFObjeto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtGFObjeto.Name = "txtGFObjeto";
            this.txtGFObjeto.Size = new System.Drawing.Size(288, 21);
            this.txtGFObjeto.TabIndex = 704;
            // 
            // btAdicionar
            // 
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = null;
            this.btAdicionar.ImagemFundo = null;
            this.btAdicionar.ImagemInativo = null;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(387, 120);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem3.Text = "Adicionar Objeto";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para adicionar o objeto selecionado ao Contrato.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip3);
            this.btAdicionar.TabIndex = 707;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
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
            this.txtValor.Location = new System.Drawing.Point(315, 120);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(72, 21);
            this.txtValor.TabIndex = 706;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(275, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 650;
            this.label12.Text = "Valor:";
            // 
            // cboObjeto
            // 
            this.cboObjeto.AceitarIndiceZero = false;
            this.cboObjeto.AceitarVazio = false;
            this.cboObjeto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboObjeto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboObjeto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboObjeto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboObjeto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObjeto.EnterToTab = true;
            this.cboObjeto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboObjeto.FormattingEnabled = true;
            this.cboObjeto.Location = new System.Drawing.Point(99, 120);
            this.cboObjeto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboObjeto.Name = "cboObjeto";
            this.cboObjeto.Size = new System.Drawing.Size(142, 21);
            this.cboObjeto.TabIndex = 705;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 648;
            this.label13.Text = "Objeto:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(218, 267);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 646;
            this.label11.Text = "Total dos objetos:";
            // 
            // lblValTotal
            // 
            this.lblValTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblValTotal.BackColor = System.Drawing.Color.White;
            this.lblValTotal.CasasDecimais = ((short)(2));
            this.lblValTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblValTotal.CorSePositivo = System.Drawing.Color.Black;
            this.lblValTotal.ExibirSimboloMoeda = false;
            this.lblValTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValTotal.ForeColor = System.Drawing.Color.Black;
            this.lblValTotal.Location = new System.Drawing.Point(315, 264);
            this.lblValTotal.Margin = new System.Windows.Forms.Padding(3);
            this.lblValTotal.Name = "lblValTotal";
            this.lblValTotal.Porcentagem = false;
            this.lblValTotal.Size = new System.Drawing.Size(99, 18);
            this.lblValTotal.TabIndex = 645;
            this.lblValTotal.Text = "0,00";
            this.lblValTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValTotal.UserAlterPercent = false;
            // 
            // listaObjetos
            // 
            this.listaObjetos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaObjetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaObjetos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcDescricao,
            this.lvcValor});
            this.listaObjetos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaObjetos.FullRowSelect = true;
            this.listaObjetos.GridLines = true;
            this.listaObjetos.HideSelection = false;
            this.listaObjetos.Location = new System.Drawing.Point(5, 147);
            this.listaObjetos.Name = "listaObjetos";
            this.listaObjetos.Size = new System.Drawing.Size(409, 109);
            this.listaObjetos.TabIndex = 644;
            this.listaObjetos.UseCompatibleStateImageBehavior = false;
            this.listaObjetos.View = System.Windows.Forms.View.Details;
            this.listaObjetos.DoubleClick += new System.EventHandler(this.listaObjetos_DoubleClick);
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Objeto";
            this.lvcDescricao.Width = 309;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 100;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Location = new System.Drawing.Point(5, 259);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(409, 1);
            this.label10.TabIndex = 643;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            this.label9.Location = new System.Drawing.Point(5, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(409, 1);
            this.label9.TabIndex = 642;
            // 
            // chkProtestoAuto
            // 
            this.chkProtestoAuto.AutoSize = true;
            this.chkProtestoAuto.Location = new System.Drawing.Point(267, 61);
            this.chkProtestoAuto.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.chkProtestoAuto.Name = "chkProtestoAuto";
            this.chkProtestoAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkProtestoAuto.Size = new System.Drawing.Size(120, 17);
            this.chkProtestoAuto.TabIndex = 710;
            this.chkProtestoAuto.Text = "Protesto automático";
            this.chkProtestoAuto.UseVisualStyleBackColor = true;
            // 
            // lblFrequencia
            // 
            this.lblFrequencia.AutoSize = true;
            this.lblFrequencia.Location = new System.Drawing.Point(30, 8);
            this.lblFrequencia.Name = "lblFrequencia";
            this.lblFrequencia.Size = new System.Drawing.Size(63, 13);
            this.lblFrequencia.TabIndex = 640;
            this.lblFrequencia.Text = "Frequência:";
            // 
            // cboFrequencia
            // 
            this.cboFrequencia.AceitarIndiceZero = true;
            this.cboFrequencia.AceitarVazio = false;
            this.cboFrequencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFrequencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFrequencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFrequencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequencia.EnterToTab = true;
            this.cboFrequencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFrequencia.FormattingEnabled = true;
            this.cboFrequencia.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboFrequencia.Location = new System.Drawing.Point(99, 5);
            this.cboFrequencia.Name = "cboFrequencia";
            this.cboFrequencia.Size = new System.Drawing.Size(142, 21);
            this.cboFrequencia.TabIndex = 701;
            // 
            // chkDeduzISS
            // 
            this.chkDeduzISS.AutoSize = true;
            this.chkDeduzISS.Location = new System.Drawing.Point(282, 27);
            this.chkDeduzISS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkDeduzISS.Name = "chkDeduzISS";
            this.chkDeduzISS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeduzISS.Size = new System.Drawing.Size(105, 17);
            this.chkDeduzISS.TabIndex = 708;
            this.chkDeduzISS.Text = "Dedução de ISS";
            this.chkDeduzISS.UseVisualStyleBackColor = true;
            this.chkDeduzISS.CheckedChanged += new System.EventHandler(this.chkDeduzISS_CheckedChanged);
            // 
            // txt1Vencto
            // 
            this.txt1Vencto.AceitarEditar = true;
            this.txt1Vencto.AceitarVazio = false;
            this.txt1Vencto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt1Vencto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txt1Vencto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txt1Vencto.EnterToTab = true;
            this.txt1Vencto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Vencto.Location = new System.Drawing.Point(99, 32);
            this.txt1Vencto.MaxLength = 10;
            this.txt1Vencto.Name = "txt1Vencto";
            this.txt1Vencto.Size = new System.Drawing.Size(72, 21);
            this.txt1Vencto.TabIndex = 702;
            this.txt1Vencto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1Vencto.Leave += new System.EventHandler(this.txt1Vencto_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 638;
            this.label8.Text = "1º Vencimento:";
            // 
            // chkDocumentoUnico
            // 
            this.chkDocumentoUnico.AutoSize = true;
            this.chkDocumentoUnico.Location = new System.Drawing.Point(17, 192);
            this.chkDocumentoUnico.Name = "chkDocumentoUnico";
            this.chkDocumentoUnico.Size = new System.Drawing.Size(299, 30);
            this.chkDocumentoUnico.TabIndex = 26;
            this.chkDocumentoUnico.Text = "Todos os objetos deste contrato farão parte de uma única\r\nNota Fiscal e/ou Boleto Bancário.";
            this.chkDocumentoUnico.UseVisualStyleBackColor = true;
            this.chkDocumentoUnico.CheckedChanged += new System.EventHandler(this.chkDocumentoUnico_CheckedChanged);
            // 
            // cboReajuste
            // 
            this.cboReajuste.AceitarIndiceZero = true;
            this.cboReajuste.AceitarVazio = true;
            this.cboReajuste.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboReajuste.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboReajuste.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboReajuste.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboReajuste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReajuste.EnterToTab = true;
            this.cboReajuste.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReajuste.FormattingEnabled = true;
            this.cboReajuste.Items.AddRange(new object[] {
            "a cada mês",
            "a cada dois meses",
            "a cada três meses",
            "a cada quatro meses",
            "a cada seis meses",
            "a cada ano",
            "a cada dois anos",
            "a cada três anos"});
            this.cboReajuste.Location = new System.Drawing.Point(107, 132);
            this.cboReajuste.Name = "cboReajuste";
            this.cboReajuste.Size = new System.Drawing.Size(142, 21);
            this.cboReajuste.TabIndex = 22;
            this.cboReajuste.Leave += new System.EventHandler(this.ProxAjust_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 638;
            this.label1.Text = "Reajuste:";
            // 
            // pnDestinatario
            // 
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.btUtilizarIdentificador);
            this.pnDestinatario.Controls.Add(this.btUtilizarCodigo);
            this.pnDestinatario.Controls.Add(this.txtIdAuxiliar);
            this.pnDestinatario.Controls.Add(this.txtIdPessoa);
            this.pnDestinatario.Controls.Add(this.label6);
            this.pnDestinatario.Controls.Add(this.label5);
            this.pnDestinatario.Controls.Add(this.btLocalizarPessoa);
            this.pnDestinatario.Controls.Add(this.cboCliente);
            this.pnDestinatario.Controls.Add(this.label3);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(8, 8);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(419, 91);
            this.pnDestinatario.TabIndex = 634;
            this.pnDestinatario.TextPanel = null;
            // 
            // btUtilizarIdentificador
            // 
            this.btUtilizarIdentificador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUtilizarIdentificador.BackColor = System.Drawing.Color.Transparent;
            this.btUtilizarIdentificador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUtilizarIdentificador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUtilizarIdentificador.FlatAppearance.BorderSize = 0;
            this.btUtilizarIdentificador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUtilizarIdentificador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUtilizarIdentificador.ForeColor = System.Drawing.Color.Navy;
            this.btUtilizarIdentificador.Image = ((System.Drawing.Image)(resources.GetObject("btUtilizarIdentificador.Image")));
            this.btUtilizarIdentificador.ImagemClique = null;
            this.btUtilizarIdentificador.ImagemFundo = null;
            this.btUtilizarIdentificador.ImagemInativo = null;
            this.btUtilizarIdentificador.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btUtilizarIdentificador.Location = new System.Drawing.Point(241, 62);
            this.btUtilizarIdentificador.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btUtilizarIdentificador.Name = "btUtilizarIdentificador";
            this.btUtilizarIdentificador.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem4.Text = "Identificação";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Utilizar este campo como Matrícula.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btUtilizarIdentificador, superToolTip4);
            this.btUtilizarIdentificador.TabIndex = 630;
            this.btUtilizarIdentificador.UseVisualStyleBackColor = false;
            this.btUtilizarIdentificador.Click += new System.EventHandler(this.btUtilizarIdentificador_Click);
            // 
            // btUtilizarCodigo
            // 
            this.btUtilizarCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUtilizarCodigo.BackColor = System.Drawing.Color.Transparent;
            this.btUtilizarCodigo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUtilizarCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUtilizarCodigo.FlatAppearance.BorderSize = 0;
            this.btUtilizarCodigo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUtilizarCodigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUtilizarCodigo.ForeColor = System.Drawing.Color.Navy;
            this.btUtilizarCodigo.Image = ((System.Drawing.Image)(resources.GetObject("btUtilizarCodigo.Image")));
            this.btUtilizarCodigo.ImagemClique = null;
            this.btUtilizarCodigo.ImagemFundo = null;
            this.btUtilizarCodigo.ImagemInativo = null;
            this.btUtilizarCodigo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btUtilizarCodigo.Location = new System.Drawing.Point(241, 35);
            this.btUtilizarCodigo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btUtilizarCodigo.Name = "btUtilizarCodigo";
            this.btUtilizarCodigo.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem5.Text = "Código";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Utilizar este campo como Matrícula.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.btUtilizarCodigo, superToolTip5);
            this.btUtilizarCodigo.TabIndex = 629;
            this.btUtilizarCodigo.UseVisualStyleBackColor = false;
            this.btUtilizarCodigo.Click += new System.EventHandler(this.btUtilizarCodigo_Click);
            // 
            // txtIdAuxiliar
            // 
            this.txtIdAuxiliar.AceitarEditar = false;
            this.txtIdAuxiliar.AceitarVazio = true;
            this.txtIdAuxiliar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdAuxiliar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdAuxiliar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdAuxiliar.EnterToTab = true;
            this.txtIdAuxiliar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdAuxiliar.Location = new System.Drawing.Point(99, 62);
            this.txtIdAuxiliar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtIdAuxiliar.MaxLength = 0;
            this.txtIdAuxiliar.Name = "txtIdAuxiliar";
            this.txtIdAuxiliar.QuantDigitos = 9;
            this.txtIdAuxiliar.Size = new System.Drawing.Size(142, 21);
            this.txtIdAuxiliar.TabIndex = 628;
            this.txtIdAuxiliar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIdPessoa
            // 
            this.txtIdPessoa.AceitarEditar = false;
            this.txtIdPessoa.AceitarVazio = true;
            this.txtIdPessoa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdPessoa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdPessoa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdPessoa.EnterToTab = true;
            this.txtIdPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdPessoa.Location = new System.Drawing.Point(99, 35);
            this.txtIdPessoa.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtIdPessoa.MaxLength = 0;
            this.txtIdPessoa.Name = "txtIdPessoa";
            this.txtIdPessoa.QuantDigitos = 13;
            this.txtIdPessoa.Size = new System.Drawing.Size(142, 21);
            this.txtIdPessoa.TabIndex = 627;
            this.txtIdPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 626;
            this.label6.Text = "Identificação:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(50, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 625;
            this.label5.Text = "Código:";
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(390, 8);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem6.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem6.Text = "Localizar Destinatário";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clique aqui para localizar um Destinatário para o Contrato.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip6);
            this.btLocalizarPessoa.TabIndex = 624;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // cboCliente
            // 
            this.cboCliente.AceitarIndiceZero = true;
            this.cboCliente.AceitarVazio = true;
            this.cboCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCliente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCliente.EnterToTab = false;
            this.cboCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCliente.FormattingEnabled = true;
            this.cboCliente.Location = new System.Drawing.Point(99, 8);
            this.cboCliente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboCliente.Name = "cboCliente";
            this.cboCliente.Size = new System.Drawing.Size(291, 21);
            this.cboCliente.TabIndex = 0;
            this.cboCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCliente_KeyDown);
            this.cboCliente.Leave += new System.EventHandler(this.cboCliente_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Destinatário:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Encerramento:";
            // 
            // txtDataEncerramento
            // 
            this.txtDataEncerramento.AceitarEditar = true;
            this.txtDataEncerramento.AceitarVazio = true;
            this.txtDataEncerramento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataEncerramento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataEncerramento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataEncerramento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataEncerramento.EnterToTab = true;
            this.txtDataEncerramento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataEncerramento.Location = new System.Drawing.Point(347, 132);
            this.txtDataEncerramento.MaxLength = 10;
            this.txtDataEncerramento.Name = "txtDataEncerramento";
            this.txtDataEncerramento.Size = new System.Drawing.Size(72, 21);
            this.txtDataEncerramento.TabIndex = 23;
            this.txtDataEncerramento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNumero
            // 
            this.txtNumero.AceitarEditar = true;
            this.txtNumero.AceitarVazio = true;
            this.txtNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.EnterToTab = true;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(107, 105);
            this.txtNumero.MaxLength = 15;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(142, 21);
            this.txtNumero.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Matrícula:";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.AceitarEditar = true;
            this.txtDataInicial.AceitarVazio = false;
            this.txtDataInicial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataInicial.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataInicial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataInicial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataInicial.EnterToTab = true;
            this.txtDataInicial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataInicial.Location = new System.Drawing.Point(347, 105);
            this.txtDataInicial.MaxLength = 10;
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(72, 21);
            this.txtDataInicial.TabIndex = 21;
            this.txtDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataInicial.Leave += new System.EventHandler(this.ProxAjust_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(304, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Início:";
            // 
            // tpObjetos
            // 
            this.tpObjetos.Controls.Add(this.pnObjetos);
            this.tpObjetos.Controls.Add(this.lnkAdicionar);
            this.tpObjetos.Name = "tpObjetos";
            this.tpObjetos.Padding = new System.Windows.Forms.Padding(3);
            this.tpObjetos.Size = new System.Drawing.Size(435, 523);
            this.tpObjetos.Text = "Objetos do presente contrato";
            // 
            // pnObjetos
            // 
            this.pnObjetos.AutoScroll = true;
            this.pnObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnObjetos.Location = new System.Drawing.Point(3, 24);
            this.pnObjetos.Name = "pnObjetos";
            this.pnObjetos.Size = new System.Drawing.Size(429, 496);
            this.pnObjetos.TabIndex = 11;
            // 
            // lnkAdicionar
            // 
            this.lnkAdicionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkAdicionar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAdicionar.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAdicionar.Location = new System.Drawing.Point(3, 3);
            this.lnkAdicionar.Name = "lnkAdicionar";
            this.lnkAdicionar.Size = new System.Drawing.Size(429, 21);
            this.lnkAdicionar.TabIndex = 12;
            this.lnkAdicionar.TabStop = true;
            this.lnkAdicionar.Text = "Clique aqui para acrescentar objetos";
            this.lnkAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkAdicionar.Click += new System.EventHandler(this.lnkAdicionar_Click);
            // 
            // tpObs
            // 
            this.tpObs.Controls.Add(this.txtObs);
            this.tpObs.Name = "tpObs";
            this.tpObs.Padding = new System.Windows.Forms.Padding(3);
            this.tpObs.Size = new System.Drawing.Size(435, 523);
            this.tpObs.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(3, 3);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(429, 517);
            this.txtObs.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btExcluir);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 554);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(441, 42);
            this.panel2.TabIndex = 604;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(356, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 603;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(113, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(194, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Enabled = false;
            this.btExcluir.Location = new System.Drawing.Point(275, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 602;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnSequencia);
            this.pnCabecalho.Controls.Add(this.pnStatus);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(448, 42);
            this.pnCabecalho.TabIndex = 14;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 1);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(148, 40);
            this.lblTitulo.TabIndex = 7;
            this.lblTitulo.Text = "Contrato";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnSequencia
            // 
            this.pnSequencia.BackColor = System.Drawing.Color.White;
            this.pnSequencia.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnSequencia.Controls.Add(this.lblSequencia2);
            this.pnSequencia.Controls.Add(this.lblSequencia1);
            this.pnSequencia.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnSequencia.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnSequencia.Location = new System.Drawing.Point(148, 1);
            this.pnSequencia.Name = "pnSequencia";
            this.pnSequencia.Size = new System.Drawing.Size(100, 40);
            this.pnSequencia.TabIndex = 6;
            this.pnSequencia.TextPanel = null;
            // 
            // lblSequencia2
            // 
            this.lblSequencia2.BackColor = System.Drawing.Color.Transparent;
            this.lblSequencia2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSequencia2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequencia2.Location = new System.Drawing.Point(0, 21);
            this.lblSequencia2.Name = "lblSequencia2";
            this.lblSequencia2.Size = new System.Drawing.Size(100, 19);
            this.lblSequencia2.TabIndex = 1;
            this.lblSequencia2.Text = "...";
            this.lblSequencia2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSequencia1
            // 
            this.lblSequencia1.BackColor = System.Drawing.Color.Transparent;
            this.lblSequencia1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSequencia1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequencia1.Location = new System.Drawing.Point(0, 0);
            this.lblSequencia1.Name = "lblSequencia1";
            this.lblSequencia1.Size = new System.Drawing.Size(100, 21);
            this.lblSequencia1.TabIndex = 0;
            this.lblSequencia1.Text = "Sequência";
            this.lblSequencia1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnStatus
            // 
            this.pnStatus.BackColor = System.Drawing.Color.White;
            this.pnStatus.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnStatus.Controls.Add(this.lblStatus2);
            this.pnStatus.Controls.Add(this.lblStatus1);
            this.pnStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnStatus.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnStatus.Location = new System.Drawing.Point(248, 1);
            this.pnStatus.Name = "pnStatus";
            this.pnStatus.Size = new System.Drawing.Size(70, 40);
            this.pnStatus.TabIndex = 5;
            this.pnStatus.TextPanel = null;
            // 
            // lblStatus2
            // 
            this.lblStatus2.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus2.Location = new System.Drawing.Point(0, 21);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(70, 19);
            this.lblStatus2.TabIndex = 1;
            this.lblStatus2.Text = "...";
            this.lblStatus2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStatus1
            // 
            this.lblStatus1.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus1.Location = new System.Drawing.Point(0, 0);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(70, 21);
            this.lblStatus1.TabIndex = 0;
            this.lblStatus1.Text = "Status";
            this.lblStatus1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(318, 1);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(130, 40);
            this.pnAtualizacao.TabIndex = 2;
            // 
            // lblAtualizacao2
            // 
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(130, 19);
            this.lblAtualizacao2.TabIndex = 1;
            this.lblAtualizacao2.Text = "...";
            this.lblAtualizacao2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtualizacao1
            // 
            this.lblAtualizacao1.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(130, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // frmContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 640);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContratos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contrato";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmContratos_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmContratos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabContrato)).EndInit();
            this.tabContrato.ResumeLayout(false);
            this.tpContrato.ResumeLayout(false);
            this.tpContrato.PerformLayout();
            this.pnDocumentoUnico.ResumeLayout(false);
            this.pnDocumentoUnico.PerformLayout();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            this.tpObjetos.ResumeLayout(false);
            this.tpObs.ResumeLayout(false);
            this.tpObs.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnSequencia.ResumeLayout(false);
            this.pnStatus.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabContrato;
        private DevExpress.XtraTab.XtraTabPage tpContrato;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zCaixaCombo cboCliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnCabecalho;
        private zFerramentas.zPainel pnSequencia;
        private System.Windows.Forms.Label lblSequencia2;
        private System.Windows.Forms.Label lblSequencia1;
        private zFerramentas.zPainel pnStatus;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zBotao btLocalizarPessoa;
        private zFerramentas.zCaixaTexto txtNumero;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaDatas txtDataEncerramento;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaDatas txtDataInicial;
        private zFerramentas.zCaixaCombo cboReajuste;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCodigoNumerico txtIdAuxiliar;
        private zFerramentas.zCaixaCodigoNumerico txtIdPessoa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zBotao btUtilizarIdentificador;
        private zFerramentas.zBotao btUtilizarCodigo;
        private DevExpress.Utils.ToolTipController toolTip;
        private DevExpress.XtraTab.XtraTabPage tpObjetos;
        private System.Windows.Forms.Panel pnObjetos;
        private System.Windows.Forms.LinkLabel lnkAdicionar;
        private DevExpress.XtraTab.XtraTabPage tpObs;
        private zFerramentas.zCaixaTexto txtObs;
        private System.Windows.Forms.CheckBox chkDocumentoUnico;
        private System.Windows.Forms.Panel pnDocumentoUnico;
        private System.Windows.Forms.Label lblFrequencia;
        private zFerramentas.zCaixaCombo cboFrequencia;
        private System.Windows.Forms.CheckBox chkDeduzISS;
        private zFerramentas.zCaixaDatas txt1Vencto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkProtestoAuto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zLabelValores lblValTotal;
        private System.Windows.Forms.ListView listaObjetos;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private zFerramentas.zBotao btAdicionar;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zCaixaCombo cboObjeto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zBotao btLocGFObjeto;
        private zFerramentas.zCaixaTexto txtGFObjeto;
        private zFerramentas.zCaixaDatas txtVenctoAtual;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkDestacaISS;
        private zFerramentas.zBotao btGerirObjetos;
        private System.Windows.Forms.Label label17;
        private zFerramentas.zCaixaCodigoNumerico txtAnoAjust;
        private zFerramentas.zCaixaCombo cboMesAjust;
        private System.Windows.Forms.Label label16;
    }
}
