using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public class ctrRelatAtendimentosItensConsumo : UserControl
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatAtendimentosItensConsumo));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.pnListaAtendimentos = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatAtendimentosItensConsumo = new zFerramentas.zGrade();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkNotaEmitida = new System.Windows.Forms.CheckBox();
            this.chkNotaIndisp = new System.Windows.Forms.CheckBox();
            this.chkNotaDisp = new System.Windows.Forms.CheckBox();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcIcone = new System.Windows.Forms.ColumnHeader();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcNCM = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcIDMedida = new System.Windows.Forms.ColumnHeader();
            this.lvcInfoAdicional = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendente = new System.Windows.Forms.ColumnHeader();
            this.lvcTecnico = new System.Windows.Forms.ColumnHeader();
            this.imagemItens = new System.Windows.Forms.ImageList(this.components);
            this.tpDocFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.lblTotalItens = new System.Windows.Forms.Label();
            this.lblAcrescimos = new System.Windows.Forms.Label();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotalDoc = new System.Windows.Forms.Label();
            this.lblTotalServ = new System.Windows.Forms.Label();
            this.lblTotalProd = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.lblDataCadastro = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.colIDAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAtendimentoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpPeriodo.BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            this.tabPrincipal.BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            this.dgvRelatAtendimentosItensConsumo.BeginInit();
            this.panel5.SuspendLayout();
            this.tabTotais.BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabDetalhes.BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.tpDocFiscal.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            this.pcStatus.BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 145);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 34;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 35;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 36;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 35;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0L);
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 35;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 37;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 34;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Abertura",
            "Cancelamento",
            "Fechamento",
            "Faturamento",
            "Data da baixa",
            "Emissão da Nota"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Filtrar por:";
            // 
            // pnListaAtendimentos
            // 
            this.pnListaAtendimentos.Controls.Add(this.tabPrincipal);
            this.pnListaAtendimentos.Controls.Add(this.divisorTotais);
            this.pnListaAtendimentos.Controls.Add(this.tabTotais);
            this.pnListaAtendimentos.Controls.Add(this.splitterControl1);
            this.pnListaAtendimentos.Controls.Add(this.panel2);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1017, 682);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpAtendimentos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(750, 365);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentos});
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.pcGrid);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Padding = new System.Windows.Forms.Padding(2);
            this.tpAtendimentos.Size = new System.Drawing.Size(744, 359);
            this.tpAtendimentos.Text = "Atendimentos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatAtendimentosItensConsumo);
            this.pcGrid.Controls.Add(this.panel5);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(740, 355);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatAtendimentosItensConsumo
            // 
            this.dgvRelatAtendimentosItensConsumo.AccessibleName = "Itens utilizados em serviços";
            this.dgvRelatAtendimentosItensConsumo.AllowUserToAddRows = false;
            this.dgvRelatAtendimentosItensConsumo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatAtendimentosItensConsumo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatAtendimentosItensConsumo.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatAtendimentosItensConsumo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatAtendimentosItensConsumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatAtendimentosItensConsumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatAtendimentosItensConsumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDAtendimento,
            this.colAbertura,
            this.colDataFatura,
            this.colFechamento,
            this.colDataCancelamento,
            this.colNome,
            this.colidAtendimentoItem,
            this.colidItem,
            this.colReferencia,
            this.colSKU,
            this.colDescricao,
            this.colQuantidade,
            this.colDataBaixa,
            this.xcolidDFiscal,
            this.colNumero,
            this.colSerie,
            this.colEmissao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatAtendimentosItensConsumo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatAtendimentosItensConsumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatAtendimentosItensConsumo.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatAtendimentosItensConsumo.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatAtendimentosItensConsumo.Name = "dgvRelatAtendimentosItensConsumo";
            this.dgvRelatAtendimentosItensConsumo.ReadOnly = true;
            this.dgvRelatAtendimentosItensConsumo.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatAtendimentosItensConsumo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatAtendimentosItensConsumo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatAtendimentosItensConsumo.Size = new System.Drawing.Size(740, 336);
            this.dgvRelatAtendimentosItensConsumo.TabIndex = 1;
            this.dgvRelatAtendimentosItensConsumo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatOutrosDocumentos_CellClick);
            this.dgvRelatAtendimentosItensConsumo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatOutrosDocumentos_CellFormatting);
            this.dgvRelatAtendimentosItensConsumo.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatOutrosDocumentos_ColumnWidthChanged);
            this.dgvRelatAtendimentosItensConsumo.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatOutrosDocumentos_RowsRemoved);
            this.dgvRelatAtendimentosItensConsumo.SelectionChanged += new System.EventHandler(this.dgvRelatOutrosDocumentos_SelectionChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtLocalizar);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Controls.Add(this.chkNotaEmitida);
            this.panel5.Controls.Add(this.chkNotaIndisp);
            this.panel5.Controls.Add(this.chkNotaDisp);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 336);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(740, 19);
            this.panel5.TabIndex = 5;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(386, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(386, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // chkNotaEmitida
            // 
            this.chkNotaEmitida.AutoSize = true;
            this.chkNotaEmitida.Checked = true;
            this.chkNotaEmitida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotaEmitida.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNotaEmitida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkNotaEmitida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotaEmitida.ForeColor = System.Drawing.Color.Green;
            this.chkNotaEmitida.Location = new System.Drawing.Point(386, 0);
            this.chkNotaEmitida.Name = "chkNotaEmitida";
            this.chkNotaEmitida.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkNotaEmitida.Size = new System.Drawing.Size(103, 19);
            this.chkNotaEmitida.TabIndex = 4;
            this.chkNotaEmitida.Text = "Nota já emitida";
            this.chkNotaEmitida.UseVisualStyleBackColor = true;
            this.chkNotaEmitida.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkNotaIndisp
            // 
            this.chkNotaIndisp.AutoSize = true;
            this.chkNotaIndisp.Checked = true;
            this.chkNotaIndisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotaIndisp.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNotaIndisp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkNotaIndisp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotaIndisp.ForeColor = System.Drawing.Color.Red;
            this.chkNotaIndisp.Location = new System.Drawing.Point(489, 0);
            this.chkNotaIndisp.Name = "chkNotaIndisp";
            this.chkNotaIndisp.Size = new System.Drawing.Size(130, 19);
            this.chkNotaIndisp.TabIndex = 5;
            this.chkNotaIndisp.Text = "Indisponível para nota";
            this.chkNotaIndisp.UseVisualStyleBackColor = true;
            this.chkNotaIndisp.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkNotaDisp
            // 
            this.chkNotaDisp.AutoSize = true;
            this.chkNotaDisp.Checked = true;
            this.chkNotaDisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotaDisp.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNotaDisp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkNotaDisp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotaDisp.ForeColor = System.Drawing.Color.Black;
            this.chkNotaDisp.Location = new System.Drawing.Point(619, 0);
            this.chkNotaDisp.Name = "chkNotaDisp";
            this.chkNotaDisp.Size = new System.Drawing.Size(121, 19);
            this.chkNotaDisp.TabIndex = 6;
            this.chkNotaDisp.Text = "Disponível para nota";
            this.chkNotaDisp.UseVisualStyleBackColor = true;
            this.chkNotaDisp.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(750, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 365);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabTotais.Location = new System.Drawing.Point(755, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(262, 365);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(256, 339);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(256, 339);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 133;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 365);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1017, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1017, 312);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1017, 312);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens,
            this.tpDocFiscal});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1011, 286);
            this.tpListaItens.Text = "Itens inseridos no Atendimento selecionado:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIcone,
            this.lvcIDItem,
            this.lvcNCM,
            this.lvcDescricao,
            this.lvcIDMedida,
            this.lvcInfoAdicional,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotal,
            this.lvcAtendente,
            this.lvcTecnico});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1011, 286);
            this.lvItens.SmallImageList = this.imagemItens;
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIcone
            // 
            this.lvcIcone.Text = "";
            this.lvcIcone.Width = 25;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 100;
            // 
            // lvcNCM
            // 
            this.lvcNCM.Text = "NCM";
            this.lvcNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNCM.Width = 70;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 250;
            // 
            // lvcIDMedida
            // 
            this.lvcIDMedida.Text = "UM";
            this.lvcIDMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDMedida.Width = 35;
            // 
            // lvcInfoAdicional
            // 
            this.lvcInfoAdicional.Text = "Informações adicionais";
            this.lvcInfoAdicional.Width = 250;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 75;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 75;
            // 
            // lvcAtendente
            // 
            this.lvcAtendente.Text = "Atendente";
            this.lvcAtendente.Width = 250;
            // 
            // lvcTecnico
            // 
            this.lvcTecnico.Text = "Técnico";
            this.lvcTecnico.Width = 250;
            // 
            // imagemItens
            // 
            this.imagemItens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagemItens.ImageStream")));
            this.imagemItens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagemItens.Images.SetKeyName(0, "zCinza.png");
            this.imagemItens.Images.SetKeyName(1, "zVerde.png");
            this.imagemItens.Images.SetKeyName(2, "zAmarelo.png");
            // 
            // tpDocFiscal
            // 
            this.tpDocFiscal.Controls.Add(this.lblTotalItens);
            this.tpDocFiscal.Controls.Add(this.lblAcrescimos);
            this.tpDocFiscal.Controls.Add(this.lblDescontos);
            this.tpDocFiscal.Controls.Add(this.label17);
            this.tpDocFiscal.Controls.Add(this.label21);
            this.tpDocFiscal.Controls.Add(this.label22);
            this.tpDocFiscal.Controls.Add(this.lblResponsavel);
            this.tpDocFiscal.Controls.Add(this.lblChave);
            this.tpDocFiscal.Controls.Add(this.label8);
            this.tpDocFiscal.Controls.Add(this.label15);
            this.tpDocFiscal.Controls.Add(this.lblTotalDoc);
            this.tpDocFiscal.Controls.Add(this.lblTotalServ);
            this.tpDocFiscal.Controls.Add(this.lblTotalProd);
            this.tpDocFiscal.Controls.Add(this.label18);
            this.tpDocFiscal.Controls.Add(this.label19);
            this.tpDocFiscal.Controls.Add(this.label20);
            this.tpDocFiscal.Controls.Add(this.labelControl3);
            this.tpDocFiscal.Controls.Add(this.lblDataCancelamento);
            this.tpDocFiscal.Controls.Add(this.lblDataCadastro);
            this.tpDocFiscal.Controls.Add(this.lblDataEmissao);
            this.tpDocFiscal.Controls.Add(this.label9);
            this.tpDocFiscal.Controls.Add(this.label10);
            this.tpDocFiscal.Controls.Add(this.label11);
            this.tpDocFiscal.Controls.Add(this.labelControl2);
            this.tpDocFiscal.Controls.Add(this.lblTelefone);
            this.tpDocFiscal.Controls.Add(this.lblEndereco);
            this.tpDocFiscal.Controls.Add(this.lblDestinatario);
            this.tpDocFiscal.Controls.Add(this.label12);
            this.tpDocFiscal.Controls.Add(this.label13);
            this.tpDocFiscal.Controls.Add(this.label14);
            this.tpDocFiscal.Controls.Add(this.lblSerie);
            this.tpDocFiscal.Controls.Add(this.lblModelo);
            this.tpDocFiscal.Controls.Add(this.lblNumero);
            this.tpDocFiscal.Controls.Add(this.label5);
            this.tpDocFiscal.Controls.Add(this.label4);
            this.tpDocFiscal.Controls.Add(this.label3);
            this.tpDocFiscal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpDocFiscal.Name = "tpDocFiscal";
            this.tpDocFiscal.Padding = new System.Windows.Forms.Padding(16);
            this.tpDocFiscal.Size = new System.Drawing.Size(1011, 286);
            this.tpDocFiscal.Text = "Detalhes do Documento Fiscal";
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(375, 112);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalItens.Size = new System.Drawing.Size(70, 17);
            this.lblTotalItens.TabIndex = 35;
            this.lblTotalItens.Text = "...";
            this.lblTotalItens.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.Location = new System.Drawing.Point(598, 95);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblAcrescimos.Size = new System.Drawing.Size(70, 17);
            this.lblAcrescimos.TabIndex = 34;
            this.lblAcrescimos.Text = "...";
            this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescontos
            // 
            this.lblDescontos.Location = new System.Drawing.Point(598, 78);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDescontos.Size = new System.Drawing.Size(70, 17);
            this.lblDescontos.TabIndex = 33;
            this.lblDescontos.Text = "...";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(475, 112);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label17.Size = new System.Drawing.Size(116, 17);
            this.label17.TabIndex = 32;
            this.label17.Text = "Total do Documento:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(524, 95);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 31;
            this.label21.Text = "Acréscimos:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(528, 78);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label22.Size = new System.Drawing.Size(64, 17);
            this.label22.TabIndex = 30;
            this.label22.Text = "Descontos:";
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(251, 157);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblResponsavel.Size = new System.Drawing.Size(16, 17);
            this.lblResponsavel.TabIndex = 29;
            this.lblResponsavel.Text = "...";
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(251, 140);
            this.lblChave.Name = "lblChave";
            this.lblChave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblChave.Size = new System.Drawing.Size(16, 17);
            this.lblChave.TabIndex = 28;
            this.lblChave.Text = "...";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 157);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label8.Size = new System.Drawing.Size(226, 17);
            this.label8.TabIndex = 27;
            this.label8.Text = "Responsável pela emissão do Documento:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(50, 140);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label15.Size = new System.Drawing.Size(195, 17);
            this.label15.TabIndex = 26;
            this.label15.Text = "Chave de Acesso / Número de Série:";
            // 
            // lblTotalDoc
            // 
            this.lblTotalDoc.Location = new System.Drawing.Point(598, 112);
            this.lblTotalDoc.Name = "lblTotalDoc";
            this.lblTotalDoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalDoc.Size = new System.Drawing.Size(70, 17);
            this.lblTotalDoc.TabIndex = 25;
            this.lblTotalDoc.Text = "...";
            this.lblTotalDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalServ
            // 
            this.lblTotalServ.Location = new System.Drawing.Point(375, 95);
            this.lblTotalServ.Name = "lblTotalServ";
            this.lblTotalServ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalServ.Size = new System.Drawing.Size(70, 17);
            this.lblTotalServ.TabIndex = 24;
            this.lblTotalServ.Text = "...";
            this.lblTotalServ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalProd
            // 
            this.lblTotalProd.Location = new System.Drawing.Point(375, 78);
            this.lblTotalProd.Name = "lblTotalProd";
            this.lblTotalProd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalProd.Size = new System.Drawing.Size(70, 17);
            this.lblTotalProd.TabIndex = 23;
            this.lblTotalProd.Text = "...";
            this.lblTotalProd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(283, 112);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label18.Size = new System.Drawing.Size(85, 17);
            this.label18.TabIndex = 22;
            this.label18.Text = "Total dos Itens:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(317, 95);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label19.Size = new System.Drawing.Size(52, 17);
            this.label19.TabIndex = 21;
            this.label19.Text = "Serviços:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(311, 78);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label20.Size = new System.Drawing.Size(58, 17);
            this.label20.TabIndex = 20;
            this.label20.Text = "Produtos:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl3.Size = new System.Drawing.Size(1046, 5);
            this.labelControl3.TabIndex = 19;
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Location = new System.Drawing.Point(153, 112);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCancelamento.Size = new System.Drawing.Size(16, 17);
            this.lblDataCancelamento.TabIndex = 18;
            this.lblDataCancelamento.Text = "...";
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.AutoSize = true;
            this.lblDataCadastro.Location = new System.Drawing.Point(153, 95);
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCadastro.Size = new System.Drawing.Size(16, 17);
            this.lblDataCadastro.TabIndex = 17;
            this.lblDataCadastro.Text = "...";
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(153, 78);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataEmissao.Size = new System.Drawing.Size(16, 17);
            this.lblDataEmissao.TabIndex = 16;
            this.lblDataEmissao.Text = "...";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 112);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label9.Size = new System.Drawing.Size(128, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "Data do Cancelamento:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(47, 95);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 14;
            this.label10.Text = "Data do Cadastro:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(52, 78);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label11.Size = new System.Drawing.Size(95, 17);
            this.label11.TabIndex = 13;
            this.label11.Text = "Data de Emissão:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl2.Size = new System.Drawing.Size(1046, 5);
            this.labelControl2.TabIndex = 12;
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(246, 50);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTelefone.Size = new System.Drawing.Size(16, 17);
            this.lblTelefone.TabIndex = 11;
            this.lblTelefone.Text = "...";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(246, 33);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblEndereco.Size = new System.Drawing.Size(16, 17);
            this.lblEndereco.TabIndex = 10;
            this.lblEndereco.Text = "...";
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(246, 16);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestinatario.Size = new System.Drawing.Size(16, 17);
            this.lblDestinatario.TabIndex = 9;
            this.lblDestinatario.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(185, 50);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label12.Size = new System.Drawing.Size(54, 17);
            this.label12.TabIndex = 8;
            this.label12.Text = "Telefone:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(182, 33);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label13.Size = new System.Drawing.Size(58, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Endereço:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(167, 16);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label14.Size = new System.Drawing.Size(73, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "Destinatário:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(78, 50);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblSerie.Size = new System.Drawing.Size(16, 17);
            this.lblSerie.TabIndex = 5;
            this.lblSerie.Text = "...";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(78, 33);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblModelo.Size = new System.Drawing.Size(16, 17);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "...";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(78, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblNumero.Size = new System.Drawing.Size(16, 17);
            this.lblNumero.TabIndex = 3;
            this.lblNumero.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(37, 50);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Série:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 33);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label4.Size = new System.Drawing.Size(51, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Modelo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 16);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Número:";
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "Folder_16x16.png");
            this.imagens.Images.SetKeyName(1, "btCinza.png");
            this.imagens.Images.SetKeyName(2, "btVerde.png");
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 742);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1017, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1014, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acim" +
                "a.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1017, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(210, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.toolStripSeparator5,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "&Opções";
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(198, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(198, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(198, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(198, 22);
            this.mnuConcluir.Text = "Concluir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(198, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(198, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(198, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 3, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(349, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Itens Utilizados em Serviços";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1017, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // colIDAtendimento
            // 
            this.colIDAtendimento.DataPropertyName = "idAtendimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000000000000000";
            this.colIDAtendimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDAtendimento.HeaderText = "Nº do Atendimento";
            this.colIDAtendimento.Name = "colIDAtendimento";
            this.colIDAtendimento.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAbertura.HeaderText = "Data de abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colDataFatura
            // 
            this.colDataFatura.DataPropertyName = "DataFatura";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.colDataFatura.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDataFatura.HeaderText = "Data do faturamento";
            this.colDataFatura.Name = "colDataFatura";
            this.colDataFatura.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.colFechamento.HeaderText = "Data de fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colDataCancelamento
            // 
            this.colDataCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDataCancelamento.HeaderText = "Data do cancelamento";
            this.colDataCancelamento.Name = "colDataCancelamento";
            this.colDataCancelamento.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome do cliente";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colidAtendimentoItem
            // 
            this.colidAtendimentoItem.DataPropertyName = "idAtendimentoItem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidAtendimentoItem.DefaultCellStyle = dataGridViewCellStyle10;
            this.colidAtendimentoItem.HeaderText = "Nº";
            this.colidAtendimentoItem.Name = "colidAtendimentoItem";
            this.colidAtendimentoItem.ReadOnly = true;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "0000000000000";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle11;
            this.colidItem.HeaderText = "Código do item";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colSKU
            // 
            this.colSKU.DataPropertyName = "SKU";
            this.colSKU.HeaderText = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.DataPropertyName = "DataBaixa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "G";
            this.colDataBaixa.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDataBaixa.HeaderText = "Data da baixa";
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.ReadOnly = true;
            // 
            // xcolidDFiscal
            // 
            this.xcolidDFiscal.DataPropertyName = "idDFiscal";
            this.xcolidDFiscal.HeaderText = "idDFiscal";
            this.xcolidDFiscal.Name = "xcolidDFiscal";
            this.xcolidDFiscal.ReadOnly = true;
            this.xcolidDFiscal.Visible = false;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "000000000";
            this.colNumero.DefaultCellStyle = dataGridViewCellStyle14;
            this.colNumero.HeaderText = "Nº da Nota";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "000";
            this.colSerie.DefaultCellStyle = dataGridViewCellStyle15;
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle16;
            this.colEmissao.HeaderText = "Data de emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // ctrRelatAtendimentosItensConsumo
            // 
            this.AccessibleName = "Itens utilizados em serviços";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatAtendimentosItensConsumo";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.ctrRelatAtendimentos_Load);
            this.gpPeriodo.EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            this.tabPrincipal.EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.dgvRelatAtendimentosItensConsumo.EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabTotais.EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabDetalhes.EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
            this.tpDocFiscal.ResumeLayout(false);
            this.tpDocFiscal.PerformLayout();
            this.pnDivisor2.ResumeLayout(false);
            this.pcStatus.EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTitulo.ResumeLayout(false);
            this.pnTitulo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public GENOMA.MontaFiltro.Filtros filtro;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private Panel pnListaAtendimentos;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpListaItens;
        private ListView lvItens;
        private ImageList imagens;
        private Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuPeriodo;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private Label lblTitulo;
        private ColumnHeader lvcIDItem;
        private ColumnHeader lvcDescricao;
        private ColumnHeader lvcQuantidade;
        private ColumnHeader lvcValorUnitario;
        private ColumnHeader lvcDesconto;
        private ColumnHeader lvcAcrescimo;
        private ColumnHeader lvcTotal;
        private ColumnHeader lvcAtendente;
        private Panel pnTitulo;
        private ColumnHeader lvcTecnico;
        private Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private Label label1;
        private Panel panel2;
        private ColumnHeader lvcNCM;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private Panel pcGrid;
        private zFerramentas.zGrade dgvRelatAtendimentosItensConsumo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private ToolStripMenuItem mnuConcluir;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private ListView lvTotais;
        private ColumnHeader lvcTotaisDescricao;
        private ColumnHeader lvcTotaisValor;
        private ToolStripMenuItem mnuTotais;
        private Panel panel5;
        private CheckBox chkNotaDisp;
        private CheckBox chkNotaIndisp;
        private CheckBox chkNotaEmitida;
        private ColumnHeader lvcInfoAdicional;
        private ColumnHeader lvcIDMedida;
        private ColumnHeader lvcIcone;
        private ImageList imagemItens;
        private DevExpress.XtraTab.XtraTabPage tpDocFiscal;
        private Label lblTotalItens;
        private Label lblAcrescimos;
        private Label lblDescontos;
        private Label label17;
        private Label label21;
        private Label label22;
        private Label lblResponsavel;
        private Label lblChave;
        private Label label8;
        private Label label15;
        private Label lblTotalDoc;
        private Label lblTotalServ;
        private Label lblTotalProd;
        private Label label18;
        private Label label19;
        private Label label20;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Label lblDataCancelamento;
        private Label lblDataCadastro;
        private Label lblDataEmissao;
        private Label label9;
        private Label label10;
        private Label label11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Label lblTelefone;
        private Label lblEndereco;
        private Label lblDestinatario;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label lblSerie;
        private Label lblModelo;
        private Label lblNumero;
        private Label label5;
        private Label label4;
        private Label label3;
        private DataGridViewTextBoxColumn colIDAtendimento;
        private DataGridViewTextBoxColumn colAbertura;
        private DataGridViewTextBoxColumn colDataFatura;
        private DataGridViewTextBoxColumn colFechamento;
        private DataGridViewTextBoxColumn colDataCancelamento;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colidAtendimentoItem;
        private DataGridViewTextBoxColumn colidItem;
        private DataGridViewTextBoxColumn colReferencia;
        private DataGridViewTextBoxColumn colSKU;
        private DataGridViewTextBoxColumn colDescricao;
        private DataGridViewTextBoxColumn colQuantidade;
        private DataGridViewTextBoxColumn colDataBaixa;
        private DataGridViewTextBoxColumn xcolidDFiscal;
        private DataGridViewTextBoxColumn colNumero;
        private DataGridViewTextBoxColumn colSerie;
        private DataGridViewTextBoxColumn colEmissao;

        #region VARIÁVEIS
        private string campo_busca = "nome";
        private string tipo_Busca = typeof(String).ToString();   //Nome do Tipo de dados do campo de busca (string, decimal, int)

        private delegate void PreencheDataGrid(System.Data.DataTable dt);

        private BLL.BLLAtendimentos objA = new BLL.BLLAtendimentos();
        private BLL.BLLDocumentosFiscais objDF = new BLL.BLLDocumentosFiscais();

        int indice = -1;    //Índice da linha do grid que deve ser selecionada e reexibida na inicialização

        //Filtros
        string sqlFiltro = string.Empty;        //Busca Personalizada do Formulário
        int versaoCarga;
        string sqlFiltroTipo = string.Empty;    //Recebe o tipo de documento a ser trazido
        string sqlFiltroTipo2 = string.Empty;   //Recebe o tipo de documento a ser trazido
        string sqlFiltroStatus = string.Empty;  //Recebe a situação dos itens em relação à nota
        string sqlFiltroPeriodo = string.Empty; //Recebe o período (data de ate) de filtro
        string sqlFiltroAtendente = string.Empty;//Recebe filtro por atendente.
        string sqlMontaFiltro = string.Empty;    //Recebe filtro personalizado

        string sqlFiltroClasse = string.Empty;   //Recebe filtro por classe
        
        bool confGrid = false;

        long id_exec = 0;
        #endregion

        #region INICIALIZAÇÃO
        public ctrRelatAtendimentosItensConsumo()
        {
            InitializeComponent();
        }
        #endregion
        #region METODOS

        void ListarItensPorAtendimento(List<long> ids)
        {
            lvItens.Items.Clear();
            if (!(ids?.Any() ?? false)) return;
            List<Modelos.AtendimentosItens> lista = new List<Modelos.AtendimentosItens>();

            if (ids.Count > 1)
                lista = objA.RelacaoItensAtendimento(ids);
            else
                lista = objA.ListaAtendItens(ids.First());

            foreach (Modelos.AtendimentosItens itens in lista)
            {                
                var lvi = new ListViewItem();                
                lvi.ImageIndex = 2;

                if (ids.Count == 1)
                    if (itens.idDFiscal > 0)
                        lvi.ImageIndex = 1;
                    else
                        lvi.ImageIndex = 0;

                lvi.SubItems.Add(Auxiliar.Converter.toCodigo(itens.idItem.ToString(), 13));            //Código do Item
                lvi.SubItems.Add(Auxiliar.Converter.toCodigo(itens.NCM.ToString(), 8));                //NCM
                lvi.SubItems.Add(itens.Descricao);                                                      //Nome do Item
                lvi.SubItems.Add(itens.idMedida);                                                       //Sigla da Unidade de Medida
                lvi.SubItems.Add(itens.InfoAdicional);
                lvi.SubItems.Add(itens.Quantidade.ToString("N3"));                                      //Quantidade
                lvi.SubItems.Add(itens.ValorUnitario.ToString("N2"));                                   //Valor Unitário do item
                lvi.SubItems.Add(itens.DescontoTotal.ToString("N2"));                                   //Desconto total do item
                lvi.SubItems.Add(itens.AcrescimoTotal.ToString("N2"));                                  //Acréscimo total do item
                lvi.SubItems.Add(itens.Total.ToString("N2"));                                           //Total do item
                lvi.SubItems.Add(itens.Atendente?.Nome ?? string.Empty);                                //Atendente
                lvi.SubItems.Add(itens.NomesTecnicosVirgula);

                if (itens.Tipo == 9) lvi.ForeColor = Color.Blue;
                if (itens.Cancelado) lvi.ForeColor = Color.Red;

                lvItens.Items.Add(lvi);
            }
        }
        void ValidarOpcoes(bool ativar)
        {                        
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = mnuConcluir.Enabled = ativar;
                                    
            UserGeral.BotoesFormularios botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }
        
        #region MÉTODOS DA TABELA

        void preencheDataGrid(System.Data.DataTable dt)
        {
            this.dgvRelatAtendimentosItensConsumo.DataSource = dt;

            if (dt.Rows.Count == 1) lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registro encontrado."; else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            //Liberando o menu de gerenciamento de colunas
            mnuGerenciarColunas.Enabled = true;

            //Ativa as opções conforme a existência de registros
            ValidarOpcoes(this.dgvRelatAtendimentosItensConsumo.Rows.Count > 0);
                        
            this.Cursor = Cursors.Default;
            this.dgvRelatAtendimentosItensConsumo.Cursor = Cursors.Default;
            if (this.dgvRelatAtendimentosItensConsumo.Rows.Count > 0)
                if ((indice >= 0) && (indice < this.dgvRelatAtendimentosItensConsumo.Rows.Count))
                    this.dgvRelatAtendimentosItensConsumo.CurrentCell = this.dgvRelatAtendimentosItensConsumo.Rows[indice].Cells[this.dgvRelatAtendimentosItensConsumo.CurrentCell.ColumnIndex];
                else if (indice == -1)
                    this.dgvRelatAtendimentosItensConsumo.CurrentCell = this.dgvRelatAtendimentosItensConsumo.Rows[this.dgvRelatAtendimentosItensConsumo.Rows.Count - 1].Cells[this.dgvRelatAtendimentosItensConsumo.CurrentCell.ColumnIndex];

            if (!confGrid)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(this.dgvRelatAtendimentosItensConsumo, string.Empty);
                confGrid = true;
            }

            chkNotaIndisp.Enabled = chkNotaDisp.Enabled = chkNotaEmitida.Enabled = true;
            
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();
            if (tabTotais.Visible) CalcularTotais();
            indice = -1;            
            txtLocalizar.Focus();            
        }

        void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid preencher = new PreencheDataGrid(preencheDataGrid);
                var dt = objA.RelatItensConsumo(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) preencher(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        bool abrirTela(long id)
        {
            if (id_exec != id)
            {
                id_exec = id;
                foreach (Form c in Application.OpenForms)
                {
                    if ((c.Tag != null) && (Convert.ToInt64(c.Tag) == id))
                    {
                        c.WindowState = FormWindowState.Normal;
                        c.BringToFront();
                        return false;
                    }
                }
                return true;
            }
            return false;

        }

        void Imprimir()
        {            
            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML()
                { Dgv = this.dgvRelatAtendimentosItensConsumo, Titulo1 = lblTitulo.Text, Subtitulo = lblQtdRegistros.Text, 
                Empresa = Modelos.Util.EmitentePadrao.Dados, Totais = tabTotais.Visible ? lvTotais : null, LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo });           
        }

        void AjustarColunas()
        {
            foreach (DataGridViewColumn f in dgvRelatAtendimentosItensConsumo.Columns)
                dgvRelatAtendimentosItensConsumo.AutoResizeColumn(f.Index);
        }

        //Gerenciar Colunas
        void GerenColunas()
        {
            UserGeral.GerenciarColunas.ConfigurarColunas(this.dgvRelatAtendimentosItensConsumo, string.Empty);
        }

        void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel exHTML = new Auxiliar.DataGridViewToExcel();
                exHTML.ExportToExcel(this.dgvRelatAtendimentosItensConsumo);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        void ClickBotoes(object sender, EventArgs e)
        {
            string botao = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (botao)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuConcluir":
                    Concluir();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar"://Botão Voltar
                    Fechar();
                    break;
                default:
                    break;
            }
        }

        void Carregar()
        {
            sqlFiltro = string.Empty;

            //Listagem por Situação
            if (!string.IsNullOrEmpty(sqlFiltroStatus)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroStatus);

            //Listagem por Tipo
            if (!string.IsNullOrEmpty(sqlFiltroTipo)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroTipo);

            //Listagem por Tipo
            if (!string.IsNullOrEmpty(sqlFiltroTipo2)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroTipo2);

            //Listagem por Período
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            if (!string.IsNullOrEmpty(sqlFiltroClasse)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroClasse);
            if (!string.IsNullOrEmpty(sqlFiltroAtendente)) sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroAtendente);

                        
            //Nova Thread de Processamento
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            System.Threading.Thread T1 = new System.Threading.Thread(() => ThreadSecundaria(filtro, versao));

            //Atualizando visual
            this.Cursor = Cursors.WaitCursor;
            this.dgvRelatAtendimentosItensConsumo.Cursor = Cursors.WaitCursor;
            this.lblQtdRegistros.Text = "Aguarde...";
                        
            T1.Start();
        }

        #endregion
        #region MÉTODOS DO FORMULÁRIO
        private void ctrRelatAtendimentos_Load(object sender, EventArgs e)
        {
            DateTime hoje = BLL.BLLGeral.DataHoraServidor;

            cboFiltrarPor.SelectedIndex = 0;//Abertura;
            txtDataIni.Text = hoje.AddDays(Modelos.Util.Config.RelatDiasAtendimentos * -1).ToShortDateString();
            txtDataFim.Text = hoje.ToShortDateString();

            //Botões de Acesso
            UserGeral.BotoesFormularios botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
            botoes.AlterarEnabled();

            sqlFiltroPeriodo = string.Format("cast(Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"),
                                       txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }
        #endregion
        #region MÉTODOS GRID

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        //Formatar linhas e colunas do Data Grid
        private void dgvRelatOutrosDocumentos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this.dgvRelatAtendimentosItensConsumo.Rows[e.RowIndex].Cells["xcolidDFiscal"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Green;   //Indica que a nota já foi emitida
                }
                else if (this.dgvRelatAtendimentosItensConsumo.Rows[e.RowIndex].Cells["colDataBaixa"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;     //Ainda não foi baixado para nota
                }
                else if (this.dgvRelatAtendimentosItensConsumo.Rows[e.RowIndex].Cells["colDataBaixa"].Value != DBNull.Value &&
                    this.dgvRelatAtendimentosItensConsumo.Rows[e.RowIndex].Cells["xcolidDFiscal"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Black;   //Indica que está disponível para nota
                }
            }
            catch { }
        }

        //Guardando a Largura das colunas no banco de dados
        private void dgvRelatOutrosDocumentos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && (e.Column.Name.IndexOf("x") != 0))
            {
                BLL.BLLDataGridColumns salvaLargura = new BLL.BLLDataGridColumns();
                salvaLargura.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, this.dgvRelatAtendimentosItensConsumo.Name, e.Column.Name, e.Column.Width);
            }
        }

        //Salvando os dados da cluna clicada para poder realizar o filtrar localizar
        private void dgvRelatOutrosDocumentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = this.dgvRelatAtendimentosItensConsumo.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (this.dgvRelatAtendimentosItensConsumo.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = this.dgvRelatAtendimentosItensConsumo.Columns[e.ColumnIndex].ValueType.ToString();
        }

        //Filtrar dados na tabela onde a Tecla foi precionada
        void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatAtendimentosItensConsumo, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        //Filtrar lançamentos pelo texto digitado
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        //Filtrar dados por Condicionais, Garantias, Pedidos ou Todos
        void FiltrarPorTipo(string t)
        {
            switch (t)
            {
                case "CONDICIONAIS":                    
                    sqlFiltroTipo = "Tipo = 'CONDICIONAL'";
                    break;
                case "GARANTIAS":
                    sqlFiltroTipo = "Tipo = 'GARANTIA'";
                    break;
                case "ORÇAMENTOS":
                    sqlFiltroTipo = "Tipo = 'ORÇAMENTO'";
                    break;
                case "ORDEM DE SERVIÇOS":
                    sqlFiltroTipo = "Tipo = 'ORDEM DE SERVIÇO'";
                    break;
                case "PEDIDOS":
                    sqlFiltroTipo = "Tipo = 'PEDIDO'";
                    break;
                case "LOCAÇÕES":
                    sqlFiltroTipo = "Tipo = 'LOCAÇÃO'";
                    break;
                case "BONIFICAÇÕES":
                    sqlFiltroTipo = "Tipo = 'BONIFICAÇÃO'";
                    break;
                default:
                    sqlFiltroTipo = string.Empty;
                    break;
            }

            Carregar();
        }
        #endregion
        #region MÉTODOS DO MENU

        private void dgvRelatOutrosDocumentos_SelectionChanged(object sender, EventArgs e)
        {                                    
            if (this.dgvRelatAtendimentosItensConsumo.SelectedRows.Count > 0)
            {
                List<long> ids = new List<long>();            
                foreach (DataGridViewRow row in this.dgvRelatAtendimentosItensConsumo.SelectedRows)
                    ids.Add(Convert.ToInt64(row.Cells[this.colIDAtendimento.Name].Value));

                ListarItensPorAtendimento(ids);
            }

            
            //Mostrando Detalhes do Documento Fiscal
            if (this.dgvRelatAtendimentosItensConsumo.SelectedRows.Count == 1)
            {
                DataGridViewRow row = this.dgvRelatAtendimentosItensConsumo.SelectedRows[0];
                if (row.Cells["xcolidDFiscal"].Value != DBNull.Value)
                {
                    Modelos.DocumentosFiscais doc = objDF.Exibir(Convert.ToInt64(row.Cells["xcolidDFiscal"].Value), false, false);
                    lblNumero.Text = doc.Numero.ToString("000000000");
                    lblModelo.Text = doc.Modelo; ;
                    lblSerie.Text = doc.Serie;
                    lblDestinatario.Text = doc.Nome;
                    lblEndereco.Text = doc.Logradouro + ", " + doc.NumEndereco + " - " + doc.Bairro + " - " + doc.Cidade + "/" + doc.UF;
                    lblTelefone.Text = doc.Telefone;
                    lblDataEmissao.Text = doc.Emissao.ToString("G");
                    lblDataCadastro.Text = doc.Cadastro.ToString("G");
                    lblTotalProd.Text = doc.TotalProdutos.ToString("N2");
                    lblTotalServ.Text = doc.TotalServicos.ToString("N2");
                    lblTotalItens.Text = (doc.TotalProdutos + doc.TotalServicos).ToString("N2");
                    lblDescontos.Text = doc.TotalDesconto.ToString("N2");
                    lblAcrescimos.Text = (doc.TotalFrete + doc.TotalSeguro + doc.OutrasDespesas + doc.Acrescimo).ToString("N2");
                    lblTotalDoc.Text = doc.TotalNota.ToString("N2");
                    if (doc.DataCancelamento.HasValue)
                        lblDataCancelamento.Text = Convert.ToDateTime(doc.DataCancelamento).ToString("G");
                    else
                        lblDataCancelamento.Text = string.Empty;
                    lblChave.Text = doc.ChaveNFe;
                    lblChave.Tag = doc.Homolog;
                    lblResponsavel.Text = doc.idResponsavel.ToString() + " - " + doc.Responsavel;
                }
                else
                {
                    string vazio = lblResponsavel.Text = lblChave.Text = lblDataCancelamento.Text = lblDataEmissao.Text = lblDataCadastro.Text =
                    lblTotalProd.Text = lblTotalServ.Text = lblTotalItens.Text = lblDescontos.Text = lblAcrescimos.Text = lblTotalDoc.Text =
                    lblEndereco.Text = lblDestinatario.Text = lblSerie.Text = lblModelo.Text = lblNumero.Text = lblTelefone.Text = "...";
                }
            }

            UserGeral.BotoesFormularios botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        //Botão de Aplicar o Período de Filtro
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {                                    
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                //Caso alguma data esteja sem valor, adicionar valor da data de hoje;
                txtDataIni.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            }

            string campo = string.Empty;

            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0:     //Abertura
                    campo = "Abertura";
                    break;
                case 1:     //Cancelamento
                    campo = "DataCancelamento";
                    break;
                case 2:     //Fechamento
                    campo = "Fechamento";
                    break;
                case 3:     //Faturamento
                    campo = "DataFatura";
                    break;
                case 4:     //Data da baixa
                    campo = "DataBaixa";
                    break;
                case 5:     //Emissão Nota
                    campo = "Emissao";
                    break;
                default:
                    campo = "Abertura";
                    break;
            }

            sqlFiltroPeriodo = string.Format("cast({0} as date) between '{1}' and '{2}'", campo, txtDataIni.Valor.ToString("yyyyMMdd"),
                                       txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
            gpPeriodo.Visible = false;
        }

        void Periodo()
        {
            if (!gpPeriodo.Visible && !UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)                
                this.cboFiltrarPor.Focus();            
        }

        //Mostrar e/ou esconder painel de periodo
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void dgvRelatOutrosDocumentos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (this.dgvRelatAtendimentosItensConsumo.Rows.Count <= 0)
                lvItens.Items.Clear();
        }
        #endregion
        #region MÉTODOS DO FILTRO AVANÇADO

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro montaFiltroForm;
            if (filtro == null)
                montaFiltroForm = new MontaFiltro.frmMontaFiltro(this.dgvRelatAtendimentosItensConsumo, "RELAÇÃO DE ATENDIMENTOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                montaFiltroForm = new MontaFiltro.frmMontaFiltro(this.dgvRelatAtendimentosItensConsumo, "RELAÇÃO DE ATENDIMENTOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            montaFiltroForm.ShowInTaskbar = false;
            montaFiltroForm.ShowDialog();

            if (montaFiltroForm.Cancelou)
                return;

            if (string.IsNullOrEmpty(montaFiltroForm.Query))
                filtro = null;

            sqlMontaFiltro = montaFiltroForm.Query;
            filtro = montaFiltroForm.Filtro;

            Carregar();
        }
        #endregion

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal quantidade = 0;
            foreach (DataGridViewRow dr in dgvRelatAtendimentosItensConsumo.Rows)
                quantidade += Convert.ToDecimal(dr.Cells[colQuantidade.Name].Value);
            ListViewItem lvi = new ListViewItem();
            lvi.Text = "Quantidade total:";
            lvi.SubItems.Add(quantidade.ToString("N4"));
            lvTotais.Items.Add(lvi);
        }

        void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!UserGeral.Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        private void Status_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkNotaIndisp.Enabled = chkNotaEmitida.Enabled = chkNotaDisp.Enabled = false;
                sqlFiltroStatus = string.Empty;
                string emitida = "(idDFiscal is not null)";
                string indisp = "(DataBaixa is null)";
                string disp = "(DataBaixa is not null and idDFiscal is null)";

                if (chkNotaDisp.Checked)
                {
                    sqlFiltroStatus = disp + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                }
                if (chkNotaIndisp.Checked)
                {
                    sqlFiltroStatus = indisp + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                }
                if (chkNotaEmitida.Checked)
                {
                    sqlFiltroStatus = emitida + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                }
                if (!string.IsNullOrEmpty(sqlFiltroStatus)) sqlFiltroStatus = string.Format("({0})", sqlFiltroStatus);

                Carregar();
            }
            catch (Exception ex)
            {
                chkNotaIndisp.Enabled = chkNotaEmitida.Enabled = chkNotaDisp.Enabled = true;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            Concluir();
        }

        void Concluir()
        {
            bool desativado = false;
            bool emitido = false;
            List<Modelos.AtendimentosItensConsumo> itens = new List<Modelos.AtendimentosItensConsumo>();

            foreach (DataGridViewRow c in dgvRelatAtendimentosItensConsumo.SelectedRows)
            {
                if (c.Cells[colDataBaixa.Name].Value == DBNull.Value)
                {
                    desativado = true;
                    break;
                }
                if (c.Cells[xcolidDFiscal.Name].Value != DBNull.Value)
                {
                    emitido = true;
                    break;
                }

                Modelos.AtendimentosItensConsumo item = new Modelos.AtendimentosItensConsumo()
                {
                    idAtendimento = Convert.ToInt64(c.Cells[colIDAtendimento.Name].Value),
                    idAtendimentoItem = Convert.ToInt32(c.Cells[colidAtendimentoItem.Name].Value),
                    idItem = Convert.ToInt64(c.Cells[colidItem.Name].Value),
                    Quantidade = Convert.ToDecimal(c.Cells[colQuantidade.Name].Value)
                };
                itens.Add(item);
            }

            if (desativado)
                MessageBox.Show("Um ou mais itens selecionados ainda não foram baixados.\n" +
                    "\nPara emitir nota de itens utilizados em serviços, é necessário realizar a baixa do atendimento (Concluir)." +
                    "\n\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (emitido)
                MessageBox.Show("Um ou mais itens selecionados já pertencem à uma nota fiscal de consumo emitida." +
                    "\n\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (itens != null && itens.Count > 0)
            {
                frmNFe frmNFe = new frmNFe(objDF.ItensConsumoToDFiscal(itens), "CONSUMO INTERNO");
                frmNFe.ShowInTaskbar = false;
                frmNFe.ShowDialog();

                if (frmNFe.IdDFiscal > 0)
                    Carregar();
            }
        }               
        #endregion        
    }
}
