namespace GENOMA.UserVendaRapida
{
    partial class frmVendaValeCompra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendaValeCompra));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.zPainel2 = new zFerramentas.zPainel();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.txtNominal = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtEndereco = new zFerramentas.zCaixaTexto();
            this.txtCliente = new zFerramentas.zCaixaTexto();
            this.gpPagamento = new DevExpress.XtraEditors.GroupControl();
            this.zPainel1 = new zFerramentas.zPainel();
            this.btPagPIX = new DevExpress.XtraEditors.SimpleButton();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDiferenca = new zFerramentas.zLabelValores();
            this.lblTotalInformado = new zFerramentas.zLabelValores();
            this.lblTotalNFCe = new zFerramentas.zLabelValores();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInfoTroco = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpPagamentos = new DevExpress.XtraEditors.GroupControl();
            this.listaInfoPagtos = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcTroco = new System.Windows.Forms.ColumnHeader();
            this.imagempagtos = new System.Windows.Forms.ImageList(this.components);
            this.btCartao = new DevExpress.XtraEditors.SimpleButton();
            this.btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.btAlterarCliente = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            this.pnClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.zPainel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).BeginInit();
            this.gpPagamento.SuspendLayout();
            this.zPainel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).BeginInit();
            this.gpTotais.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).BeginInit();
            this.gpPagamentos.SuspendLayout();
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
            this.panelControl1.Size = new System.Drawing.Size(800, 596);
            this.panelControl1.TabIndex = 0;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpDetalhes;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(793, 536);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDetalhes});
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.pnClientes);
            this.tpDetalhes.Controls.Add(this.groupControl1);
            this.tpDetalhes.Controls.Add(this.panel5);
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
            this.tpDetalhes.Size = new System.Drawing.Size(787, 530);
            this.tpDetalhes.Text = "Detalhes da NFC-e";
            // 
            // pnClientes
            // 
            this.pnClientes.Controls.Add(this.lvPessoas);
            this.pnClientes.Location = new System.Drawing.Point(12, 45);
            this.pnClientes.Name = "pnClientes";
            this.pnClientes.Size = new System.Drawing.Size(763, 219);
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
            this.lvPessoas.Size = new System.Drawing.Size(763, 219);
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
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.zPainel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(12, 134);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(763, 128);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Detalhes do Vale Compra:";
            // 
            // zPainel2
            // 
            this.zPainel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel2.Controls.Add(this.txtVencimento);
            this.zPainel2.Controls.Add(this.label7);
            this.zPainel2.Controls.Add(this.txtValor);
            this.zPainel2.Controls.Add(this.txtNominal);
            this.zPainel2.Controls.Add(this.label5);
            this.zPainel2.Controls.Add(this.label6);
            this.zPainel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zPainel2.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel2.Location = new System.Drawing.Point(2, 32);
            this.zPainel2.Name = "zPainel2";
            this.zPainel2.Padding = new System.Windows.Forms.Padding(14);
            this.zPainel2.Size = new System.Drawing.Size(759, 94);
            this.zPainel2.TabIndex = 3;
            this.zPainel2.TextPanel = null;
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = true;
            this.txtVencimento.AceitarVazio = false;
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(131, 44);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(119, 33);
            this.txtVencimento.TabIndex = 4;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVencimento.Valor = new System.DateTime(((long)(0)));
            this.txtVencimento.ValorNullable = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(131, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 26);
            this.label7.TabIndex = 635;
            this.label7.Text = "Válido até:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(17, 44);
            this.txtValor.MaxLength = 9;
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(108, 33);
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.Leave += new System.EventHandler(this.txtValor_Leave);
            // 
            // txtNominal
            // 
            this.txtNominal.AceitarEditar = true;
            this.txtNominal.AceitarVazio = false;
            this.txtNominal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNominal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNominal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNominal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominal.DisableCaret = false;
            this.txtNominal.DisableSelection = false;
            this.txtNominal.EnterToTab = true;
            this.txtNominal.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominal.Location = new System.Drawing.Point(256, 44);
            this.txtNominal.MaxLength = 100;
            this.txtNominal.Name = "txtNominal";
            this.txtNominal.Size = new System.Drawing.Size(486, 33);
            this.txtNominal.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(63, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 26);
            this.label5.TabIndex = 631;
            this.label5.Text = "Valor:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(256, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 26);
            this.label6.TabIndex = 633;
            this.label6.Text = "Nominal a:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(12, 262);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(763, 8);
            this.panel5.TabIndex = 6;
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
            this.txtCliente.EnterToTab = true;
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
            this.gpPagamento.Location = new System.Drawing.Point(12, 270);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(763, 248);
            this.gpPagamento.TabIndex = 6;
            this.gpPagamento.Text = "Detalhes sobre pagamento:";
            // 
            // zPainel1
            // 
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel1.Controls.Add(this.btPagPIX);
            this.zPainel1.Controls.Add(this.gpTotais);
            this.zPainel1.Controls.Add(this.gpPagamentos);
            this.zPainel1.Controls.Add(this.btCartao);
            this.zPainel1.Controls.Add(this.btDinheiro);
            this.zPainel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(2, 32);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(14);
            this.zPainel1.Size = new System.Drawing.Size(759, 214);
            this.zPainel1.TabIndex = 6;
            this.zPainel1.TextPanel = null;
            // 
            // btPagPIX
            // 
            this.btPagPIX.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPagPIX.Appearance.Options.UseFont = true;
            this.btPagPIX.Appearance.Options.UseTextOptions = true;
            this.btPagPIX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btPagPIX.Image = global::GENOMA.UserVendaRapida.Properties.Resources.pix;
            this.btPagPIX.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btPagPIX.Location = new System.Drawing.Point(17, 17);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(133, 37);
            this.btPagPIX.TabIndex = 7;
            this.btPagPIX.Text = "&PIX  [F4]  ";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
            // 
            // gpTotais
            // 
            this.gpTotais.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpTotais.AppearanceCaption.Options.UseFont = true;
            this.gpTotais.Controls.Add(this.panel3);
            this.gpTotais.Controls.Add(this.panel2);
            this.gpTotais.Location = new System.Drawing.Point(434, 17);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(308, 180);
            this.gpTotais.TabIndex = 10;
            this.gpTotais.Text = "Totais:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblDiferenca);
            this.panel3.Controls.Add(this.lblTotalInformado);
            this.panel3.Controls.Add(this.lblTotalNFCe);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(151, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(155, 150);
            this.panel3.TabIndex = 16;
            // 
            // lblDiferenca
            // 
            this.lblDiferenca.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDiferenca.CasasDecimais = ((short)(2));
            this.lblDiferenca.CorSeNegativo = System.Drawing.Color.Red;
            this.lblDiferenca.CorSePositivo = System.Drawing.Color.Blue;
            this.lblDiferenca.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiferenca.ExibirSimboloMoeda = false;
            this.lblDiferenca.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenca.ForeColor = System.Drawing.Color.Blue;
            this.lblDiferenca.Location = new System.Drawing.Point(0, 100);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Porcentagem = false;
            this.lblDiferenca.Size = new System.Drawing.Size(155, 50);
            this.lblDiferenca.TabIndex = 10;
            this.lblDiferenca.Text = "0,00";
            this.lblDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiferenca.UserAlterPercent = false;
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
            this.lblTotalInformado.Location = new System.Drawing.Point(0, 50);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(155, 50);
            this.lblTotalInformado.TabIndex = 12;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalInformado.UserAlterPercent = false;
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
            this.lblTotalNFCe.Location = new System.Drawing.Point(0, 0);
            this.lblTotalNFCe.Name = "lblTotalNFCe";
            this.lblTotalNFCe.Porcentagem = false;
            this.lblTotalNFCe.Size = new System.Drawing.Size(155, 50);
            this.lblTotalNFCe.TabIndex = 14;
            this.lblTotalNFCe.Text = "0,00";
            this.lblTotalNFCe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalNFCe.UserAlterPercent = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblInfoTroco);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(2, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(149, 150);
            this.panel2.TabIndex = 15;
            // 
            // lblInfoTroco
            // 
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTroco.Location = new System.Drawing.Point(0, 100);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(149, 50);
            this.lblInfoTroco.TabIndex = 9;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 50);
            this.label4.TabIndex = 11;
            this.label4.Text = "Pagamentos:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 50);
            this.label2.TabIndex = 13;
            this.label2.Text = "Total da Venda:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpPagamentos
            // 
            this.gpPagamentos.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpPagamentos.AppearanceCaption.Options.UseFont = true;
            this.gpPagamentos.Controls.Add(this.listaInfoPagtos);
            this.gpPagamentos.Location = new System.Drawing.Point(17, 60);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(411, 137);
            this.gpPagamentos.TabIndex = 10;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // listaInfoPagtos
            // 
            this.listaInfoPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaInfoPagtos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcTipo,
            this.lvcValor,
            this.lvcTroco});
            this.listaInfoPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaInfoPagtos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaInfoPagtos.FullRowSelect = true;
            this.listaInfoPagtos.GridLines = true;
            this.listaInfoPagtos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaInfoPagtos.HideSelection = false;
            this.listaInfoPagtos.Location = new System.Drawing.Point(2, 28);
            this.listaInfoPagtos.MultiSelect = false;
            this.listaInfoPagtos.Name = "listaInfoPagtos";
            this.listaInfoPagtos.Size = new System.Drawing.Size(407, 107);
            this.listaInfoPagtos.SmallImageList = this.imagempagtos;
            this.listaInfoPagtos.TabIndex = 17;
            this.listaInfoPagtos.TileSize = new System.Drawing.Size(1, 1);
            this.listaInfoPagtos.UseCompatibleStateImageBehavior = false;
            this.listaInfoPagtos.View = System.Windows.Forms.View.Details;
            this.listaInfoPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaInfoPagtos_KeyDown);
            // 
            // lvcImagem
            // 
            this.lvcImagem.Text = "";
            this.lvcImagem.Width = 32;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 155;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 95;
            // 
            // lvcTroco
            // 
            this.lvcTroco.Text = "Troco";
            this.lvcTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTroco.Width = 95;
            // 
            // imagempagtos
            // 
            this.imagempagtos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagempagtos.ImageStream")));
            this.imagempagtos.TransparentColor = System.Drawing.Color.Transparent;
            this.imagempagtos.Images.SetKeyName(0, "pix16x16.png");
            this.imagempagtos.Images.SetKeyName(1, "dinheiro16x16.png");
            this.imagempagtos.Images.SetKeyName(2, "cartao16x16.png");
            // 
            // btCartao
            // 
            this.btCartao.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCartao.Appearance.Options.UseFont = true;
            this.btCartao.Appearance.Options.UseTextOptions = true;
            this.btCartao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCartao.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cartao32x32;
            this.btCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btCartao.Location = new System.Drawing.Point(295, 17);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(133, 37);
            this.btCartao.TabIndex = 9;
            this.btCartao.Text = "Ca&rtão  [F6]  ";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDinheiro.Appearance.Options.UseFont = true;
            this.btDinheiro.Appearance.Options.UseTextOptions = true;
            this.btDinheiro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btDinheiro.Image = global::GENOMA.UserVendaRapida.Properties.Resources.dinheiro32x32;
            this.btDinheiro.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btDinheiro.Location = new System.Drawing.Point(156, 17);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(133, 37);
            this.btDinheiro.TabIndex = 8;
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
            this.cboAtendente.EnterToTab = true;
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
            this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            this.btLocalizarPessoa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = null;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(673, 11);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(83, 34);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
            toolTipTitleItem1.Text = "Localizar\r\nCliente";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip1);
            this.btLocalizarPessoa.TabIndex = 13;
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
            this.btAlterarCliente.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            this.btAlterarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = null;
            this.btAlterarCliente.Location = new System.Drawing.Point(673, 51);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(83, 34);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
            toolTipTitleItem2.Text = "Alterar\r\nCliente";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip2);
            this.btAlterarCliente.TabIndex = 14;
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
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 541);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(793, 53);
            this.panel1.TabIndex = 600;
            // 
            // btGravar
            // 
            this.btGravar.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGravar.Appearance.Options.UseFont = true;
            this.btGravar.Appearance.Options.UseTextOptions = true;
            this.btGravar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btGravar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btGravar.Image = global::GENOMA.UserVendaRapida.Properties.Resources.VerOk;
            this.btGravar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btGravar.Location = new System.Drawing.Point(460, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(184, 37);
            this.btGravar.TabIndex = 11;
            this.btGravar.Text = "&Gravar e Imprimir  [F9]  ";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(644, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(8, 37);
            this.panel4.TabIndex = 7;
            // 
            // btSair
            // 
            this.btSair.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSair.Appearance.Options.UseFont = true;
            this.btSair.Appearance.Options.UseTextOptions = true;
            this.btSair.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btSair.Image = global::GENOMA.UserVendaRapida.Properties.Resources.BotaoFechar;
            this.btSair.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btSair.Location = new System.Drawing.Point(652, 8);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(133, 37);
            this.btSair.TabIndex = 12;
            this.btSair.Text = "&Fechar  [ESC]  ";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(800, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Venda de Vale Compra";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmVendaValeCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 638);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVendaValeCompra";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Venda de Vale Compra";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmVendaValeCompra_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVendaValeCompra_FormClosing);
            this.Shown += new System.EventHandler(this.frmVendaValeCompra_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVendaValeCompra_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            this.tpDetalhes.PerformLayout();
            this.pnClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.zPainel2.ResumeLayout(false);
            this.zPainel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).EndInit();
            this.gpPagamento.ResumeLayout(false);
            this.zPainel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).EndInit();
            this.gpTotais.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).EndInit();
            this.gpPagamentos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zBotao btLocalizarPessoa;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zCaixaCombo cboAtendente;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GroupControl gpPagamento;
        private zFerramentas.zPainel zPainel1;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private DevExpress.XtraEditors.GroupControl gpTotais;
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
        private System.Windows.Forms.Label label2;
        private zFerramentas.zLabelValores lblTotalNFCe;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label lblInfoTroco;
        private zFerramentas.zLabelValores lblDiferenca;
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaTexto txtNominal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private zFerramentas.zPainel zPainel2;
        private zFerramentas.zCaixaDatas txtVencimento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        private zFerramentas.zCaixaTexto txtEndereco;
        private zFerramentas.zBotao btAlterarCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listaInfoPagtos;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcTroco;
        private System.Windows.Forms.ImageList imagempagtos;
    }
}
