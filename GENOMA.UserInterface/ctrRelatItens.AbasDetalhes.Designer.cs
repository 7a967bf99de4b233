namespace GENOMA.UserInterface
{
    partial class ctrRelatItens
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItens));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.btAtualizarCurvaABC.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAtualizarCurvaABC.Location = new System.Drawing.Point(10, 30);
            this.btAtualizarCurvaABC.Name = "btAtualizarCurvaABC";
            this.btAtualizarCurvaABC.Size = new System.Drawing.Size(127, 23);
            this.btAtualizarCurvaABC.TabIndex = 9;
            this.btAtualizarCurvaABC.Text = "&Atualizar relatório";
            this.btAtualizarCurvaABC.Click += new System.EventHandler(this.btAtualizarCurvaABC_Click);
            // 
            // chkExibirGrafico
            // 
            this.chkExibirGrafico.AutoSize = true;
            this.chkExibirGrafico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExibirGrafico.Location = new System.Drawing.Point(13, 62);
            this.chkExibirGrafico.Name = "chkExibirGrafico";
            this.chkExibirGrafico.Size = new System.Drawing.Size(93, 17);
            this.chkExibirGrafico.TabIndex = 8;
            this.chkExibirGrafico.Text = "Exibir gráfico";
            this.chkExibirGrafico.CheckedChanged += new System.EventHandler(this.chkExibirGrafico_CheckedChanged);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(636, 6);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel13.Size = new System.Drawing.Size(4, 92);
            this.panel13.TabIndex = 147;
            // 
            // gpCurvaABCOrigem
            // 
            this.gpCurvaABCOrigem.Controls.Add(this.rbCaixaABC);
            this.gpCurvaABCOrigem.Controls.Add(this.rbVendasABC);
            this.gpCurvaABCOrigem.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpCurvaABCOrigem.Location = new System.Drawing.Point(489, 6);
            this.gpCurvaABCOrigem.Name = "gpCurvaABCOrigem";
            this.gpCurvaABCOrigem.Padding = new System.Windows.Forms.Padding(8);
            this.gpCurvaABCOrigem.Size = new System.Drawing.Size(147, 92);
            this.gpCurvaABCOrigem.TabIndex = 144;
            this.gpCurvaABCOrigem.Text = "Origem dos dados:";
            // 
            // rbCaixaABC
            // 
            this.rbCaixaABC.AutoSize = true;
            this.rbCaixaABC.Location = new System.Drawing.Point(13, 61);
            this.rbCaixaABC.Name = "rbCaixaABC";
            this.rbCaixaABC.Size = new System.Drawing.Size(121, 17);
            this.rbCaixaABC.TabIndex = 2;
            this.rbCaixaABC.Text = "Movimento de Caixa";
            this.rbCaixaABC.UseVisualStyleBackColor = true;
            this.rbCaixaABC.CheckedChanged += new System.EventHandler(this.rbCaixaABC_CheckedChanged);
            // 
            // rbVendasABC
            // 
            this.rbVendasABC.AutoSize = true;
            this.rbVendasABC.Checked = true;
            this.rbVendasABC.Location = new System.Drawing.Point(13, 34);
            this.rbVendasABC.Name = "rbVendasABC";
            this.rbVendasABC.Size = new System.Drawing.Size(111, 17);
            this.rbVendasABC.TabIndex = 0;
            this.rbVendasABC.TabStop = true;
            this.rbVendasABC.Text = "Vendas realizadas";
            this.rbVendasABC.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(485, 6);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel12.Size = new System.Drawing.Size(4, 92);
            this.panel12.TabIndex = 145;
            // 
            // gpCurvaABCDados
            // 
            this.gpCurvaABCDados.Controls.Add(this.rbQuantidadeABC);
            this.gpCurvaABCDados.Controls.Add(this.rbValorABC);
            this.gpCurvaABCDados.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpCurvaABCDados.Location = new System.Drawing.Point(338, 6);
            this.gpCurvaABCDados.Name = "gpCurvaABCDados";
            this.gpCurvaABCDados.Padding = new System.Windows.Forms.Padding(8);
            this.gpCurvaABCDados.Size = new System.Drawing.Size(147, 92);
            this.gpCurvaABCDados.TabIndex = 55;
            this.gpCurvaABCDados.Text = "Dados para análise:";
            // 
            // rbQuantidadeABC
            // 
            this.rbQuantidadeABC.AutoSize = true;
            this.rbQuantidadeABC.Location = new System.Drawing.Point(13, 61);
            this.rbQuantidadeABC.Name = "rbQuantidadeABC";
            this.rbQuantidadeABC.Size = new System.Drawing.Size(121, 17);
            this.rbQuantidadeABC.TabIndex = 2;
            this.rbQuantidadeABC.Text = "Quantidade vendida";
            this.rbQuantidadeABC.UseVisualStyleBackColor = true;
            // 
            // rbValorABC
            // 
            this.rbValorABC.AutoSize = true;
            this.rbValorABC.Checked = true;
            this.rbValorABC.Location = new System.Drawing.Point(13, 34);
            this.rbValorABC.Name = "rbValorABC";
            this.rbValorABC.Size = new System.Drawing.Size(90, 17);
            this.rbValorABC.TabIndex = 0;
            this.rbValorABC.TabStop = true;
            this.rbValorABC.Text = "Valor vendido";
            this.rbValorABC.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(334, 6);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel10.Size = new System.Drawing.Size(4, 92);
            this.panel10.TabIndex = 143;
            // 
            // gpCurvaABCPeriodo
            // 
            this.gpCurvaABCPeriodo.Controls.Add(this.txtDataIniABC);
            this.gpCurvaABCPeriodo.Controls.Add(this.txtDataFimABC);
            this.gpCurvaABCPeriodo.Controls.Add(this.label8);
            this.gpCurvaABCPeriodo.Controls.Add(this.lblE2);
            this.gpCurvaABCPeriodo.Controls.Add(this.txtHoraFimABC);
            this.gpCurvaABCPeriodo.Controls.Add(this.chkHoraABC);
            this.gpCurvaABCPeriodo.Controls.Add(this.lblE1);
            this.gpCurvaABCPeriodo.Controls.Add(this.txtHoraIniABC);
            this.gpCurvaABCPeriodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpCurvaABCPeriodo.Location = new System.Drawing.Point(6, 6);
            this.gpCurvaABCPeriodo.Name = "gpCurvaABCPeriodo";
            this.gpCurvaABCPeriodo.Padding = new System.Windows.Forms.Padding(8);
            this.gpCurvaABCPeriodo.Size = new System.Drawing.Size(328, 92);
            this.gpCurvaABCPeriodo.TabIndex = 54;
            this.gpCurvaABCPeriodo.Text = "Período:";
            // 
            // txtDataIniABC
            // 
            this.txtDataIniABC.AceitarEditar = true;
            this.txtDataIniABC.AceitarVazio = false;
            this.txtDataIniABC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIniABC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIniABC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIniABC.EnterToTab = true;
            this.txtDataIniABC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIniABC.Location = new System.Drawing.Point(95, 33);
            this.txtDataIniABC.MaxLength = 10;
            this.txtDataIniABC.Name = "txtDataIniABC";
            this.txtDataIniABC.Size = new System.Drawing.Size(72, 21);
            this.txtDataIniABC.TabIndex = 1;
            this.txtDataIniABC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIniABC.Valor = new System.DateTime(((long)(0)));
            this.txtDataIniABC.ValorNullable = null;
            // 
            // txtDataFimABC
            // 
            this.txtDataFimABC.AceitarEditar = true;
            this.txtDataFimABC.AceitarVazio = false;
            this.txtDataFimABC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFimABC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFimABC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFimABC.EnterToTab = false;
            this.txtDataFimABC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFimABC.Location = new System.Drawing.Point(95, 60);
            this.txtDataFimABC.MaxLength = 10;
            this.txtDataFimABC.Name = "txtDataFimABC";
            this.txtDataFimABC.Size = new System.Drawing.Size(72, 21);
            this.txtDataFimABC.TabIndex = 2;
            this.txtDataFimABC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFimABC.Valor = new System.DateTime(((long)(0)));
            this.txtDataFimABC.ValorNullable = null;
            this.txtDataFimABC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDataFimABC_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(22, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Data inicial:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblE2
            // 
            this.lblE2.AutoSize = true;
            this.lblE2.Enabled = false;
            this.lblE2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2.Location = new System.Drawing.Point(208, 63);
            this.lblE2.Name = "lblE2";
            this.lblE2.Size = new System.Drawing.Size(61, 13);
            this.lblE2.TabIndex = 7;
            this.lblE2.Text = "Hora final:";
            this.lblE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoraFimABC
            // 
            this.txtHoraFimABC.AceitarEditar = true;
            this.txtHoraFimABC.AceitarVazio = true;
            this.txtHoraFimABC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraFimABC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHoraFimABC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHoraFimABC.Enabled = false;
            this.txtHoraFimABC.EnterToTab = true;
            this.txtHoraFimABC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraFimABC.Location = new System.Drawing.Point(275, 60);
            this.txtHoraFimABC.MaxLength = 10;
            this.txtHoraFimABC.MostrarSegundos = false;
            this.txtHoraFimABC.Name = "txtHoraFimABC";
            this.txtHoraFimABC.Size = new System.Drawing.Size(40, 21);
            this.txtHoraFimABC.TabIndex = 4;
            this.txtHoraFimABC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHoraABC
            // 
            this.chkHoraABC.AutoSize = true;
            this.chkHoraABC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoraABC.Location = new System.Drawing.Point(169, 35);
            this.chkHoraABC.Name = "chkHoraABC";
            this.chkHoraABC.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.chkHoraABC.Size = new System.Drawing.Size(100, 17);
            this.chkHoraABC.TabIndex = 6;
            this.chkHoraABC.Text = "Hora incial:";
            this.chkHoraABC.CheckedChanged += new System.EventHandler(this.chkHoraABC_CheckedChanged);
            // 
            // lblE1
            // 
            this.lblE1.AutoSize = true;
            this.lblE1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE1.Location = new System.Drawing.Point(29, 63);
            this.lblE1.Name = "lblE1";
            this.lblE1.Size = new System.Drawing.Size(60, 13);
            this.lblE1.TabIndex = 2;
            this.lblE1.Text = "Data final:";
            this.lblE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoraIniABC
            // 
            this.txtHoraIniABC.AceitarEditar = true;
            this.txtHoraIniABC.AceitarVazio = true;
            this.txtHoraIniABC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraIniABC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHoraIniABC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHoraIniABC.Enabled = false;
            this.txtHoraIniABC.EnterToTab = true;
            this.txtHoraIniABC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraIniABC.Location = new System.Drawing.Point(275, 33);
            this.txtHoraIniABC.MaxLength = 10;
            this.txtHoraIniABC.MostrarSegundos = false;
            this.txtHoraIniABC.Name = "txtHoraIniABC";
            this.txtHoraIniABC.Size = new System.Drawing.Size(40, 21);
            this.txtHoraIniABC.TabIndex = 3;
            this.txtHoraIniABC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(2, 329);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(769, 5);
            this.labelControl2.TabIndex = 7;
            // 
            // txtLocalizarABC
            // 
            this.txtLocalizarABC.AceitarEditar = true;
            this.txtLocalizarABC.AceitarVazio = true;
            this.txtLocalizarABC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizarABC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizarABC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizarABC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizarABC.DisableCaret = false;
            this.txtLocalizarABC.DisableSelection = false;
            this.txtLocalizarABC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizarABC.EnterToTab = true;
            this.txtLocalizarABC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizarABC.Location = new System.Drawing.Point(2, 334);
            this.txtLocalizarABC.Name = "txtLocalizarABC";
            this.txtLocalizarABC.Size = new System.Drawing.Size(769, 14);
            this.txtLocalizarABC.TabIndex = 6;
            this.txtLocalizarABC.TextChanged += new System.EventHandler(this.txtLocalizarABC_TextChanged);
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(255, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 671);
            this.scDivisor.TabIndex = 19;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 731);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1714, 26);
            this.panel2.TabIndex = 20;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(1450, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 671);
            this.divisorTotais.TabIndex = 21;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(1455, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(264, 671);
            this.tabTotais.TabIndex = 46;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(258, 645);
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
            this.lvTotais.Size = new System.Drawing.Size(258, 645);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 155;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // divisorMovimentacao
            // 
            this.divisorMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divisorMovimentacao.Location = new System.Drawing.Point(260, 436);
            this.divisorMovimentacao.Name = "divisorMovimentacao";
            this.divisorMovimentacao.Size = new System.Drawing.Size(779, 5);
            this.divisorMovimentacao.TabIndex = 48;
            this.divisorMovimentacao.TabStop = false;
            this.divisorMovimentacao.Visible = false;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMovimentacao.Location = new System.Drawing.Point(260, 441);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.SelectedTabPage = this.tpMovimentacao;
            this.tabMovimentacao.Size = new System.Drawing.Size(779, 290);
            this.tabMovimentacao.TabIndex = 0;
            this.tabMovimentacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimentacao,
            this.tpEstoqueOutrasLojas,
            this.tpAtendimentos,
            this.tpEntradaPendente,
            this.tpInventario,
            this.tpSimilares,
            this.tpObs});
            this.tabMovimentacao.Visible = false;
            this.tabMovimentacao.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMovimentacao_SelectedPageChanged);
            this.tabMovimentacao.VisibleChanged += new System.EventHandler(this.tabMovimentacao_VisibleChanged);
            // 
            // tpMovimentacao
            // 
            this.tpMovimentacao.Controls.Add(this.listaMovimentacao);
            this.tpMovimentacao.Controls.Add(this.panel3);
            this.tpMovimentacao.Name = "tpMovimentacao";
            this.tpMovimentacao.Size = new System.Drawing.Size(773, 264);
            this.tpMovimentacao.Text = "Movimentação do Item selecionado";
            // 
            // listaMovimentacao
            // 
            this.listaMovimentacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMovimentacao.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcData,
            this.lvcTipo,
            this.lvcEntrada,
            this.lvcSaida,
            this.lvcSaldo,
            this.lvcOrigem,
            this.lvcNumero,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcChave});
            this.listaMovimentacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMovimentacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaMovimentacao.FullRowSelect = true;
            this.listaMovimentacao.GridLines = true;
            this.listaMovimentacao.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaMovimentacao.HideSelection = false;
            this.listaMovimentacao.Location = new System.Drawing.Point(0, 39);
            this.listaMovimentacao.Name = "listaMovimentacao";
            this.listaMovimentacao.Size = new System.Drawing.Size(773, 225);
            this.listaMovimentacao.TabIndex = 1;
            this.listaMovimentacao.UseCompatibleStateImageBehavior = false;
            this.listaMovimentacao.View = System.Windows.Forms.View.Details;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Data";
            this.lvcData.Width = 114;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 90;
            // 
            // lvcEntrada
            // 
            this.lvcEntrada.Text = "Entrada";
            this.lvcEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcEntrada.Width = 63;
            // 
            // lvcSaida
            // 
            this.lvcSaida.Text = "Saída";
            this.lvcSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaida.Width = 63;
            // 
            // lvcSaldo
            // 
            this.lvcSaldo.Text = "Saldo";
            this.lvcSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaldo.Width = 70;
            // 
            // lvcOrigem
            // 
            this.lvcOrigem.Text = "Nome do Destinatário/Fornecedor";
            this.lvcOrigem.Width = 250;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 75;
            // 
            // lvcModelo
            // 
            this.lvcModelo.Text = "Modelo";
            this.lvcModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcModelo.Width = 30;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcSerie.Width = 30;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de Acesso / Número de Série / Motivo da alteração";
            this.lvcChave.Width = 500;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5);
            this.panel3.Size = new System.Drawing.Size(773, 39);
            this.panel3.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblQtdMov);
            this.panelControl1.Controls.Add(this.btMovimentarEstoque);
            this.panelControl1.Controls.Add(this.btOkPeriodo);
            this.panelControl1.Controls.Add(this.txtDataFim);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtDataIni);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(5, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl1.Size = new System.Drawing.Size(763, 29);
            this.panelControl1.TabIndex = 2;
            // 
            // lblQtdMov
            // 
            this.lblQtdMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdMov.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdMov.Location = new System.Drawing.Point(279, 4);
            this.lblQtdMov.Name = "lblQtdMov";
            this.lblQtdMov.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.lblQtdMov.Size = new System.Drawing.Size(384, 21);
            this.lblQtdMov.TabIndex = 4;
            this.lblQtdMov.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btMovimentarEstoque
            // 
            this.btMovimentarEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.btMovimentarEstoque.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btMovimentarEstoque.Location = new System.Drawing.Point(663, 4);
            this.btMovimentarEstoque.Name = "btMovimentarEstoque";
            this.btMovimentarEstoque.Size = new System.Drawing.Size(96, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav;
            toolTipTitleItem1.Text = "Movimentar Estoque";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para realizar a entrada ou saída\r\ndo item selecionado, de forma simplificada.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btMovimentarEstoque.SuperTip = superToolTip1;
            this.btMovimentarEstoque.TabIndex = 5;
            this.btMovimentarEstoque.Text = "Movimentar";
            this.btMovimentarEstoque.Click += new System.EventHandler(this.btMovimentarEstoque_Click);
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.btOkPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOkPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btOkPeriodo.FlatAppearance.BorderSize = 0;
            this.btOkPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOkPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOkPeriodo.ForeColor = System.Drawing.Color.Navy;
            this.btOkPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btOkPeriodo.ImagemClique = null;
            this.btOkPeriodo.ImagemFundo = null;
            this.btOkPeriodo.ImagemInativo = null;
            this.btOkPeriodo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btOkPeriodo.Location = new System.Drawing.Point(258, 4);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(21, 21);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.UseVisualStyleBackColor = false;
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = false;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(186, 4);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(165, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "e:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = false;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(93, 4);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período entre:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpEstoqueOutrasLojas
            // 
            this.tpEstoqueOutrasLojas.Controls.Add(this.listaEstoqueOutrasLojas);
            this.tpEstoqueOutrasLojas.Name = "tpEstoqueOutrasLojas";
            this.tpEstoqueOutrasLojas.PageVisible = false;
            this.tpEstoqueOutrasLojas.Size = new System.Drawing.Size(773, 264);
            this.tpEstoqueOutrasLojas.Text = "Quantidade disponível por loja:";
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
            this.lvcCusto,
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
            this.listaEstoqueOutrasLojas.Location = new System.Drawing.Point(0, 0);
            this.listaEstoqueOutrasLojas.Name = "listaEstoqueOutrasLojas";
            this.listaEstoqueOutrasLojas.Size = new System.Drawing.Size(773, 264);
            this.listaEstoqueOutrasLojas.TabIndex = 2;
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
            // lvcCusto
            // 
            this.lvcCusto.Text = "Custo";
            this.lvcCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCusto.Width = 90;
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
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.listaAtendAbertos);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Size = new System.Drawing.Size(773, 264);
            this.tpAtendimentos.Text = "Atendimentos abertos com o Item selecionado";
            // 
            // listaAtendAbertos
            // 
            this.listaAtendAbertos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendAbertos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNItem,
            this.lvcAtendAbertura,
            this.lvcAtendTipo,
            this.lvcAtendNumero,
            this.lviNumeroDAV,
            this.lvcAtendQtd,
            this.lvcAtendDestinatario,
            this.lvcAtendAtendente});
            this.listaAtendAbertos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendAbertos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaAtendAbertos.FullRowSelect = true;
            this.listaAtendAbertos.GridLines = true;
            this.listaAtendAbertos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaAtendAbertos.HideSelection = false;
            this.listaAtendAbertos.Location = new System.Drawing.Point(0, 0);
            this.listaAtendAbertos.Name = "listaAtendAbertos";
            this.listaAtendAbertos.Size = new System.Drawing.Size(773, 264);
            this.listaAtendAbertos.TabIndex = 2;
            this.listaAtendAbertos.UseCompatibleStateImageBehavior = false;
            this.listaAtendAbertos.View = System.Windows.Forms.View.Details;
            this.listaAtendAbertos.DoubleClick += new System.EventHandler(this.listaAtendAbertos_DoubleClick);
            // 
            // lvcNItem
            // 
            this.lvcNItem.Text = "Nº";
            this.lvcNItem.Width = 45;
            // 
            // lvcAtendAbertura
            // 
            this.lvcAtendAbertura.Text = "Abertura";
            this.lvcAtendAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendAbertura.Width = 114;
            // 
            // lvcAtendTipo
            // 
            this.lvcAtendTipo.Text = "Tipo";
            this.lvcAtendTipo.Width = 120;
            // 
            // lvcAtendNumero
            // 
            this.lvcAtendNumero.Text = "Número";
            this.lvcAtendNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendNumero.Width = 100;
            // 
            // lviNumeroDAV
            // 
            this.lviNumeroDAV.Text = "Nº do DAV";
            this.lviNumeroDAV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lviNumeroDAV.Width = 70;
            // 
            // lvcAtendQtd
            // 
            this.lvcAtendQtd.Text = "Quantidade";
            this.lvcAtendQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAtendQtd.Width = 75;
            // 
            // lvcAtendDestinatario
            // 
            this.lvcAtendDestinatario.Text = "Destinatário";
            this.lvcAtendDestinatario.Width = 350;
            // 
            // lvcAtendAtendente
            // 
            this.lvcAtendAtendente.Text = "Atendente";
            this.lvcAtendAtendente.Width = 300;
            // 
            // tpEntradaPendente
            // 
            this.tpEntradaPendente.Controls.Add(this.listaNFPendente);
            this.tpEntradaPendente.Name = "tpEntradaPendente";
            this.tpEntradaPendente.Size = new System.Drawing.Size(773, 264);
            this.tpEntradaPendente.Text = "Notas Fiscais de Entrada pendentes de confirmação";
            // 
            // listaNFPendente
            // 
            this.listaNFPendente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaNFPendente.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvEPNumero,
            this.lvEPData,
            this.lvEPQuantidade,
            this.lvEPFornecedor});
            this.listaNFPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaNFPendente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaNFPendente.FullRowSelect = true;
            this.listaNFPendente.GridLines = true;
            this.listaNFPendente.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaNFPendente.HideSelection = false;
            this.listaNFPendente.Location = new System.Drawing.Point(0, 0);
            this.listaNFPendente.Name = "listaNFPendente";
            this.listaNFPendente.Size = new System.Drawing.Size(773, 264);
            this.listaNFPendente.TabIndex = 3;
            this.listaNFPendente.UseCompatibleStateImageBehavior = false;
            this.listaNFPendente.View = System.Windows.Forms.View.Details;
            // 
            // lvEPNumero
            // 
            this.lvEPNumero.Text = "Número";
            this.lvEPNumero.Width = 100;
            // 
            // lvEPData
            // 
            this.lvEPData.Text = "Data lançamento";
            this.lvEPData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvEPData.Width = 114;
            // 
            // lvEPQuantidade
            // 
            this.lvEPQuantidade.Text = "Quantidade";
            this.lvEPQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvEPQuantidade.Width = 75;
            // 
            // lvEPFornecedor
            // 
            this.lvEPFornecedor.Text = "Fornecedor";
            this.lvEPFornecedor.Width = 350;
            // 
            // tpInventario
            // 
            this.tpInventario.Controls.Add(this.grafico);
            this.tpInventario.Controls.Add(this.divisorInventario);
            this.tpInventario.Controls.Add(this.listInventario);
            this.tpInventario.Name = "tpInventario";
            this.tpInventario.Size = new System.Drawing.Size(773, 264);
            this.tpInventario.Text = "Inventários registrados para o Item selecionado";
            this.tpInventario.Resize += new System.EventHandler(this.tpInventario_Resize);
            // 
            // grafico
            // 
            this.grafico.BackColor = System.Drawing.Color.Empty;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.StripLines.Add(stripLine1);
            chartArea1.Name = "ChartArea1";
            this.grafico.ChartAreas.Add(chartArea1);
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.Location = new System.Drawing.Point(155, 0);
            this.grafico.Name = "grafico";
            this.grafico.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series1.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
            series1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.MarkerColor = System.Drawing.Color.Black;
            series1.Name = "Series1";
            series1.XValueMember = "Data";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series1.YValueMembers = "CustoMedio";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.grafico.Series.Add(series1);
            this.grafico.Size = new System.Drawing.Size(618, 264);
            this.grafico.TabIndex = 21;
            this.grafico.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
            title1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "Variação do Custo Médio";
            this.grafico.Titles.Add(title1);
            // 
            // divisorInventario
            // 
            this.divisorInventario.Location = new System.Drawing.Point(150, 0);
            this.divisorInventario.Name = "divisorInventario";
            this.divisorInventario.Size = new System.Drawing.Size(5, 264);
            this.divisorInventario.TabIndex = 20;
            this.divisorInventario.TabStop = false;
            // 
            // listInventario
            // 
            this.listInventario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listInventario.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColInvData,
            this.lvColInvReferencia,
            this.lvColInvQuantidade,
            this.lvColInvCusto,
            this.lvColInvCustoMedio,
            this.lvColInvIDMedida});
            this.listInventario.Dock = System.Windows.Forms.DockStyle.Left;
            this.listInventario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listInventario.FullRowSelect = true;
            this.listInventario.GridLines = true;
            this.listInventario.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listInventario.HideSelection = false;
            this.listInventario.Location = new System.Drawing.Point(0, 0);
            this.listInventario.Name = "listInventario";
            this.listInventario.Size = new System.Drawing.Size(150, 264);
            this.listInventario.TabIndex = 3;
            this.listInventario.UseCompatibleStateImageBehavior = false;
            this.listInventario.View = System.Windows.Forms.View.Details;
            // 
            // lvColInvData
            // 
            this.lvColInvData.Text = "Data";
            this.lvColInvData.Width = 72;
            // 
            // lvColInvReferencia
            // 
            this.lvColInvReferencia.Text = "Referência";
            this.lvColInvReferencia.Width = 120;
            // 
            // lvColInvQuantidade
            // 
            this.lvColInvQuantidade.Text = "Quantidade";
            this.lvColInvQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvQuantidade.Width = 100;
            // 
            // lvColInvCusto
            // 
            this.lvColInvCusto.Text = "Custo";
            this.lvColInvCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvCusto.Width = 120;
            // 
            // lvColInvCustoMedio
            // 
            this.lvColInvCustoMedio.Text = "Custo médio";
            this.lvColInvCustoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvCustoMedio.Width = 120;
            // 
            // lvColInvIDMedida
            // 
            this.lvColInvIDMedida.Text = "U.M.";
            this.lvColInvIDMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColInvIDMedida.Width = 45;
            // 
            // tpSimilares
            // 
            this.tpSimilares.Controls.Add(this.listaSimilares);
            this.tpSimilares.Name = "tpSimilares";
            this.tpSimilares.Size = new System.Drawing.Size(773, 264);
            this.tpSimilares.Text = "Itens similares";
            // 
            // listaSimilares
            // 
            this.listaSimilares.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaSimilares.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSimilarIdItem,
            this.colSimilarCodBarras,
            this.colSimilarNCM,
            this.colSimilarDescricao,
            this.colSimilarReferencia,
            this.colSimilarMarca,
            this.colSimilarLocalItem,
            this.colSimilarQtdEstoque,
            this.colSimilarQtdPendente,
            this.colSimilarQtdAtendimento,
            this.colSimilarQtdDisponivel,
            this.colSimilarCusto,
            this.colSimilarCustoMedio,
            this.colSimilarPreco,
            this.colSimilarAplicacao});
            this.listaSimilares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaSimilares.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaSimilares.FullRowSelect = true;
            this.listaSimilares.GridLines = true;
            this.listaSimilares.HideSelection = false;
            this.listaSimilares.Location = new System.Drawing.Point(0, 0);
            this.listaSimilares.Name = "listaSimilares";
            this.listaSimilares.Size = new System.Drawing.Size(773, 264);
            this.listaSimilares.TabIndex = 144;
            this.listaSimilares.UseCompatibleStateImageBehavior = false;
            this.listaSimilares.View = System.Windows.Forms.View.Details;
            // 
            // colSimilarIdItem
            // 
            this.colSimilarIdItem.Text = "Código";
            this.colSimilarIdItem.Width = 90;
            // 
            // colSimilarCodBarras
            // 
            this.colSimilarCodBarras.Text = "Cód. Barras";
            this.colSimilarCodBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSimilarCodBarras.Width = 100;
            // 
            // colSimilarNCM
            // 
            this.colSimilarNCM.Text = "NCM";
            this.colSimilarNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colSimilarDescricao
            // 
            this.colSimilarDescricao.Text = "Descrição do item";
            this.colSimilarDescricao.Width = 250;
            // 
            // colSimilarReferencia
            // 
            this.colSimilarReferencia.Text = "Referência";
            this.colSimilarReferencia.Width = 85;
            // 
            // colSimilarMarca
            // 
            this.colSimilarMarca.Text = "Marca";
            this.colSimilarMarca.Width = 150;
            // 
            // colSimilarLocalItem
            // 
            this.colSimilarLocalItem.Text = "Localização";
            this.colSimilarLocalItem.Width = 85;
            // 
            // colSimilarQtdEstoque
            // 
            this.colSimilarQtdEstoque.Text = "Qtd. Estoque";
            this.colSimilarQtdEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarQtdEstoque.Width = 75;
            // 
            // colSimilarQtdPendente
            // 
            this.colSimilarQtdPendente.Text = "Qtd. Pendente";
            this.colSimilarQtdPendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarQtdPendente.Width = 75;
            // 
            // colSimilarQtdAtendimento
            // 
            this.colSimilarQtdAtendimento.Text = "Qtd. Atendimento";
            this.colSimilarQtdAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarQtdAtendimento.Width = 75;
            // 
            // colSimilarQtdDisponivel
            // 
            this.colSimilarQtdDisponivel.Text = "Qtd. Disponível";
            this.colSimilarQtdDisponivel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarQtdDisponivel.Width = 75;
            // 
            // colSimilarCusto
            // 
            this.colSimilarCusto.Text = "Custo";
            this.colSimilarCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarCusto.Width = 80;
            // 
            // colSimilarCustoMedio
            // 
            this.colSimilarCustoMedio.Text = "Custo médio";
            this.colSimilarCustoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarCustoMedio.Width = 80;
            // 
            // colSimilarPreco
            // 
            this.colSimilarPreco.Text = "Preço unitário";
            this.colSimilarPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSimilarPreco.Width = 85;
            // 
            // colSimilarAplicacao
            // 
            this.colSimilarAplicacao.Text = "Observação / Aplicação";
            this.colSimilarAplicacao.Width = 550;
            // 
            // tpObs
            // 
            this.tpObs.Controls.Add(this.txtObservacoes);
            this.tpObs.Name = "tpObs";
            this.tpObs.Padding = new System.Windows.Forms.Padding(8);
            this.tpObs.Size = new System.Drawing.Size(773, 264);
            this.tpObs.Text = "Observações / Aplicação";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.AceitarEditar = false;
            this.txtObservacoes.AceitarVazio = true;
            this.txtObservacoes.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtObservacoes.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtObservacoes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObservacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObservacoes.DisableCaret = false;
            this.txtObservacoes.DisableSelection = false;
            this.txtObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacoes.EnterToTab = true;
            this.txtObservacoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacoes.Location = new System.Drawing.Point(8, 8);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacoes.Size = new System.Drawing.Size(757, 248);
            this.txtObservacoes.TabIndex = 15;
            // 
            // btReqAdicionar
            // 
            this.btReqAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btReqAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btReqAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btReqAdicionar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btReqAdicionar.FlatAppearance.BorderSize = 0;
            this.btReqAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReqAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btReqAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btReqAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btReqAdicionar.ImagemClique = null;
            this.btReqAdicionar.ImagemFundo = null;
            this.btReqAdicionar.ImagemInativo = null;
            this.btReqAdicionar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btReqAdicionar.ImagemMouse")));
            this.btReqAdicionar.Location = new System.Drawing.Point(0, 0);
            this.btReqAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btReqAdicionar.Name = "btReqAdicionar";
            this.btReqAdicionar.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem2.Text = "Adicionar item...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para adicionar o item selecionado.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btReqAdicionar, superToolTip2);
            this.btReqAdicionar.TabIndex = 70;
            this.btReqAdicionar.UseVisualStyleBackColor = false;
            this.btReqAdicionar.Click += new System.EventHandler(this.btReqAdicionar_Click);
            // 
            // btReqGravar
            // 
            this.btReqGravar.BackColor = System.Drawing.Color.Transparent;
            this.btReqGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btReqGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btReqGravar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btReqGravar.FlatAppearance.BorderSize = 0;
            this.btReqGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReqGravar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btReqGravar.ForeColor = System.Drawing.Color.Navy;
            this.btReqGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btReqGravar.ImagemClique = null;
            this.btReqGravar.ImagemFundo = null;
            this.btReqGravar.ImagemInativo = null;
            this.btReqGravar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btReqGravar.ImagemMouse")));
            this.btReqGravar.Location = new System.Drawing.Point(28, 0);
            this.btReqGravar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btReqGravar.Name = "btReqGravar";
            this.btReqGravar.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            toolTipTitleItem3.Text = "Gravar...";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para gravar a requisição de compra.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btReqGravar, superToolTip3);
            this.btReqGravar.TabIndex = 71;
            this.btReqGravar.UseVisualStyleBackColor = false;
        }
    }
}
