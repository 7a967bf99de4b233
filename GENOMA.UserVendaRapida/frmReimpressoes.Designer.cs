using System;

namespace GENOMA.UserVendaRapida
{
    partial class frmReimpressoes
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReimpressoes));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDesconto = new DevExpress.XtraTab.XtraTabPage();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpCaixa = new DevExpress.XtraTab.XtraTabPage();
            this.listCaixa = new System.Windows.Forms.ListView();
            this.lvcNumero = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcAbertura = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcFechamento = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpSangSupr = new DevExpress.XtraTab.XtraTabPage();
            this.listSangSupr = new System.Windows.Forms.ListView();
            this.lvEmissao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvGFinanceiro = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvHistorico = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvValor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpConsumoCliente = new DevExpress.XtraTab.XtraTabPage();
            this.gpItens = new DevExpress.XtraEditors.GroupControl();
            this.dgvListaCliente = new zFerramentas.zGrade();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ_SemFormatacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpProduto = new DevExpress.XtraEditors.GroupControl();
            this.txtBusca = new zFerramentas.zCaixaTexto();
            this.tpDevolucao = new DevExpress.XtraTab.XtraTabPage();
            this.listDevolucoes = new System.Windows.Forms.ListView();
            this.lviAbertura = new System.Windows.Forms.ColumnHeader();
            this.lviFechamento = new System.Windows.Forms.ColumnHeader();
            this.lviNome = new System.Windows.Forms.ColumnHeader();
            this.lviTotal = new System.Windows.Forms.ColumnHeader();
            this.lviIdDevolucao = new System.Windows.Forms.ColumnHeader();
            this.lviIdAtendimento = new System.Windows.Forms.ColumnHeader();
            this.gpLista = new DevExpress.XtraEditors.PanelControl();
            this.btLocalizarCaixa = new zFerramentas.zBotao();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataFinal = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataInicial = new zFerramentas.zCaixaDatas();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpCaixa.SuspendLayout();
            this.tpSangSupr.SuspendLayout();
            this.tpConsumoCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).BeginInit();
            this.gpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpProduto)).BeginInit();
            this.gpProduto.SuspendLayout();
            this.tpDevolucao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).BeginInit();
            this.gpLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(754, 484);
            this.panelControl1.TabIndex = 3;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDesconto;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(747, 435);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.tabPrincipal);
            this.tabDesconto.Controls.Add(this.gpLista);
            this.tabDesconto.Controls.Add(this.pictureBox1);
            this.tabDesconto.Controls.Add(this.label2);
            this.tabDesconto.Controls.Add(this.lblInfo);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new System.Windows.Forms.Padding(32, 32, 32, 0);
            this.tabDesconto.Size = new System.Drawing.Size(741, 429);
            this.tabDesconto.Text = "Estado";
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabPrincipal.Location = new System.Drawing.Point(32, 129);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpCaixa;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(677, 268);
            this.tabPrincipal.TabIndex = 721;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCaixa,
            this.tpSangSupr,
            this.tpConsumoCliente,
            this.tpDevolucao});
            this.tabPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabPrincipal_SelectedPageChanged);
            // 
            // tpCaixa
            // 
            this.tpCaixa.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tpCaixa.Appearance.Header.Options.UseFont = true;
            this.tpCaixa.Controls.Add(this.listCaixa);
            this.tpCaixa.Name = "tpCaixa";
            this.tpCaixa.Padding = new System.Windows.Forms.Padding(4);
            this.tpCaixa.Size = new System.Drawing.Size(671, 236);
            this.tpCaixa.Text = "Abertura e Fechamento";
            // 
            // listCaixa
            // 
            this.listCaixa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCaixa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumero,
            this.lvcAbertura,
            this.lvcFechamento});
            this.listCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCaixa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCaixa.FullRowSelect = true;
            this.listCaixa.GridLines = true;
            this.listCaixa.HideSelection = false;
            this.listCaixa.Location = new System.Drawing.Point(4, 4);
            this.listCaixa.MultiSelect = false;
            this.listCaixa.Name = "listCaixa";
            this.listCaixa.Size = new System.Drawing.Size(663, 228);
            this.listCaixa.TabIndex = 3;
            this.listCaixa.UseCompatibleStateImageBehavior = false;
            this.listCaixa.View = System.Windows.Forms.View.Details;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 80;
            // 
            // lvcAbertura
            // 
            this.lvcAbertura.Text = "Abertura";
            this.lvcAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAbertura.Width = 120;
            // 
            // lvcFechamento
            // 
            this.lvcFechamento.Text = "Fechamento";
            this.lvcFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFechamento.Width = 120;
            // 
            // tpSangSupr
            // 
            this.tpSangSupr.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tpSangSupr.Appearance.Header.Options.UseFont = true;
            this.tpSangSupr.Controls.Add(this.listSangSupr);
            this.tpSangSupr.Name = "tpSangSupr";
            this.tpSangSupr.Padding = new System.Windows.Forms.Padding(4);
            this.tpSangSupr.Size = new System.Drawing.Size(671, 236);
            this.tpSangSupr.Text = "Sangria e Suprimento";
            // 
            // listSangSupr
            // 
            this.listSangSupr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listSangSupr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvEmissao,
            this.lvGFinanceiro,
            this.lvHistorico,
            this.lvValor});
            this.listSangSupr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSangSupr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listSangSupr.FullRowSelect = true;
            this.listSangSupr.GridLines = true;
            this.listSangSupr.HideSelection = false;
            this.listSangSupr.Location = new System.Drawing.Point(4, 4);
            this.listSangSupr.MultiSelect = false;
            this.listSangSupr.Name = "listSangSupr";
            this.listSangSupr.Size = new System.Drawing.Size(663, 228);
            this.listSangSupr.TabIndex = 4;
            this.listSangSupr.UseCompatibleStateImageBehavior = false;
            this.listSangSupr.View = System.Windows.Forms.View.Details;
            // 
            // lvEmissao
            // 
            this.lvEmissao.Text = "Emissão";
            this.lvEmissao.Width = 110;
            // 
            // lvGFinanceiro
            // 
            this.lvGFinanceiro.Text = "Grupo Financeiro";
            this.lvGFinanceiro.Width = 210;
            // 
            // lvHistorico
            // 
            this.lvHistorico.Text = "Histórico";
            this.lvHistorico.Width = 230;
            // 
            // lvValor
            // 
            this.lvValor.Text = "Valor";
            this.lvValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvValor.Width = 90;
            // 
            // tpConsumoCliente
            // 
            this.tpConsumoCliente.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tpConsumoCliente.Appearance.Header.Options.UseFont = true;
            this.tpConsumoCliente.Controls.Add(this.gpItens);
            this.tpConsumoCliente.Controls.Add(this.panel2);
            this.tpConsumoCliente.Controls.Add(this.gpProduto);
            this.tpConsumoCliente.Name = "tpConsumoCliente";
            this.tpConsumoCliente.Padding = new System.Windows.Forms.Padding(6);
            this.tpConsumoCliente.Size = new System.Drawing.Size(671, 236);
            this.tpConsumoCliente.Text = "Consumo por Cliente";
            // 
            // gpItens
            // 
            this.gpItens.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F);
            this.gpItens.AppearanceCaption.Options.UseFont = true;
            this.gpItens.Controls.Add(this.dgvListaCliente);
            this.gpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItens.Location = new System.Drawing.Point(6, 62);
            this.gpItens.Name = "gpItens";
            this.gpItens.Size = new System.Drawing.Size(659, 168);
            this.gpItens.TabIndex = 3;
            this.gpItens.Text = "Relação de clientes que correspondem a busca:";
            // 
            // dgvListaCliente
            // 
            this.dgvListaCliente.AllowUserToAddRows = false;
            this.dgvListaCliente.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvListaCliente.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListaCliente.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaCliente.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaCliente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvListaCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidPessoa,
            this.colNome,
            this.colFantasia,
            this.colCPFCNPJ,
            this.colTotal,
            this.xcolBusca,
            this.colCPFCNPJ_SemFormatacao});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaCliente.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvListaCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaCliente.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvListaCliente.Location = new System.Drawing.Point(2, 28);
            this.dgvListaCliente.Name = "dgvListaCliente";
            this.dgvListaCliente.ReadOnly = true;
            this.dgvListaCliente.RowHeadersVisible = false;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.dgvListaCliente.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvListaCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaCliente.Size = new System.Drawing.Size(655, 138);
            this.dgvListaCliente.TabIndex = 2;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d13";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle8;
            this.colidPessoa.HeaderText = "Código";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            this.colidPessoa.Width = 65;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome ou Razão Social";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 101;
            // 
            // colFantasia
            // 
            this.colFantasia.DataPropertyName = "Fantasia";
            this.colFantasia.HeaderText = "Nome Fantasia";
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.ReadOnly = true;
            this.colFantasia.Width = 95;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF ou CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            this.colCPFCNPJ.Width = 87;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 56;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "Busca";
            this.xcolBusca.HeaderText = "Busca";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            this.xcolBusca.Width = 60;
            // 
            // colCPFCNPJ_SemFormatacao
            // 
            this.colCPFCNPJ_SemFormatacao.DataPropertyName = "CPFCNPJ_SemFormatacao";
            this.colCPFCNPJ_SemFormatacao.HeaderText = "CPFCNPJ_SemFormatacao";
            this.colCPFCNPJ_SemFormatacao.Name = "colCPFCNPJ_SemFormatacao";
            this.colCPFCNPJ_SemFormatacao.ReadOnly = true;
            this.colCPFCNPJ_SemFormatacao.Visible = false;
            this.colCPFCNPJ_SemFormatacao.Width = 159;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(6, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(659, 6);
            this.panel2.TabIndex = 4;
            // 
            // gpProduto
            // 
            this.gpProduto.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 12F);
            this.gpProduto.AppearanceCaption.Options.UseFont = true;
            this.gpProduto.Controls.Add(this.txtBusca);
            this.gpProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpProduto.Location = new System.Drawing.Point(6, 6);
            this.gpProduto.Name = "gpProduto";
            this.gpProduto.Size = new System.Drawing.Size(659, 50);
            this.gpProduto.TabIndex = 2;
            this.gpProduto.Text = "Nome ou CPF/CNPJ";
            // 
            // txtBusca
            // 
            this.txtBusca.AceitarEditar = true;
            this.txtBusca.AceitarVazio = true;
            this.txtBusca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBusca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBusca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBusca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusca.DisableCaret = false;
            this.txtBusca.DisableSelection = false;
            this.txtBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBusca.EnterToTab = false;
            this.txtBusca.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtBusca.Location = new System.Drawing.Point(2, 28);
            this.txtBusca.MaxLength = 200;
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(655, 20);
            this.txtBusca.TabIndex = 0;
            this.txtBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyDown);
            // 
            // tpDevolucao
            // 
            this.tpDevolucao.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tpDevolucao.Appearance.Header.Options.UseFont = true;
            this.tpDevolucao.Controls.Add(this.listDevolucoes);
            this.tpDevolucao.Name = "tpDevolucao";
            this.tpDevolucao.Padding = new System.Windows.Forms.Padding(4);
            this.tpDevolucao.Size = new System.Drawing.Size(671, 236);
            this.tpDevolucao.Text = "Devolução";
            // 
            // listDevolucoes
            // 
            this.listDevolucoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listDevolucoes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lviAbertura,
            this.lviFechamento,
            this.lviNome,
            this.lviTotal,
            this.lviIdDevolucao,
            this.lviIdAtendimento});
            this.listDevolucoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDevolucoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listDevolucoes.FullRowSelect = true;
            this.listDevolucoes.GridLines = true;
            this.listDevolucoes.HideSelection = false;
            this.listDevolucoes.Location = new System.Drawing.Point(4, 4);
            this.listDevolucoes.MultiSelect = false;
            this.listDevolucoes.Name = "listDevolucoes";
            this.listDevolucoes.Size = new System.Drawing.Size(663, 228);
            this.listDevolucoes.TabIndex = 4;
            this.listDevolucoes.UseCompatibleStateImageBehavior = false;
            this.listDevolucoes.View = System.Windows.Forms.View.Details;
            // 
            // lviAbertura
            // 
            this.lviAbertura.Text = "Abertura";
            this.lviAbertura.Width = 115;
            // 
            // lviFechamento
            // 
            this.lviFechamento.Text = "Fechamento";
            this.lviFechamento.Width = 115;
            // 
            // lviNome
            // 
            this.lviNome.Text = "Nome";
            this.lviNome.Width = 330;
            // 
            // lviTotal
            // 
            this.lviTotal.Text = "Total";
            this.lviTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lviTotal.Width = 80;
            // 
            // lviIdDevolucao
            // 
            this.lviIdDevolucao.Text = "Cód. Devol.";
            this.lviIdDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lviIdDevolucao.Width = 100;
            // 
            // lviIdAtendimento
            // 
            this.lviIdAtendimento.Text = "Cód. Atend.";
            this.lviIdAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lviIdAtendimento.Width = 100;
            // 
            // gpLista
            // 
            this.gpLista.Controls.Add(this.btLocalizarCaixa);
            this.gpLista.Controls.Add(this.label5);
            this.gpLista.Controls.Add(this.txtDataFinal);
            this.gpLista.Controls.Add(this.label4);
            this.gpLista.Controls.Add(this.txtDataInicial);
            this.gpLista.Location = new System.Drawing.Point(32, 70);
            this.gpLista.Name = "gpLista";
            this.gpLista.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gpLista.Size = new System.Drawing.Size(677, 53);
            this.gpLista.TabIndex = 4;
            // 
            // btLocalizarCaixa
            // 
            this.btLocalizarCaixa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarCaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarCaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarCaixa.FlatAppearance.BorderSize = 0;
            this.btLocalizarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btLocalizarCaixa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarCaixa.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa;
            this.btLocalizarCaixa.ImagemClique = null;
            this.btLocalizarCaixa.ImagemFundo = null;
            this.btLocalizarCaixa.ImagemInativo = null;
            this.btLocalizarCaixa.ImagemMouse = null;
            this.btLocalizarCaixa.Location = new System.Drawing.Point(305, 13);
            this.btLocalizarCaixa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarCaixa.Name = "btLocalizarCaixa";
            this.btLocalizarCaixa.Size = new System.Drawing.Size(27, 27);
            this.btLocalizarCaixa.TabIndex = 2;
            this.btLocalizarCaixa.UseVisualStyleBackColor = false;
            this.btLocalizarCaixa.Click += new System.EventHandler(this.btLocalizarCaixa_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 12F);
            this.label5.Location = new System.Drawing.Point(187, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 19);
            this.label5.TabIndex = 5;
            this.label5.Text = "e";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.AceitarEditar = true;
            this.txtDataFinal.AceitarVazio = true;
            this.txtDataFinal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFinal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFinal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFinal.EnterToTab = true;
            this.txtDataFinal.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtDataFinal.Location = new System.Drawing.Point(210, 13);
            this.txtDataFinal.MaxLength = 10;
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(92, 27);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFinal.Valor = new DateTime(((long)(0)));
            this.txtDataFinal.ValorNullable = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F);
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 19);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data entre";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.AceitarEditar = true;
            this.txtDataInicial.AceitarVazio = true;
            this.txtDataInicial.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataInicial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataInicial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataInicial.EnterToTab = true;
            this.txtDataInicial.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtDataInicial.Location = new System.Drawing.Point(89, 13);
            this.txtDataInicial.MaxLength = 10;
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(92, 27);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataInicial.Valor = new DateTime(((long)(0)));
            this.txtDataInicial.ValorNullable = null;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GENOMA.UserVendaRapida.Properties.Resources.Impressora2;
            this.pictureBox1.Location = new System.Drawing.Point(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 719;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label2.Location = new System.Drawing.Point(70, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 26);
            this.label2.TabIndex = 715;
            this.label2.Text = "Localize pela data da operação:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(754, 42);
            this.label1.TabIndex = 4;
            this.label1.Text = "Reimpressões";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(747, 42);
            this.panel1.TabIndex = 2;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(507, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(112, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "[F11] - &Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(625, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(112, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "[ESC] - &Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblInfo.Location = new System.Drawing.Point(32, 397);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(677, 32);
            this.lblInfo.TabIndex = 722;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmReimpressoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 526);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReimpressoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reimpressões";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmReimprimirAFCaixa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmReimprimirAFCaixa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReimprimirAFCaixa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.tabDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpCaixa.ResumeLayout(false);
            this.tpSangSupr.ResumeLayout(false);
            this.tpConsumoCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).EndInit();
            this.gpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpProduto)).EndInit();
            this.gpProduto.ResumeLayout(false);
            this.gpProduto.PerformLayout();
            this.tpDevolucao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).EndInit();
            this.gpLista.ResumeLayout(false);
            this.gpLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDesconto;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView listCaixa;
        private System.Windows.Forms.ColumnHeader lvcAbertura;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcFechamento;
        private DevExpress.XtraEditors.PanelControl gpLista;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaDatas txtDataFinal;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaDatas txtDataInicial;
        private zFerramentas.zBotao btLocalizarCaixa;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpCaixa;
        private DevExpress.XtraTab.XtraTabPage tpSangSupr;
        private System.Windows.Forms.ListView listSangSupr;
        private System.Windows.Forms.ColumnHeader lvEmissao;
        private System.Windows.Forms.ColumnHeader lvGFinanceiro;
        private System.Windows.Forms.ColumnHeader lvHistorico;
        private System.Windows.Forms.ColumnHeader lvValor;
        private DevExpress.XtraTab.XtraTabPage tpConsumoCliente;
        private DevExpress.XtraEditors.GroupControl gpItens;
        private zFerramentas.zGrade dgvListaCliente;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl gpProduto;
        private zFerramentas.zCaixaTexto txtBusca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBusca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ_SemFormatacao;
        private DevExpress.XtraTab.XtraTabPage tpDevolucao;
        private System.Windows.Forms.ListView listDevolucoes;
        private System.Windows.Forms.ColumnHeader lviAbertura;
        private System.Windows.Forms.ColumnHeader lviFechamento;
        private System.Windows.Forms.ColumnHeader lviNome;
        private System.Windows.Forms.ColumnHeader lviTotal;
        private System.Windows.Forms.ColumnHeader lviIdDevolucao;
        private System.Windows.Forms.ColumnHeader lviIdAtendimento;
        private System.Windows.Forms.Label lblInfo;
    }
}
