namespace GENOMA.UserInterface
{
    partial class frmSelTipoFechamento2 : System.Windows.Forms.Form
    {
        #region "Componentes"

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabConcluir;
        private DevExpress.XtraTab.XtraTabPage tpConcluir;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btImprimirRecibo;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblValAcrescimos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblValDescontos;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblValServicos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblValProdutos;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btNFS;
        private DevExpress.XtraEditors.SimpleButton btNFe;
        private DevExpress.XtraEditors.SimpleButton btNFCe;
        private DevExpress.XtraEditors.SimpleButton btFaturamentoSimples;
        private System.Windows.Forms.Panel pnDetalhePagto;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private System.Windows.Forms.Panel panel14;
        private zFerramentas.zLabelValores lblTroco;
        private System.Windows.Forms.Label lblInfoTroco;
        private System.Windows.Forms.Panel panel13;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel10;
        private zFerramentas.zLabelValores lblTotalNFe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel lnkCarteira;
        private System.Windows.Forms.LinkLabel lnkCheque;
        private System.Windows.Forms.LinkLabel lnkCartao;
        private System.Windows.Forms.LinkLabel lnkDinheiro;
        private System.Windows.Forms.LinkLabel lnkPIX;
        private System.Windows.Forms.LinkLabel lnkRemoverPagto;
        private DevExpress.XtraEditors.SimpleButton btImprimirAtendimento;
        private System.Windows.Forms.Label lblLogDFe;
        private DevExpress.XtraEditors.SimpleButton btImprimirDF;
        private DevExpress.XtraEditors.SimpleButton btImprimirBoleto;
        private DevExpress.XtraEditors.SimpleButton btEnviarEmail;
        private System.Windows.Forms.CheckBox chkAbrirTelaNF;
        private System.Windows.Forms.CheckBox chkOperacaoInterna;
        private System.Windows.Forms.LinkLabel lnkVale;
        private System.Windows.Forms.DataGridViewImageColumn colImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcoltPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNSU;

