using DevExpress.Utils;

namespace GENOMA.UserInterface
{
    partial class frmItensOutrasLojas
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer gerado pelo Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItensOutrasLojas));
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btLocalizar = new zFerramentas.zBotao();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.chkNaoZerados = new System.Windows.Forms.CheckBox();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.listaEstoqueOutrasLojas = new System.Windows.Forms.ListView();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcPreco = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdDisponivel = new System.Windows.Forms.ColumnHeader();
            this.lvcApelido = new System.Windows.Forms.ColumnHeader();
            this.lvcidItem = new System.Windows.Forms.ColumnHeader();
            this.lvcReferencia = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoMedio = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdEstoque = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdAtend = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdPendente = new System.Windows.Forms.ColumnHeader();
            this.lvcCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvcFone = new System.Windows.Forms.ColumnHeader();
            this.lvcCelular = new System.Windows.Forms.ColumnHeader();
            this.lvcEndereco = new System.Windows.Forms.ColumnHeader();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalItens = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new System.Windows.Forms.Label();
            this.lblTotalEstoque = new System.Windows.Forms.Label();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.label29 = new System.Windows.Forms.Label();
            this.lblTotalAtendimento = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.label26 = new System.Windows.Forms.Label();
            this.lblTotalPendente = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTotalDisponivel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnBotoesItens.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.EnterToTab = false;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(11, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(532, 23);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalizar_KeyDown);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfo.Location = new System.Drawing.Point(11, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(367, 18);
            this.lblInfo.TabIndex = 62;
            this.lblInfo.Text = "Digite parte da descrição do item que deseja consultar:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(984, 42);
            this.lblTitulo.TabIndex = 61;
            this.lblTitulo.Text = "Consultar Itens em Todas as Lojas do Grupo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btLocalizar
            // 
            this.btLocalizar.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizar.FlatAppearance.BorderSize = 0;
            this.btLocalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizar.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizar.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            this.btLocalizar.ImagemClique = null;
            this.btLocalizar.ImagemFundo = null;
            this.btLocalizar.ImagemInativo = null;
            this.btLocalizar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizar.Location = new System.Drawing.Point(549, 30);
            this.btLocalizar.Name = "btLocalizar";
            this.btLocalizar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            toolTipTitleItem2.Text = "Localizar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para buscar os itens correspondentes";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btLocalizar, superToolTip2);
            this.btLocalizar.TabIndex = 65;
            this.btLocalizar.UseVisualStyleBackColor = false;
            this.btLocalizar.Click += new System.EventHandler(this.btLocalizar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(984, 619);
            this.panelControl1.TabIndex = 66;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpItens;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(977, 570);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.chkNaoZerados);
            this.tpItens.Controls.Add(this.panelControl4);
            this.tpItens.Controls.Add(this.lblInfo);
            this.tpItens.Controls.Add(this.btLocalizar);
            this.tpItens.Controls.Add(this.txtDescricao);
            this.tpItens.Controls.Add(this.pnBotoesItens);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(8);
            this.tpItens.Size = new System.Drawing.Size(971, 564);
            // 
            // chkNaoZerados
            // 
            this.chkNaoZerados.AutoSize = true;
            this.chkNaoZerados.Location = new System.Drawing.Point(673, 33);
            this.chkNaoZerados.Name = "chkNaoZerados";
            this.chkNaoZerados.Size = new System.Drawing.Size(286, 17);
            this.chkNaoZerados.TabIndex = 637;
            this.chkNaoZerados.Text = "Não exibir itens com quantidade disponível igual a zero";
            this.chkNaoZerados.UseVisualStyleBackColor = true;
            this.chkNaoZerados.CheckedChanged += new System.EventHandler(this.chkNaoZerados_CheckedChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.listaEstoqueOutrasLojas);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(8, 58);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(955, 467);
            this.panelControl4.TabIndex = 67;
            // 
            // listaEstoqueOutrasLojas
            // 
            this.listaEstoqueOutrasLojas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaEstoqueOutrasLojas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcDescricao,
            this.lvcPreco,
            this.lvcQtdDisponivel,
            this.lvcApelido,
            this.lvcidItem,
            this.lvcReferencia,
            this.lvcCustoMedio,
            this.lvcQtdEstoque,
            this.lvcQtdAtend,
            this.lvcQtdPendente,
            this.lvcCNPJ,
            this.lvcFone,
            this.lvcCelular,
            this.lvcEndereco});
            this.listaEstoqueOutrasLojas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaEstoqueOutrasLojas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaEstoqueOutrasLojas.FullRowSelect = true;
            this.listaEstoqueOutrasLojas.GridLines = true;
            this.listaEstoqueOutrasLojas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaEstoqueOutrasLojas.HideSelection = false;
            this.listaEstoqueOutrasLojas.Location = new System.Drawing.Point(2, 2);
            this.listaEstoqueOutrasLojas.Name = "listaEstoqueOutrasLojas";
            this.listaEstoqueOutrasLojas.Size = new System.Drawing.Size(951, 463);
            this.listaEstoqueOutrasLojas.TabIndex = 66;
            this.listaEstoqueOutrasLojas.UseCompatibleStateImageBehavior = false;
            this.listaEstoqueOutrasLojas.View = System.Windows.Forms.View.Details;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcPreco
            // 
            this.lvcPreco.Text = "Preço";
            this.lvcPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcPreco.Width = 90;
            // 
            // lvcQtdDisponivel
            // 
            this.lvcQtdDisponivel.Text = "Qtde Disponível";
            this.lvcQtdDisponivel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtdDisponivel.Width = 90;
            // 
            // lvcApelido
            // 
            this.lvcApelido.Text = "Loja";
            this.lvcApelido.Width = 180;
            // 
            // lvcidItem
            // 
            this.lvcidItem.Text = "Código do item";
            this.lvcidItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcidItem.Width = 100;
            // 
            // lvcReferencia
            // 
            this.lvcReferencia.Text = "Referência";
            this.lvcReferencia.Width = 80;
            // 
            // lvcCustoMedio
            // 
            this.lvcCustoMedio.Text = "Custo médio";
            this.lvcCustoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoMedio.Width = 90;
            // 
            // lvcQtdEstoque
            // 
            this.lvcQtdEstoque.Text = "Qtde Estoque";
            this.lvcQtdEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtdEstoque.Width = 90;
            // 
            // lvcQtdAtend
            // 
            this.lvcQtdAtend.Text = "Qtde Atendimento";
            this.lvcQtdAtend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtdAtend.Width = 90;
            // 
            // lvcQtdPendente
            // 
            this.lvcQtdPendente.Text = "Qtde Pendente";
            this.lvcQtdPendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtdPendente.Width = 90;
            // 
            // lvcCNPJ
            // 
            this.lvcCNPJ.Text = "CNPJ";
            this.lvcCNPJ.Width = 125;
            // 
            // lvcFone
            // 
            this.lvcFone.Text = "Fone";
            this.lvcFone.Width = 125;
            // 
            // lvcCelular
            // 
            this.lvcCelular.Text = "Celular";
            this.lvcCelular.Width = 125;
            // 
            // lvcEndereco
            // 
            this.lvcEndereco.Text = "Endereço";
            this.lvcEndereco.Width = 600;
            // 
            // pnBotoesItens
            // 
            this.pnBotoesItens.Controls.Add(this.label1);
            this.pnBotoesItens.Controls.Add(this.lblTotalItens);
            this.pnBotoesItens.Controls.Add(this.labelControl1);
            this.pnBotoesItens.Controls.Add(this.label24);
            this.pnBotoesItens.Controls.Add(this.lblTotalEstoque);
            this.pnBotoesItens.Controls.Add(this.labelControl7);
            this.pnBotoesItens.Controls.Add(this.label29);
            this.pnBotoesItens.Controls.Add(this.lblTotalAtendimento);
            this.pnBotoesItens.Controls.Add(this.labelControl9);
            this.pnBotoesItens.Controls.Add(this.label26);
            this.pnBotoesItens.Controls.Add(this.lblTotalPendente);
            this.pnBotoesItens.Controls.Add(this.labelControl5);
            this.pnBotoesItens.Controls.Add(this.label7);
            this.pnBotoesItens.Controls.Add(this.lblTotalDisponivel);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(8, 525);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(955, 31);
            this.pnBotoesItens.TabIndex = 636;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(301, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 670;
            this.label1.Text = "Itens encontrados:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.AutoSize = true;
            this.lblTotalItens.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTotalItens.Location = new System.Drawing.Point(405, 4);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalItens.Size = new System.Drawing.Size(14, 23);
            this.lblTotalItens.TabIndex = 671;
            this.lblTotalItens.Text = "0";
            this.lblTotalItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(419, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 23);
            this.labelControl1.TabIndex = 669;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(435, 4);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label24.Size = new System.Drawing.Size(52, 23);
            this.label24.TabIndex = 664;
            this.label24.Text = "Estoque:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalEstoque
            // 
            this.lblTotalEstoque.AutoSize = true;
            this.lblTotalEstoque.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalEstoque.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalEstoque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalEstoque.Location = new System.Drawing.Point(487, 4);
            this.lblTotalEstoque.Name = "lblTotalEstoque";
            this.lblTotalEstoque.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalEstoque.Size = new System.Drawing.Size(38, 23);
            this.lblTotalEstoque.TabIndex = 665;
            this.lblTotalEstoque.Text = "0,000";
            this.lblTotalEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(525, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 23);
            this.labelControl7.TabIndex = 663;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(541, 4);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label29.Size = new System.Drawing.Size(80, 23);
            this.label29.TabIndex = 667;
            this.label29.Text = "Atendimento:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalAtendimento
            // 
            this.lblTotalAtendimento.AutoSize = true;
            this.lblTotalAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalAtendimento.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalAtendimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAtendimento.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalAtendimento.Location = new System.Drawing.Point(621, 4);
            this.lblTotalAtendimento.Name = "lblTotalAtendimento";
            this.lblTotalAtendimento.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalAtendimento.Size = new System.Drawing.Size(38, 23);
            this.lblTotalAtendimento.TabIndex = 668;
            this.lblTotalAtendimento.Text = "0,000";
            this.lblTotalAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(659, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 23);
            this.labelControl9.TabIndex = 666;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(675, 4);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label26.Size = new System.Drawing.Size(119, 23);
            this.label26.TabIndex = 652;
            this.label26.Text = "Pendente de entrada:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPendente
            // 
            this.lblTotalPendente.AutoSize = true;
            this.lblTotalPendente.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPendente.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalPendente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPendente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalPendente.Location = new System.Drawing.Point(794, 4);
            this.lblTotalPendente.Name = "lblTotalPendente";
            this.lblTotalPendente.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalPendente.Size = new System.Drawing.Size(38, 23);
            this.lblTotalPendente.TabIndex = 653;
            this.lblTotalPendente.Text = "0,000";
            this.lblTotalPendente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(832, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 23);
            this.labelControl5.TabIndex = 651;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(848, 4);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label7.Size = new System.Drawing.Size(65, 23);
            this.label7.TabIndex = 649;
            this.label7.Text = "Disponível:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalDisponivel
            // 
            this.lblTotalDisponivel.AutoSize = true;
            this.lblTotalDisponivel.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDisponivel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalDisponivel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDisponivel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalDisponivel.Location = new System.Drawing.Point(913, 4);
            this.lblTotalDisponivel.Name = "lblTotalDisponivel";
            this.lblTotalDisponivel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalDisponivel.Size = new System.Drawing.Size(38, 23);
            this.lblTotalDisponivel.TabIndex = 650;
            this.lblTotalDisponivel.Text = "0,000";
            this.lblTotalDisponivel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 575);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(977, 42);
            this.panel2.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(892, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 9;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmItensOutrasLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItensOutrasLojas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar Itens em Todas as Lojas do Grupo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmItensOutrasLojas_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmItensOutrasLojas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.tpItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.pnBotoesItens.ResumeLayout(false);
            this.pnBotoesItens.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zBotao btLocalizar;
        private ToolTipController toolTip;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.ListView listaEstoqueOutrasLojas;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcPreco;
        private System.Windows.Forms.ColumnHeader lvcQtdDisponivel;
        private System.Windows.Forms.ColumnHeader lvcApelido;
        private System.Windows.Forms.ColumnHeader lvcidItem;
        private System.Windows.Forms.ColumnHeader lvcReferencia;
        private System.Windows.Forms.ColumnHeader lvcCustoMedio;
        private System.Windows.Forms.ColumnHeader lvcQtdEstoque;
        private System.Windows.Forms.ColumnHeader lvcQtdAtend;
        private System.Windows.Forms.ColumnHeader lvcQtdPendente;
        private System.Windows.Forms.ColumnHeader lvcCNPJ;
        private System.Windows.Forms.ColumnHeader lvcFone;
        private System.Windows.Forms.ColumnHeader lvcCelular;
        private System.Windows.Forms.ColumnHeader lvcEndereco;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Panel pnBotoesItens;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblTotalEstoque;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTotalPendente;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTotalDisponivel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalItens;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblTotalAtendimento;
        private System.Windows.Forms.CheckBox chkNaoZerados;
    }
}
