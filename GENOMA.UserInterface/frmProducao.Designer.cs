namespace GENOMA.UserInterface
{
    partial class frmProducao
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProducao));
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabDados = new DevExpress.XtraTab.XtraTabControl();
            this.tpDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.dgvItens = new zFerramentas.zGrade();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoMedioUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDivisorCustos = new DevExpress.XtraEditors.LabelControl();
            this.pnTotaisCustos = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTotalCusto = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalCustoMedio = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.pnLancaItens = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboResponsavel = new zFerramentas.zCaixaCombo();
            this.btAdicionar = new zFerramentas.zBotao();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQtdProduzir = new zFerramentas.zCaixaValores();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cboDescricao = new zFerramentas.zCaixaCombo();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnTipoAtendimento = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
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
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new zFerramentas.zCaixaTexto();
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).BeginInit();
            this.tabDados.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnTotaisCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            this.pnLancaItens.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnTipoAtendimento.SuspendLayout();
            this.pnNumero.SuspendLayout();
            this.pnStatus.SuspendLayout();
            this.pnAbertura.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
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
            this.tabDados.SelectedTabPage = this.tpDetalhes;
            this.tabDados.Size = new System.Drawing.Size(977, 600);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDetalhes});
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.dgvItens);
            this.tpDetalhes.Controls.Add(this.lblDivisorCustos);
            this.tpDetalhes.Controls.Add(this.pnTotaisCustos);
            this.tpDetalhes.Controls.Add(this.labelControl8);
            this.tpDetalhes.Controls.Add(this.gpObservacoes);
            this.tpDetalhes.Controls.Add(this.pnLancaItens);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new System.Windows.Forms.Padding(2);
            this.tpDetalhes.Size = new System.Drawing.Size(971, 574);
            this.tpDetalhes.Text = "Detalhes da produção";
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
            this.colIdItem,
            this.colDescricao,
            this.colReferencia,
            this.colQuantidade,
            this.xcolCustoUnit,
            this.xcolCustoMedioUnit,
            this.xcolCusto,
            this.xcolCustoMedio,
            this.xcolidMedida});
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
            this.dgvItens.Location = new System.Drawing.Point(2, 153);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(967, 247);
            this.dgvItens.TabIndex = 5;
            this.dgvItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItens_RowsAdded);
            this.dgvItens.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItens_RowsRemoved);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle5;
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
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuantidade.Frozen = true;
            this.colQuantidade.HeaderText = "Qtd. Utilizar";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 82;
            // 
            // xcolCustoUnit
            // 
            this.xcolCustoUnit.DataPropertyName = "Custo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            this.xcolCustoUnit.DefaultCellStyle = dataGridViewCellStyle7;
            this.xcolCustoUnit.Frozen = true;
            this.xcolCustoUnit.HeaderText = "Custo unitário";
            this.xcolCustoUnit.Name = "xcolCustoUnit";
            this.xcolCustoUnit.ReadOnly = true;
            this.xcolCustoUnit.Width = 91;
            // 
            // xcolCustoMedioUnit
            // 
            this.xcolCustoMedioUnit.DataPropertyName = "CustoMedio";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.xcolCustoMedioUnit.DefaultCellStyle = dataGridViewCellStyle8;
            this.xcolCustoMedioUnit.Frozen = true;
            this.xcolCustoMedioUnit.HeaderText = "Custo médio unitário";
            this.xcolCustoMedioUnit.Name = "xcolCustoMedioUnit";
            this.xcolCustoMedioUnit.ReadOnly = true;
            this.xcolCustoMedioUnit.Width = 119;
            // 
            // xcolCusto
            // 
            this.xcolCusto.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.xcolCusto.DefaultCellStyle = dataGridViewCellStyle9;
            this.xcolCusto.Frozen = true;
            this.xcolCusto.HeaderText = "Custo total";
            this.xcolCusto.Name = "xcolCusto";
            this.xcolCusto.ReadOnly = true;
            this.xcolCusto.Width = 78;
            // 
            // xcolCustoMedio
            // 
            this.xcolCustoMedio.DataPropertyName = "CustoMedioTotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            this.xcolCustoMedio.DefaultCellStyle = dataGridViewCellStyle10;
            this.xcolCustoMedio.Frozen = true;
            this.xcolCustoMedio.HeaderText = "Custo médio total";
            this.xcolCustoMedio.Name = "xcolCustoMedio";
            this.xcolCustoMedio.ReadOnly = true;
            this.xcolCustoMedio.Width = 87;
            // 
            // xcolidMedida
            // 
            this.xcolidMedida.DataPropertyName = "idMedida";
            this.xcolidMedida.Frozen = true;
            this.xcolidMedida.HeaderText = "idMedida";
            this.xcolidMedida.Name = "xcolidMedida";
            this.xcolidMedida.ReadOnly = true;
            this.xcolidMedida.Visible = false;
            this.xcolidMedida.Width = 74;
            // 
            // lblDivisorCustos
            // 
            this.lblDivisorCustos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorCustos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDivisorCustos.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblDivisorCustos.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblDivisorCustos.LineVisible = true;
            this.lblDivisorCustos.Location = new System.Drawing.Point(2, 400);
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
            this.pnTotaisCustos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnTotaisCustos.Location = new System.Drawing.Point(2, 405);
            this.pnTotaisCustos.Name = "pnTotaisCustos";
            this.pnTotaisCustos.Padding = new System.Windows.Forms.Padding(4);
            this.pnTotaisCustos.Size = new System.Drawing.Size(967, 31);
            this.pnTotaisCustos.TabIndex = 638;
            // 
            // label11
            // 
            this.toolTip.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(684, 4);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label11.Size = new System.Drawing.Size(68, 23);
            this.label11.TabIndex = 676;
            this.label11.Text = "Custo total:";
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
            this.lblTotalCusto.Location = new System.Drawing.Point(752, 4);
            this.lblTotalCusto.Name = "lblTotalCusto";
            this.lblTotalCusto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCusto.Size = new System.Drawing.Size(45, 23);
            this.lblTotalCusto.TabIndex = 677;
            this.lblTotalCusto.Text = "0,0000";
            this.lblTotalCusto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(797, 4);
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
            this.label9.Location = new System.Drawing.Point(813, 4);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label9.Size = new System.Drawing.Size(105, 23);
            this.label9.TabIndex = 673;
            this.label9.Text = "Custo médio total:";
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
            this.lblTotalCustoMedio.Location = new System.Drawing.Point(918, 4);
            this.lblTotalCustoMedio.Name = "lblTotalCustoMedio";
            this.lblTotalCustoMedio.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalCustoMedio.Size = new System.Drawing.Size(45, 23);
            this.lblTotalCustoMedio.TabIndex = 674;
            this.lblTotalCustoMedio.Text = "0,0000";
            this.lblTotalCustoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(2, 436);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl8.Size = new System.Drawing.Size(967, 5);
            this.labelControl8.TabIndex = 636;
            // 
            // gpObservacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpObservacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpObservacoes.Controls.Add(this.txtObs);
            this.gpObservacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpObservacoes.Location = new System.Drawing.Point(2, 441);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(967, 131);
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
            this.txtObs.Size = new System.Drawing.Size(963, 107);
            this.txtObs.TabIndex = 3;
            // 
            // pnLancaItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItens.Controls.Add(this.txtLote);
            this.pnLancaItens.Controls.Add(this.lblLote);
            this.pnLancaItens.Controls.Add(this.label2);
            this.pnLancaItens.Controls.Add(this.cboResponsavel);
            this.pnLancaItens.Controls.Add(this.btAdicionar);
            this.pnLancaItens.Controls.Add(this.lblQuantidade);
            this.pnLancaItens.Controls.Add(this.txtQtdProduzir);
            this.pnLancaItens.Controls.Add(this.lblDescricao);
            this.pnLancaItens.Controls.Add(this.cboDescricao);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLancaItens.Location = new System.Drawing.Point(2, 2);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(967, 151);
            this.pnLancaItens.TabIndex = 5;
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 13);
            this.label2.TabIndex = 627;
            this.label2.Text = "Responsável pela abertura da ordem:";
            // 
            // cboResponsavel
            // 
            this.cboResponsavel.AceitarIndiceZero = true;
            this.cboResponsavel.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboResponsavel, DevExpress.Utils.DefaultBoolean.Default);
            this.cboResponsavel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboResponsavel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboResponsavel.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboResponsavel.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboResponsavel.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboResponsavel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboResponsavel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsavel.EnterToTab = true;
            this.cboResponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsavel.FormattingEnabled = true;
            this.cboResponsavel.Location = new System.Drawing.Point(222, 59);
            this.cboResponsavel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboResponsavel.Name = "cboResponsavel";
            this.cboResponsavel.Size = new System.Drawing.Size(669, 21);
            this.cboResponsavel.TabIndex = 1;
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
            this.btAdicionar.Location = new System.Drawing.Point(323, 113);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem1.Text = "Aplicar...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip1);
            this.btAdicionar.TabIndex = 4;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // lblQuantidade
            // 
            this.toolTip.SetAllowHtmlText(this.lblQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(102, 116);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(114, 13);
            this.lblQuantidade.TabIndex = 614;
            this.lblQuantidade.Text = "Quantidade a produzir:";
            // 
            // txtQtdProduzir
            // 
            this.txtQtdProduzir.AceitarEditar = true;
            this.txtQtdProduzir.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtQtdProduzir, DevExpress.Utils.DefaultBoolean.Default);
            this.txtQtdProduzir.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdProduzir.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdProduzir.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdProduzir.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdProduzir.CasasDecimais = ((short)(3));
            this.txtQtdProduzir.EnterToTab = true;
            this.txtQtdProduzir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdProduzir.ForeColor = System.Drawing.Color.Black;
            this.txtQtdProduzir.Location = new System.Drawing.Point(222, 113);
            this.txtQtdProduzir.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtQtdProduzir.Name = "txtQtdProduzir";
            this.txtQtdProduzir.Porcentagem = false;
            this.txtQtdProduzir.Size = new System.Drawing.Size(101, 21);
            this.txtQtdProduzir.TabIndex = 3;
            this.txtQtdProduzir.Text = "0,000";
            this.txtQtdProduzir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdProduzir.UserAlterPercent = false;
            // 
            // lblDescricao
            // 
            this.toolTip.SetAllowHtmlText(this.lblDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(111, 89);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(105, 13);
            this.lblDescricao.TabIndex = 610;
            this.lblDescricao.Text = "Item a ser produzido:";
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
            this.cboDescricao.Location = new System.Drawing.Point(222, 86);
            this.cboDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDescricao.Name = "cboDescricao";
            this.cboDescricao.Size = new System.Drawing.Size(669, 21);
            this.cboDescricao.TabIndex = 2;
            this.cboDescricao.Leave += new System.EventHandler(this.cboDescricao_Leave);
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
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
            this.btImprimir.Enabled = false;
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
            this.btNovo.Enabled = false;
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
            this.btExcluir.Enabled = false;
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
            this.pnTipoAtendimento.Size = new System.Drawing.Size(554, 40);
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
            this.label4.Size = new System.Drawing.Size(551, 34);
            this.label4.TabIndex = 6;
            this.label4.Text = "Ordem de Produção";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // lblLote
            // 
            this.toolTip.SetAllowHtmlText(this.lblLote, DevExpress.Utils.DefaultBoolean.Default);
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(130, 35);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(86, 13);
            this.lblLote.TabIndex = 628;
            this.lblLote.Text = "Número do Lote:";
            // 
            // txtLote
            // 
            this.txtLote.AceitarEditar = true;
            this.txtLote.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtLote, DevExpress.Utils.DefaultBoolean.Default);
            this.txtLote.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLote.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLote.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLote.DisableCaret = false;
            this.txtLote.DisableSelection = false;
            this.txtLote.EnterToTab = true;
            this.txtLote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLote.Location = new System.Drawing.Point(222, 32);
            this.txtLote.MaxLength = 15;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(122, 21);
            this.txtLote.TabIndex = 0;
            this.txtLote.Leave += new System.EventHandler(this.txtLote_Leave);
            // 
            // frmProducao
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 691);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProducao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordem de Produção";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmProducao_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProducao_FormClosing);
            this.Shown += new System.EventHandler(this.frmProducao_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnTotaisCustos.ResumeLayout(false);
            this.pnTotaisCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            this.pnLancaItens.ResumeLayout(false);
            this.pnLancaItens.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnTipoAtendimento.ResumeLayout(false);
            this.pnNumero.ResumeLayout(false);
            this.pnStatus.ResumeLayout(false);
            this.pnAbertura.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.Panel pnLancaItens;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQtdProduzir;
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
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Panel pnTipoAtendimento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.XtraEditors.LabelControl lblDivisorCustos;
        private System.Windows.Forms.Panel pnTotaisCustos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotalCusto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTotalCustoMedio;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaCombo cboResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoMedioUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidMedida;
        private System.Windows.Forms.Label lblLote;
        private zFerramentas.zCaixaTexto txtLote;
    }
}