        #endregion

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelTipoFechamento2));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabConcluir = new DevExpress.XtraTab.XtraTabControl();
            this.tpConcluir = new DevExpress.XtraTab.XtraTabPage();
            this.chkOperacaoInterna = new System.Windows.Forms.CheckBox();
            this.chkAbrirTelaNF = new System.Windows.Forms.CheckBox();
            this.pnDetalhePagto = new System.Windows.Forms.Panel();
            this.lnkVale = new System.Windows.Forms.LinkLabel();
            this.lnkCarteira = new System.Windows.Forms.LinkLabel();
            this.lnkCheque = new System.Windows.Forms.LinkLabel();
            this.lnkCartao = new System.Windows.Forms.LinkLabel();
            this.lnkDinheiro = new System.Windows.Forms.LinkLabel();
            this.lnkPIX = new System.Windows.Forms.LinkLabel();
            this.lnkRemoverPagto = new System.Windows.Forms.LinkLabel();
            this.gpPagamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgvPagtos = new System.Windows.Forms.DataGridView();
            this.colImagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.xcoltPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblTroco = new zFerramentas.zLabelValores();
            this.lblInfoTroco = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblTotalInformado = new zFerramentas.zLabelValores();
            this.label28 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblTotalNFe = new zFerramentas.zLabelValores();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btNFS = new DevExpress.XtraEditors.SimpleButton();
            this.btNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btNFCe = new DevExpress.XtraEditors.SimpleButton();
            this.btFaturamentoSimples = new DevExpress.XtraEditors.SimpleButton();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblValAcrescimos = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblValDescontos = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblValServicos = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblValProdutos = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblLogDFe = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimirBoleto = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimirDF = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimirAtendimento = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimirRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConcluir)).BeginInit();
            this.tabConcluir.SuspendLayout();
            this.tpConcluir.SuspendLayout();
            this.pnDetalhePagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).BeginInit();
            this.gpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).BeginInit();
            this.gpTotais.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabConcluir);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(725, 542);
            this.panelControl1.TabIndex = 6;
            // 
            // tabConcluir
            // 
            this.tabConcluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConcluir.Location = new System.Drawing.Point(5, 5);
            this.tabConcluir.Name = "tabConcluir";
            this.tabConcluir.SelectedTabPage = this.tpConcluir;
            this.tabConcluir.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabConcluir.Size = new System.Drawing.Size(718, 493);
            this.tabConcluir.TabIndex = 603;
            this.tabConcluir.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConcluir});
            // 
            // tpConcluir
            // 
            this.tpConcluir.Controls.Add(this.chkOperacaoInterna);
            this.tpConcluir.Controls.Add(this.chkAbrirTelaNF);
            this.tpConcluir.Controls.Add(this.pnDetalhePagto);
            this.tpConcluir.Controls.Add(this.label7);
            this.tpConcluir.Controls.Add(this.btNFS);
            this.tpConcluir.Controls.Add(this.btNFe);
            this.tpConcluir.Controls.Add(this.btNFCe);
            this.tpConcluir.Controls.Add(this.btFaturamentoSimples);
            this.tpConcluir.Controls.Add(this.lblEndereco);
            this.tpConcluir.Controls.Add(this.label14);
            this.tpConcluir.Controls.Add(this.lblValAcrescimos);
            this.tpConcluir.Controls.Add(this.label10);
            this.tpConcluir.Controls.Add(this.lblValDescontos);
            this.tpConcluir.Controls.Add(this.label12);
            this.tpConcluir.Controls.Add(this.lblValServicos);
            this.tpConcluir.Controls.Add(this.label8);
            this.tpConcluir.Controls.Add(this.lblValProdutos);
            this.tpConcluir.Controls.Add(this.label6);
            this.tpConcluir.Controls.Add(this.lblLogDFe);
            this.tpConcluir.Controls.Add(this.label17);
            this.tpConcluir.Controls.Add(this.lblValor);
            this.tpConcluir.Controls.Add(this.lblNome);
            this.tpConcluir.Controls.Add(this.lblNumero);
            this.tpConcluir.Controls.Add(this.label5);
            this.tpConcluir.Controls.Add(this.label4);
            this.tpConcluir.Controls.Add(this.lblTipo);
            this.tpConcluir.Controls.Add(this.label2);
            this.tpConcluir.Name = "tpConcluir";
            this.tpConcluir.Padding = new System.Windows.Forms.Padding(24);
            this.tpConcluir.Size = new System.Drawing.Size(712, 487);
            // 
            // chkOperacaoInterna
            // 
            this.chkOperacaoInterna.AutoSize = true;
            this.chkOperacaoInterna.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOperacaoInterna.ForeColor = System.Drawing.Color.Gray;
            this.chkOperacaoInterna.Location = new System.Drawing.Point(556, 23);
            this.chkOperacaoInterna.Name = "chkOperacaoInterna";
            this.chkOperacaoInterna.Size = new System.Drawing.Size(129, 21);
            this.chkOperacaoInterna.TabIndex = 610;
            this.chkOperacaoInterna.Text = "Operação Interna";
            this.chkOperacaoInterna.UseVisualStyleBackColor = true;
            this.chkOperacaoInterna.Visible = false;
            // 
            // chkAbrirTelaNF
            // 
            this.chkAbrirTelaNF.AutoSize = true;
            this.chkAbrirTelaNF.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbrirTelaNF.ForeColor = System.Drawing.Color.Gray;
            this.chkAbrirTelaNF.Location = new System.Drawing.Point(466, 361);
            this.chkAbrirTelaNF.Name = "chkAbrirTelaNF";
            this.chkAbrirTelaNF.Size = new System.Drawing.Size(219, 21);
            this.chkAbrirTelaNF.TabIndex = 609;
            this.chkAbrirTelaNF.Text = "Ocorrendo erro, abrir tela da NF";
            this.chkAbrirTelaNF.UseVisualStyleBackColor = true;
            this.chkAbrirTelaNF.CheckedChanged += new System.EventHandler(this.chkAbrirTelaNF_CheckedChanged);
            // 
            // pnDetalhePagto
            // 
            this.pnDetalhePagto.Controls.Add(this.lnkVale);
            this.pnDetalhePagto.Controls.Add(this.lnkCarteira);
            this.pnDetalhePagto.Controls.Add(this.lnkCheque);
            this.pnDetalhePagto.Controls.Add(this.lnkCartao);
            this.pnDetalhePagto.Controls.Add(this.lnkDinheiro);
            this.pnDetalhePagto.Controls.Add(this.lnkPIX);
            this.pnDetalhePagto.Controls.Add(this.lnkRemoverPagto);
            this.pnDetalhePagto.Controls.Add(this.gpPagamentos);
            this.pnDetalhePagto.Controls.Add(this.panel1);
            this.pnDetalhePagto.Controls.Add(this.gpTotais);
            this.pnDetalhePagto.Location = new System.Drawing.Point(27, 217);
            this.pnDetalhePagto.Name = "pnDetalhePagto";
            this.pnDetalhePagto.Size = new System.Drawing.Size(658, 133);
            this.pnDetalhePagto.TabIndex = 59;
            // 
            // lnkVale
            // 
            this.lnkVale.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkVale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVale.Image = global::GENOMA.UserInterface.Properties.Resources.presente16x16;
            this.lnkVale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkVale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkVale.Location = new System.Drawing.Point(0, 114);
            this.lnkVale.Name = "lnkVale";
            this.lnkVale.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkVale.Size = new System.Drawing.Size(133, 19);
            this.lnkVale.TabIndex = 619;
            this.lnkVale.TabStop = true;
            this.lnkVale.Text = "Vale Compra";
            this.lnkVale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkVale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVale_LinkClicked);
            // 
            // lnkCarteira
            // 
            this.lnkCarteira.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCarteira.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
            this.lnkCarteira.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCarteira.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCarteira.Location = new System.Drawing.Point(0, 95);
            this.lnkCarteira.Name = "lnkCarteira";
            this.lnkCarteira.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkCarteira.Size = new System.Drawing.Size(133, 19);
            this.lnkCarteira.TabIndex = 618;
            this.lnkCarteira.TabStop = true;
            this.lnkCarteira.Text = "[F8] Carteira";
            this.lnkCarteira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCarteira.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCarteira_LinkClicked);
            // 
            // lnkCheque
            // 
            this.lnkCheque.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
            this.lnkCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCheque.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCheque.Location = new System.Drawing.Point(0, 76);
            this.lnkCheque.Name = "lnkCheque";
            this.lnkCheque.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkCheque.Size = new System.Drawing.Size(133, 19);
            this.lnkCheque.TabIndex = 617;
            this.lnkCheque.TabStop = true;
            this.lnkCheque.Text = "[F7] Cheque";
            this.lnkCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCheque.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheque_LinkClicked);
            // 
            // lnkCartao
            // 
            this.lnkCartao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCartao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
            this.lnkCartao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCartao.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCartao.Location = new System.Drawing.Point(0, 57);
            this.lnkCartao.Name = "lnkCartao";
            this.lnkCartao.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkCartao.Size = new System.Drawing.Size(133, 19);
            this.lnkCartao.TabIndex = 616;
            this.lnkCartao.TabStop = true;
            this.lnkCartao.Text = "[F6] Cartão";
            this.lnkCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkCartao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCartao_LinkClicked);
            // 
            // lnkDinheiro
            // 
            this.lnkDinheiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkDinheiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
            this.lnkDinheiro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkDinheiro.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDinheiro.Location = new System.Drawing.Point(0, 38);
            this.lnkDinheiro.Name = "lnkDinheiro";
            this.lnkDinheiro.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkDinheiro.Size = new System.Drawing.Size(133, 19);
            this.lnkDinheiro.TabIndex = 615;
            this.lnkDinheiro.TabStop = true;
            this.lnkDinheiro.Text = "[F5] Dinheiro";
            this.lnkDinheiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkDinheiro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDinheiro_LinkClicked);
            // 
            // lnkPIX
            // 
            this.lnkPIX.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkPIX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
            this.lnkPIX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkPIX.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPIX.Location = new System.Drawing.Point(0, 19);
            this.lnkPIX.Name = "lnkPIX";
            this.lnkPIX.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkPIX.Size = new System.Drawing.Size(133, 19);
            this.lnkPIX.TabIndex = 614;
            this.lnkPIX.TabStop = true;
            this.lnkPIX.Text = "[F4] PIX";
            this.lnkPIX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkPIX.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPIX_LinkClicked);
            // 
            // lnkRemoverPagto
            // 
            this.lnkRemoverPagto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRemoverPagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRemoverPagto.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.lnkRemoverPagto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRemoverPagto.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRemoverPagto.Location = new System.Drawing.Point(0, 0);
            this.lnkRemoverPagto.Name = "lnkRemoverPagto";
            this.lnkRemoverPagto.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lnkRemoverPagto.Size = new System.Drawing.Size(133, 19);
            this.lnkRemoverPagto.TabIndex = 609;
            this.lnkRemoverPagto.TabStop = true;
            this.lnkRemoverPagto.Text = "Excluir pagamento";
            this.lnkRemoverPagto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRemoverPagto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemoverPagto_LinkClicked);
            // 
            // gpPagamentos
            // 
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpPagamentos.Location = new System.Drawing.Point(133, 0);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(383, 133);
            this.gpPagamentos.TabIndex = 58;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // dgvPagtos
            // 
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImagem,
            this.xcoltPag,
            this.colTipo,
            this.colQtde,
            this.colValorTotal,
            this.colTroco,
            this.colNSU});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPagtos.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(379, 109);
            this.dgvPagtos.TabIndex = 7;
            this.dgvPagtos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPagtos_CellDoubleClick);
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
            this.xcoltPag.Width = 54;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 52;
            // 
            // colQtde
            // 
            this.colQtde.DataPropertyName = "Qtd";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQtde.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQtde.HeaderText = "Quantidade";
            this.colQtde.Name = "colQtde";
            this.colQtde.ReadOnly = true;
            this.colQtde.Width = 88;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 81;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTroco.HeaderText = "Troco";
            this.colTroco.Name = "colTroco";
            this.colTroco.ReadOnly = true;
            this.colTroco.Width = 59;
            // 
            // colNSU
            // 
            this.colNSU.DataPropertyName = "NSU";
            this.colNSU.HeaderText = "NSU";
            this.colNSU.Name = "colNSU";
            this.colNSU.ReadOnly = true;
            this.colNSU.Visible = false;
            this.colNSU.Width = 52;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(516, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(6, 133);
            this.panel1.TabIndex = 613;
            // 
            // gpTotais
            // 
            this.gpTotais.Controls.Add(this.panel14);
            this.gpTotais.Controls.Add(this.panel13);
            this.gpTotais.Controls.Add(this.panel10);
            this.gpTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpTotais.Location = new System.Drawing.Point(522, 0);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(136, 133);
            this.gpTotais.TabIndex = 612;
            this.gpTotais.Text = "Totais:";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblTroco);
            this.panel14.Controls.Add(this.lblInfoTroco);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(2, 94);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(132, 36);
            this.panel14.TabIndex = 2;
            // 
            // lblTroco
            // 
            this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTroco.CasasDecimais = ((short)(2));
            this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTroco.ExibirSimboloMoeda = false;
            this.lblTroco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = System.Drawing.Color.Blue;
            this.lblTroco.Location = new System.Drawing.Point(0, 18);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Porcentagem = false;
            this.lblTroco.Size = new System.Drawing.Size(132, 18);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "0,00";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTroco.UserAlterPercent = false;
            // 
            // lblInfoTroco
            // 
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTroco.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(132, 18);
            this.lblInfoTroco.TabIndex = 0;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblTotalInformado);
            this.panel13.Controls.Add(this.label28);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(2, 58);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(132, 36);
            this.panel13.TabIndex = 1;
            // 
            // lblTotalInformado
            // 
            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalInformado.CasasDecimais = ((short)(2));
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(0, 18);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(132, 18);
            this.lblTotalInformado.TabIndex = 8;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalInformado.UserAlterPercent = false;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(132, 18);
            this.label28.TabIndex = 0;
            this.label28.Text = "Total informado:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblTotalNFe);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(2, 22);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(132, 36);
            this.panel10.TabIndex = 0;
            // 
            // lblTotalNFe
            // 
            this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFe.CasasDecimais = ((short)(2));
            this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalNFe.ExibirSimboloMoeda = false;
            this.lblTotalNFe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFe.Location = new System.Drawing.Point(0, 18);
            this.lblTotalNFe.Name = "lblTotalNFe";
            this.lblTotalNFe.Porcentagem = false;
            this.lblTotalNFe.Size = new System.Drawing.Size(132, 18);
            this.lblTotalNFe.TabIndex = 8;
            this.lblTotalNFe.Text = "0,00";
            this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalNFe.UserAlterPercent = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total da Venda:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(24, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(182, 17);
            this.label7.TabIndex = 608;
            this.label7.Text = "Detalhes sobre o pagamento:";
            // 
            // btNFS
            // 
            this.btNFS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNFS.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btNFS.Location = new System.Drawing.Point(525, 392);
            this.btNFS.Name = "btNFS";
            this.btNFS.Size = new System.Drawing.Size(160, 39);
            this.btNFS.TabIndex = 606;
            this.btNFS.Text = "NFS-e ou\r\nNota Fiscal de Serviços";
            this.btNFS.Click += new System.EventHandler(this.btNFS_Click);
            // 
            // btNFe
            // 
            this.btNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNFe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btNFe.Location = new System.Drawing.Point(359, 392);
            this.btNFe.Name = "btNFe";
            this.btNFe.Size = new System.Drawing.Size(160, 39);
            this.btNFe.TabIndex = 605;
            this.btNFe.Text = "NF-e\r\nNota Fiscal Eletrônica";
            this.btNFe.Click += new System.EventHandler(this.btNFe_Click);
            // 
            // btNFCe
            // 
            this.btNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNFCe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btNFCe.Location = new System.Drawing.Point(193, 392);
            this.btNFCe.Name = "btNFCe";
            this.btNFCe.Size = new System.Drawing.Size(160, 39);
            this.btNFCe.TabIndex = 604;
            this.btNFCe.Text = "NFC-e\r\n(Converter em DAV)";
            this.btNFCe.Click += new System.EventHandler(this.btNFCe_Click);
            // 
            // btFaturamentoSimples
            // 
            this.btFaturamentoSimples.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFaturamentoSimples.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btFaturamentoSimples.Location = new System.Drawing.Point(27, 392);
            this.btFaturamentoSimples.Name = "btFaturamentoSimples";
            this.btFaturamentoSimples.Size = new System.Drawing.Size(160, 39);
            this.btFaturamentoSimples.TabIndex = 603;
            this.btFaturamentoSimples.Text = "&Faturamento simples";
            this.btFaturamentoSimples.Click += new System.EventHandler(this.btFaturamentoSimples_Click);
            // 
            // lblEndereco
            // 
            this.lblEndereco.BackColor = System.Drawing.Color.Gainsboro;
            this.lblEndereco.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndereco.ForeColor = System.Drawing.Color.Black;
            this.lblEndereco.Location = new System.Drawing.Point(157, 102);
            this.lblEndereco.Margin = new System.Windows.Forms.Padding(1);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(526, 23);
            this.lblEndereco.TabIndex = 160;
            this.lblEndereco.Text = "...";
            this.lblEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Silver;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(25, 102);
            this.label14.Margin = new System.Windows.Forms.Padding(1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 23);
            this.label14.TabIndex = 159;
            this.label14.Text = "Endereço:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValAcrescimos
            // 
            this.lblValAcrescimos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblValAcrescimos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValAcrescimos.ForeColor = System.Drawing.Color.Black;
            this.lblValAcrescimos.Location = new System.Drawing.Point(421, 152);
            this.lblValAcrescimos.Margin = new System.Windows.Forms.Padding(1);
            this.lblValAcrescimos.Name = "lblValAcrescimos";
            this.lblValAcrescimos.Size = new System.Drawing.Size(130, 23);
            this.lblValAcrescimos.TabIndex = 158;
            this.lblValAcrescimos.Text = "...";
            this.lblValAcrescimos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(421, 127);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 23);
            this.label10.TabIndex = 157;
            this.label10.Text = "Acréscimos:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValDescontos
            // 
            this.lblValDescontos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblValDescontos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValDescontos.ForeColor = System.Drawing.Color.Black;
            this.lblValDescontos.Location = new System.Drawing.Point(289, 152);
            this.lblValDescontos.Margin = new System.Windows.Forms.Padding(1);
            this.lblValDescontos.Name = "lblValDescontos";
            this.lblValDescontos.Size = new System.Drawing.Size(130, 23);
            this.lblValDescontos.TabIndex = 156;
            this.lblValDescontos.Text = "...";
            this.lblValDescontos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(289, 127);
            this.label12.Margin = new System.Windows.Forms.Padding(1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 23);
            this.label12.TabIndex = 155;
            this.label12.Text = "Descontos:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValServicos
            // 
            this.lblValServicos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblValServicos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValServicos.ForeColor = System.Drawing.Color.Black;
            this.lblValServicos.Location = new System.Drawing.Point(157, 152);
            this.lblValServicos.Margin = new System.Windows.Forms.Padding(1);
            this.lblValServicos.Name = "lblValServicos";
            this.lblValServicos.Size = new System.Drawing.Size(130, 23);
            this.lblValServicos.TabIndex = 154;
            this.lblValServicos.Text = "...";
            this.lblValServicos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(157, 127);
            this.label8.Margin = new System.Windows.Forms.Padding(1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 23);
            this.label8.TabIndex = 153;
            this.label8.Text = "Valor dos serviços:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValProdutos
            // 
            this.lblValProdutos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblValProdutos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValProdutos.ForeColor = System.Drawing.Color.Black;
            this.lblValProdutos.Location = new System.Drawing.Point(25, 152);
            this.lblValProdutos.Margin = new System.Windows.Forms.Padding(1);
            this.lblValProdutos.Name = "lblValProdutos";
            this.lblValProdutos.Size = new System.Drawing.Size(130, 23);
            this.lblValProdutos.TabIndex = 152;
            this.lblValProdutos.Text = "...";
            this.lblValProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(25, 127);
            this.label6.Margin = new System.Windows.Forms.Padding(1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 23);
            this.label6.TabIndex = 151;
            this.label6.Text = "Valor dos produtos:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLogDFe
            // 
            this.lblLogDFe.BackColor = System.Drawing.Color.Gainsboro;
            this.lblLogDFe.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLogDFe.ForeColor = System.Drawing.Color.Black;
            this.lblLogDFe.Location = new System.Drawing.Point(27, 437);
            this.lblLogDFe.Margin = new System.Windows.Forms.Padding(3);
            this.lblLogDFe.Name = "lblLogDFe";
            this.lblLogDFe.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblLogDFe.Size = new System.Drawing.Size(658, 23);
            this.lblLogDFe.TabIndex = 139;
            this.lblLogDFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLogDFe.DoubleClick += new System.EventHandler(this.lblLogDFe_DoubleClick);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Gray;
            this.label17.Location = new System.Drawing.Point(24, 362);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(407, 17);
            this.label17.TabIndex = 139;
            this.label17.Text = "Selecione a forma como deseja concluir o atendimento selecionado:";
            // 
            // lblValor
            // 
            this.lblValor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Black;
            this.lblValor.Location = new System.Drawing.Point(553, 152);
            this.lblValor.Margin = new System.Windows.Forms.Padding(1);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(130, 23);
            this.lblValor.TabIndex = 148;
            this.lblValor.Text = "...";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNome
            // 
            this.lblNome.BackColor = System.Drawing.Color.Gainsboro;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(157, 77);
            this.lblNome.Margin = new System.Windows.Forms.Padding(1);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(526, 23);
            this.lblNome.TabIndex = 147;
            this.lblNome.Text = "...";
            this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumero
            // 
            this.lblNumero.BackColor = System.Drawing.Color.Gainsboro;
            this.lblNumero.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.ForeColor = System.Drawing.Color.Black;
            this.lblNumero.Location = new System.Drawing.Point(157, 52);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(1);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(526, 23);
            this.lblNumero.TabIndex = 146;
            this.lblNumero.Text = "...";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(553, 127);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 23);
            this.label5.TabIndex = 145;
            this.label5.Text = "Valor total:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(25, 77);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 23);
            this.label4.TabIndex = 144;
            this.label4.Text = "Nome do cliente:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipo
            // 
            this.lblTipo.BackColor = System.Drawing.Color.Silver;
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.ForeColor = System.Drawing.Color.Black;
            this.lblTipo.Location = new System.Drawing.Point(25, 52);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(1);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(130, 23);
            this.lblTipo.TabIndex = 143;
            this.lblTipo.Text = "...:";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(24, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 17);
            this.label2.TabIndex = 142;
            this.label2.Text = "O seguinte atendimento será concluído:";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btEnviarEmail);
            this.pnBotoes.Controls.Add(this.btImprimirBoleto);
            this.pnBotoes.Controls.Add(this.btImprimirDF);
            this.pnBotoes.Controls.Add(this.btImprimirAtendimento);
            this.pnBotoes.Controls.Add(this.btImprimirRecibo);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 498);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(718, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btEnviarEmail
            // 
            this.btEnviarEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEnviarEmail.Enabled = false;
            this.btEnviarEmail.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            this.btEnviarEmail.Location = new System.Drawing.Point(382, 9);
            this.btEnviarEmail.Name = "btEnviarEmail";
            this.btEnviarEmail.Size = new System.Drawing.Size(119, 23);
            this.btEnviarEmail.TabIndex = 606;
            this.btEnviarEmail.Text = "Enviar por &Email";
            this.btEnviarEmail.Click += new System.EventHandler(this.btEnviarEmail_Click);
            // 
            // btImprimirBoleto
            // 
            this.btImprimirBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimirBoleto.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.btImprimirBoleto.Location = new System.Drawing.Point(257, 9);
            this.btImprimirBoleto.Name = "btImprimirBoleto";
            this.btImprimirBoleto.Size = new System.Drawing.Size(119, 23);
            this.btImprimirBoleto.TabIndex = 603;
            this.btImprimirBoleto.Text = "Imprimir &Boleto";
            this.btImprimirBoleto.Click += new System.EventHandler(this.btImprimirBoleto_Click);
            // 
            // btImprimirDF
            // 
            this.btImprimirDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimirDF.Image = global::GENOMA.UserInterface.Properties.Resources.DANFE;
            this.btImprimirDF.Location = new System.Drawing.Point(132, 9);
            this.btImprimirDF.Name = "btImprimirDF";
            this.btImprimirDF.Size = new System.Drawing.Size(119, 23);
            this.btImprimirDF.TabIndex = 602;
            this.btImprimirDF.Text = "Imprimir &Nota";
            this.btImprimirDF.Click += new System.EventHandler(this.btImprimirDF_Click);
            // 
            // btImprimirAtendimento
            // 
            this.btImprimirAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimirAtendimento.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.btImprimirAtendimento.Location = new System.Drawing.Point(7, 9);
            this.btImprimirAtendimento.Name = "btImprimirAtendimento";
            this.btImprimirAtendimento.Size = new System.Drawing.Size(119, 23);
            this.btImprimirAtendimento.TabIndex = 601;
            this.btImprimirAtendimento.Text = "Imprimir &Atend.";
            this.btImprimirAtendimento.Click += new System.EventHandler(this.btImprimirAtendimento_Click);
            // 
            // btImprimirRecibo
            // 
            this.btImprimirRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimirRecibo.Enabled = false;
            this.btImprimirRecibo.Image = global::GENOMA.UserInterface.Properties.Resources.Aggregates;
            this.btImprimirRecibo.Location = new System.Drawing.Point(507, 9);
            this.btImprimirRecibo.Name = "btImprimirRecibo";
            this.btImprimirRecibo.Size = new System.Drawing.Size(119, 23);
            this.btImprimirRecibo.TabIndex = 604;
            this.btImprimirRecibo.Text = "Imprimir &Recibo";
            this.btImprimirRecibo.Click += new System.EventHandler(this.btImprimirRecibo_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.btSair.Location = new System.Drawing.Point(632, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(76, 23);
            this.btSair.TabIndex = 605;
            this.btSair.Text = "[ESC] &Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(725, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Concluindo atendimento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSelTipoFechamento2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 584);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelTipoFechamento2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concluindo atendimento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSelTipoFechamento2_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelTipoFechamento2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelTipoFechamento2_FormClosed);
            this.Load += new System.EventHandler(this.frmSelTipoFechamento2_Load);
            this.Shown += new System.EventHandler(this.frmSelTipoFechamento2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelTipoFechamento2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConcluir)).EndInit();
            this.tabConcluir.ResumeLayout(false);
            this.tpConcluir.ResumeLayout(false);
            this.tpConcluir.PerformLayout();
            this.pnDetalhePagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).EndInit();
            this.gpPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).EndInit();
            this.gpTotais.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
