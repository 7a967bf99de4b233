namespace GENOMA.UserInterface
{
    partial class frmTributacoes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTributacoes));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTributacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tpTributacao = new DevExpress.XtraTab.XtraTabPage();
            this.cboEstado = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnl_UFICMSSTDO = new zFerramentas.zPainel();
            this.label63 = new System.Windows.Forms.Label();
            this.cboUFDevido = new zFerramentas.zCaixaCombo();
            this.pnl_PRBCICMSST = new zFerramentas.zPainel();
            this.label65 = new System.Windows.Forms.Label();
            this.txtRedBCICMSST = new zFerramentas.zCaixaValores();
            this.pnl_AICMSST = new zFerramentas.zPainel();
            this.label66 = new System.Windows.Forms.Label();
            this.txtAliquotaICMSST = new zFerramentas.zCaixaValores();
            this.pnl_PMVAICMSST = new zFerramentas.zPainel();
            this.label64 = new System.Windows.Forms.Label();
            this.txtMargValICMSST = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMSST = new zFerramentas.zPainel();
            this.label68 = new System.Windows.Forms.Label();
            this.cboModDetBCICMSST = new zFerramentas.zCaixaCombo();
            this.pnl_MDICMS = new zFerramentas.zPainel();
            this.label69 = new System.Windows.Forms.Label();
            this.cboModDesICMS = new zFerramentas.zCaixaCombo();
            this.pnl_PBCOP = new zFerramentas.zPainel();
            this.label70 = new System.Windows.Forms.Label();
            this.txtBCOpeProp = new zFerramentas.zCaixaValores();
            this.pnl_PRBCICMS = new zFerramentas.zPainel();
            this.label71 = new System.Windows.Forms.Label();
            this.txtRedBCICMS = new zFerramentas.zCaixaValores();
            this.pnl_AICMS = new zFerramentas.zPainel();
            this.label72 = new System.Windows.Forms.Label();
            this.txtAliquotaICMS = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMS = new zFerramentas.zPainel();
            this.label73 = new System.Windows.Forms.Label();
            this.cboModDetBCICMS = new zFerramentas.zCaixaCombo();
            this.txtAACC = new zFerramentas.zCaixaValores();
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.label74 = new System.Windows.Forms.Label();
            this.lblAACC = new System.Windows.Forms.Label();
            this.optComPartilha = new System.Windows.Forms.CheckBox();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.label75 = new System.Windows.Forms.Label();
            this.optICMSSTDevido = new System.Windows.Forms.CheckBox();
            this.tpRelatTributacoes = new DevExpress.XtraTab.XtraTabPage();
            this.dgv = new zFerramentas.zGrade();
            this.xcolIdEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidTabelaA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidTabelaB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqtICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqtICMSST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.lblCadastro2 = new System.Windows.Forms.Label();
            this.lblCadastro1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacoes)).BeginInit();
            this.tabTributacoes.SuspendLayout();
            this.tpTributacao.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnl_UFICMSSTDO.SuspendLayout();
            this.pnl_PRBCICMSST.SuspendLayout();
            this.pnl_AICMSST.SuspendLayout();
            this.pnl_PMVAICMSST.SuspendLayout();
            this.pnl_MDBCICMSST.SuspendLayout();
            this.pnl_MDICMS.SuspendLayout();
            this.pnl_PBCOP.SuspendLayout();
            this.pnl_PRBCICMS.SuspendLayout();
            this.pnl_AICMS.SuspendLayout();
            this.pnl_MDBCICMS.SuspendLayout();
            this.tpRelatTributacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTributacoes);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(744, 480);
            this.panelControl1.TabIndex = 6;
            // 
            // tabTributacoes
            // 
            this.tabTributacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTributacoes.Location = new System.Drawing.Point(5, 5);
            this.tabTributacoes.Name = "tabTributacoes";
            this.tabTributacoes.SelectedTabPage = this.tpTributacao;
            this.tabTributacoes.Size = new System.Drawing.Size(737, 431);
            this.tabTributacoes.TabIndex = 0;
            this.tabTributacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRelatTributacoes,
            this.tpTributacao});
            this.tabTributacoes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTributacoes_SelectedPageChanged);
            // 
            // tpTributacao
            // 
            this.tpTributacao.Controls.Add(this.cboEstado);
            this.tpTributacao.Controls.Add(this.label1);
            this.tpTributacao.Controls.Add(this.panel5);
            this.tpTributacao.Controls.Add(this.txtAACC);
            this.tpTributacao.Controls.Add(this.cboTabelaA);
            this.tpTributacao.Controls.Add(this.label74);
            this.tpTributacao.Controls.Add(this.lblAACC);
            this.tpTributacao.Controls.Add(this.optComPartilha);
            this.tpTributacao.Controls.Add(this.cboTabelaB);
            this.tpTributacao.Controls.Add(this.label75);
            this.tpTributacao.Controls.Add(this.optICMSSTDevido);
            this.tpTributacao.Name = "tpTributacao";
            this.tpTributacao.Padding = new System.Windows.Forms.Padding(24);
            this.tpTributacao.PageVisible = false;
            this.tpTributacao.Size = new System.Drawing.Size(731, 405);
            this.tpTributacao.Text = "Tributação ICMS";
            // 
            // cboEstado
            // 
            this.cboEstado.AceitarIndiceZero = true;
            this.cboEstado.AceitarVazio = false;
            this.cboEstado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEstado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEstado.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEstado.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstado.DropDownWidth = 273;
            this.cboEstado.EnterToTab = true;
            this.cboEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEstado.FormattingEnabled = true;
            this.cboEstado.Location = new System.Drawing.Point(128, 27);
            this.cboEstado.Name = "cboEstado";
            this.cboEstado.Size = new System.Drawing.Size(579, 21);
            this.cboEstado.TabIndex = 0;
            this.cboEstado.Leave += new System.EventHandler(this.cboEstado_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Estado:";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.pnl_UFICMSSTDO);
            this.panel5.Controls.Add(this.pnl_PRBCICMSST);
            this.panel5.Controls.Add(this.pnl_AICMSST);
            this.panel5.Controls.Add(this.pnl_PMVAICMSST);
            this.panel5.Controls.Add(this.pnl_MDBCICMSST);
            this.panel5.Controls.Add(this.pnl_MDICMS);
            this.panel5.Controls.Add(this.pnl_PBCOP);
            this.panel5.Controls.Add(this.pnl_PRBCICMS);
            this.panel5.Controls.Add(this.pnl_AICMS);
            this.panel5.Controls.Add(this.pnl_MDBCICMS);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(24, 171);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(683, 210);
            this.panel5.TabIndex = 6;
            // 
            // pnl_UFICMSSTDO
            // 
            this.pnl_UFICMSSTDO.BackColor = System.Drawing.Color.Transparent;
            this.pnl_UFICMSSTDO.BackColor2 = System.Drawing.Color.Lavender;
            this.pnl_UFICMSSTDO.Controls.Add(this.label63);
            this.pnl_UFICMSSTDO.Controls.Add(this.cboUFDevido);
            this.pnl_UFICMSSTDO.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_UFICMSSTDO.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_UFICMSSTDO.Location = new System.Drawing.Point(0, 189);
            this.pnl_UFICMSSTDO.Name = "pnl_UFICMSSTDO";
            this.pnl_UFICMSSTDO.Size = new System.Drawing.Size(683, 21);
            this.pnl_UFICMSSTDO.TabIndex = 4;
            this.pnl_UFICMSSTDO.Tag = "TN";
            this.pnl_UFICMSSTDO.TextPanel = null;
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Name = "label63";
            this.label63.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label63.Size = new System.Drawing.Size(335, 21);
            this.label63.TabIndex = 0;
            this.label63.Text = "UF do ICMS ST devido na operação:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUFDevido
            // 
            this.cboUFDevido.AceitarIndiceZero = true;
            this.cboUFDevido.AceitarVazio = false;
            this.cboUFDevido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFDevido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFDevido.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFDevido.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFDevido.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboUFDevido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFDevido.EnterToTab = true;
            this.cboUFDevido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFDevido.FormattingEnabled = true;
            this.cboUFDevido.Location = new System.Drawing.Point(335, 0);
            this.cboUFDevido.Name = "cboUFDevido";
            this.cboUFDevido.Size = new System.Drawing.Size(348, 21);
            this.cboUFDevido.TabIndex = 15;
            // 
            // pnl_PRBCICMSST
            // 
            this.pnl_PRBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PRBCICMSST.Controls.Add(this.label65);
            this.pnl_PRBCICMSST.Controls.Add(this.txtRedBCICMSST);
            this.pnl_PRBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PRBCICMSST.Location = new System.Drawing.Point(0, 168);
            this.pnl_PRBCICMSST.Name = "pnl_PRBCICMSST";
            this.pnl_PRBCICMSST.Size = new System.Drawing.Size(683, 21);
            this.pnl_PRBCICMSST.TabIndex = 2;
            this.pnl_PRBCICMSST.Tag = "TN";
            this.pnl_PRBCICMSST.TextPanel = null;
            // 
            // label65
            // 
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Name = "label65";
            this.label65.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label65.Size = new System.Drawing.Size(335, 21);
            this.label65.TabIndex = 0;
            this.label65.Text = "% de redução da BC ICMS ST:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMSST
            // 
            this.txtRedBCICMSST.AceitarEditar = true;
            this.txtRedBCICMSST.AceitarNegativo = false;
            this.txtRedBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.CasasDecimais = ((short)(3));
            this.txtRedBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMSST.EnterToTab = true;
            this.txtRedBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMSST.Location = new System.Drawing.Point(335, 0);
            this.txtRedBCICMSST.Name = "txtRedBCICMSST";
            this.txtRedBCICMSST.Porcentagem = true;
            this.txtRedBCICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtRedBCICMSST.TabIndex = 14;
            this.txtRedBCICMSST.Text = "0,000%";
            this.txtRedBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMSST.UserAlterPercent = false;
            // 
            // pnl_AICMSST
            // 
            this.pnl_AICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_AICMSST.Controls.Add(this.label66);
            this.pnl_AICMSST.Controls.Add(this.txtAliquotaICMSST);
            this.pnl_AICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_AICMSST.Location = new System.Drawing.Point(0, 147);
            this.pnl_AICMSST.Name = "pnl_AICMSST";
            this.pnl_AICMSST.Size = new System.Drawing.Size(683, 21);
            this.pnl_AICMSST.TabIndex = 1;
            this.pnl_AICMSST.Tag = "TN";
            this.pnl_AICMSST.TextPanel = null;
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Location = new System.Drawing.Point(0, 0);
            this.label66.Name = "label66";
            this.label66.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label66.Size = new System.Drawing.Size(335, 21);
            this.label66.TabIndex = 2;
            this.label66.Text = "Alíquota do ICMS ST:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMSST
            // 
            this.txtAliquotaICMSST.AceitarEditar = true;
            this.txtAliquotaICMSST.AceitarNegativo = false;
            this.txtAliquotaICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.CasasDecimais = ((short)(3));
            this.txtAliquotaICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMSST.EnterToTab = true;
            this.txtAliquotaICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMSST.Location = new System.Drawing.Point(335, 0);
            this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
            this.txtAliquotaICMSST.Porcentagem = true;
            this.txtAliquotaICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtAliquotaICMSST.TabIndex = 13;
            this.txtAliquotaICMSST.Text = "0,000%";
            this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSST.UserAlterPercent = false;
            // 
            // pnl_PMVAICMSST
            // 
            this.pnl_PMVAICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PMVAICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PMVAICMSST.Controls.Add(this.label64);
            this.pnl_PMVAICMSST.Controls.Add(this.txtMargValICMSST);
            this.pnl_PMVAICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PMVAICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PMVAICMSST.Location = new System.Drawing.Point(0, 126);
            this.pnl_PMVAICMSST.Name = "pnl_PMVAICMSST";
            this.pnl_PMVAICMSST.Size = new System.Drawing.Size(683, 21);
            this.pnl_PMVAICMSST.TabIndex = 3;
            this.pnl_PMVAICMSST.Tag = "TN";
            this.pnl_PMVAICMSST.TextPanel = null;
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Location = new System.Drawing.Point(0, 0);
            this.label64.Name = "label64";
            this.label64.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label64.Size = new System.Drawing.Size(335, 21);
            this.label64.TabIndex = 0;
            this.label64.Text = "% da margem de valor adic. ICMS ST:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMargValICMSST
            // 
            this.txtMargValICMSST.AceitarEditar = true;
            this.txtMargValICMSST.AceitarNegativo = false;
            this.txtMargValICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtMargValICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargValICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMargValICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMargValICMSST.CasasDecimais = ((short)(3));
            this.txtMargValICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMargValICMSST.EnterToTab = true;
            this.txtMargValICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargValICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtMargValICMSST.Location = new System.Drawing.Point(335, 0);
            this.txtMargValICMSST.Name = "txtMargValICMSST";
            this.txtMargValICMSST.Porcentagem = true;
            this.txtMargValICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtMargValICMSST.TabIndex = 12;
            this.txtMargValICMSST.Text = "0,000%";
            this.txtMargValICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargValICMSST.UserAlterPercent = false;
            // 
            // pnl_MDBCICMSST
            // 
            this.pnl_MDBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_MDBCICMSST.Controls.Add(this.label68);
            this.pnl_MDBCICMSST.Controls.Add(this.cboModDetBCICMSST);
            this.pnl_MDBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDBCICMSST.Location = new System.Drawing.Point(0, 105);
            this.pnl_MDBCICMSST.Name = "pnl_MDBCICMSST";
            this.pnl_MDBCICMSST.Size = new System.Drawing.Size(683, 21);
            this.pnl_MDBCICMSST.TabIndex = 7;
            this.pnl_MDBCICMSST.Tag = "TN";
            this.pnl_MDBCICMSST.TextPanel = null;
            // 
            // label68
            // 
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(0, 0);
            this.label68.Name = "label68";
            this.label68.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label68.Size = new System.Drawing.Size(335, 21);
            this.label68.TabIndex = 0;
            this.label68.Text = "Modalidade de determinação da BC ICMS ST:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMSST
            // 
            this.cboModDetBCICMSST.AceitarIndiceZero = true;
            this.cboModDetBCICMSST.AceitarVazio = false;
            this.cboModDetBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMSST.EnterToTab = true;
            this.cboModDetBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMSST.FormattingEnabled = true;
            this.cboModDetBCICMSST.Items.AddRange(new object[] {
            "0 - Preço Tabelado ou Máximo Sugerido",
            "1 - Lista Negativa (valor)",
            "2 - Lista Positiva (valor)",
            "3 - Lista Neutra (valor)",
            "4 - Margem Valor Agregado (%)",
            "5 - Pauta (valor)"});
            this.cboModDetBCICMSST.Location = new System.Drawing.Point(335, 0);
            this.cboModDetBCICMSST.Name = "cboModDetBCICMSST";
            this.cboModDetBCICMSST.Size = new System.Drawing.Size(348, 21);
            this.cboModDetBCICMSST.TabIndex = 11;
            // 
            // pnl_MDICMS
            // 
            this.pnl_MDICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDICMS.Controls.Add(this.label69);
            this.pnl_MDICMS.Controls.Add(this.cboModDesICMS);
            this.pnl_MDICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDICMS.Location = new System.Drawing.Point(0, 84);
            this.pnl_MDICMS.Name = "pnl_MDICMS";
            this.pnl_MDICMS.Size = new System.Drawing.Size(683, 21);
            this.pnl_MDICMS.TabIndex = 5;
            this.pnl_MDICMS.Tag = "TN";
            this.pnl_MDICMS.TextPanel = null;
            // 
            // label69
            // 
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Location = new System.Drawing.Point(0, 0);
            this.label69.Name = "label69";
            this.label69.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label69.Size = new System.Drawing.Size(335, 21);
            this.label69.TabIndex = 0;
            this.label69.Text = "Motivo da desoneração do ICMS:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDesICMS
            // 
            this.cboModDesICMS.AceitarIndiceZero = true;
            this.cboModDesICMS.AceitarVazio = false;
            this.cboModDesICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDesICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDesICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDesICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDesICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDesICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDesICMS.EnterToTab = true;
            this.cboModDesICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDesICMS.FormattingEnabled = true;
            this.cboModDesICMS.Items.AddRange(new object[] {
            "0 - (Selecione)",
            "1 - Táxi",
            "2 - Deficiente Físico",
            "3 - Produtor Agropecuário",
            "4 - Frotista/Locadora",
            "5 - Diplomático/Consular",
            "6 - Utilitários e Motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
            "7 - SUFRAMA",
            "9 - Outros"});
            this.cboModDesICMS.Location = new System.Drawing.Point(335, 0);
            this.cboModDesICMS.Name = "cboModDesICMS";
            this.cboModDesICMS.Size = new System.Drawing.Size(348, 21);
            this.cboModDesICMS.TabIndex = 10;
            // 
            // pnl_PBCOP
            // 
            this.pnl_PBCOP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PBCOP.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PBCOP.Controls.Add(this.label70);
            this.pnl_PBCOP.Controls.Add(this.txtBCOpeProp);
            this.pnl_PBCOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PBCOP.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PBCOP.Location = new System.Drawing.Point(0, 63);
            this.pnl_PBCOP.Name = "pnl_PBCOP";
            this.pnl_PBCOP.Size = new System.Drawing.Size(683, 21);
            this.pnl_PBCOP.TabIndex = 4;
            this.pnl_PBCOP.Tag = "TN";
            this.pnl_PBCOP.TextPanel = null;
            // 
            // label70
            // 
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(0, 0);
            this.label70.Name = "label70";
            this.label70.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label70.Size = new System.Drawing.Size(335, 21);
            this.label70.TabIndex = 0;
            this.label70.Text = "% da BC da operação própria:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBCOpeProp
            // 
            this.txtBCOpeProp.AceitarEditar = true;
            this.txtBCOpeProp.AceitarNegativo = false;
            this.txtBCOpeProp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCOpeProp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBCOpeProp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBCOpeProp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCOpeProp.CasasDecimais = ((short)(3));
            this.txtBCOpeProp.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBCOpeProp.EnterToTab = true;
            this.txtBCOpeProp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCOpeProp.ForeColor = System.Drawing.Color.Black;
            this.txtBCOpeProp.Location = new System.Drawing.Point(335, 0);
            this.txtBCOpeProp.Name = "txtBCOpeProp";
            this.txtBCOpeProp.Porcentagem = true;
            this.txtBCOpeProp.Size = new System.Drawing.Size(348, 21);
            this.txtBCOpeProp.TabIndex = 9;
            this.txtBCOpeProp.Text = "0,000%";
            this.txtBCOpeProp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCOpeProp.UserAlterPercent = false;
            // 
            // pnl_PRBCICMS
            // 
            this.pnl_PRBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PRBCICMS.Controls.Add(this.label71);
            this.pnl_PRBCICMS.Controls.Add(this.txtRedBCICMS);
            this.pnl_PRBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PRBCICMS.Location = new System.Drawing.Point(0, 42);
            this.pnl_PRBCICMS.Name = "pnl_PRBCICMS";
            this.pnl_PRBCICMS.Size = new System.Drawing.Size(683, 21);
            this.pnl_PRBCICMS.TabIndex = 3;
            this.pnl_PRBCICMS.Tag = "TN";
            this.pnl_PRBCICMS.TextPanel = null;
            // 
            // label71
            // 
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label71.Size = new System.Drawing.Size(335, 21);
            this.label71.TabIndex = 0;
            this.label71.Text = "% de redução da BC ICMS:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMS
            // 
            this.txtRedBCICMS.AceitarEditar = true;
            this.txtRedBCICMS.AceitarNegativo = false;
            this.txtRedBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMS.CasasDecimais = ((short)(3));
            this.txtRedBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMS.EnterToTab = true;
            this.txtRedBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMS.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMS.Location = new System.Drawing.Point(335, 0);
            this.txtRedBCICMS.Name = "txtRedBCICMS";
            this.txtRedBCICMS.Porcentagem = true;
            this.txtRedBCICMS.Size = new System.Drawing.Size(348, 21);
            this.txtRedBCICMS.TabIndex = 8;
            this.txtRedBCICMS.Text = "0,000%";
            this.txtRedBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMS.UserAlterPercent = false;
            // 
            // pnl_AICMS
            // 
            this.pnl_AICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_AICMS.Controls.Add(this.label72);
            this.pnl_AICMS.Controls.Add(this.txtAliquotaICMS);
            this.pnl_AICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_AICMS.Location = new System.Drawing.Point(0, 21);
            this.pnl_AICMS.Name = "pnl_AICMS";
            this.pnl_AICMS.Size = new System.Drawing.Size(683, 21);
            this.pnl_AICMS.TabIndex = 2;
            this.pnl_AICMS.Tag = "TN";
            this.pnl_AICMS.TextPanel = null;
            // 
            // label72
            // 
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Location = new System.Drawing.Point(0, 0);
            this.label72.Name = "label72";
            this.label72.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label72.Size = new System.Drawing.Size(335, 21);
            this.label72.TabIndex = 0;
            this.label72.Text = "Alíquota do ICMS:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMS
            // 
            this.txtAliquotaICMS.AceitarEditar = true;
            this.txtAliquotaICMS.AceitarNegativo = false;
            this.txtAliquotaICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.CasasDecimais = ((short)(3));
            this.txtAliquotaICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMS.EnterToTab = true;
            this.txtAliquotaICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMS.Location = new System.Drawing.Point(335, 0);
            this.txtAliquotaICMS.Name = "txtAliquotaICMS";
            this.txtAliquotaICMS.Porcentagem = true;
            this.txtAliquotaICMS.Size = new System.Drawing.Size(348, 21);
            this.txtAliquotaICMS.TabIndex = 7;
            this.txtAliquotaICMS.Text = "0,000%";
            this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMS.UserAlterPercent = false;
            // 
            // pnl_MDBCICMS
            // 
            this.pnl_MDBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDBCICMS.Controls.Add(this.label73);
            this.pnl_MDBCICMS.Controls.Add(this.cboModDetBCICMS);
            this.pnl_MDBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDBCICMS.Location = new System.Drawing.Point(0, 0);
            this.pnl_MDBCICMS.Name = "pnl_MDBCICMS";
            this.pnl_MDBCICMS.Size = new System.Drawing.Size(683, 21);
            this.pnl_MDBCICMS.TabIndex = 1;
            this.pnl_MDBCICMS.Tag = "TN";
            this.pnl_MDBCICMS.TextPanel = null;
            // 
            // label73
            // 
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Location = new System.Drawing.Point(0, 0);
            this.label73.Margin = new System.Windows.Forms.Padding(3);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label73.Size = new System.Drawing.Size(335, 21);
            this.label73.TabIndex = 0;
            this.label73.Text = "Modalidade de determinação da BC ICMS:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMS
            // 
            this.cboModDetBCICMS.AceitarIndiceZero = true;
            this.cboModDetBCICMS.AceitarVazio = false;
            this.cboModDetBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMS.EnterToTab = true;
            this.cboModDetBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMS.FormattingEnabled = true;
            this.cboModDetBCICMS.Items.AddRange(new object[] {
            "0 - Margem Valor Agregado (%)",
            "1 - Pauta (Valor)",
            "2 - Preço Tabelado Máximo (valor)",
            "3 - Valor da Operação"});
            this.cboModDetBCICMS.Location = new System.Drawing.Point(335, 0);
            this.cboModDetBCICMS.Name = "cboModDetBCICMS";
            this.cboModDetBCICMS.Size = new System.Drawing.Size(348, 21);
            this.cboModDetBCICMS.TabIndex = 6;
            // 
            // txtAACC
            // 
            this.txtAACC.AceitarEditar = true;
            this.txtAACC.AceitarNegativo = false;
            this.txtAACC.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAACC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAACC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAACC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAACC.CasasDecimais = ((short)(3));
            this.txtAACC.Enabled = false;
            this.txtAACC.EnterToTab = true;
            this.txtAACC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAACC.ForeColor = System.Drawing.Color.Black;
            this.txtAACC.Location = new System.Drawing.Point(594, 131);
            this.txtAACC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAACC.Name = "txtAACC";
            this.txtAACC.Porcentagem = true;
            this.txtAACC.Size = new System.Drawing.Size(113, 21);
            this.txtAACC.TabIndex = 5;
            this.txtAACC.Text = "0,000%";
            this.txtAACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAACC.UserAlterPercent = false;
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.AceitarIndiceZero = true;
            this.cboTabelaA.AceitarVazio = false;
            this.cboTabelaA.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaA.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaA.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaA.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaA.DropDownWidth = 273;
            this.cboTabelaA.EnterToTab = true;
            this.cboTabelaA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaA.FormattingEnabled = true;
            this.cboTabelaA.Location = new System.Drawing.Point(128, 54);
            this.cboTabelaA.Name = "cboTabelaA";
            this.cboTabelaA.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaA.TabIndex = 1;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 84);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Situação tributária:";
            // 
            // lblAACC
            // 
            this.lblAACC.AutoSize = true;
            this.lblAACC.Enabled = false;
            this.lblAACC.Location = new System.Drawing.Point(510, 112);
            this.lblAACC.Margin = new System.Windows.Forms.Padding(3);
            this.lblAACC.Name = "lblAACC";
            this.lblAACC.Size = new System.Drawing.Size(197, 13);
            this.lblAACC.TabIndex = 56;
            this.lblAACC.Text = "Alíquota aplicável de cálculo do crédito:";
            this.lblAACC.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // optComPartilha
            // 
            this.optComPartilha.AutoSize = true;
            this.optComPartilha.Enabled = false;
            this.optComPartilha.Location = new System.Drawing.Point(27, 108);
            this.optComPartilha.Name = "optComPartilha";
            this.optComPartilha.Size = new System.Drawing.Size(439, 17);
            this.optComPartilha.TabIndex = 3;
            this.optComPartilha.Text = "Com partilha do ICMS entre UF de origem e UF de destino ou UF definida na legislação.";
            this.optComPartilha.UseVisualStyleBackColor = true;
            this.optComPartilha.CheckedChanged += new System.EventHandler(this.optComPartilha_CheckedChanged);
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.AceitarIndiceZero = true;
            this.cboTabelaB.AceitarVazio = false;
            this.cboTabelaB.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaB.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaB.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.DropDownWidth = 700;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(128, 81);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaB.TabIndex = 2;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(79, 57);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 50;
            this.label75.Text = "Origem:";
            // 
            // optICMSSTDevido
            // 
            this.optICMSSTDevido.Enabled = false;
            this.optICMSSTDevido.Location = new System.Drawing.Point(27, 131);
            this.optICMSSTDevido.Name = "optICMSSTDevido";
            this.optICMSSTDevido.Size = new System.Drawing.Size(439, 34);
            this.optICMSSTDevido.TabIndex = 4;
            this.optICMSSTDevido.Text = "ICMS ST devido para a UF de destino, nas operações interestaduais de produtos que tiveram retenção antecipada de ICMS por ST na UF do remetente.";
            this.optICMSSTDevido.UseVisualStyleBackColor = true;
            this.optICMSSTDevido.CheckedChanged += new System.EventHandler(this.optICMSSTDevido_CheckedChanged);
            // 
            // tpRelatTributacoes
            // 
            this.tpRelatTributacoes.Controls.Add(this.dgv);
            this.tpRelatTributacoes.Name = "tpRelatTributacoes";
            this.tpRelatTributacoes.Padding = new System.Windows.Forms.Padding(1);
            this.tpRelatTributacoes.Size = new System.Drawing.Size(731, 405);
            this.tpRelatTributacoes.Text = "Tributações cadastradas";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolIdEstado,
            this.colCodEstado,
            this.colDescricao,
            this.colidTabelaA,
            this.colidTabelaB,
            this.colAliqtICMS,
            this.colAliqtICMSST,
            this.colCadastro,
            this.colAtualizacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridColor = System.Drawing.Color.Gainsboro;
            this.dgv.Location = new System.Drawing.Point(1, 1);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(729, 403);
            this.dgv.TabIndex = 1;
            // 
            // xcolIdEstado
            // 
            this.xcolIdEstado.DataPropertyName = "idEstado";
            this.xcolIdEstado.HeaderText = "idEstado";
            this.xcolIdEstado.Name = "xcolIdEstado";
            this.xcolIdEstado.ReadOnly = true;
            this.xcolIdEstado.Visible = false;
            this.xcolIdEstado.Width = 54;
            // 
            // colCodEstado
            // 
            this.colCodEstado.DataPropertyName = "codEstado";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCodEstado.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCodEstado.HeaderText = "Código";
            this.colCodEstado.Name = "colCodEstado";
            this.colCodEstado.ReadOnly = true;
            this.colCodEstado.Width = 65;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Estado";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 65;
            // 
            // colidTabelaA
            // 
            this.colidTabelaA.DataPropertyName = "idTabelaA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidTabelaA.DefaultCellStyle = dataGridViewCellStyle6;
            this.colidTabelaA.HeaderText = "Origem";
            this.colidTabelaA.Name = "colidTabelaA";
            this.colidTabelaA.ReadOnly = true;
            this.colidTabelaA.Width = 66;
            // 
            // colidTabelaB
            // 
            this.colidTabelaB.DataPropertyName = "idTabelaB";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidTabelaB.DefaultCellStyle = dataGridViewCellStyle7;
            this.colidTabelaB.HeaderText = "Situação";
            this.colidTabelaB.Name = "colidTabelaB";
            this.colidTabelaB.ReadOnly = true;
            this.colidTabelaB.Width = 73;
            // 
            // colAliqtICMS
            // 
            this.colAliqtICMS.DataPropertyName = "ALIQT_ICMS";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "P2";
            this.colAliqtICMS.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAliqtICMS.HeaderText = "ICMS";
            this.colAliqtICMS.Name = "colAliqtICMS";
            this.colAliqtICMS.ReadOnly = true;
            this.colAliqtICMS.Width = 57;
            // 
            // colAliqtICMSST
            // 
            this.colAliqtICMSST.DataPropertyName = "ALIQT_ICMS_ST";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "P2";
            this.colAliqtICMSST.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAliqtICMSST.HeaderText = "ICMS ST";
            this.colAliqtICMSST.Name = "colAliqtICMSST";
            this.colAliqtICMSST.ReadOnly = true;
            this.colAliqtICMSST.Width = 72;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colCadastro.Width = 76;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            this.colAtualizacao.Width = 87;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btAlterar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 436);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(737, 42);
            this.panel1.TabIndex = 599;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(652, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterar.Location = new System.Drawing.Point(409, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 601;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(328, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Enabled = false;
            this.btGravar.Location = new System.Drawing.Point(490, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 602;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(571, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.BackColor = System.Drawing.Color.White;
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(744, 42);
            this.pnCabecalho.TabIndex = 7;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.lblCadastro2);
            this.pnCadastro.Controls.Add(this.lblCadastro1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCadastro.Location = new System.Drawing.Point(464, 0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(140, 42);
            this.pnCadastro.TabIndex = 3;
            this.pnCadastro.Visible = false;
            // 
            // lblCadastro2
            // 
            this.lblCadastro2.BackColor = System.Drawing.Color.White;
            this.lblCadastro2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCadastro2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro2.Location = new System.Drawing.Point(0, 21);
            this.lblCadastro2.Name = "lblCadastro2";
            this.lblCadastro2.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro2.TabIndex = 1;
            this.lblCadastro2.Text = "...";
            this.lblCadastro2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCadastro1
            // 
            this.lblCadastro1.BackColor = System.Drawing.Color.White;
            this.lblCadastro1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCadastro1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro1.Location = new System.Drawing.Point(0, 0);
            this.lblCadastro1.Name = "lblCadastro1";
            this.lblCadastro1.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro1.TabIndex = 0;
            this.lblCadastro1.Text = "Data de Cadastro";
            this.lblCadastro1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(604, 0);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(140, 42);
            this.pnAtualizacao.TabIndex = 2;
            this.pnAtualizacao.Visible = false;
            // 
            // lblAtualizacao2
            // 
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(140, 21);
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
            this.lblAtualizacao1.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.lblTitulo.Size = new System.Drawing.Size(208, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Cadastro de Tributação";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmTributacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 522);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTributacoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Tributação";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTributacoes_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmTributacoes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacoes)).EndInit();
            this.tabTributacoes.ResumeLayout(false);
            this.tpTributacao.ResumeLayout(false);
            this.tpTributacao.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.pnl_UFICMSSTDO.ResumeLayout(false);
            this.pnl_PRBCICMSST.ResumeLayout(false);
            this.pnl_PRBCICMSST.PerformLayout();
            this.pnl_AICMSST.ResumeLayout(false);
            this.pnl_AICMSST.PerformLayout();
            this.pnl_PMVAICMSST.ResumeLayout(false);
            this.pnl_PMVAICMSST.PerformLayout();
            this.pnl_MDBCICMSST.ResumeLayout(false);
            this.pnl_MDICMS.ResumeLayout(false);
            this.pnl_PBCOP.ResumeLayout(false);
            this.pnl_PBCOP.PerformLayout();
            this.pnl_PRBCICMS.ResumeLayout(false);
            this.pnl_PRBCICMS.PerformLayout();
            this.pnl_AICMS.ResumeLayout(false);
            this.pnl_AICMS.PerformLayout();
            this.pnl_MDBCICMS.ResumeLayout(false);
            this.tpRelatTributacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTributacoes;
        private DevExpress.XtraTab.XtraTabPage tpTributacao;
        private System.Windows.Forms.Panel panel5;
        private zFerramentas.zPainel pnl_UFICMSSTDO;
        private System.Windows.Forms.Label label63;
        private zFerramentas.zCaixaCombo cboUFDevido;
        private zFerramentas.zPainel pnl_PRBCICMSST;
        private System.Windows.Forms.Label label65;
        private zFerramentas.zCaixaValores txtRedBCICMSST;
        private zFerramentas.zPainel pnl_AICMSST;
        private System.Windows.Forms.Label label66;
        private zFerramentas.zCaixaValores txtAliquotaICMSST;
        private zFerramentas.zPainel pnl_PMVAICMSST;
        private System.Windows.Forms.Label label64;
        private zFerramentas.zCaixaValores txtMargValICMSST;
        private zFerramentas.zPainel pnl_MDBCICMSST;
        private System.Windows.Forms.Label label68;
        private zFerramentas.zCaixaCombo cboModDetBCICMSST;
        private zFerramentas.zPainel pnl_MDICMS;
        private System.Windows.Forms.Label label69;
        private zFerramentas.zCaixaCombo cboModDesICMS;
        private zFerramentas.zPainel pnl_PBCOP;
        private System.Windows.Forms.Label label70;
        private zFerramentas.zCaixaValores txtBCOpeProp;
        private zFerramentas.zPainel pnl_PRBCICMS;
        private System.Windows.Forms.Label label71;
        private zFerramentas.zCaixaValores txtRedBCICMS;
        private zFerramentas.zPainel pnl_AICMS;
        private System.Windows.Forms.Label label72;
        private zFerramentas.zCaixaValores txtAliquotaICMS;
        private zFerramentas.zPainel pnl_MDBCICMS;
        private System.Windows.Forms.Label label73;
        private zFerramentas.zCaixaCombo cboModDetBCICMS;
        private zFerramentas.zCaixaValores txtAACC;
        private zFerramentas.zCaixaCombo cboTabelaA;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label lblAACC;
        private System.Windows.Forms.CheckBox optComPartilha;
        private zFerramentas.zCaixaCombo cboTabelaB;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.CheckBox optICMSSTDevido;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label lblCadastro2;
        private System.Windows.Forms.Label lblCadastro1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaCombo cboEstado;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabPage tpRelatTributacoes;
        private zFerramentas.zGrade dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidTabelaA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidTabelaB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqtICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqtICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
