namespace GENOMA.UserInterface
{
    partial class frmRequisicao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequisicao));
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabDados = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.dgvItens = new zFerramentas.zGrade();
            this.colidRequisicaoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPedidoCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPedidoCompraItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolQtdPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoMedioUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoNFUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoBCUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoNF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidRequisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDivisorCustos = new DevExpress.XtraEditors.LabelControl();
            this.pnTotaisCustos = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTotalCusto = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalCustoMedio = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalCustoNF = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalCustoBC = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gpOutrasInfo = new DevExpress.XtraEditors.GroupControl();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPrevEntrega = new zFerramentas.zCaixaDatas();
            this.label7 = new System.Windows.Forms.Label();
            this.cboFornecedor = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCentro = new zFerramentas.zCaixaCombo();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.pnLancaItens = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInfAdic = new zFerramentas.zCaixaTexto();
            this.btLocalizarItem = new zFerramentas.zBotao();
            this.btAdicionar = new zFerramentas.zBotao();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cboDescricao = new zFerramentas.zCaixaCombo();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblQtdItens = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.lblQtdTotal = new System.Windows.Forms.Label();
            this.btItemExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btItemAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btItemNovo = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btReqJaltevia = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnTipoAtendimento = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pnAtend = new zFerramentas.zPainel();
            this.lblAtend2 = new System.Windows.Forms.Label();
            this.lblAtend1 = new System.Windows.Forms.Label();
            this.pnNumero = new zFerramentas.zPainel();
            this.lblNumero2 = new System.Windows.Forms.Label();
            this.lblNumero1 = new System.Windows.Forms.Label();
            this.pnStatus = new zFerramentas.zPainel();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.pnAbertura = new System.Windows.Forms.Panel();
            this.lblAbertura2 = new System.Windows.Forms.Label();
            this.lblAbertura1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblProgressoTitulo = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblInfoProgresso = new System.Windows.Forms.Label();
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).BeginInit();
            this.tabDados.SuspendLayout();
            this.tpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnTotaisCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpOutrasInfo)).BeginInit();
            this.gpOutrasInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            this.pnLancaItens.SuspendLayout();
            this.pnBotoesItens.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnTipoAtendimento.SuspendLayout();
            this.pnAtend.SuspendLayout();
            this.pnNumero.SuspendLayout();
            this.pnStatus.SuspendLayout();
            this.pnAbertura.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).BeginInit();
            this.gpProgresso.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrincipal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabDados);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(984, 649);
            this.pnPrincipal.TabIndex = 6;
            // 
            // tabDados
            // 
            this.tabDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDados.Location = new System.Drawing.Point(5, 5);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.Size = new System.Drawing.Size(977, 600);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.dgvItens);
            this.tpItens.Controls.Add(this.lblDivisorCustos);
            this.tpItens.Controls.Add(this.pnTotaisCustos);
            this.tpItens.Controls.Add(this.labelControl8);
            this.tpItens.Controls.Add(this.gpOutrasInfo);
            this.tpItens.Controls.Add(this.labelControl5);
            this.tpItens.Controls.Add(this.gpObservacoes);
            this.tpItens.Controls.Add(this.pnLancaItens);
            this.tpItens.Controls.Add(this.pnBotoesItens);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(971, 574);
            this.tpItens.Text = "Itens inseridos na Requisição";
            // 
            // dgvItens
            // 
            this.toolTip.SetAllowHtmlText(this.dgvItens, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidRequisicaoItem,
            this.colIdItem,
            this.colDescricao,
            this.colReferencia,
            this.colInfAdic,
            this.colQuantidade,
            this.colQtdEstoque,
            this.colidPedidoCompra,
            this.colidPedidoCompraItem,
            this.xcolQtdPed,
            this.xcolCustoUnit,
            this.xcolCustoMedioUnit,
            this.xcolCustoNFUnit,
            this.xcolCustoBCUnit,
            this.xcolCusto,
            this.xcolCustoMedio,
            this.xcolCustoNF,
            this.xcolCustoBC,
            this.colidRequisicao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItens.Location = new System.Drawing.Point(2, 58);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(967, 249);
            this.dgvItens.TabIndex = 5;
            this.dgvItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItens_CellFormatting);
            this.dgvItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItens_RowsAdded);
            this.dgvItens.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItens_RowsRemoved);
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            // 
            // colidRequisicaoItem
            // 
            this.colidRequisicaoItem.DataPropertyName = "idRequisicaoItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidRequisicaoItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidRequisicaoItem.Frozen = true;
            this.colidRequisicaoItem.HeaderText = "Nº";
            this.colidRequisicaoItem.Name = "colidRequisicaoItem";
            this.colidRequisicaoItem.ReadOnly = true;
            this.colidRequisicaoItem.Width = 44;
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "idItem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle6;
            this.colIdItem.Frozen = true;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.Frozen = true;
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.Frozen = true;
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 84;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informações adicionais";
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            this.colInfAdic.Width = 129;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade Requerida";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 128;
            // 
            // colQtdEstoque
            // 
            this.colQtdEstoque.DataPropertyName = "quantEstoque";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.colQtdEstoque.DefaultCellStyle = dataGridViewCellStyle8;
            this.colQtdEstoque.HeaderText = "Quantidade Estoque";
            this.colQtdEstoque.Name = "colQtdEstoque";
            this.colQtdEstoque.ReadOnly = true;
            this.colQtdEstoque.Width = 119;
            // 
            // colidPedidoCompra
            // 
            this.colidPedidoCompra.DataPropertyName = "idPedidoCompra";
            this.colidPedidoCompra.HeaderText = "idPedidoCompra";
            this.colidPedidoCompra.Name = "colidPedidoCompra";
            this.colidPedidoCompra.ReadOnly = true;
            this.colidPedidoCompra.Visible = false;
            this.colidPedidoCompra.Width = 109;
            // 
            // colidPedidoCompraItem
            // 
            this.colidPedidoCompraItem.DataPropertyName = "idPedidoCompraItem";
            this.colidPedidoCompraItem.HeaderText = "idPedidoCompraItem";
            this.colidPedidoCompraItem.Name = "colidPedidoCompraItem";
            this.colidPedidoCompraItem.ReadOnly = true;
            this.colidPedidoCompraItem.Visible = false;
            this.colidPedidoCompraItem.Width = 131;
            // 
            // xcolQtdPed
            // 
            this.xcolQtdPed.DataPropertyName = "QtdPed";
            this.xcolQtdPed.HeaderText = "QtdPed";
            this.xcolQtdPed.Name = "xcolQtdPed";
            this.xcolQtdPed.ReadOnly = true;
            this.xcolQtdPed.Visible = false;
            this.xcolQtdPed.Width = 68;
            // 
            // xcolCustoUnit
            // 
            this.xcolCustoUnit.DataPropertyName = "CustoUnit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.xcolCustoUnit.DefaultCellStyle = dataGridViewCellStyle9;
            this.xcolCustoUnit.HeaderText = "Custo unitário";
            this.xcolCustoUnit.Name = "xcolCustoUnit";
            this.xcolCustoUnit.ReadOnly = true;
            this.xcolCustoUnit.Visible = false;
            this.xcolCustoUnit.Width = 91;
            // 
            // xcolCustoMedioUnit
            // 
            this.xcolCustoMedioUnit.DataPropertyName = "CustoMedioUnit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.xcolCustoMedioUnit.DefaultCellStyle = dataGridViewCellStyle10;
            this.xcolCustoMedioUnit.HeaderText = "Custo médio unitário";
            this.xcolCustoMedioUnit.Name = "xcolCustoMedioUnit";
            this.xcolCustoMedioUnit.ReadOnly = true;
            this.xcolCustoMedioUnit.Visible = false;
            this.xcolCustoMedioUnit.Width = 119;
            // 
            // xcolCustoNFUnit
            // 
            this.xcolCustoNFUnit.DataPropertyName = "CustoNFUnit";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.xcolCustoNFUnit.DefaultCellStyle = dataGridViewCellStyle11;
            this.xcolCustoNFUnit.HeaderText = "Custo Jaltevia (NF) unitário";
            this.xcolCustoNFUnit.Name = "xcolCustoNFUnit";
            this.xcolCustoNFUnit.ReadOnly = true;
            this.xcolCustoNFUnit.Visible = false;
            this.xcolCustoNFUnit.Width = 105;
            // 
            // xcolCustoBCUnit
            // 
            this.xcolCustoBCUnit.DataPropertyName = "CustoBCUnit";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.xcolCustoBCUnit.DefaultCellStyle = dataGridViewCellStyle12;
            this.xcolCustoBCUnit.HeaderText = "Custo Jaltevia (Base 100) unitário";
            this.xcolCustoBCUnit.Name = "xcolCustoBCUnit";
            this.xcolCustoBCUnit.ReadOnly = true;
            this.xcolCustoBCUnit.Visible = false;
            this.xcolCustoBCUnit.Width = 132;
            // 
            // xcolCusto
            // 
            this.xcolCusto.DataPropertyName = "Custo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.xcolCusto.DefaultCellStyle = dataGridViewCellStyle13;
            this.xcolCusto.HeaderText = "Custo total";
            this.xcolCusto.Name = "xcolCusto";
            this.xcolCusto.ReadOnly = true;
            this.xcolCusto.Visible = false;
            this.xcolCusto.Width = 78;
            // 
            // xcolCustoMedio
            // 
            this.xcolCustoMedio.DataPropertyName = "CustoMedio";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.xcolCustoMedio.DefaultCellStyle = dataGridViewCellStyle14;
            this.xcolCustoMedio.HeaderText = "Custo médio total";
            this.xcolCustoMedio.Name = "xcolCustoMedio";
            this.xcolCustoMedio.ReadOnly = true;
            this.xcolCustoMedio.Visible = false;
            this.xcolCustoMedio.Width = 87;
            // 
            // xcolCustoNF
            // 
            this.xcolCustoNF.DataPropertyName = "CustoNF";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.xcolCustoNF.DefaultCellStyle = dataGridViewCellStyle15;
            this.xcolCustoNF.HeaderText = "Custo Jaltevia (NF) total";
            this.xcolCustoNF.Name = "xcolCustoNF";
            this.xcolCustoNF.ReadOnly = true;
            this.xcolCustoNF.Visible = false;
            this.xcolCustoNF.Width = 105;
            // 
            // xcolCustoBC
            // 
            this.xcolCustoBC.DataPropertyName = "CustoBC";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.xcolCustoBC.DefaultCellStyle = dataGridViewCellStyle16;
            this.xcolCustoBC.HeaderText = "Custo Jaltevia (Base 100) total";
            this.xcolCustoBC.Name = "xcolCustoBC";
            this.xcolCustoBC.ReadOnly = true;
            this.xcolCustoBC.Visible = false;
            this.xcolCustoBC.Width = 110;
            // 
            // colidRequisicao
            // 
            this.colidRequisicao.DataPropertyName = "idRequisicao";
            this.colidRequisicao.HeaderText = "idRequisicao";
            this.colidRequisicao.Name = "colidRequisicao";
            this.colidRequisicao.ReadOnly = true;
            this.colidRequisicao.Visible = false;
            this.colidRequisicao.Width = 91;
            // 
            // lblDivisorCustos
            // 
            this.lblDivisorCustos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorCustos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDivisorCustos.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblDivisorCustos.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblDivisorCustos.LineVisible = true;
            this.lblDivisorCustos.Location = new System.Drawing.Point(2, 307);
            this.lblDivisorCustos.Name = "lblDivisorCustos";
            this.lblDivisorCustos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDivisorCustos.Size = new System.Drawing.Size(967, 5);
            this.lblDivisorCustos.TabIndex = 639;
            this.lblDivisorCustos.Visible = false;
            // 
            // pnTotaisCustos
            // 
            this.toolTip.SetAllowHtmlText(this.pnTotaisCustos, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTotaisCustos.Controls.Add(this.label11);
            this.pnTotaisCustos.Controls.Add(this.lblTotalCusto);
            this.pnTotaisCustos.Controls.Add(this.labelControl3);
            this.pnTotaisCustos.Controls.Add(this.label9);
            this.pnTotaisCustos.Controls.Add(this.lblTotalCustoMedio);
            this.pnTotaisCustos.Controls.Add(this.labelControl2);
            this.pnTotaisCustos.Controls.Add(this.label2);
            this.pnTotaisCustos.Controls.Add(this.lblTotalCustoNF);
            this.pnTotaisCustos.Controls.Add(this.labelControl1);
            this.pnTotaisCustos.Controls.Add(this.label6);
            this.pnTotaisCustos.Controls.Add(this.lblTotalCustoBC);
            this.pnTotaisCustos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnTotaisCustos.Location = new System.Drawing.Point(2, 312);
            this.pnTotaisCustos.Name = "pnTotaisCustos";
            this.pnTotaisCustos.Padding = new System.Windows.Forms.Padding(4);
            this.pnTotaisCustos.Size = new System.Drawing.Size(967, 31);
            this.pnTotaisCustos.TabIndex = 638;
            this.pnTotaisCustos.Visible = false;
            // 
            // label11
            // 
            this.toolTip.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(338, 4);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label11.Size = new System.Drawing.Size(147, 23);
            this.label11.TabIndex = 676;
            this.label11.Text = "Custo da última aquisição:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCusto
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalCusto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalCusto.AutoSize = true;
            this.lblTotalCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCusto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCusto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCusto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalCusto.Location = new System.Drawing.Point(485, 4);
            this.lblTotalCusto.Name = "lblTotalCusto";
            this.lblTotalCusto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCusto.Size = new System.Drawing.Size(31, 23);
            this.lblTotalCusto.TabIndex = 677;
            this.lblTotalCusto.Text = "0,00";
            this.lblTotalCusto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(516, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 23);
            this.labelControl3.TabIndex = 675;
            // 
            // label9
            // 
            this.toolTip.SetAllowHtmlText(this.label9, DevExpress.Utils.DefaultBoolean.Default);
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(532, 4);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label9.Size = new System.Drawing.Size(78, 23);
            this.label9.TabIndex = 673;
            this.label9.Text = "Custo médio:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCustoMedio
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalCustoMedio, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalCustoMedio.AutoSize = true;
            this.lblTotalCustoMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCustoMedio.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCustoMedio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCustoMedio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalCustoMedio.Location = new System.Drawing.Point(610, 4);
            this.lblTotalCustoMedio.Name = "lblTotalCustoMedio";
            this.lblTotalCustoMedio.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCustoMedio.Size = new System.Drawing.Size(31, 23);
            this.lblTotalCustoMedio.TabIndex = 674;
            this.lblTotalCustoMedio.Text = "0,00";
            this.lblTotalCustoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(641, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 672;
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(657, 4);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label2.Size = new System.Drawing.Size(99, 23);
            this.label2.TabIndex = 670;
            this.label2.Text = "Custo Jaltevia (NF):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCustoNF
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalCustoNF, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalCustoNF.AutoSize = true;
            this.lblTotalCustoNF.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCustoNF.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCustoNF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCustoNF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalCustoNF.Location = new System.Drawing.Point(756, 4);
            this.lblTotalCustoNF.Name = "lblTotalCustoNF";
            this.lblTotalCustoNF.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCustoNF.Size = new System.Drawing.Size(31, 23);
            this.lblTotalCustoNF.TabIndex = 671;
            this.lblTotalCustoNF.Text = "0,00";
            this.lblTotalCustoNF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(787, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 23);
            this.labelControl1.TabIndex = 669;
            // 
            // label6
            // 
            this.toolTip.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(803, 4);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label6.Size = new System.Drawing.Size(129, 23);
            this.label6.TabIndex = 667;
            this.label6.Text = "Custo Jaltevia (Base 100):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCustoBC
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalCustoBC, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalCustoBC.AutoSize = true;
            this.lblTotalCustoBC.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCustoBC.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCustoBC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCustoBC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalCustoBC.Location = new System.Drawing.Point(932, 4);
            this.lblTotalCustoBC.Name = "lblTotalCustoBC";
            this.lblTotalCustoBC.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCustoBC.Size = new System.Drawing.Size(31, 23);
            this.lblTotalCustoBC.TabIndex = 668;
            this.lblTotalCustoBC.Text = "0,00";
            this.lblTotalCustoBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(2, 343);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl8.Size = new System.Drawing.Size(967, 5);
            this.labelControl8.TabIndex = 636;
            // 
            // gpOutrasInfo
            // 
            this.toolTip.SetAllowHtmlText(this.gpOutrasInfo, DevExpress.Utils.DefaultBoolean.Default);
            this.gpOutrasInfo.Controls.Add(this.label10);
            this.gpOutrasInfo.Controls.Add(this.txtPrevEntrega);
            this.gpOutrasInfo.Controls.Add(this.label7);
            this.gpOutrasInfo.Controls.Add(this.cboFornecedor);
            this.gpOutrasInfo.Controls.Add(this.label3);
            this.gpOutrasInfo.Controls.Add(this.cboCentro);
            this.gpOutrasInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpOutrasInfo.Location = new System.Drawing.Point(2, 348);
            this.gpOutrasInfo.Name = "gpOutrasInfo";
            this.gpOutrasInfo.Padding = new System.Windows.Forms.Padding(16);
            this.gpOutrasInfo.Size = new System.Drawing.Size(967, 94);
            this.gpOutrasInfo.TabIndex = 638;
            this.gpOutrasInfo.Text = "Outras Informações:";
            // 
            // label10
            // 
            this.toolTip.SetAllowHtmlText(this.label10, DevExpress.Utils.DefaultBoolean.Default);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(873, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 616;
            this.label10.Text = "Prev.Entrega:";
            // 
            // txtPrevEntrega
            // 
            this.txtPrevEntrega.AceitarEditar = true;
            this.txtPrevEntrega.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPrevEntrega, DevExpress.Utils.DefaultBoolean.Default);
            this.txtPrevEntrega.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrevEntrega.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPrevEntrega.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPrevEntrega.EnterToTab = true;
            this.txtPrevEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevEntrega.Location = new System.Drawing.Point(873, 52);
            this.txtPrevEntrega.MaxLength = 10;
            this.txtPrevEntrega.Name = "txtPrevEntrega";
            this.txtPrevEntrega.Size = new System.Drawing.Size(73, 21);
            this.txtPrevEntrega.TabIndex = 613;
            this.txtPrevEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrevEntrega.Valor = new System.DateTime(((long)(0)));
            this.txtPrevEntrega.ValorNullable = null;
            // 
            // label7
            // 
            this.toolTip.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(447, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 614;
            this.label7.Text = "Fornecedor:";
            // 
            // cboFornecedor
            // 
            this.cboFornecedor.AceitarIndiceZero = true;
            this.cboFornecedor.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboFornecedor, DevExpress.Utils.DefaultBoolean.Default);
            this.cboFornecedor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFornecedor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFornecedor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFornecedor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFornecedor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFornecedor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboFornecedor.EnterToTab = true;
            this.cboFornecedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFornecedor.FormattingEnabled = true;
            this.cboFornecedor.Location = new System.Drawing.Point(447, 52);
            this.cboFornecedor.Name = "cboFornecedor";
            this.cboFornecedor.Size = new System.Drawing.Size(420, 21);
            this.cboFornecedor.TabIndex = 612;
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 612;
            this.label3.Text = "Centro de Custo:";
            // 
            // cboCentro
            // 
            this.cboCentro.AceitarIndiceZero = true;
            this.cboCentro.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboCentro, DevExpress.Utils.DefaultBoolean.Default);
            this.cboCentro.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCentro.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCentro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCentro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCentro.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCentro.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCentro.EnterToTab = true;
            this.cboCentro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentro.FormattingEnabled = true;
            this.cboCentro.Location = new System.Drawing.Point(21, 52);
            this.cboCentro.Name = "cboCentro";
            this.cboCentro.Size = new System.Drawing.Size(420, 21);
            this.cboCentro.TabIndex = 611;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(2, 442);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl5.Size = new System.Drawing.Size(967, 5);
            this.labelControl5.TabIndex = 640;
            // 
            // gpObservacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpObservacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpObservacoes.Controls.Add(this.txtObs);
            this.gpObservacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpObservacoes.Location = new System.Drawing.Point(2, 447);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(967, 94);
            this.gpObservacoes.TabIndex = 637;
            this.gpObservacoes.Text = "Observações:";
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
            this.txtObs.Size = new System.Drawing.Size(963, 70);
            this.txtObs.TabIndex = 3;
            // 
            // pnLancaItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItens.Controls.Add(this.label1);
            this.pnLancaItens.Controls.Add(this.txtInfAdic);
            this.pnLancaItens.Controls.Add(this.btLocalizarItem);
            this.pnLancaItens.Controls.Add(this.btAdicionar);
            this.pnLancaItens.Controls.Add(this.lblQuantidade);
            this.pnLancaItens.Controls.Add(this.txtQuantidade);
            this.pnLancaItens.Controls.Add(this.lblDescricao);
            this.pnLancaItens.Controls.Add(this.cboDescricao);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLancaItens.Location = new System.Drawing.Point(2, 2);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(967, 56);
            this.pnLancaItens.TabIndex = 5;
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 625;
            this.label1.Text = "Informações adicionais:";
            // 
            // txtInfAdic
            // 
            this.txtInfAdic.AceitarEditar = true;
            this.txtInfAdic.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfAdic, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfAdic.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfAdic.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfAdic.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfAdic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInfAdic.DisableCaret = false;
            this.txtInfAdic.DisableSelection = false;
            this.txtInfAdic.EnterToTab = true;
            this.txtInfAdic.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfAdic.Location = new System.Drawing.Point(400, 27);
            this.txtInfAdic.MaxLength = 500;
            this.txtInfAdic.Name = "txtInfAdic";
            this.txtInfAdic.Size = new System.Drawing.Size(464, 21);
            this.txtInfAdic.TabIndex = 6;
            // 
            // btLocalizarItem
            // 
            this.toolTip.SetAllowHtmlText(this.btLocalizarItem, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocalizarItem.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarItem.FlatAppearance.BorderSize = 0;
            this.btLocalizarItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarItem.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarItem.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarItem.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btLocalizarItem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarItem.Location = new System.Drawing.Point(373, 27);
            this.btLocalizarItem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarItem.Name = "btLocalizarItem";
            this.btLocalizarItem.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Buscar Item...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para buscar itens com mais detalhes.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Tecla de atalho: F4";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btLocalizarItem, superToolTip1);
            this.btLocalizarItem.TabIndex = 623;
            this.btLocalizarItem.UseVisualStyleBackColor = false;
            this.btLocalizarItem.Click += new System.EventHandler(this.btLocalizarItem_Click);
            // 
            // btAdicionar
            // 
            this.toolTip.SetAllowHtmlText(this.btAdicionar, DevExpress.Utils.DefaultBoolean.Default);
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(938, 27);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem3.Text = "Aplicar...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip2);
            this.btAdicionar.TabIndex = 8;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // lblQuantidade
            // 
            this.toolTip.SetAllowHtmlText(this.lblQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(870, 11);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(65, 13);
            this.lblQuantidade.TabIndex = 614;
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(870, 27);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(65, 21);
            this.txtQuantidade.TabIndex = 7;
            this.txtQuantidade.Text = "0,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            // 
            // lblDescricao
            // 
            this.toolTip.SetAllowHtmlText(this.lblDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(8, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 610;
            this.lblDescricao.Text = "Descrição:";
            // 
            // cboDescricao
            // 
            this.cboDescricao.AceitarIndiceZero = true;
            this.cboDescricao.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.cboDescricao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDescricao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDescricao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboDescricao.EnterToTab = true;
            this.cboDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDescricao.FormattingEnabled = true;
            this.cboDescricao.Location = new System.Drawing.Point(8, 27);
            this.cboDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDescricao.Name = "cboDescricao";
            this.cboDescricao.Size = new System.Drawing.Size(365, 21);
            this.cboDescricao.TabIndex = 5;
            this.cboDescricao.Leave += new System.EventHandler(this.cboDescricao_Leave);
            // 
            // pnBotoesItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnBotoesItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnBotoesItens.Controls.Add(this.label8);
            this.pnBotoesItens.Controls.Add(this.lblQtdItens);
            this.pnBotoesItens.Controls.Add(this.labelControl4);
            this.pnBotoesItens.Controls.Add(this.label5);
            this.pnBotoesItens.Controls.Add(this.lblQtdTotal);
            this.pnBotoesItens.Controls.Add(this.btItemExcluir);
            this.pnBotoesItens.Controls.Add(this.btItemAlterar);
            this.pnBotoesItens.Controls.Add(this.btItemNovo);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(2, 541);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(967, 31);
            this.pnBotoesItens.TabIndex = 635;
            // 
            // label8
            // 
            this.toolTip.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(680, 4);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label8.Size = new System.Drawing.Size(116, 23);
            this.label8.TabIndex = 670;
            this.label8.Text = "Quantidade de itens:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdItens
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdItens, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdItens.Location = new System.Drawing.Point(796, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Size = new System.Drawing.Size(14, 23);
            this.lblQtdItens.TabIndex = 671;
            this.lblQtdItens.Text = "0";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(810, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 669;
            // 
            // label5
            // 
            this.toolTip.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(826, 4);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label5.Size = new System.Drawing.Size(99, 23);
            this.label5.TabIndex = 667;
            this.label5.Text = "Quantidade total:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblQtdTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQtdTotal.AutoSize = true;
            this.lblQtdTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdTotal.Location = new System.Drawing.Point(925, 4);
            this.lblQtdTotal.Name = "lblQtdTotal";
            this.lblQtdTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdTotal.Size = new System.Drawing.Size(38, 23);
            this.lblQtdTotal.TabIndex = 668;
            this.lblQtdTotal.Text = "0,000";
            this.lblQtdTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btItemExcluir
            // 
            this.btItemExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btItemExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btItemExcluir.Location = new System.Drawing.Point(144, 4);
            this.btItemExcluir.Name = "btItemExcluir";
            this.btItemExcluir.Size = new System.Drawing.Size(64, 23);
            this.btItemExcluir.TabIndex = 2;
            this.btItemExcluir.Text = "&Excluir";
            this.btItemExcluir.Click += new System.EventHandler(this.btItemExcluir_Click);
            // 
            // btItemAlterar
            // 
            this.btItemAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btItemAlterar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btItemAlterar.Location = new System.Drawing.Point(74, 4);
            this.btItemAlterar.Name = "btItemAlterar";
            this.btItemAlterar.Size = new System.Drawing.Size(64, 23);
            this.btItemAlterar.TabIndex = 1;
            this.btItemAlterar.Text = "&Alterar";
            this.btItemAlterar.Click += new System.EventHandler(this.btItemAlterar_Click);
            // 
            // btItemNovo
            // 
            this.btItemNovo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btItemNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btItemNovo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btItemNovo.Location = new System.Drawing.Point(4, 4);
            this.btItemNovo.Name = "btItemNovo";
            this.btItemNovo.Size = new System.Drawing.Size(64, 23);
            this.btItemNovo.TabIndex = 0;
            this.btItemNovo.Text = "&Novo";
            this.btItemNovo.Click += new System.EventHandler(this.btItemNovo_Click);
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btReqJaltevia);
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btImprimir);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btExcluir);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 605);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(977, 42);
            this.panel2.TabIndex = 604;
            // 
            // btReqJaltevia
            // 
            this.btReqJaltevia.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.btReqJaltevia.Location = new System.Drawing.Point(7, 9);
            this.btReqJaltevia.Name = "btReqJaltevia";
            this.btReqJaltevia.Size = new System.Drawing.Size(134, 23);
            this.btReqJaltevia.TabIndex = 605;
            this.btReqJaltevia.Text = "&Requisição Jaltevia";
            this.btReqJaltevia.Visible = false;
            this.btReqJaltevia.Click += new System.EventHandler(this.btReqJaltevia_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(892, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Location = new System.Drawing.Point(730, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 602;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(568, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(649, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(811, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.pnTipoAtendimento);
            this.pnCabecalho.Controls.Add(this.pnAtend);
            this.pnCabecalho.Controls.Add(this.pnNumero);
            this.pnCabecalho.Controls.Add(this.pnStatus);
            this.pnCabecalho.Controls.Add(this.pnAbertura);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(984, 42);
            this.pnCabecalho.TabIndex = 12;
            // 
            // pnTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.pnTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTipoAtendimento.BackColor = System.Drawing.Color.White;
            this.pnTipoAtendimento.Controls.Add(this.label4);
            this.pnTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTipoAtendimento.Location = new System.Drawing.Point(0, 1);
            this.pnTipoAtendimento.Name = "pnTipoAtendimento";
            this.pnTipoAtendimento.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnTipoAtendimento.Size = new System.Drawing.Size(454, 40);
            this.pnTipoAtendimento.TabIndex = 8;
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(451, 34);
            this.label4.TabIndex = 6;
            this.label4.Text = "Requisição";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnAtend
            // 
            this.toolTip.SetAllowHtmlText(this.pnAtend, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAtend.BackColor = System.Drawing.Color.White;
            this.pnAtend.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnAtend.Controls.Add(this.lblAtend2);
            this.pnAtend.Controls.Add(this.lblAtend1);
            this.pnAtend.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtend.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnAtend.Location = new System.Drawing.Point(454, 1);
            this.pnAtend.Name = "pnAtend";
            this.pnAtend.Size = new System.Drawing.Size(100, 40);
            this.pnAtend.TabIndex = 9;
            this.pnAtend.TextPanel = null;
            // 
            // lblAtend2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtend2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtend2.BackColor = System.Drawing.Color.Transparent;
            this.lblAtend2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtend2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtend2.Location = new System.Drawing.Point(0, 21);
            this.lblAtend2.Name = "lblAtend2";
            this.lblAtend2.Size = new System.Drawing.Size(100, 19);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            toolTipTitleItem4.Text = "Selecionar Atendimento";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para selecionar um atendimento\r\nao qual esta requisição será vinculada.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.lblAtend2, superToolTip3);
            this.lblAtend2.TabIndex = 1;
            this.lblAtend2.Text = "...";
            this.lblAtend2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAtend2.Click += new System.EventHandler(this.lblAtend2_Click);
            // 
            // lblAtend1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtend1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtend1.BackColor = System.Drawing.Color.Transparent;
            this.lblAtend1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtend1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtend1.Location = new System.Drawing.Point(0, 0);
            this.lblAtend1.Name = "lblAtend1";
            this.lblAtend1.Size = new System.Drawing.Size(100, 21);
            this.lblAtend1.TabIndex = 0;
            this.lblAtend1.Text = "Atendimento";
            this.lblAtend1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
            this.pnNumero.Location = new System.Drawing.Point(554, 1);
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
            this.pnStatus.Location = new System.Drawing.Point(654, 1);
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
            this.lblStatus2.Text = "Aberto";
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
            this.pnAbertura.Location = new System.Drawing.Point(724, 1);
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
            // pnAtualizacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(854, 1);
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
            // monthCalendar1
            // 
            this.toolTip.SetAllowHtmlText(this.monthCalendar1, DevExpress.Utils.DefaultBoolean.Default);
            this.monthCalendar1.Location = new System.Drawing.Point(477, 7);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            // 
            // gpProgresso
            // 
            this.toolTip.SetAllowHtmlText(this.gpProgresso, DevExpress.Utils.DefaultBoolean.Default);
            this.gpProgresso.Controls.Add(this.panel7);
            this.gpProgresso.Location = new System.Drawing.Point(346, 285);
            this.gpProgresso.Name = "gpProgresso";
            this.gpProgresso.Size = new System.Drawing.Size(292, 97);
            this.gpProgresso.TabIndex = 55;
            this.gpProgresso.Text = "Enviando email. Aguarde!";
            this.gpProgresso.Visible = false;
            // 
            // panel7
            // 
            this.toolTip.SetAllowHtmlText(this.panel7, DevExpress.Utils.DefaultBoolean.Default);
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.lblProgressoTitulo);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 22);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(16);
            this.panel7.Size = new System.Drawing.Size(288, 73);
            this.panel7.TabIndex = 4;
            // 
            // lblProgressoTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblProgressoTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblProgressoTitulo.AutoSize = true;
            this.lblProgressoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressoTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblProgressoTitulo.Name = "lblProgressoTitulo";
            this.lblProgressoTitulo.Size = new System.Drawing.Size(20, 16);
            this.lblProgressoTitulo.TabIndex = 3;
            this.lblProgressoTitulo.Text = "...";
            // 
            // panel6
            // 
            this.toolTip.SetAllowHtmlText(this.panel6, DevExpress.Utils.DefaultBoolean.Default);
            this.panel6.Controls.Add(this.lblInfoProgresso);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(16, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(256, 20);
            this.panel6.TabIndex = 2;
            // 
            // lblInfoProgresso
            // 
            this.toolTip.SetAllowHtmlText(this.lblInfoProgresso, DevExpress.Utils.DefaultBoolean.Default);
            this.lblInfoProgresso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoProgresso.Location = new System.Drawing.Point(0, 0);
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(256, 20);
            this.lblInfoProgresso.TabIndex = 1;
            this.lblInfoProgresso.Text = "...";
            this.lblInfoProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // frmRequisicao
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 691);
            this.Controls.Add(this.gpProgresso);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRequisicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmRequisicao_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRequisicao_FormClosing);
            this.Shown += new System.EventHandler(this.frmRequisicao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRequisicao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnTotaisCustos.ResumeLayout(false);
            this.pnTotaisCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpOutrasInfo)).EndInit();
            this.gpOutrasInfo.ResumeLayout(false);
            this.gpOutrasInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            this.pnLancaItens.ResumeLayout(false);
            this.pnLancaItens.PerformLayout();
            this.pnBotoesItens.ResumeLayout(false);
            this.pnBotoesItens.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnTipoAtendimento.ResumeLayout(false);
            this.pnAtend.ResumeLayout(false);
            this.pnNumero.ResumeLayout(false);
            this.pnStatus.ResumeLayout(false);
            this.pnAbertura.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).EndInit();
            this.gpProgresso.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.Panel pnLancaItens;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaCombo cboDescricao;
        private System.Windows.Forms.ErrorProvider erro;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnAbertura;
        private System.Windows.Forms.Label lblAbertura2;
        private System.Windows.Forms.Label lblAbertura1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private zFerramentas.zPainel pnNumero;
        private System.Windows.Forms.Label lblNumero2;
        private zFerramentas.zPainel pnStatus;
        private System.Windows.Forms.Label lblNumero1;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Panel pnBotoesItens;
        private DevExpress.XtraEditors.SimpleButton btItemExcluir;
        private DevExpress.XtraEditors.SimpleButton btItemAlterar;
        private DevExpress.XtraEditors.SimpleButton btItemNovo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Panel pnTipoAtendimento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private zFerramentas.zBotao btLocalizarItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblQtdTotal;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaTexto txtInfAdic;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.XtraEditors.GroupControl gpProgresso;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblProgressoTitulo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblInfoProgresso;
        private DevExpress.XtraEditors.SimpleButton btReqJaltevia;
        private DevExpress.XtraEditors.LabelControl lblDivisorCustos;
        private System.Windows.Forms.Panel pnTotaisCustos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalCustoNF;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTotalCustoBC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotalCusto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTotalCustoMedio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidRequisicaoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPedidoCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPedidoCompraItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolQtdPed;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoMedioUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoNFUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoBCUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoNF;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoBC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidRequisicao;
        private zFerramentas.zPainel pnAtend;
        private System.Windows.Forms.Label lblAtend2;
        private System.Windows.Forms.Label lblAtend1;
        private DevExpress.XtraEditors.GroupControl gpOutrasInfo;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaCombo cboFornecedor;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaCombo cboCentro;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaDatas txtPrevEntrega;
    }
}
