namespace GENOMA.UserVendaRapida
{
    partial class frmConcluir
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConcluir));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.pnClientes = new System.Windows.Forms.Panel();
            this.lvPessoas = new System.Windows.Forms.ListView();
            this.lvColIdPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvColNomeCF = new System.Windows.Forms.ColumnHeader();
            this.lvColCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvColTipo = new System.Windows.Forms.ColumnHeader();
            this.lvColCobranca = new System.Windows.Forms.ColumnHeader();
            this.lvColLogradouro = new System.Windows.Forms.ColumnHeader();
            this.lvColNumero = new System.Windows.Forms.ColumnHeader();
            this.lvColBairro = new System.Windows.Forms.ColumnHeader();
            this.lvColCEP = new System.Windows.Forms.ColumnHeader();
            this.lvColCidade = new System.Windows.Forms.ColumnHeader();
            this.lvColUF = new System.Windows.Forms.ColumnHeader();
            this.lvColIE = new System.Windows.Forms.ColumnHeader();
            this.lvComplemento = new System.Windows.Forms.ColumnHeader();
            this.lvColIdEndereco = new System.Windows.Forms.ColumnHeader();
            this.btAlterarAtendente = new zFerramentas.zBotao();
            this.txtEndereco = new zFerramentas.zCaixaTexto();
            this.txtCliente = new zFerramentas.zCaixaTexto();
            this.gpPagamento = new DevExpress.XtraEditors.GroupControl();
            this.btAtualizarPrecoVenda = new zFerramentas.zBotao();
            this.zPainel1 = new zFerramentas.zPainel();
            this.btVale = new DevExpress.XtraEditors.SimpleButton();
            this.btPagPIX = new DevExpress.XtraEditors.SimpleButton();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblValorDebito = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblValorCredito = new System.Windows.Forms.Label();
            this.btnOcultarCreditoDebito = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalNFCe = new zFerramentas.zLabelValores();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalInformado = new zFerramentas.zLabelValores();
            this.lblInfoTroco = new System.Windows.Forms.Label();
            this.lblDiferenca = new zFerramentas.zLabelValores();
            this.gpPagamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgvPagtos = new System.Windows.Forms.DataGridView();
            this.colImagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.xcoltPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolNSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btCarteira = new DevExpress.XtraEditors.SimpleButton();
            this.btCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btCartao = new DevExpress.XtraEditors.SimpleButton();
            this.mnuCartao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCartaoPOS = new System.Windows.Forms.ToolStripMenuItem();
            this.btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.btAlterarCliente = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            this.pnClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).BeginInit();
            this.gpPagamento.SuspendLayout();
            this.zPainel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).BeginInit();
            this.gpTotais.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOcultarCreditoDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).BeginInit();
            this.gpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
            this.mnuCartao.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 519);
            this.panelControl1.TabIndex = 0;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpDetalhes;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(777, 470);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDetalhes});
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.pnClientes);
            this.tpDetalhes.Controls.Add(this.btAlterarAtendente);
            this.tpDetalhes.Controls.Add(this.txtEndereco);
            this.tpDetalhes.Controls.Add(this.txtCliente);
            this.tpDetalhes.Controls.Add(this.gpPagamento);
            this.tpDetalhes.Controls.Add(this.cboAtendente);
            this.tpDetalhes.Controls.Add(this.label3);
            this.tpDetalhes.Controls.Add(this.btLocalizarPessoa);
            this.tpDetalhes.Controls.Add(this.btAlterarCliente);
            this.tpDetalhes.Controls.Add(this.label1);
            this.tpDetalhes.Controls.Add(this.lblValor);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new System.Windows.Forms.Padding(12);
            this.tpDetalhes.Size = new System.Drawing.Size(771, 464);
            this.tpDetalhes.Text = "Detalhes da NFC-e";
            // 
            // pnClientes
            // 
            this.pnClientes.Controls.Add(this.lvPessoas);
            this.pnClientes.Location = new System.Drawing.Point(12, 51);
            this.pnClientes.Name = "pnClientes";
            this.pnClientes.Size = new System.Drawing.Size(747, 96);
            this.pnClientes.TabIndex = 630;
            this.pnClientes.Visible = false;
            // 
            // lvPessoas
            // 
            this.lvPessoas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvPessoas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColIdPessoa,
            this.lvColNomeCF,
            this.lvColCPFCNPJ,
            this.lvColTipo,
            this.lvColCobranca,
            this.lvColLogradouro,
            this.lvColNumero,
            this.lvColBairro,
            this.lvColCEP,
            this.lvColCidade,
            this.lvColUF,
            this.lvColIE,
            this.lvComplemento,
            this.lvColIdEndereco});
            this.lvPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPessoas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvPessoas.FullRowSelect = true;
            this.lvPessoas.GridLines = true;
            this.lvPessoas.HideSelection = false;
            this.lvPessoas.Location = new System.Drawing.Point(0, 0);
            this.lvPessoas.Name = "lvPessoas";
            this.lvPessoas.Size = new System.Drawing.Size(747, 96);
            this.lvPessoas.TabIndex = 708;
            this.lvPessoas.UseCompatibleStateImageBehavior = false;
            this.lvPessoas.View = System.Windows.Forms.View.Details;
            this.lvPessoas.DoubleClick += new System.EventHandler(this.lvPessoas_DoubleClick);
            this.lvPessoas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPessoas_KeyDown);
            // 
            // lvColIdPessoa
            // 
            this.lvColIdPessoa.Text = "Código";
            this.lvColIdPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColIdPessoa.Width = 95;
            // 
            // lvColNomeCF
            // 
            this.lvColNomeCF.Text = "Nome";
            this.lvColNomeCF.Width = 230;
            // 
            // lvColCPFCNPJ
            // 
            this.lvColCPFCNPJ.Text = "CPF/CNPJ";
            this.lvColCPFCNPJ.Width = 120;
            // 
            // lvColTipo
            // 
            this.lvColTipo.Text = "Tipo";
            this.lvColTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvColCobranca
            // 
            this.lvColCobranca.Text = "Cobrança";
            this.lvColCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColCobranca.Width = 65;
            // 
            // lvColLogradouro
            // 
            this.lvColLogradouro.Text = "Logradouro";
            this.lvColLogradouro.Width = 300;
            // 
            // lvColNumero
            // 
            this.lvColNumero.Text = "Nº";
            // 
            // lvColBairro
            // 
            this.lvColBairro.Text = "Bairro";
            this.lvColBairro.Width = 200;
            // 
            // lvColCEP
            // 
            this.lvColCEP.Text = "CEP";
            // 
            // lvColCidade
            // 
            this.lvColCidade.Text = "Cidade";
            this.lvColCidade.Width = 200;
            // 
            // lvColUF
            // 
            this.lvColUF.Text = "UF";
            this.lvColUF.Width = 30;
            // 
            // lvColIE
            // 
            this.lvColIE.Text = "Insc. Estadual";
            this.lvColIE.Width = 120;
            // 
            // lvComplemento
            // 
            this.lvComplemento.Text = "Complemento";
            this.lvComplemento.Width = 300;
            // 
            // lvColIdEndereco
            // 
            this.lvColIdEndereco.Text = "Nº";
            this.lvColIdEndereco.Width = 30;
            // 
            // btAlterarAtendente
            // 
            this.btAlterarAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarAtendente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarAtendente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarAtendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarAtendente.FlatAppearance.BorderSize = 0;
            this.btAlterarAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarAtendente.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.btAlterarAtendente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarAtendente.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
            this.btAlterarAtendente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAlterarAtendente.ImagemClique = null;
            this.btAlterarAtendente.ImagemFundo = null;
            this.btAlterarAtendente.ImagemInativo = null;
            this.btAlterarAtendente.ImagemMouse = null;
            this.btAlterarAtendente.Location = new System.Drawing.Point(667, 90);
            this.btAlterarAtendente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarAtendente.Name = "btAlterarAtendente";
            this.btAlterarAtendente.Size = new System.Drawing.Size(89, 34);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
            toolTipTitleItem1.Text = "Alterar\r\nVendedor";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.toolTip.SetSuperTip(this.btAlterarAtendente, superToolTip1);
            this.btAlterarAtendente.TabIndex = 631;
            this.btAlterarAtendente.Text = "[F11]";
            this.btAlterarAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlterarAtendente.UseVisualStyleBackColor = false;
            this.btAlterarAtendente.Click += new System.EventHandler(this.btAlterarAtendente_Click);
            // 
            // txtEndereco
            // 
            this.txtEndereco.AceitarEditar = false;
            this.txtEndereco.AceitarVazio = true;
            this.txtEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEndereco.DisableCaret = false;
            this.txtEndereco.DisableSelection = false;
            this.txtEndereco.EnterToTab = true;
            this.txtEndereco.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.txtEndereco.Location = new System.Drawing.Point(126, 52);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(538, 33);
            this.txtEndereco.TabIndex = 1;
            // 
            // txtCliente
            // 
            this.txtCliente.AceitarEditar = true;
            this.txtCliente.AceitarVazio = true;
            this.txtCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCliente.DisableCaret = false;
            this.txtCliente.DisableSelection = false;
            this.txtCliente.EnterToTab = false;
            this.txtCliente.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.txtCliente.Location = new System.Drawing.Point(126, 13);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(538, 33);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            // 
            // gpPagamento
            // 
            this.gpPagamento.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.gpPagamento.AppearanceCaption.Options.UseFont = true;
            this.gpPagamento.Controls.Add(this.btAtualizarPrecoVenda);
            this.gpPagamento.Controls.Add(this.zPainel1);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpPagamento.Location = new System.Drawing.Point(12, 132);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(747, 320);
            this.gpPagamento.TabIndex = 3;
            this.gpPagamento.Text = "Detalhes sobre pagamento:";
            // 
            // btAtualizarPrecoVenda
            // 
            this.btAtualizarPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizarPrecoVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizarPrecoVenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizarPrecoVenda.FlatAppearance.BorderSize = 0;
            this.btAtualizarPrecoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizarPrecoVenda.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.btAtualizarPrecoVenda.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizarPrecoVenda.Image = global::GENOMA.UserVendaRapida.Properties.Resources.VerOk;
            this.btAtualizarPrecoVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAtualizarPrecoVenda.ImagemClique = null;
            this.btAtualizarPrecoVenda.ImagemFundo = null;
            this.btAtualizarPrecoVenda.ImagemInativo = null;
            this.btAtualizarPrecoVenda.ImagemMouse = null;
            this.btAtualizarPrecoVenda.Location = new System.Drawing.Point(654, 0);
            this.btAtualizarPrecoVenda.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAtualizarPrecoVenda.Name = "btAtualizarPrecoVenda";
            this.btAtualizarPrecoVenda.Size = new System.Drawing.Size(90, 32);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.VerOk;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserVendaRapida.Properties.Resources.VerOk;
            toolTipTitleItem2.Text = "Atualizar Preço";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para atualizar os valores ao preço atual dos itens";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizarPrecoVenda, superToolTip2);
            this.btAtualizarPrecoVenda.TabIndex = 4;
            this.btAtualizarPrecoVenda.Text = "[F9]";
            this.btAtualizarPrecoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAtualizarPrecoVenda.UseVisualStyleBackColor = false;
            this.btAtualizarPrecoVenda.Click += new System.EventHandler(this.btAtualizarPrecoVenda_Click);
            // 
            // zPainel1
            // 
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel1.Controls.Add(this.btVale);
            this.zPainel1.Controls.Add(this.btPagPIX);
            this.zPainel1.Controls.Add(this.gpTotais);
            this.zPainel1.Controls.Add(this.gpPagamentos);
            this.zPainel1.Controls.Add(this.btCarteira);
            this.zPainel1.Controls.Add(this.btCheque);
            this.zPainel1.Controls.Add(this.btCartao);
            this.zPainel1.Controls.Add(this.btDinheiro);
            this.zPainel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(2, 32);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(14);
            this.zPainel1.Size = new System.Drawing.Size(743, 286);
            this.zPainel1.TabIndex = 3;
            this.zPainel1.TextPanel = null;
            // 
            // btVale
            // 
            this.btVale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVale.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btVale.Appearance.Options.UseFont = true;
            this.btVale.Appearance.Options.UseTextOptions = true;
            this.btVale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btVale.Image = global::GENOMA.UserVendaRapida.Properties.Resources.presente;
            this.btVale.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btVale.Location = new System.Drawing.Point(17, 232);
            this.btVale.Name = "btVale";
            this.btVale.Size = new System.Drawing.Size(133, 37);
            this.btVale.TabIndex = 8;
            this.btVale.Text = "Vale Compra  ";
            this.btVale.Click += new System.EventHandler(this.btVale_Click);
            // 
            // btPagPIX
            // 
            this.btPagPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPagPIX.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btPagPIX.Appearance.Options.UseFont = true;
            this.btPagPIX.Appearance.Options.UseTextOptions = true;
            this.btPagPIX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btPagPIX.Image = global::GENOMA.UserVendaRapida.Properties.Resources.pix;
            this.btPagPIX.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btPagPIX.Location = new System.Drawing.Point(17, 17);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(133, 37);
            this.btPagPIX.TabIndex = 3;
            this.btPagPIX.Text = "&PIX  [F4]  ";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
            // 
            // gpTotais
            // 
            this.gpTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpTotais.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F);
            this.gpTotais.AppearanceCaption.Options.UseFont = true;
            this.gpTotais.Controls.Add(this.panel2);
            this.gpTotais.Controls.Add(this.label2);
            this.gpTotais.Controls.Add(this.lblTotalNFCe);
            this.gpTotais.Controls.Add(this.label4);
            this.gpTotais.Controls.Add(this.lblTotalInformado);
            this.gpTotais.Controls.Add(this.lblInfoTroco);
            this.gpTotais.Controls.Add(this.lblDiferenca);
            this.gpTotais.Location = new System.Drawing.Point(524, 17);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(202, 252);
            this.gpTotais.TabIndex = 10;
            this.gpTotais.Text = "Totais:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.btnOcultarCreditoDebito);
            this.panel2.Location = new System.Drawing.Point(2, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 40);
            this.panel2.TabIndex = 15;
            this.panel2.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.lblValorDebito);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(22, 20);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel4.Size = new System.Drawing.Size(176, 20);
            this.panel4.TabIndex = 687;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(100, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Débito:";
            // 
            // lblValorDebito
            // 
            this.lblValorDebito.AutoSize = true;
            this.lblValorDebito.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDebito.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorDebito.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValorDebito.ForeColor = System.Drawing.Color.Crimson;
            this.lblValorDebito.Location = new System.Drawing.Point(145, 3);
            this.lblValorDebito.Name = "lblValorDebito";
            this.lblValorDebito.Size = new System.Drawing.Size(31, 15);
            this.lblValorDebito.TabIndex = 13;
            this.lblValorDebito.Text = "0,00";
            this.lblValorDebito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorDebito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lblValorCredito);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(22, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel3.Size = new System.Drawing.Size(176, 20);
            this.panel3.TabIndex = 686;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(97, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Crédito:";
            // 
            // lblValorCredito
            // 
            this.lblValorCredito.AutoSize = true;
            this.lblValorCredito.BackColor = System.Drawing.Color.Transparent;
            this.lblValorCredito.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorCredito.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValorCredito.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblValorCredito.Location = new System.Drawing.Point(145, 3);
            this.lblValorCredito.Name = "lblValorCredito";
            this.lblValorCredito.Size = new System.Drawing.Size(31, 15);
            this.lblValorCredito.TabIndex = 13;
            this.lblValorCredito.Text = "0,00";
            this.lblValorCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorCredito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // btnOcultarCreditoDebito
            // 
            this.btnOcultarCreditoDebito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOcultarCreditoDebito.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOcultarCreditoDebito.Image = global::GENOMA.UserVendaRapida.Properties.Resources.olho;
            this.btnOcultarCreditoDebito.Location = new System.Drawing.Point(0, 0);
            this.btnOcultarCreditoDebito.Name = "btnOcultarCreditoDebito";
            this.btnOcultarCreditoDebito.Size = new System.Drawing.Size(22, 40);
            this.btnOcultarCreditoDebito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnOcultarCreditoDebito.TabIndex = 685;
            this.btnOcultarCreditoDebito.TabStop = false;
            this.btnOcultarCreditoDebito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 30);
            this.label2.TabIndex = 13;
            this.label2.Text = "Total da Venda:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTotalNFCe
            // 
            this.lblTotalNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalNFCe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFCe.CasasDecimais = 2;
            this.lblTotalNFCe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFCe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFCe.ExibirSimboloMoeda = false;
            this.lblTotalNFCe.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.lblTotalNFCe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFCe.Location = new System.Drawing.Point(2, 91);
            this.lblTotalNFCe.Name = "lblTotalNFCe";
            this.lblTotalNFCe.Porcentagem = false;
            this.lblTotalNFCe.Size = new System.Drawing.Size(198, 43);
            this.lblTotalNFCe.TabIndex = 14;
            this.lblTotalNFCe.Text = "0,00";
            this.lblTotalNFCe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalNFCe.UserAlterPercent = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(198, 30);
            this.label4.TabIndex = 11;
            this.label4.Text = "Pagamentos:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTotalInformado
            // 
            this.lblTotalInformado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalInformado.CasasDecimais = 2;
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(2, 148);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(198, 43);
            this.lblTotalInformado.TabIndex = 12;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalInformado.UserAlterPercent = false;
            // 
            // lblInfoTroco
            // 
            this.lblInfoTroco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblInfoTroco.Location = new System.Drawing.Point(2, 183);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(198, 30);
            this.lblInfoTroco.TabIndex = 9;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblDiferenca
            // 
            this.lblDiferenca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiferenca.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDiferenca.CasasDecimais = 2;
            this.lblDiferenca.CorSeNegativo = System.Drawing.Color.Red;
            this.lblDiferenca.CorSePositivo = System.Drawing.Color.Blue;
            this.lblDiferenca.ExibirSimboloMoeda = false;
            this.lblDiferenca.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.lblDiferenca.ForeColor = System.Drawing.Color.Blue;
            this.lblDiferenca.Location = new System.Drawing.Point(2, 204);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Porcentagem = false;
            this.lblDiferenca.Size = new System.Drawing.Size(198, 43);
            this.lblDiferenca.TabIndex = 10;
            this.lblDiferenca.Text = "0,00";
            this.lblDiferenca.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDiferenca.UserAlterPercent = false;
            // 
            // gpPagamentos
            // 
            this.gpPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpPagamentos.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F);
            this.gpPagamentos.AppearanceCaption.Options.UseFont = true;
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Location = new System.Drawing.Point(156, 17);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(362, 252);
            this.gpPagamentos.TabIndex = 9;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // dgvPagtos
            // 
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 12F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImagem,
            this.xcoltPag,
            this.colTipo,
            this.colQuantidade,
            this.colValorTotal,
            this.colTroco,
            this.xcolNSU});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 28);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            this.dgvPagtos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(358, 222);
            this.dgvPagtos.TabIndex = 9;
            this.dgvPagtos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPagtos_CellDoubleClick);
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
            this.dgvPagtos.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.AddRemovePagtos);
            this.dgvPagtos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.AddRemovePagtos);
            this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);
            // 
            // colImagem
            // 
            this.colImagem.HeaderText = "";
            this.colImagem.Name = "colImagem";
            this.colImagem.ReadOnly = true;
            this.colImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colImagem.Width = 19;
            // 
            // xcoltPag
            // 
            this.xcoltPag.DataPropertyName = "tPag";
            this.xcoltPag.HeaderText = "tPag";
            this.xcoltPag.Name = "xcoltPag";
            this.xcoltPag.ReadOnly = true;
            this.xcoltPag.Visible = false;
            this.xcoltPag.Width = 63;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 62;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Qtd";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQuantidade.HeaderText = "Qt";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 50;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.colValorTotal.HeaderText = "Total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 66;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTroco.HeaderText = "Troco";
            this.colTroco.Name = "colTroco";
            this.colTroco.ReadOnly = true;
            this.colTroco.Width = 69;
            // 
            // xcolNSU
            // 
            this.xcolNSU.DataPropertyName = "NSU";
            this.xcolNSU.HeaderText = "NSU";
            this.xcolNSU.Name = "xcolNSU";
            this.xcolNSU.ReadOnly = true;
            this.xcolNSU.Visible = false;
            this.xcolNSU.Width = 61;
            // 
            // btCarteira
            // 
            this.btCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCarteira.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btCarteira.Appearance.Options.UseFont = true;
            this.btCarteira.Appearance.Options.UseTextOptions = true;
            this.btCarteira.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCarteira.Image = global::GENOMA.UserVendaRapida.Properties.Resources.carteira32x32;
            this.btCarteira.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btCarteira.Location = new System.Drawing.Point(17, 189);
            this.btCarteira.Name = "btCarteira";
            this.btCarteira.Size = new System.Drawing.Size(133, 37);
            this.btCarteira.TabIndex = 7;
            this.btCarteira.Text = "Car&teira  [F8]  ";
            this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);
            // 
            // btCheque
            // 
            this.btCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCheque.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btCheque.Appearance.Options.UseFont = true;
            this.btCheque.Appearance.Options.UseTextOptions = true;
            this.btCheque.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCheque.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cheque32x32;
            this.btCheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btCheque.Location = new System.Drawing.Point(17, 146);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(133, 37);
            this.btCheque.TabIndex = 6;
            this.btCheque.Text = "C&heque  [F7]  ";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
            // 
            // btCartao
            // 
            this.btCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCartao.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btCartao.Appearance.Options.UseFont = true;
            this.btCartao.Appearance.Options.UseTextOptions = true;
            this.btCartao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCartao.ContextMenuStrip = this.mnuCartao;
            this.btCartao.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cartao32x32;
            this.btCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btCartao.Location = new System.Drawing.Point(17, 103);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(133, 37);
            this.btCartao.TabIndex = 5;
            this.btCartao.Text = "Ca&rtão  [F6]  ";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // mnuCartao
            // 
            this.mnuCartao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCartaoPOS});
            this.mnuCartao.Name = "mnuCartao";
            this.mnuCartao.Size = new System.Drawing.Size(144, 26);
            // 
            // mnuCartaoPOS
            // 
            this.mnuCartaoPOS.Name = "mnuCartaoPOS";
            this.mnuCartaoPOS.Size = new System.Drawing.Size(143, 22);
            this.mnuCartaoPOS.Text = "Cartão POS...";
            this.mnuCartaoPOS.Click += new System.EventHandler(this.mnuCartaoPOS_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDinheiro.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btDinheiro.Appearance.Options.UseFont = true;
            this.btDinheiro.Appearance.Options.UseTextOptions = true;
            this.btDinheiro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btDinheiro.Image = global::GENOMA.UserVendaRapida.Properties.Resources.dinheiro32x32;
            this.btDinheiro.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btDinheiro.Location = new System.Drawing.Point(17, 60);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(133, 37);
            this.btDinheiro.TabIndex = 4;
            this.btDinheiro.Text = "&Dinheiro  [F5]  ";
            this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = false;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.Enabled = false;
            this.cboAtendente.EnterToTab = false;
            this.cboAtendente.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Items.AddRange(new object[] {
            "Percentual (%)",
            "Valor ($)"});
            this.cboAtendente.Location = new System.Drawing.Point(126, 91);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(538, 34);
            this.cboAtendente.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label3.Location = new System.Drawing.Point(15, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 34);
            this.label3.TabIndex = 628;
            this.label3.Text = "Vendedor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            this.btLocalizarPessoa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = null;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(667, 12);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(90, 34);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            toolTipTitleItem3.Text = "Localizar\r\nCliente";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip3);
            this.btLocalizarPessoa.TabIndex = 0;
            this.btLocalizarPessoa.Text = "[F2]";
            this.btLocalizarPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // btAlterarCliente
            // 
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            this.btAlterarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = null;
            this.btAlterarCliente.Location = new System.Drawing.Point(667, 50);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(89, 34);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            toolTipTitleItem4.Text = "Alterar\r\nCliente";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip4);
            this.btAlterarCliente.TabIndex = 1;
            this.btAlterarCliente.Text = "[F3]";
            this.btAlterarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label1.Location = new System.Drawing.Point(15, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 34);
            this.label1.TabIndex = 6;
            this.label1.Text = "Endereço:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblValor.Location = new System.Drawing.Point(15, 12);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(105, 34);
            this.lblValor.TabIndex = 3;
            this.lblValor.Text = "Cliente:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btConfirmar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 475);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(777, 42);
            this.panel1.TabIndex = 600;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(628, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "Pressine [ESC] para sair";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btConfirmar
            // 
            this.btConfirmar.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.btConfirmar.Appearance.Options.UseFont = true;
            this.btConfirmar.Appearance.Options.UseTextOptions = true;
            this.btConfirmar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btConfirmar.Image = global::GENOMA.UserVendaRapida.Properties.Resources.Verificado;
            this.btConfirmar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btConfirmar.Location = new System.Drawing.Point(636, 8);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(133, 26);
            this.btConfirmar.TabIndex = 5;
            this.btConfirmar.Text = "&Confirmar  [F10]  ";
            this.btConfirmar.Visible = false;
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Concluir Venda";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmConcluir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConcluir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concluir Venda";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmConcluir_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmConcluir_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConcluir_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            this.tpDetalhes.PerformLayout();
            this.pnClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).EndInit();
            this.gpPagamento.ResumeLayout(false);
            this.zPainel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).EndInit();
            this.gpTotais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOcultarCreditoDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).EndInit();
            this.gpPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            this.mnuCartao.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zBotao btLocalizarPessoa;
        private zFerramentas.zBotao btAlterarCliente;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zCaixaCombo cboAtendente;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GroupControl gpPagamento;
        private zFerramentas.zPainel zPainel1;
        private DevExpress.XtraEditors.SimpleButton btCarteira;
        private DevExpress.XtraEditors.SimpleButton btCheque;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaTexto txtEndereco;
        private zFerramentas.zCaixaTexto txtCliente;
        private zFerramentas.zBotao btAtualizarPrecoVenda;
        private System.Windows.Forms.Panel pnClientes;
        private System.Windows.Forms.ListView lvPessoas;
        private System.Windows.Forms.ColumnHeader lvColIdPessoa;
        private System.Windows.Forms.ColumnHeader lvColNomeCF;
        private System.Windows.Forms.ColumnHeader lvColCPFCNPJ;
        private System.Windows.Forms.ColumnHeader lvColTipo;
        private System.Windows.Forms.ColumnHeader lvColCobranca;
        private System.Windows.Forms.ColumnHeader lvColLogradouro;
        private System.Windows.Forms.ColumnHeader lvColNumero;
        private System.Windows.Forms.ColumnHeader lvColBairro;
        private System.Windows.Forms.ColumnHeader lvColCEP;
        private System.Windows.Forms.ColumnHeader lvColCidade;
        private System.Windows.Forms.ColumnHeader lvColUF;
        private System.Windows.Forms.ColumnHeader lvColIE;
        private System.Windows.Forms.ColumnHeader lvComplemento;
        private System.Windows.Forms.ColumnHeader lvColIdEndereco;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zLabelValores lblTotalNFCe;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label lblInfoTroco;
        private zFerramentas.zLabelValores lblDiferenca;
        private System.Windows.Forms.Label lblValorDebito;
        private System.Windows.Forms.Label lblValorCredito;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private System.Windows.Forms.PictureBox btnOcultarCreditoDebito;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btVale;
        private System.Windows.Forms.ContextMenuStrip mnuCartao;
        private System.Windows.Forms.ToolStripMenuItem mnuCartaoPOS;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private System.Windows.Forms.DataGridViewImageColumn colImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcoltPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolNSU;
        private zFerramentas.zBotao btAlterarAtendente;
    }
}
