namespace GENOMA.UserNFCe
{
    partial class frmConcluir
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.txtEndereco = new zFerramentas.zCaixaTexto();
            this.txtCliente = new zFerramentas.zCaixaTexto();
            this.gpPagamento = new DevExpress.XtraEditors.GroupControl();
            this.zPainel1 = new zFerramentas.zPainel();
            this.btPagPIX = new DevExpress.XtraEditors.SimpleButton();
            this.btCartao = new DevExpress.XtraEditors.SimpleButton();
            this.lnkPOS = new System.Windows.Forms.LinkLabel();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.lblDiferenca = new zFerramentas.zLabelValores();
            this.lblInfoTroco = new System.Windows.Forms.Label();
            this.lblTotalInformado = new zFerramentas.zLabelValores();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalNFCe = new zFerramentas.zLabelValores();
            this.label2 = new System.Windows.Forms.Label();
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
            this.btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.btAlterarCliente = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).BeginInit();
            this.gpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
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
            this.pnClientes.TabIndex = 629;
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
            this.txtEndereco.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.Location = new System.Drawing.Point(126, 52);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(544, 33);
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
            this.txtCliente.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(126, 13);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(544, 33);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            this.txtCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCliente_KeyPress);
            // 
            // gpPagamento
            // 
            this.gpPagamento.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpPagamento.AppearanceCaption.Options.UseFont = true;
            this.gpPagamento.Controls.Add(this.zPainel1);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpPagamento.Location = new System.Drawing.Point(12, 131);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(747, 321);
            this.gpPagamento.TabIndex = 3;
            this.gpPagamento.Text = "Detalhes sobre pagamento:";
            // 
            // zPainel1
            // 
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel1.Controls.Add(this.btPagPIX);
            this.zPainel1.Controls.Add(this.btCartao);
            this.zPainel1.Controls.Add(this.lnkPOS);
            this.zPainel1.Controls.Add(this.gpTotais);
            this.zPainel1.Controls.Add(this.gpPagamentos);
            this.zPainel1.Controls.Add(this.btCarteira);
            this.zPainel1.Controls.Add(this.btCheque);
            this.zPainel1.Controls.Add(this.btDinheiro);
            this.zPainel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(2, 32);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(16);
            this.zPainel1.Size = new System.Drawing.Size(743, 287);
            this.zPainel1.TabIndex = 3;
            this.zPainel1.TextPanel = null;
            // 
            // btPagPIX
            // 
            this.btPagPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPagPIX.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPagPIX.Appearance.Options.UseFont = true;
            this.btPagPIX.Image = global::GENOMA.UserNFCe.Properties.Resources.pix;
            this.btPagPIX.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btPagPIX.Location = new System.Drawing.Point(19, 19);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(82, 64);
            this.btPagPIX.TabIndex = 3;
            this.btPagPIX.Text = "[F4]  &PIX";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
            // 
            // btCartao
            // 
            this.btCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCartao.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCartao.Appearance.Options.UseFont = true;
            this.btCartao.Image = global::GENOMA.UserNFCe.Properties.Resources.cartao32x32;
            this.btCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCartao.Location = new System.Drawing.Point(195, 19);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(82, 64);
            this.btCartao.TabIndex = 5;
            this.btCartao.Text = "[F6]  Ca&rtão";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // lnkPOS
            // 
            this.lnkPOS.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPOS.Location = new System.Drawing.Point(195, 1);
            this.lnkPOS.Name = "lnkPOS";
            this.lnkPOS.Size = new System.Drawing.Size(82, 16);
            this.lnkPOS.TabIndex = 10;
            this.lnkPOS.TabStop = true;
            this.lnkPOS.Text = "Cartão POS";
            this.lnkPOS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkPOS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPOS_LinkClicked);
            // 
            // gpTotais
            // 
            this.gpTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpTotais.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpTotais.AppearanceCaption.Options.UseFont = true;
            this.gpTotais.Controls.Add(this.lblDiferenca);
            this.gpTotais.Controls.Add(this.lblInfoTroco);
            this.gpTotais.Controls.Add(this.lblTotalInformado);
            this.gpTotais.Controls.Add(this.label4);
            this.gpTotais.Controls.Add(this.lblTotalNFCe);
            this.gpTotais.Controls.Add(this.label2);
            this.gpTotais.Location = new System.Drawing.Point(459, 19);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(265, 249);
            this.gpTotais.TabIndex = 9;
            this.gpTotais.Text = "Totais:";
            // 
            // lblDiferenca
            // 
            this.lblDiferenca.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDiferenca.CasasDecimais = ((short)(2));
            this.lblDiferenca.CorSeNegativo = System.Drawing.Color.Red;
            this.lblDiferenca.CorSePositivo = System.Drawing.Color.Blue;
            this.lblDiferenca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiferenca.ExibirSimboloMoeda = false;
            this.lblDiferenca.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenca.ForeColor = System.Drawing.Color.Blue;
            this.lblDiferenca.Location = new System.Drawing.Point(2, 204);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Porcentagem = false;
            this.lblDiferenca.Size = new System.Drawing.Size(261, 43);
            this.lblDiferenca.TabIndex = 9;
            this.lblDiferenca.Text = "0,00";
            this.lblDiferenca.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDiferenca.UserAlterPercent = false;
            // 
            // lblInfoTroco
            // 
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTroco.Location = new System.Drawing.Point(2, 174);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(261, 30);
            this.lblInfoTroco.TabIndex = 8;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTotalInformado
            // 
            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalInformado.CasasDecimais = ((short)(2));
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(2, 131);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(261, 43);
            this.lblTotalInformado.TabIndex = 8;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalInformado.UserAlterPercent = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(2, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 30);
            this.label4.TabIndex = 8;
            this.label4.Text = "Total informado:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTotalNFCe
            // 
            this.lblTotalNFCe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFCe.CasasDecimais = ((short)(2));
            this.lblTotalNFCe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFCe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFCe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalNFCe.ExibirSimboloMoeda = false;
            this.lblTotalNFCe.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNFCe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFCe.Location = new System.Drawing.Point(2, 58);
            this.lblTotalNFCe.Name = "lblTotalNFCe";
            this.lblTotalNFCe.Porcentagem = false;
            this.lblTotalNFCe.Size = new System.Drawing.Size(261, 43);
            this.lblTotalNFCe.TabIndex = 8;
            this.lblTotalNFCe.Text = "0,00";
            this.lblTotalNFCe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalNFCe.UserAlterPercent = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(261, 30);
            this.label2.TabIndex = 8;
            this.label2.Text = "Valor total da NFC-e:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // gpPagamentos
            // 
            this.gpPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpPagamentos.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpPagamentos.AppearanceCaption.Options.UseFont = true;
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Location = new System.Drawing.Point(19, 89);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(434, 179);
            this.gpPagamentos.TabIndex = 8;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // dgvPagtos
            // 
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvPagtos.Size = new System.Drawing.Size(430, 149);
            this.dgvPagtos.TabIndex = 8;
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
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
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 101;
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
            this.btCarteira.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCarteira.Appearance.Options.UseFont = true;
            this.btCarteira.Image = global::GENOMA.UserNFCe.Properties.Resources.carteira32x32;
            this.btCarteira.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCarteira.Location = new System.Drawing.Point(371, 19);
            this.btCarteira.Name = "btCarteira";
            this.btCarteira.Size = new System.Drawing.Size(82, 64);
            this.btCarteira.TabIndex = 7;
            this.btCarteira.Text = "[F8]  Car&teira";
            this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);
            // 
            // btCheque
            // 
            this.btCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCheque.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCheque.Appearance.Options.UseFont = true;
            this.btCheque.Image = global::GENOMA.UserNFCe.Properties.Resources.cheque32x32;
            this.btCheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCheque.Location = new System.Drawing.Point(283, 19);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(82, 64);
            this.btCheque.TabIndex = 6;
            this.btCheque.Text = "[F7]  C&heque";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDinheiro.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDinheiro.Appearance.Options.UseFont = true;
            this.btDinheiro.Image = global::GENOMA.UserNFCe.Properties.Resources.dinheiro32x32;
            this.btDinheiro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btDinheiro.Location = new System.Drawing.Point(107, 19);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(82, 64);
            this.btDinheiro.TabIndex = 4;
            this.btDinheiro.Text = "[F5]  &Dinheiro";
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
            this.cboAtendente.EnterToTab = false;
            this.cboAtendente.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Items.AddRange(new object[] {
            "Percentual (%)",
            "Valor ($)"});
            this.cboAtendente.Location = new System.Drawing.Point(126, 91);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(630, 34);
            this.cboAtendente.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa32x32;
            this.btLocalizarPessoa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = null;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(673, 11);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(83, 34);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa32x32;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa32x32;
            toolTipTitleItem1.Text = "Localizar\r\nCliente";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip1);
            this.btLocalizarPessoa.TabIndex = 0;
            this.btLocalizarPessoa.Text = "[F2]";
            this.btLocalizarPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            this.btLocalizarPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btLocalizarPessoa_KeyDown);
            // 
            // btAlterarCliente
            // 
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserNFCe.Properties.Resources.alterar32x32;
            this.btAlterarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = null;
            this.btAlterarCliente.Location = new System.Drawing.Point(673, 51);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(83, 34);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserNFCe.Properties.Resources.alterar32x32;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserNFCe.Properties.Resources.alterar32x32;
            toolTipTitleItem2.Text = "Alterar\r\nCliente";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip2);
            this.btAlterarCliente.TabIndex = 1;
            this.btAlterarCliente.Text = "[F3]";
            this.btAlterarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 34);
            this.label1.TabIndex = 6;
            this.label1.Text = "Endereço:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 475);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 42);
            this.panel1.TabIndex = 600;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(777, 42);
            this.label5.TabIndex = 4;
            this.label5.Text = "Pressine [ESC] para cancelar";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Concluir NFC-e";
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
            this.Text = "Concluir NFC-e";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmConcluir_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConcluir_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).EndInit();
            this.gpPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.Label label2;
        private zFerramentas.zLabelValores lblTotalNFCe;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private System.Windows.Forms.Label lblInfoTroco;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zLabelValores lblDiferenca;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaTexto txtEndereco;
        private zFerramentas.zCaixaTexto txtCliente;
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
        private System.Windows.Forms.LinkLabel lnkPOS;
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private System.Windows.Forms.DataGridViewImageColumn colImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcoltPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolNSU;
    }
}
