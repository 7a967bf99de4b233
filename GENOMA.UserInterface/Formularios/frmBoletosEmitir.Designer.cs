namespace GENOMA.UserInterface.Formularios
{
    partial class frmBoletosEmitir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBoletosEmitir));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpDados = new DevExpress.XtraTab.XtraTabPage();
            this.gpBancos = new DevExpress.XtraEditors.GroupControl();
            this.pnfBancos = new System.Windows.Forms.Panel();
            this.tvBancos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.gpMensagens = new DevExpress.XtraEditors.GroupControl();
            this.pnfMensagens = new System.Windows.Forms.Panel();
            this.listaMensagens = new System.Windows.Forms.CheckedListBox();
            this.tstMensagens = new System.Windows.Forms.ToolStrip();
            this.btEditarMensagens = new System.Windows.Forms.ToolStripButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gpInformacoes = new DevExpress.XtraEditors.GroupControl();
            this.pnfInformacoes = new System.Windows.Forms.Panel();
            this.chkUnificado = new System.Windows.Forms.CheckBox();
            this.chkCarne = new System.Windows.Forms.CheckBox();
            this.chkImprimirObs = new System.Windows.Forms.CheckBox();
            this.chkImprimirHistorico = new System.Windows.Forms.CheckBox();
            this.gpAtraso = new DevExpress.XtraEditors.GroupControl();
            this.pnfJuros = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQtdDiasProtesto = new zFerramentas.zCaixaNumeros();
            this.chkProtestar = new System.Windows.Forms.CheckBox();
            this.chkMulta = new System.Windows.Forms.CheckBox();
            this.chkJuros = new System.Windows.Forms.CheckBox();
            this.tpArquivos = new DevExpress.XtraTab.XtraTabPage();
            this.gpArquivos = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listaArquivos = new System.Windows.Forms.CheckedListBox();
            this.tstArquivos = new System.Windows.Forms.ToolStrip();
            this.btAbrirPasta = new System.Windows.Forms.ToolStripButton();
            this.btAbrirPDF = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnfBotoes = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btEmitir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBancos)).BeginInit();
            this.gpBancos.SuspendLayout();
            this.pnfBancos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpMensagens)).BeginInit();
            this.gpMensagens.SuspendLayout();
            this.pnfMensagens.SuspendLayout();
            this.tstMensagens.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInformacoes)).BeginInit();
            this.gpInformacoes.SuspendLayout();
            this.pnfInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtraso)).BeginInit();
            this.gpAtraso.SuspendLayout();
            this.pnfJuros.SuspendLayout();
            this.tpArquivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).BeginInit();
            this.gpArquivos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tstArquivos.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnfBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(564, 42);
            this.lblTitulo.TabIndex = 603;
            this.lblTitulo.Text = "Boletos Bancários";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.pnfBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(564, 529);
            this.panelControl1.TabIndex = 604;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpDados;
            this.tabPrincipal.Size = new System.Drawing.Size(557, 480);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDados,
            this.tpArquivos});
            // 
            // tpDados
            // 
            this.tpDados.Controls.Add(this.gpBancos);
            this.tpDados.Controls.Add(this.panel6);
            this.tpDados.Controls.Add(this.gpMensagens);
            this.tpDados.Controls.Add(this.panel7);
            this.tpDados.Name = "tpDados";
            this.tpDados.Padding = new System.Windows.Forms.Padding(8);
            this.tpDados.Size = new System.Drawing.Size(551, 454);
            this.tpDados.Text = "Dados";
            // 
            // gpBancos
            // 
            this.gpBancos.Controls.Add(this.pnfBancos);
            this.gpBancos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBancos.Location = new System.Drawing.Point(8, 8);
            this.gpBancos.Name = "gpBancos";
            this.gpBancos.Size = new System.Drawing.Size(535, 138);
            this.gpBancos.TabIndex = 97;
            this.gpBancos.Text = "Banco para emissão dos boletos:";
            // 
            // pnfBancos
            // 
            this.pnfBancos.BackColor = System.Drawing.Color.White;
            this.pnfBancos.Controls.Add(this.tvBancos);
            this.pnfBancos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnfBancos.Location = new System.Drawing.Point(2, 22);
            this.pnfBancos.Name = "pnfBancos";
            this.pnfBancos.Padding = new System.Windows.Forms.Padding(12);
            this.pnfBancos.Size = new System.Drawing.Size(531, 114);
            this.pnfBancos.TabIndex = 16;
            // 
            // tvBancos
            // 
            this.tvBancos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvBancos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvBancos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBancos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvBancos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.tvBancos.ImageIndex = 0;
            this.tvBancos.ImageList = this.imageList1;
            this.tvBancos.Indent = 8;
            this.tvBancos.ItemHeight = 21;
            this.tvBancos.LineColor = System.Drawing.Color.Gray;
            this.tvBancos.Location = new System.Drawing.Point(12, 12);
            this.tvBancos.Name = "tvBancos";
            this.tvBancos.SelectedImageIndex = 2;
            this.tvBancos.Size = new System.Drawing.Size(507, 90);
            this.tvBancos.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "refresh_update.png");
            this.imageList1.Images.SetKeyName(1, "gear.png");
            this.imageList1.Images.SetKeyName(2, "v.png");
            this.imageList1.Images.SetKeyName(3, "001.png");
            this.imageList1.Images.SetKeyName(4, "033.png");
            this.imageList1.Images.SetKeyName(5, "077.png");
            this.imageList1.Images.SetKeyName(6, "104.png");
            this.imageList1.Images.SetKeyName(7, "237.png");
            this.imageList1.Images.SetKeyName(8, "341.png");
            this.imageList1.Images.SetKeyName(9, "748.png");
            this.imageList1.Images.SetKeyName(10, "756.png");
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(8, 146);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(535, 6);
            this.panel6.TabIndex = 98;
            // 
            // gpMensagens
            // 
            this.gpMensagens.Controls.Add(this.pnfMensagens);
            this.gpMensagens.Controls.Add(this.tstMensagens);
            this.gpMensagens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpMensagens.Location = new System.Drawing.Point(8, 152);
            this.gpMensagens.Name = "gpMensagens";
            this.gpMensagens.Size = new System.Drawing.Size(535, 169);
            this.gpMensagens.TabIndex = 93;
            this.gpMensagens.Text = "Mensagens:";
            // 
            // pnfMensagens
            // 
            this.pnfMensagens.BackColor = System.Drawing.Color.White;
            this.pnfMensagens.Controls.Add(this.listaMensagens);
            this.pnfMensagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnfMensagens.Location = new System.Drawing.Point(2, 47);
            this.pnfMensagens.Name = "pnfMensagens";
            this.pnfMensagens.Padding = new System.Windows.Forms.Padding(12);
            this.pnfMensagens.Size = new System.Drawing.Size(531, 120);
            this.pnfMensagens.TabIndex = 16;
            // 
            // listaMensagens
            // 
            this.listaMensagens.BackColor = System.Drawing.Color.White;
            this.listaMensagens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMensagens.CheckOnClick = true;
            this.listaMensagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMensagens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaMensagens.FormattingEnabled = true;
            this.listaMensagens.Location = new System.Drawing.Point(12, 12);
            this.listaMensagens.Name = "listaMensagens";
            this.listaMensagens.Size = new System.Drawing.Size(507, 96);
            this.listaMensagens.TabIndex = 15;
            this.listaMensagens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaMensagens_KeyDown);
            // 
            // tstMensagens
            // 
            this.tstMensagens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btEditarMensagens});
            this.tstMensagens.Location = new System.Drawing.Point(2, 22);
            this.tstMensagens.Name = "tstMensagens";
            this.tstMensagens.Size = new System.Drawing.Size(531, 25);
            this.tstMensagens.TabIndex = 17;
            this.tstMensagens.Text = "toolStrip2";
            // 
            // btEditarMensagens
            // 
            this.btEditarMensagens.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btEditarMensagens.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEditarMensagens.Name = "btEditarMensagens";
            this.btEditarMensagens.Size = new System.Drawing.Size(188, 22);
            this.btEditarMensagens.Text = "Editar mensagens para boletos";
            this.btEditarMensagens.Click += new System.EventHandler(this.btEditarMensagens_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gpInformacoes);
            this.panel7.Controls.Add(this.gpAtraso);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(8, 321);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel7.Size = new System.Drawing.Size(535, 125);
            this.panel7.TabIndex = 99;
            // 
            // gpInformacoes
            // 
            this.gpInformacoes.Controls.Add(this.pnfInformacoes);
            this.gpInformacoes.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpInformacoes.Location = new System.Drawing.Point(0, 6);
            this.gpInformacoes.Name = "gpInformacoes";
            this.gpInformacoes.Size = new System.Drawing.Size(264, 119);
            this.gpInformacoes.TabIndex = 96;
            this.gpInformacoes.Text = "Detalhes para impressão:";
            // 
            // pnfInformacoes
            // 
            this.pnfInformacoes.BackColor = System.Drawing.Color.White;
            this.pnfInformacoes.Controls.Add(this.chkUnificado);
            this.pnfInformacoes.Controls.Add(this.chkCarne);
            this.pnfInformacoes.Controls.Add(this.chkImprimirObs);
            this.pnfInformacoes.Controls.Add(this.chkImprimirHistorico);
            this.pnfInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnfInformacoes.Location = new System.Drawing.Point(2, 22);
            this.pnfInformacoes.Name = "pnfInformacoes";
            this.pnfInformacoes.Padding = new System.Windows.Forms.Padding(12);
            this.pnfInformacoes.Size = new System.Drawing.Size(260, 95);
            this.pnfInformacoes.TabIndex = 16;
            // 
            // chkUnificado
            // 
            this.chkUnificado.AutoSize = true;
            this.chkUnificado.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUnificado.Location = new System.Drawing.Point(12, 63);
            this.chkUnificado.Name = "chkUnificado";
            this.chkUnificado.Size = new System.Drawing.Size(236, 17);
            this.chkUnificado.TabIndex = 5;
            this.chkUnificado.Text = "Emitir unificado por cliente e vencimento";
            this.chkUnificado.UseVisualStyleBackColor = true;
            // 
            // chkCarne
            // 
            this.chkCarne.AutoSize = true;
            this.chkCarne.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCarne.Location = new System.Drawing.Point(12, 46);
            this.chkCarne.Name = "chkCarne";
            this.chkCarne.Size = new System.Drawing.Size(236, 17);
            this.chkCarne.TabIndex = 4;
            this.chkCarne.Text = "Imprimir em formato de Carnê";
            this.chkCarne.UseVisualStyleBackColor = true;
            this.chkCarne.Visible = false;
            // 
            // chkImprimirObs
            // 
            this.chkImprimirObs.AutoSize = true;
            this.chkImprimirObs.Checked = true;
            this.chkImprimirObs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirObs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkImprimirObs.Location = new System.Drawing.Point(12, 29);
            this.chkImprimirObs.Name = "chkImprimirObs";
            this.chkImprimirObs.Size = new System.Drawing.Size(236, 17);
            this.chkImprimirObs.TabIndex = 3;
            this.chkImprimirObs.Text = "Imprimir Observações do título";
            this.chkImprimirObs.UseVisualStyleBackColor = true;
            // 
            // chkImprimirHistorico
            // 
            this.chkImprimirHistorico.AutoSize = true;
            this.chkImprimirHistorico.Checked = true;
            this.chkImprimirHistorico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirHistorico.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkImprimirHistorico.Location = new System.Drawing.Point(12, 12);
            this.chkImprimirHistorico.Name = "chkImprimirHistorico";
            this.chkImprimirHistorico.Size = new System.Drawing.Size(236, 17);
            this.chkImprimirHistorico.TabIndex = 2;
            this.chkImprimirHistorico.Text = "Imprimir Histórico";
            this.chkImprimirHistorico.UseVisualStyleBackColor = true;
            // 
            // gpAtraso
            // 
            this.gpAtraso.Controls.Add(this.pnfJuros);
            this.gpAtraso.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpAtraso.Location = new System.Drawing.Point(271, 6);
            this.gpAtraso.Name = "gpAtraso";
            this.gpAtraso.Size = new System.Drawing.Size(264, 119);
            this.gpAtraso.TabIndex = 95;
            this.gpAtraso.Text = "Tratamento após vencimento:";
            // 
            // pnfJuros
            // 
            this.pnfJuros.BackColor = System.Drawing.Color.White;
            this.pnfJuros.Controls.Add(this.label1);
            this.pnfJuros.Controls.Add(this.txtQtdDiasProtesto);
            this.pnfJuros.Controls.Add(this.chkProtestar);
            this.pnfJuros.Controls.Add(this.chkMulta);
            this.pnfJuros.Controls.Add(this.chkJuros);
            this.pnfJuros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnfJuros.Location = new System.Drawing.Point(2, 22);
            this.pnfJuros.Name = "pnfJuros";
            this.pnfJuros.Padding = new System.Windows.Forms.Padding(12, 12, 12, 23);
            this.pnfJuros.Size = new System.Drawing.Size(260, 95);
            this.pnfJuros.TabIndex = 95;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(215, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "dias";
            // 
            // txtQtdDiasProtesto
            // 
            this.txtQtdDiasProtesto.AceitarVazio = false;
            this.txtQtdDiasProtesto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdDiasProtesto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdDiasProtesto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdDiasProtesto.EnterToTab = true;
            this.txtQtdDiasProtesto.Location = new System.Drawing.Point(190, 52);
            this.txtQtdDiasProtesto.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtQtdDiasProtesto.MaxLength = 3;
            this.txtQtdDiasProtesto.Name = "txtQtdDiasProtesto";
            this.txtQtdDiasProtesto.Size = new System.Drawing.Size(25, 20);
            this.txtQtdDiasProtesto.TabIndex = 20;
            this.txtQtdDiasProtesto.Text = "0";
            this.txtQtdDiasProtesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkProtestar
            // 
            this.chkProtestar.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkProtestar.Location = new System.Drawing.Point(12, 52);
            this.chkProtestar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkProtestar.Name = "chkProtestar";
            this.chkProtestar.Size = new System.Drawing.Size(178, 20);
            this.chkProtestar.TabIndex = 19;
            this.chkProtestar.Text = "Protestar automaticamente após";
            this.chkProtestar.UseVisualStyleBackColor = true;
            // 
            // chkMulta
            // 
            this.chkMulta.Checked = true;
            this.chkMulta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMulta.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkMulta.Location = new System.Drawing.Point(12, 32);
            this.chkMulta.Name = "chkMulta";
            this.chkMulta.Size = new System.Drawing.Size(236, 20);
            this.chkMulta.TabIndex = 18;
            this.chkMulta.Text = "Aplicar multa de ?%";
            this.chkMulta.UseVisualStyleBackColor = true;
            // 
            // chkJuros
            // 
            this.chkJuros.Checked = true;
            this.chkJuros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJuros.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkJuros.Location = new System.Drawing.Point(12, 12);
            this.chkJuros.Name = "chkJuros";
            this.chkJuros.Size = new System.Drawing.Size(236, 20);
            this.chkJuros.TabIndex = 17;
            this.chkJuros.Text = "Cobrar juros de mora de ?% ao mês";
            this.chkJuros.UseVisualStyleBackColor = true;
            // 
            // tpArquivos
            // 
            this.tpArquivos.Controls.Add(this.gpArquivos);
            this.tpArquivos.Controls.Add(this.panel3);
            this.tpArquivos.Name = "tpArquivos";
            this.tpArquivos.Padding = new System.Windows.Forms.Padding(24);
            this.tpArquivos.Size = new System.Drawing.Size(551, 454);
            this.tpArquivos.Text = "Arquivos";
            // 
            // gpArquivos
            // 
            this.gpArquivos.Controls.Add(this.panel1);
            this.gpArquivos.Controls.Add(this.tstArquivos);
            this.gpArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpArquivos.Location = new System.Drawing.Point(24, 60);
            this.gpArquivos.Name = "gpArquivos";
            this.gpArquivos.Size = new System.Drawing.Size(503, 370);
            this.gpArquivos.TabIndex = 608;
            this.gpArquivos.Text = "Arquivos PDF dos boletos:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.listaArquivos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 47);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(499, 321);
            this.panel1.TabIndex = 16;
            // 
            // listaArquivos
            // 
            this.listaArquivos.BackColor = System.Drawing.Color.White;
            this.listaArquivos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaArquivos.CheckOnClick = true;
            this.listaArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaArquivos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaArquivos.FormattingEnabled = true;
            this.listaArquivos.Location = new System.Drawing.Point(12, 12);
            this.listaArquivos.Name = "listaArquivos";
            this.listaArquivos.Size = new System.Drawing.Size(475, 297);
            this.listaArquivos.TabIndex = 16;
            this.listaArquivos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listaArquivos_ItemCheck);
            // 
            // tstArquivos
            // 
            this.tstArquivos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAbrirPasta,
            this.btAbrirPDF});
            this.tstArquivos.Location = new System.Drawing.Point(2, 22);
            this.tstArquivos.Name = "tstArquivos";
            this.tstArquivos.Size = new System.Drawing.Size(499, 25);
            this.tstArquivos.TabIndex = 17;
            this.tstArquivos.Text = "toolStrip1";
            // 
            // btAbrirPasta
            // 
            this.btAbrirPasta.Enabled = false;
            this.btAbrirPasta.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btAbrirPasta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAbrirPasta.Name = "btAbrirPasta";
            this.btAbrirPasta.Size = new System.Drawing.Size(154, 22);
            this.btAbrirPasta.Text = "Abrir pasta dos arquivos";
            this.btAbrirPasta.Click += new System.EventHandler(this.btAbrirPasta_Click);
            // 
            // btAbrirPDF
            // 
            this.btAbrirPDF.Enabled = false;
            this.btAbrirPDF.Image = global::GENOMA.UserInterface.Properties.Resources.pdf_16;
            this.btAbrirPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAbrirPDF.Name = "btAbrirPDF";
            this.btAbrirPDF.Size = new System.Drawing.Size(124, 22);
            this.btAbrirPDF.Text = "Abrir selecionados";
            this.btAbrirPDF.Click += new System.EventHandler(this.btAbrirPDF_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.progressBar);
            this.panel3.Controls.Add(this.lblStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(24, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(503, 36);
            this.panel3.TabIndex = 609;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(0, 18);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(503, 12);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 606;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblStatus.Size = new System.Drawing.Size(16, 18);
            this.lblStatus.TabIndex = 607;
            this.lblStatus.Text = "...";
            // 
            // pnfBotoes
            // 
            this.pnfBotoes.Controls.Add(this.btFechar);
            this.pnfBotoes.Controls.Add(this.btEmitir);
            this.pnfBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnfBotoes.Location = new System.Drawing.Point(5, 485);
            this.pnfBotoes.Name = "pnfBotoes";
            this.pnfBotoes.Size = new System.Drawing.Size(557, 42);
            this.pnfBotoes.TabIndex = 606;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.btFechar.Location = new System.Drawing.Point(459, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(88, 23);
            this.btFechar.TabIndex = 605;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btEmitir
            // 
            this.btEmitir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEmitir.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.btEmitir.Location = new System.Drawing.Point(365, 9);
            this.btEmitir.Name = "btEmitir";
            this.btEmitir.Size = new System.Drawing.Size(88, 23);
            this.btEmitir.TabIndex = 604;
            this.btEmitir.Text = "&Emitir";
            this.btEmitir.Click += new System.EventHandler(this.btEmitir_Click);
            // 
            // frmBoletosEmitir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 571);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoletosEmitir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emissor de Boletos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmBoletosEmitir_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmBoletosEmitir_Load);
            this.Shown += new System.EventHandler(this.frmBoletosEmitir_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBoletosEmitir_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpBancos)).EndInit();
            this.gpBancos.ResumeLayout(false);
            this.pnfBancos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpMensagens)).EndInit();
            this.gpMensagens.ResumeLayout(false);
            this.gpMensagens.PerformLayout();
            this.pnfMensagens.ResumeLayout(false);
            this.tstMensagens.ResumeLayout(false);
            this.tstMensagens.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInformacoes)).EndInit();
            this.gpInformacoes.ResumeLayout(false);
            this.pnfInformacoes.ResumeLayout(false);
            this.pnfInformacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtraso)).EndInit();
            this.gpAtraso.ResumeLayout(false);
            this.pnfJuros.ResumeLayout(false);
            this.pnfJuros.PerformLayout();
            this.tpArquivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).EndInit();
            this.gpArquivos.ResumeLayout(false);
            this.gpArquivos.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tstArquivos.ResumeLayout(false);
            this.tstArquivos.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnfBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpDados;
        private zFerramentas.zCaixaNumeros txtQtdDiasProtesto;
        private System.Windows.Forms.CheckBox chkMulta;
        private System.Windows.Forms.CheckBox chkJuros;
        private DevExpress.XtraEditors.GroupControl gpMensagens;
        private DevExpress.XtraEditors.GroupControl gpInformacoes;
        private System.Windows.Forms.Panel pnfInformacoes;
        private DevExpress.XtraEditors.GroupControl gpAtraso;
        private System.Windows.Forms.Panel pnfJuros;
        private System.Windows.Forms.Panel pnfMensagens;
        private System.Windows.Forms.CheckBox chkImprimirObs;
        private System.Windows.Forms.CheckBox chkImprimirHistorico;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkProtestar;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.GroupControl gpBancos;
        private System.Windows.Forms.Panel pnfBancos;
        private System.Windows.Forms.Panel pnfBotoes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraEditors.SimpleButton btEmitir;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tvBancos;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraTab.XtraTabPage tpArquivos;
        private DevExpress.XtraEditors.GroupControl gpArquivos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tstArquivos;
        private System.Windows.Forms.ToolStripButton btAbrirPasta;
        private System.Windows.Forms.ToolStripButton btAbrirPDF;
        private System.Windows.Forms.ToolStrip tstMensagens;
        private System.Windows.Forms.ToolStripButton btEditarMensagens;
        private System.Windows.Forms.CheckBox chkCarne;
        private System.Windows.Forms.CheckedListBox listaMensagens;
        private System.Windows.Forms.CheckedListBox listaArquivos;
        private System.Windows.Forms.CheckBox chkUnificado;
    }
}
