namespace GENOMA.UserInterface
{
    partial class frmAtendimentoDevolucao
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
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabAtendimento = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimento = new DevExpress.XtraTab.XtraTabPage();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.lblEnderecoCliente = new System.Windows.Forms.Label();
            this.lblNomeCliente = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabDados = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zpnTitulo = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDetalhesItem = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblValorUnitario = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblQtdVendida = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblQtdJaDevolvida = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblQtdDevolver = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.Label();
            this.tpObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btObs = new zFerramentas.zBotao();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.tpInfoInterna = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtInfoInterna = new zFerramentas.zCaixaTexto();
            this.pnValoresVendidos = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.lblQtdItens = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnTipoAtendimento = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pnNumero = new zFerramentas.zPainel();
            this.lblNumero2 = new System.Windows.Forms.Label();
            this.lblNumero1 = new System.Windows.Forms.Label();
            this.pnStatus = new zFerramentas.zPainel();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.pnAbertura = new System.Windows.Forms.Panel();
            this.lblAbertura2 = new System.Windows.Forms.Label();
            this.lblAbertura1 = new System.Windows.Forms.Label();
            this.pnFechamento = new System.Windows.Forms.Panel();
            this.lblFechamento2 = new System.Windows.Forms.Label();
            this.lblFechamento1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimento)).BeginInit();
            this.tabAtendimento.SuspendLayout();
            this.tpAtendimento.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).BeginInit();
            this.tabDados.SuspendLayout();
            this.tpItens.SuspendLayout();
            this.zpnTitulo.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tpInfoInterna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.pnValoresVendidos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnTipoAtendimento.SuspendLayout();
            this.pnNumero.SuspendLayout();
            this.pnStatus.SuspendLayout();
            this.pnAbertura.SuspendLayout();
            this.pnFechamento.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrincipal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabAtendimento);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(794, 530);
            this.pnPrincipal.TabIndex = 6;
            // 
            // tabAtendimento
            // 
            this.tabAtendimento.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabAtendimento.Appearance.Options.UseBackColor = true;
            this.tabAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAtendimento.Location = new System.Drawing.Point(5, 5);
            this.tabAtendimento.Name = "tabAtendimento";
            this.tabAtendimento.SelectedTabPage = this.tpAtendimento;
            this.tabAtendimento.Size = new System.Drawing.Size(787, 481);
            this.tabAtendimento.TabIndex = 603;
            this.tabAtendimento.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimento});
            // 
            // tpAtendimento
            // 
            this.tpAtendimento.Controls.Add(this.pnDestinatario);
            this.tpAtendimento.Controls.Add(this.tabDados);
            this.tpAtendimento.Controls.Add(this.pnValoresVendidos);
            this.tpAtendimento.Name = "tpAtendimento";
            this.tpAtendimento.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpAtendimento.Size = new System.Drawing.Size(781, 455);
            this.tpAtendimento.Text = "Detalhes da Devolução";
            // 
            // pnDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.pnDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.lblEnderecoCliente);
            this.pnDestinatario.Controls.Add(this.lblNomeCliente);
            this.pnDestinatario.Controls.Add(this.label1);
            this.pnDestinatario.Controls.Add(this.label3);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(14, 16);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(749, 64);
            this.pnDestinatario.TabIndex = 634;
            this.pnDestinatario.TextPanel = null;
            // 
            // lblEnderecoCliente
            // 
            this.toolTip.SetAllowHtmlText(this.lblEnderecoCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblEnderecoCliente.AutoSize = true;
            this.lblEnderecoCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblEnderecoCliente.Location = new System.Drawing.Point(99, 37);
            this.lblEnderecoCliente.Name = "lblEnderecoCliente";
            this.lblEnderecoCliente.Size = new System.Drawing.Size(16, 15);
            this.lblEnderecoCliente.TabIndex = 51;
            this.lblEnderecoCliente.Text = "...";
            // 
            // lblNomeCliente
            // 
            this.toolTip.SetAllowHtmlText(this.lblNomeCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNomeCliente.AutoSize = true;
            this.lblNomeCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomeCliente.Location = new System.Drawing.Point(99, 10);
            this.lblNomeCliente.Name = "lblNomeCliente";
            this.lblNomeCliente.Size = new System.Drawing.Size(16, 15);
            this.lblNomeCliente.TabIndex = 50;
            this.lblNomeCliente.Text = "...";
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Endereço:";
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Cliente:";
            // 
            // tabDados
            // 
            this.tabDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDados.Location = new System.Drawing.Point(3, 86);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.Size = new System.Drawing.Size(778, 338);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpObservacoes,
            this.tpInfoInterna});
            // 
            // tpItens
            // 
            this.tpItens.AutoScroll = true;
            this.tpItens.Controls.Add(this.panel1);
            this.tpItens.Controls.Add(this.zpnTitulo);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(1);
            this.tpItens.Size = new System.Drawing.Size(772, 312);
            this.tpItens.Text = "Itens a serem devolvidos";
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 1);
            this.panel1.TabIndex = 15;
            // 
            // zpnTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.zpnTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.zpnTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.zpnTitulo.Controls.Add(this.panel10);
            this.zpnTitulo.Controls.Add(this.labelControl7);
            this.zpnTitulo.Controls.Add(this.panel9);
            this.zpnTitulo.Controls.Add(this.labelControl1);
            this.zpnTitulo.Controls.Add(this.panel3);
            this.zpnTitulo.Controls.Add(this.labelControl8);
            this.zpnTitulo.Controls.Add(this.panel8);
            this.zpnTitulo.Controls.Add(this.labelControl9);
            this.zpnTitulo.Controls.Add(this.panel7);
            this.zpnTitulo.Controls.Add(this.labelControl10);
            this.zpnTitulo.Controls.Add(this.panel5);
            this.zpnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnTitulo.Location = new System.Drawing.Point(1, 1);
            this.zpnTitulo.Name = "zpnTitulo";
            this.zpnTitulo.Size = new System.Drawing.Size(770, 30);
            this.zpnTitulo.TabIndex = 14;
            // 
            // panel10
            // 
            this.toolTip.SetAllowHtmlText(this.panel10, DevExpress.Utils.DefaultBoolean.Default);
            this.panel10.Controls.Add(this.lblDetalhesItem);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(345, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(425, 30);
            this.panel10.TabIndex = 6;
            // 
            // lblDetalhesItem
            // 
            this.toolTip.SetAllowHtmlText(this.lblDetalhesItem, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDetalhesItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetalhesItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhesItem.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhesItem.Location = new System.Drawing.Point(0, 0);
            this.lblDetalhesItem.Name = "lblDetalhesItem";
            this.lblDetalhesItem.Size = new System.Drawing.Size(425, 30);
            this.lblDetalhesItem.TabIndex = 3;
            this.lblDetalhesItem.Text = "Detalhes do Item";
            this.lblDetalhesItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(340, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(5, 30);
            this.labelControl7.TabIndex = 5;
            // 
            // panel9
            // 
            this.toolTip.SetAllowHtmlText(this.panel9, DevExpress.Utils.DefaultBoolean.Default);
            this.panel9.Controls.Add(this.lblValorUnitario);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(260, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(80, 30);
            this.panel9.TabIndex = 4;
            // 
            // lblValorUnitario
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorUnitario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorUnitario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblValorUnitario.Location = new System.Drawing.Point(0, 0);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(80, 30);
            this.lblValorUnitario.TabIndex = 3;
            this.lblValorUnitario.Text = "Valor Unitário";
            this.lblValorUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(255, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 30);
            this.labelControl1.TabIndex = 10;
            // 
            // panel3
            // 
            this.toolTip.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.Controls.Add(this.lblQtdVendida);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(185, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 30);
            this.panel3.TabIndex = 9;
            // 
            // lblQtdVendida
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdVendida, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdVendida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdVendida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdVendida.ForeColor = System.Drawing.Color.Black;
            this.lblQtdVendida.Location = new System.Drawing.Point(0, 0);
            this.lblQtdVendida.Name = "lblQtdVendida";
            this.lblQtdVendida.Size = new System.Drawing.Size(70, 30);
            this.lblQtdVendida.TabIndex = 3;
            this.lblQtdVendida.Text = "Quantidade vendida";
            this.lblQtdVendida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(180, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(5, 30);
            this.labelControl8.TabIndex = 3;
            // 
            // panel8
            // 
            this.toolTip.SetAllowHtmlText(this.panel8, DevExpress.Utils.DefaultBoolean.Default);
            this.panel8.Controls.Add(this.lblQtdJaDevolvida);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(110, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(70, 30);
            this.panel8.TabIndex = 2;
            // 
            // lblQtdJaDevolvida
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdJaDevolvida, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdJaDevolvida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdJaDevolvida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdJaDevolvida.ForeColor = System.Drawing.Color.Black;
            this.lblQtdJaDevolvida.Location = new System.Drawing.Point(0, 0);
            this.lblQtdJaDevolvida.Name = "lblQtdJaDevolvida";
            this.lblQtdJaDevolvida.Size = new System.Drawing.Size(70, 30);
            this.lblQtdJaDevolvida.TabIndex = 3;
            this.lblQtdJaDevolvida.Text = "Quantidade já devolvida";
            this.lblQtdJaDevolvida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(105, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(5, 30);
            this.labelControl9.TabIndex = 1;
            // 
            // panel7
            // 
            this.toolTip.SetAllowHtmlText(this.panel7, DevExpress.Utils.DefaultBoolean.Default);
            this.panel7.Controls.Add(this.lblQtdDevolver);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(35, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(70, 30);
            this.panel7.TabIndex = 0;
            // 
            // lblQtdDevolver
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdDevolver, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdDevolver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdDevolver.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdDevolver.ForeColor = System.Drawing.Color.Black;
            this.lblQtdDevolver.Location = new System.Drawing.Point(0, 0);
            this.lblQtdDevolver.Name = "lblQtdDevolver";
            this.lblQtdDevolver.Size = new System.Drawing.Size(70, 30);
            this.lblQtdDevolver.TabIndex = 3;
            this.lblQtdDevolver.Text = "Quantidade a devolver";
            this.lblQtdDevolver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(30, 0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(5, 30);
            this.labelControl10.TabIndex = 7;
            // 
            // panel5
            // 
            this.toolTip.SetAllowHtmlText(this.panel5, DevExpress.Utils.DefaultBoolean.Default);
            this.panel5.Controls.Add(this.lblNumero);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(30, 30);
            this.panel5.TabIndex = 8;
            // 
            // lblNumero
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.ForeColor = System.Drawing.Color.Black;
            this.lblNumero.Location = new System.Drawing.Point(0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(30, 30);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Nº";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpObservacoes
            // 
            this.tpObservacoes.Controls.Add(this.groupControl1);
            this.tpObservacoes.Name = "tpObservacoes";
            this.tpObservacoes.Padding = new System.Windows.Forms.Padding(16);
            this.tpObservacoes.Size = new System.Drawing.Size(772, 312);
            this.tpObservacoes.Text = "Observações";
            // 
            // groupControl1
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl1.Controls.Add(this.btObs);
            this.groupControl1.Controls.Add(this.txtObs);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(16, 16);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(740, 280);
            this.groupControl1.TabIndex = 642;
            this.groupControl1.Text = "Escreva abaixo uma observação para o Cliente:";
            // 
            // btObs
            // 
            this.toolTip.SetAllowHtmlText(this.btObs, DevExpress.Utils.DefaultBoolean.Default);
            this.btObs.BackColor = System.Drawing.Color.Transparent;
            this.btObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btObs.FlatAppearance.BorderSize = 0;
            this.btObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btObs.ForeColor = System.Drawing.Color.Navy;
            this.btObs.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btObs.ImagemClique = null;
            this.btObs.ImagemFundo = null;
            this.btObs.ImagemInativo = null;
            this.btObs.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btObs.Location = new System.Drawing.Point(718, 0);
            this.btObs.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btObs.Name = "btObs";
            this.btObs.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Observação";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para selecionar uma observação.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btObs, superToolTip1);
            this.btObs.TabIndex = 624;
            this.btObs.UseVisualStyleBackColor = false;
            this.btObs.Click += new System.EventHandler(this.btObs_Click);
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtObs, DevExpress.Utils.DefaultBoolean.Default);
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DisableCaret = false;
            this.txtObs.DisableSelection = false;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(2, 22);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(736, 256);
            this.txtObs.TabIndex = 21;
            // 
            // tpInfoInterna
            // 
            this.tpInfoInterna.Controls.Add(this.groupControl2);
            this.tpInfoInterna.Name = "tpInfoInterna";
            this.tpInfoInterna.Padding = new System.Windows.Forms.Padding(16);
            this.tpInfoInterna.Size = new System.Drawing.Size(772, 312);
            this.tpInfoInterna.Text = "Informações internas";
            // 
            // groupControl2
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl2.Controls.Add(this.txtInfoInterna);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(16, 16);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(740, 280);
            this.groupControl2.TabIndex = 643;
            this.groupControl2.Text = "Escreva abaixo as informações internas que não serão impressas para o Cliente:";
            // 
            // txtInfoInterna
            // 
            this.txtInfoInterna.AceitarEditar = true;
            this.txtInfoInterna.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfoInterna, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfoInterna.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoInterna.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoInterna.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoInterna.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoInterna.DisableCaret = false;
            this.txtInfoInterna.DisableSelection = false;
            this.txtInfoInterna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoInterna.EnterToTab = false;
            this.txtInfoInterna.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoInterna.Location = new System.Drawing.Point(2, 22);
            this.txtInfoInterna.MaxLength = 3500;
            this.txtInfoInterna.Multiline = true;
            this.txtInfoInterna.Name = "txtInfoInterna";
            this.txtInfoInterna.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoInterna.Size = new System.Drawing.Size(736, 256);
            this.txtInfoInterna.TabIndex = 21;
            // 
            // pnValoresVendidos
            // 
            this.toolTip.SetAllowHtmlText(this.pnValoresVendidos, DevExpress.Utils.DefaultBoolean.Default);
            this.pnValoresVendidos.BackColor = System.Drawing.Color.Transparent;
            this.pnValoresVendidos.Controls.Add(this.label16);
            this.pnValoresVendidos.Controls.Add(this.lblQtdItens);
            this.pnValoresVendidos.Controls.Add(this.labelControl2);
            this.pnValoresVendidos.Controls.Add(this.label19);
            this.pnValoresVendidos.Controls.Add(this.lblValorTotal);
            this.pnValoresVendidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnValoresVendidos.Location = new System.Drawing.Point(3, 424);
            this.pnValoresVendidos.Name = "pnValoresVendidos";
            this.pnValoresVendidos.Padding = new System.Windows.Forms.Padding(4);
            this.pnValoresVendidos.Size = new System.Drawing.Size(778, 31);
            this.pnValoresVendidos.TabIndex = 633;
            // 
            // label16
            // 
            this.toolTip.SetAllowHtmlText(this.label16, DevExpress.Utils.DefaultBoolean.Default);
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(510, 4);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label16.Size = new System.Drawing.Size(116, 23);
            this.label16.TabIndex = 640;
            this.label16.Text = "Quantidade de itens:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdItens
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdItens, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdItens.Location = new System.Drawing.Point(626, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Size = new System.Drawing.Size(38, 23);
            this.lblQtdItens.TabIndex = 641;
            this.lblQtdItens.Text = "0,000";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(664, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 639;
            // 
            // label19
            // 
            this.toolTip.SetAllowHtmlText(this.label19, DevExpress.Utils.DefaultBoolean.Default);
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(680, 4);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label19.Size = new System.Drawing.Size(63, 23);
            this.label19.TabIndex = 4;
            this.label19.Text = "Valor total:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorTotal.Location = new System.Drawing.Point(743, 4);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorTotal.Size = new System.Drawing.Size(31, 23);
            this.lblValorTotal.TabIndex = 5;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btSair);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 486);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(787, 42);
            this.panel2.TabIndex = 604;
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(702, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 603;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(621, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.pnTipoAtendimento);
            this.pnCabecalho.Controls.Add(this.pnNumero);
            this.pnCabecalho.Controls.Add(this.pnStatus);
            this.pnCabecalho.Controls.Add(this.pnAbertura);
            this.pnCabecalho.Controls.Add(this.pnFechamento);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(794, 42);
            this.pnCabecalho.TabIndex = 12;
            // 
            // pnTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.pnTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTipoAtendimento.BackColor = System.Drawing.Color.White;
            this.pnTipoAtendimento.Controls.Add(this.label13);
            this.pnTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTipoAtendimento.Location = new System.Drawing.Point(0, 1);
            this.pnTipoAtendimento.Name = "pnTipoAtendimento";
            this.pnTipoAtendimento.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnTipoAtendimento.Size = new System.Drawing.Size(234, 40);
            this.pnTipoAtendimento.TabIndex = 8;
            // 
            // label13
            // 
            this.toolTip.SetAllowHtmlText(this.label13, DevExpress.Utils.DefaultBoolean.Default);
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(231, 34);
            this.label13.TabIndex = 0;
            this.label13.Text = "Devolução";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnNumero
            // 
            this.toolTip.SetAllowHtmlText(this.pnNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNumero.BackColor = System.Drawing.Color.White;
            this.pnNumero.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnNumero.Controls.Add(this.lblNumero2);
            this.pnNumero.Controls.Add(this.lblNumero1);
            this.pnNumero.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnNumero.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnNumero.Location = new System.Drawing.Point(234, 1);
            this.pnNumero.Name = "pnNumero";
            this.pnNumero.Size = new System.Drawing.Size(100, 40);
            this.pnNumero.TabIndex = 6;
            this.pnNumero.TextPanel = null;
            // 
            // lblNumero2
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero2.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero2.Location = new System.Drawing.Point(0, 21);
            this.lblNumero2.Name = "lblNumero2";
            this.lblNumero2.Size = new System.Drawing.Size(100, 19);
            this.lblNumero2.TabIndex = 1;
            this.lblNumero2.Text = "...";
            this.lblNumero2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNumero1
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero1.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero1.Location = new System.Drawing.Point(0, 0);
            this.lblNumero1.Name = "lblNumero1";
            this.lblNumero1.Size = new System.Drawing.Size(100, 21);
            this.lblNumero1.TabIndex = 0;
            this.lblNumero1.Text = "Número";
            this.lblNumero1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnStatus
            // 
            this.toolTip.SetAllowHtmlText(this.pnStatus, DevExpress.Utils.DefaultBoolean.Default);
            this.pnStatus.BackColor = System.Drawing.Color.White;
            this.pnStatus.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnStatus.Controls.Add(this.lblStatus2);
            this.pnStatus.Controls.Add(this.lblStatus1);
            this.pnStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnStatus.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnStatus.Location = new System.Drawing.Point(334, 1);
            this.pnStatus.Name = "pnStatus";
            this.pnStatus.Size = new System.Drawing.Size(70, 40);
            this.pnStatus.TabIndex = 5;
            this.pnStatus.TextPanel = null;
            // 
            // lblStatus2
            // 
            this.toolTip.SetAllowHtmlText(this.lblStatus2, DevExpress.Utils.DefaultBoolean.Default);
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
            this.toolTip.SetAllowHtmlText(this.lblStatus1, DevExpress.Utils.DefaultBoolean.Default);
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
            // pnAbertura
            // 
            this.toolTip.SetAllowHtmlText(this.pnAbertura, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAbertura.Controls.Add(this.lblAbertura2);
            this.pnAbertura.Controls.Add(this.lblAbertura1);
            this.pnAbertura.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAbertura.Location = new System.Drawing.Point(404, 1);
            this.pnAbertura.Name = "pnAbertura";
            this.pnAbertura.Size = new System.Drawing.Size(130, 40);
            this.pnAbertura.TabIndex = 3;
            // 
            // lblAbertura2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura2.BackColor = System.Drawing.Color.White;
            this.lblAbertura2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbertura2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura2.Location = new System.Drawing.Point(0, 21);
            this.lblAbertura2.Name = "lblAbertura2";
            this.lblAbertura2.Size = new System.Drawing.Size(130, 19);
            this.lblAbertura2.TabIndex = 1;
            this.lblAbertura2.Text = "...";
            this.lblAbertura2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAbertura1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura1.BackColor = System.Drawing.Color.White;
            this.lblAbertura1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAbertura1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura1.Location = new System.Drawing.Point(0, 0);
            this.lblAbertura1.Name = "lblAbertura1";
            this.lblAbertura1.Size = new System.Drawing.Size(130, 21);
            this.lblAbertura1.TabIndex = 0;
            this.lblAbertura1.Text = "Data de Abertura";
            this.lblAbertura1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnFechamento
            // 
            this.toolTip.SetAllowHtmlText(this.pnFechamento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnFechamento.Controls.Add(this.lblFechamento2);
            this.pnFechamento.Controls.Add(this.lblFechamento1);
            this.pnFechamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnFechamento.Location = new System.Drawing.Point(534, 1);
            this.pnFechamento.Name = "pnFechamento";
            this.pnFechamento.Size = new System.Drawing.Size(130, 40);
            this.pnFechamento.TabIndex = 4;
            this.pnFechamento.Visible = false;
            // 
            // lblFechamento2
            // 
            this.toolTip.SetAllowHtmlText(this.lblFechamento2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFechamento2.BackColor = System.Drawing.Color.White;
            this.lblFechamento2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechamento2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechamento2.Location = new System.Drawing.Point(0, 21);
            this.lblFechamento2.Name = "lblFechamento2";
            this.lblFechamento2.Size = new System.Drawing.Size(130, 19);
            this.lblFechamento2.TabIndex = 1;
            this.lblFechamento2.Text = "...";
            this.lblFechamento2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFechamento1
            // 
            this.toolTip.SetAllowHtmlText(this.lblFechamento1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFechamento1.BackColor = System.Drawing.Color.White;
            this.lblFechamento1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFechamento1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechamento1.Location = new System.Drawing.Point(0, 0);
            this.lblFechamento1.Name = "lblFechamento1";
            this.lblFechamento1.Size = new System.Drawing.Size(130, 21);
            this.lblFechamento1.TabIndex = 0;
            this.lblFechamento1.Text = "Data de Fechamento";
            this.lblFechamento1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(664, 1);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(130, 40);
            this.pnAtualizacao.TabIndex = 2;
            // 
            // lblAtualizacao2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao2, DevExpress.Utils.DefaultBoolean.Default);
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
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao1, DevExpress.Utils.DefaultBoolean.Default);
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
            // frmAtendimentoDevolucao
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoDevolucao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devolução";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimentoDevolucao_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAtendimentoDevolucao_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimento)).EndInit();
            this.tabAtendimento.ResumeLayout(false);
            this.tpAtendimento.ResumeLayout(false);
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.zpnTitulo.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tpObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tpInfoInterna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.pnValoresVendidos.ResumeLayout(false);
            this.pnValoresVendidos.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnTipoAtendimento.ResumeLayout(false);
            this.pnNumero.ResumeLayout(false);
            this.pnStatus.ResumeLayout(false);
            this.pnAbertura.ResumeLayout(false);
            this.pnFechamento.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabAtendimento;
        private DevExpress.XtraTab.XtraTabPage tpAtendimento;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private DevExpress.XtraTab.XtraTabPage tpObservacoes;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblAbertura1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnValoresVendidos;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNumero1;
        private System.Windows.Forms.Label lblStatus1;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Panel pnTipoAtendimento;
        public System.Windows.Forms.Panel pnAbertura;
        public System.Windows.Forms.Label lblAbertura2;
        public zFerramentas.zPainel pnNumero;
        public System.Windows.Forms.Label lblNumero2;
        public zFerramentas.zPainel pnStatus;
        public zFerramentas.zPainel pnDestinatario;
        public System.Windows.Forms.Label lblStatus2;
        private DevExpress.XtraTab.XtraTabPage tpInfoInterna;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private zFerramentas.zCaixaTexto txtInfoInterna;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private zFerramentas.zBotao btObs;
        private zFerramentas.zCaixaTexto txtObs;
        private System.Windows.Forms.Label lblEnderecoCliente;
        private System.Windows.Forms.Label lblNomeCliente;
        public System.Windows.Forms.Panel pnFechamento;
        private System.Windows.Forms.Label lblFechamento2;
        private System.Windows.Forms.Label lblFechamento1;
        public System.Windows.Forms.Panel pnAtualizacao;
        public System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel zpnTitulo;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblDetalhesItem;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblValorUnitario;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblQtdJaDevolvida;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblQtdDevolver;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblQtdVendida;
        private DevExpress.XtraEditors.SimpleButton btGravar;
    }
}
