using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmSelecionarCor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelecionarCor));
            this.lblDescricao = new Label();
            this.tabPrincipal = new XtraTabControl();
            this.tpPagina = new XtraTabPage();
            this.btLimparFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.zLabel2 = new zLabel();
            this.zLabel5 = new zLabel();
            this.zLabel4 = new zLabel();
            this.lblFiltroNomeCor = new zLabel();
            this.txtFiltroNomeBase = new zCaixaTexto();
            this.zLabel3 = new zLabel();
            this.zLabel1 = new zLabel();
            this.txtFiltroProduto = new zCaixaTexto();
            this.txtFiltroSubColecao = new zCaixaTexto();
            this.txtFiltroNomeCor = new zCaixaTexto();
            this.txtFiltroColecao = new zCaixaTexto();
            this.txtFiltroCodigoCor = new zCaixaTexto();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDetalhesCor = new zLabel();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.pbAnotacoes = new System.Windows.Forms.PictureBox();
            this.btFormula = new DevExpress.XtraEditors.SimpleButton();
            this.cboTamanhoBase = new zFerramentas.zCaixaCombo();
            this.btImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.pnCores = new Panel();
            this.dgvCores = new DataGridView();
            this.zLabel6 = new zLabel();
            ((ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPagina.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((ISupportInitialize)(this.pbAnotacoes)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pnCores.SuspendLayout();
            ((ISupportInitialize)(this.dgvCores)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = Color.White;
            this.lblDescricao.Dock = DockStyle.Top;
            this.lblDescricao.Font = new Font("Calibri", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDescricao.Location = new Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new Size(679, 53);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Selecionar Cor";
            this.lblDescricao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Anchor = ((AnchorStyles)(((AnchorStyles.Top
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tabPrincipal.Location = new Point(4, 3);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPagina;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new Size(675, 90);
            this.tabPrincipal.TabIndex = 605;
            this.tabPrincipal.TabPages.AddRange(new XtraTabPage[] {
            this.tpPagina});
            // 
            // tpPagina
            // 
            this.tpPagina.Controls.Add(this.btLimparFiltro);
            this.tpPagina.Controls.Add(this.zLabel2);
            this.tpPagina.Controls.Add(this.zLabel5);
            this.tpPagina.Controls.Add(this.zLabel4);
            this.tpPagina.Controls.Add(this.lblFiltroNomeCor);
            this.tpPagina.Controls.Add(this.txtFiltroNomeBase);
            this.tpPagina.Controls.Add(this.zLabel3);
            this.tpPagina.Controls.Add(this.zLabel1);
            this.tpPagina.Controls.Add(this.txtFiltroProduto);
            this.tpPagina.Controls.Add(this.txtFiltroSubColecao);
            this.tpPagina.Controls.Add(this.txtFiltroNomeCor);
            this.tpPagina.Controls.Add(this.txtFiltroColecao);
            this.tpPagina.Controls.Add(this.txtFiltroCodigoCor);
            this.tpPagina.Name = "tpPagina";
            this.tpPagina.Padding = new Padding(32);
            this.tpPagina.Size = new Size(669, 84);
            // 
            // btLimparFiltro
            // 
            this.btLimparFiltro.Anchor = AnchorStyles.Left;
            this.btLimparFiltro.Image = Properties.Resources.e_synch_nav;
            this.btLimparFiltro.Location = new Point(565, 56);
            this.btLimparFiltro.Name = "btLimparFiltro";
            this.btLimparFiltro.Size = new Size(90, 23);
            this.btLimparFiltro.TabIndex = 6;
            this.btLimparFiltro.Text = "&Limpar Filtros";
            this.btLimparFiltro.Click += this.btLimparFiltro_Click;
            // 
            // zLabel2
            // 
            this.zLabel2.Anchor = AnchorStyles.Left;
            this.zLabel2.AutoSize = true;
            this.zLabel2.Cursor = Cursors.Hand;
            this.zLabel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel2.ImagemClique = null;
            this.zLabel2.ImagemFundo = null;
            this.zLabel2.ImagemInativo = null;
            this.zLabel2.ImagemMouse = null;
            this.zLabel2.Location = new Point(7, 60);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new Size(72, 15);
            this.zLabel2.TabIndex = 7;
            this.zLabel2.Text = "Nome Base";
            // 
            // zLabel5
            // 
            this.zLabel5.Anchor = AnchorStyles.Left;
            this.zLabel5.AutoSize = true;
            this.zLabel5.Cursor = Cursors.Hand;
            this.zLabel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel5.ImagemClique = null;
            this.zLabel5.ImagemFundo = null;
            this.zLabel5.ImagemInativo = null;
            this.zLabel5.ImagemMouse = null;
            this.zLabel5.Location = new Point(394, 60);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new Size(50, 15);
            this.zLabel5.TabIndex = 7;
            this.zLabel5.Text = "Produto";
            // 
            // zLabel4
            // 
            this.zLabel4.Anchor = AnchorStyles.Left;
            this.zLabel4.AutoSize = true;
            this.zLabel4.Cursor = Cursors.Hand;
            this.zLabel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel4.ImagemClique = null;
            this.zLabel4.ImagemFundo = null;
            this.zLabel4.ImagemInativo = null;
            this.zLabel4.ImagemMouse = null;
            this.zLabel4.Location = new Point(367, 35);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new Size(77, 15);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Sub Coleção";
            // 
            // lblFiltroNomeCor
            // 
            this.lblFiltroNomeCor.Anchor = AnchorStyles.Left;
            this.lblFiltroNomeCor.AutoSize = true;
            this.lblFiltroNomeCor.Cursor = Cursors.Hand;
            this.lblFiltroNomeCor.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFiltroNomeCor.ImagemClique = null;
            this.lblFiltroNomeCor.ImagemFundo = null;
            this.lblFiltroNomeCor.ImagemInativo = null;
            this.lblFiltroNomeCor.ImagemMouse = null;
            this.lblFiltroNomeCor.Location = new Point(16, 35);
            this.lblFiltroNomeCor.Name = "lblFiltroNomeCor";
            this.lblFiltroNomeCor.Size = new Size(63, 15);
            this.lblFiltroNomeCor.TabIndex = 7;
            this.lblFiltroNomeCor.Text = "Nome Cor";
            // 
            // txtFiltroNomeBase
            // 
            this.txtFiltroNomeBase.AceitarEditar = true;
            this.txtFiltroNomeBase.AceitarVazio = true;
            this.txtFiltroNomeBase.Anchor = AnchorStyles.Left;
            this.txtFiltroNomeBase.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroNomeBase.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroNomeBase.BackColorAoSair = Color.Empty;
            this.txtFiltroNomeBase.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroNomeBase.DisableCaret = false;
            this.txtFiltroNomeBase.DisableSelection = false;
            this.txtFiltroNomeBase.EnterToTab = false;
            this.txtFiltroNomeBase.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroNomeBase.Location = new Point(79, 57);
            this.txtFiltroNomeBase.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroNomeBase.MaxLength = 200;
            this.txtFiltroNomeBase.Name = "txtFiltroNomeBase";
            this.txtFiltroNomeBase.Size = new Size(268, 21);
            this.txtFiltroNomeBase.TabIndex = 2;
            this.txtFiltroNomeBase.TextChanged += this.Filtro_TextChanged;
            // 
            // zLabel3
            // 
            this.zLabel3.Anchor = AnchorStyles.Left;
            this.zLabel3.AutoSize = true;
            this.zLabel3.Cursor = Cursors.Hand;
            this.zLabel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel3.ImagemClique = null;
            this.zLabel3.ImagemFundo = null;
            this.zLabel3.ImagemInativo = null;
            this.zLabel3.ImagemMouse = null;
            this.zLabel3.Location = new Point(392, 10);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new Size(52, 15);
            this.zLabel3.TabIndex = 7;
            this.zLabel3.Text = "Coleção";
            // 
            // zLabel1
            // 
            this.zLabel1.Anchor = AnchorStyles.Left;
            this.zLabel1.AutoSize = true;
            this.zLabel1.Cursor = Cursors.Hand;
            this.zLabel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel1.ImagemClique = null;
            this.zLabel1.ImagemFundo = null;
            this.zLabel1.ImagemInativo = null;
            this.zLabel1.ImagemMouse = null;
            this.zLabel1.Location = new Point(11, 10);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new Size(68, 15);
            this.zLabel1.TabIndex = 7;
            this.zLabel1.Text = "Codigo Cor";
            // 
            // txtFiltroProduto
            // 
            this.txtFiltroProduto.AceitarEditar = true;
            this.txtFiltroProduto.AceitarVazio = true;
            this.txtFiltroProduto.Anchor = AnchorStyles.Left;
            this.txtFiltroProduto.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroProduto.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroProduto.BackColorAoSair = Color.Empty;
            this.txtFiltroProduto.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroProduto.DisableCaret = false;
            this.txtFiltroProduto.DisableSelection = false;
            this.txtFiltroProduto.EnterToTab = false;
            this.txtFiltroProduto.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroProduto.Location = new Point(448, 57);
            this.txtFiltroProduto.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroProduto.MaxLength = 200;
            this.txtFiltroProduto.Name = "txtFiltroProduto";
            this.txtFiltroProduto.Size = new Size(113, 21);
            this.txtFiltroProduto.TabIndex = 5;
            this.txtFiltroProduto.TextChanged += this.Filtro_TextChanged;
            // 
            // txtFiltroSubColecao
            // 
            this.txtFiltroSubColecao.AceitarEditar = true;
            this.txtFiltroSubColecao.AceitarVazio = true;
            this.txtFiltroSubColecao.Anchor = AnchorStyles.Left;
            this.txtFiltroSubColecao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroSubColecao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroSubColecao.BackColorAoSair = Color.Empty;
            this.txtFiltroSubColecao.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroSubColecao.DisableCaret = false;
            this.txtFiltroSubColecao.DisableSelection = false;
            this.txtFiltroSubColecao.EnterToTab = false;
            this.txtFiltroSubColecao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroSubColecao.Location = new Point(448, 32);
            this.txtFiltroSubColecao.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroSubColecao.MaxLength = 200;
            this.txtFiltroSubColecao.Name = "txtFiltroSubColecao";
            this.txtFiltroSubColecao.Size = new Size(207, 21);
            this.txtFiltroSubColecao.TabIndex = 4;
            this.txtFiltroSubColecao.TextChanged += this.Filtro_TextChanged;
            // 
            // txtFiltroNomeCor
            // 
            this.txtFiltroNomeCor.AceitarEditar = true;
            this.txtFiltroNomeCor.AceitarVazio = true;
            this.txtFiltroNomeCor.Anchor = AnchorStyles.Left;
            this.txtFiltroNomeCor.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroNomeCor.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroNomeCor.BackColorAoSair = Color.Empty;
            this.txtFiltroNomeCor.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroNomeCor.DisableCaret = false;
            this.txtFiltroNomeCor.DisableSelection = false;
            this.txtFiltroNomeCor.EnterToTab = false;
            this.txtFiltroNomeCor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroNomeCor.Location = new Point(79, 32);
            this.txtFiltroNomeCor.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroNomeCor.MaxLength = 200;
            this.txtFiltroNomeCor.Name = "txtFiltroNomeCor";
            this.txtFiltroNomeCor.Size = new Size(268, 21);
            this.txtFiltroNomeCor.TabIndex = 1;
            this.txtFiltroNomeCor.TextChanged += this.Filtro_TextChanged;
            // 
            // txtFiltroColecao
            // 
            this.txtFiltroColecao.AceitarEditar = true;
            this.txtFiltroColecao.AceitarVazio = true;
            this.txtFiltroColecao.Anchor = AnchorStyles.Left;
            this.txtFiltroColecao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroColecao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroColecao.BackColorAoSair = Color.Empty;
            this.txtFiltroColecao.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroColecao.DisableCaret = false;
            this.txtFiltroColecao.DisableSelection = false;
            this.txtFiltroColecao.EnterToTab = false;
            this.txtFiltroColecao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroColecao.Location = new Point(448, 7);
            this.txtFiltroColecao.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroColecao.MaxLength = 200;
            this.txtFiltroColecao.Name = "txtFiltroColecao";
            this.txtFiltroColecao.Size = new Size(207, 21);
            this.txtFiltroColecao.TabIndex = 3;
            this.txtFiltroColecao.TextChanged += this.Filtro_TextChanged;
            // 
            // txtFiltroCodigoCor
            // 
            this.txtFiltroCodigoCor.AceitarEditar = true;
            this.txtFiltroCodigoCor.AceitarVazio = true;
            this.txtFiltroCodigoCor.Anchor = AnchorStyles.Left;
            this.txtFiltroCodigoCor.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiltroCodigoCor.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiltroCodigoCor.BackColorAoSair = Color.Empty;
            this.txtFiltroCodigoCor.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltroCodigoCor.DisableCaret = false;
            this.txtFiltroCodigoCor.DisableSelection = false;
            this.txtFiltroCodigoCor.EnterToTab = false;
            this.txtFiltroCodigoCor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFiltroCodigoCor.Location = new Point(79, 7);
            this.txtFiltroCodigoCor.Margin = new Padding(3, 3, 3, 1);
            this.txtFiltroCodigoCor.MaxLength = 200;
            this.txtFiltroCodigoCor.Name = "txtFiltroCodigoCor";
            this.txtFiltroCodigoCor.Size = new Size(268, 21);
            this.txtFiltroCodigoCor.TabIndex = 0;
            this.txtFiltroCodigoCor.TextChanged += this.Filtro_TextChanged;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblDetalhesCor);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new Size(679, 439);
            this.panelControl1.TabIndex = 6;
            // 
            // lblDetalhesCor
            // 
            this.lblDetalhesCor.Anchor = AnchorStyles.Bottom;
            this.lblDetalhesCor.AutoSize = true;
            this.lblDetalhesCor.BackColor = Color.Transparent;
            this.lblDetalhesCor.BorderStyle = BorderStyle.FixedSingle;
            this.lblDetalhesCor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDetalhesCor.ImagemClique = null;
            this.lblDetalhesCor.ImagemFundo = null;
            this.lblDetalhesCor.ImagemInativo = null;
            this.lblDetalhesCor.ImagemMouse = null;
            this.lblDetalhesCor.Location = new Point(4, 372);
            this.lblDetalhesCor.Name = "lblDetalhesCor";
            this.lblDetalhesCor.Size = new Size(111, 15);
            this.lblDetalhesCor.TabIndex = 10;
            this.lblDetalhesCor.Text = "Nenhuma Cor Filtrada";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.pnBotoes.Controls.Add(this.pbAnotacoes);
            this.pnBotoes.Controls.Add(this.btFormula);
            this.pnBotoes.Controls.Add(this.cboTamanhoBase);
            this.pnBotoes.Controls.Add(this.btImportar);
            this.pnBotoes.Controls.Add(this.btSelecionar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Location = new Point(5, 395);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new Size(673, 42);
            this.pnBotoes.TabIndex = 606;
            // 
            // pbAnotacoes
            // 
            this.pbAnotacoes.Cursor = Cursors.Hand;
            this.pbAnotacoes.Image = Properties.Resources.RelatAtendimentos;
            this.pbAnotacoes.Location = new Point(270, 8);
            this.pbAnotacoes.Name = "pbAnotacoes";
            this.pbAnotacoes.Size = new Size(26, 26);
            this.pbAnotacoes.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbAnotacoes.TabIndex = 605;
            this.pbAnotacoes.TabStop = false;
            this.pbAnotacoes.Visible = false;
            // 
            // btFormula
            // 
            this.btFormula.Anchor = AnchorStyles.Right;
            this.btFormula.Image = Properties.Resources.icone_tinta;
            this.btFormula.Location = new Point(303, 11);
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new Size(68, 21);
            this.btFormula.TabIndex = 604;
            this.btFormula.TabStop = false;
            this.btFormula.Text = "&Fórmula";
            this.btFormula.Visible = false;
            this.btFormula.Click += this.btFormula_Click;
            // 
            // cboTamanhoBase
            // 
            this.cboTamanhoBase.AceitarIndiceZero = false;
            this.cboTamanhoBase.AceitarVazio = true;
            this.cboTamanhoBase.Anchor = AnchorStyles.Right;
            this.cboTamanhoBase.BackColor = Color.White;
            this.cboTamanhoBase.BackColorAoEntrar = Color.White;
            this.cboTamanhoBase.BackColorAoPassarMouse = Color.White;
            this.cboTamanhoBase.BackColorAoSair = Color.White;
            this.cboTamanhoBase.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboTamanhoBase.Cursor = Cursors.Hand;
            this.cboTamanhoBase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTamanhoBase.EnterToTab = true;
            this.cboTamanhoBase.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboTamanhoBase.FormattingEnabled = true;
            this.cboTamanhoBase.Location = new Point(378, 11);
            this.cboTamanhoBase.Name = "cboTamanhoBase";
            this.cboTamanhoBase.Size = new Size(105, 21);
            this.cboTamanhoBase.TabIndex = 603;
            this.cboTamanhoBase.TabStop = false;
            this.cboTamanhoBase.Visible = false;
            // 
            // btImportar
            // 
            this.btImportar.Anchor = AnchorStyles.Left;
            this.btImportar.Image = Properties.Resources.down_seta;
            this.btImportar.Location = new Point(7, 11);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new Size(103, 21);
            this.btImportar.TabIndex = 601;
            this.btImportar.TabStop = false;
            this.btImportar.Text = "&Importar Base";
            this.btImportar.Click += this.btImportar_Click;
            // 
            // btSelecionar
            // 
            this.btSelecionar.Anchor = AnchorStyles.Right;
            this.btSelecionar.Image = Properties.Resources.v;
            this.btSelecionar.Location = new Point(489, 11);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Size = new Size(84, 21);
            this.btSelecionar.TabIndex = 0;
            this.btSelecionar.Text = "&Selecionar";
            this.btSelecionar.Click += this.btSelecionar_Click;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = AnchorStyles.Right;
            this.btCancelar.Image = Properties.Resources.x;
            this.btCancelar.Location = new Point(579, 11);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(84, 21);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += this.btCancelar_Click;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right))));
            this.xtraTabControl1.Location = new Point(4, 92);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new Size(675, 285);
            this.xtraTabControl1.TabIndex = 605;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pnCores);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new Padding(32);
            this.xtraTabPage1.Size = new Size(669, 279);
            // 
            // pnCores
            // 
            this.pnCores.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pnCores.AutoScroll = true;
            this.pnCores.Controls.Add(this.dgvCores);
            this.pnCores.Controls.Add(this.zLabel6);
            this.pnCores.Location = new Point(4, 6);
            this.pnCores.Name = "pnCores";
            this.pnCores.Size = new Size(659, 268);
            this.pnCores.TabIndex = 0;
            // 
            // dgvCores
            // 
            this.dgvCores.AllowUserToAddRows = false;
            this.dgvCores.AllowUserToDeleteRows = false;
            this.dgvCores.AllowUserToResizeColumns = false;
            this.dgvCores.AllowUserToResizeRows = false;
            this.dgvCores.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvCores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCores.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCores.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvCores.Location = new Point(4, 3);
            this.dgvCores.MultiSelect = false;
            this.dgvCores.Name = "dgvCores";
            this.dgvCores.RowHeadersVisible = false;
            this.dgvCores.Size = new Size(651, 262);
            this.dgvCores.TabIndex = 0;
            this.dgvCores.CellDoubleClick += this.dgvCores_CellDoubleClick;
            this.dgvCores.SelectionChanged += this.dgvCores_SelectionChanged;
            // 
            // zLabel6
            // 
            this.zLabel6.Anchor = AnchorStyles.Left;
            this.zLabel6.AutoSize = true;
            this.zLabel6.Cursor = Cursors.Hand;
            this.zLabel6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zLabel6.ImagemClique = null;
            this.zLabel6.ImagemFundo = null;
            this.zLabel6.ImagemInativo = null;
            this.zLabel6.ImagemMouse = null;
            this.zLabel6.Location = new Point(257, 127);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new Size(145, 15);
            this.zLabel6.TabIndex = 7;
            this.zLabel6.Text = "CARREGANDO CORES...";
            // 
            // frmSelecionarCor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(679, 492);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelecionarCor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.Shown += this.frmSelecionarCor_Shown;
            this.KeyDown += this.frmSelecionarCor_KeyDown;
            ((ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPagina.ResumeLayout(false);
            this.tpPagina.PerformLayout();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            ((ISupportInitialize)(this.pbAnotacoes)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pnCores.ResumeLayout(false);
            this.pnCores.PerformLayout();
            ((ISupportInitialize)(this.dgvCores)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Label lblDescricao;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tpPagina;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private zCaixaCombo cboTamanhoBase;
        private DevExpress.XtraEditors.SimpleButton btFormula;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btImportar;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private Panel pnCores;
        private DataGridView dgvCores;
        private zCaixaTexto txtFiltroCodigoCor;
        private zLabel zLabel1;
        private zLabel zLabel2;
        private zLabel lblFiltroNomeCor;
        private zCaixaTexto txtFiltroNomeBase;
        private zCaixaTexto txtFiltroNomeCor;
        private DevExpress.XtraEditors.SimpleButton btLimparFiltro;
        private zLabel zLabel4;
        private zLabel zLabel3;
        private zCaixaTexto txtFiltroSubColecao;
        private zCaixaTexto txtFiltroColecao;
        private zLabel zLabel5;
        private zCaixaTexto txtFiltroProduto;
        private zLabel lblDetalhesCor;
        private zLabel zLabel6;
        private PictureBox pbAnotacoes;
    }
}
