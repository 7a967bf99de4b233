namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem vTIF4 = new DevExpress.Utils.ToolTipTitleItem();
            pnDadosPlaca.Dock = System.Windows.Forms.DockStyle.Top;
            pnDadosPlaca.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            pnDadosPlaca.ForeColor = System.Drawing.Color.White;
            pnDadosPlaca.Location = new System.Drawing.Point(0, 0);
            pnDadosPlaca.Name = "pnDadosPlaca";
            pnDadosPlaca.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            pnDadosPlaca.Size = new System.Drawing.Size(115, 16);
            pnDadosPlaca.TabIndex = 0;
            // 
            // btVeiculoBuscarDados
            // 
            this.toolTip.SetAllowHtmlText(this.btVeiculoBuscarDados, DevExpress.Utils.DefaultBoolean.Default);
            this.btVeiculoBuscarDados.BackColor = System.Drawing.Color.Transparent;
            this.btVeiculoBuscarDados.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.refresh_update125;
            this.btVeiculoBuscarDados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btVeiculoBuscarDados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVeiculoBuscarDados.Dock = System.Windows.Forms.DockStyle.Right;
            this.btVeiculoBuscarDados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVeiculoBuscarDados.ForeColor = System.Drawing.Color.Navy;
            this.btVeiculoBuscarDados.Location = new System.Drawing.Point(79, 0);
            this.btVeiculoBuscarDados.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btVeiculoBuscarDados.Name = "btVeiculoBuscarDados";
            this.btVeiculoBuscarDados.Size = new System.Drawing.Size(16, 16);
            superToolTip1.Items.Add(toolTipTitleItem8);
            superToolTip1.Items.Add(toolTipItem6);
            toolTipTitleItem8.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.refresh_update125;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.Image = global::GENOMA.UserInterface.Properties.Resources.refresh_update125;
            toolTipTitleItem8.Text = "Buscar dados";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Busca os dados do veículo para este atendimento.";
            this.toolTip.SetSuperTip(this.btVeiculoBuscarDados, superToolTip1);
            this.btVeiculoBuscarDados.TabIndex = 649;
            this.btVeiculoBuscarDados.TabStop = false;
            this.toolTip.SetTitle(this.btVeiculoBuscarDados, "Importar quantidade de Romaneio.");
            this.btVeiculoBuscarDados.Click += new System.EventHandler(this.btVeiculoBuscarDados_Click);
            // 
            // btVeiculoLimparDados
            // 
            this.toolTip.SetAllowHtmlText(this.btVeiculoLimparDados, DevExpress.Utils.DefaultBoolean.Default);
            this.btVeiculoLimparDados.BackColor = System.Drawing.Color.Transparent;
            this.btVeiculoLimparDados.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.remove_button12;
            this.btVeiculoLimparDados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btVeiculoLimparDados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVeiculoLimparDados.Dock = System.Windows.Forms.DockStyle.Right;
            this.btVeiculoLimparDados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVeiculoLimparDados.ForeColor = System.Drawing.Color.Navy;
            this.btVeiculoLimparDados.Location = new System.Drawing.Point(95, 0);
            this.btVeiculoLimparDados.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btVeiculoLimparDados.Name = "btVeiculoLimparDados";
            this.btVeiculoLimparDados.Size = new System.Drawing.Size(16, 16);
            superToolTip2.Items.Add(toolTipTitleItem9);
            superToolTip2.Items.Add(toolTipItem9);
            toolTipTitleItem9.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.remove_button12;
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.Image = global::GENOMA.UserInterface.Properties.Resources.remove_button12;
            toolTipTitleItem9.Text = "Limpar Dados";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Remove os dados do veículo deste atendimento.";
            this.toolTip.SetSuperTip(this.btVeiculoLimparDados, superToolTip2);
            this.btVeiculoLimparDados.TabIndex = 648;
            this.btVeiculoLimparDados.TabStop = false;
            this.toolTip.SetTitle(this.btVeiculoLimparDados, "Importar quantidade de Romaneio.");
            this.btVeiculoLimparDados.Click += new System.EventHandler(this.btVeiculoLimparDados_Click);
            // 
            // label15
            // 
            this.toolTip.SetAllowHtmlText(this.label15, DevExpress.Utils.DefaultBoolean.Default);
            this.label15.BackColor = System.Drawing.Color.FromArgb(72, 115, 168);
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Placa:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // tabDados
            // 
            this.tabDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDados.Location = new System.Drawing.Point(5, 135);
            this.tabDados.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.Size = new System.Drawing.Size(977, 438);
            this.tabDados.TabIndex = 5;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpItensConsumo,
            this.tpDetalhes,
            this.tpCobranca,
            this.tpFormaPagto,
            this.tpInfoInterna,
            this.tpCondicional,
            this.tpEntrega,
            this.tpPedidoCompra,
            this.tpTransportadora});
            this.tabDados.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDados_SelectedPageChanged);
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.pnLancaItens);
            this.tpItens.Controls.Add(this.dgvItens);
            this.tpItens.Controls.Add(this.labelControl8);
            this.tpItens.Controls.Add(this.pnBotoesItens);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(971, 412);
            this.tpItens.Text = "Itens do atendimento";
            // 
            // pnLancaItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItens.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.pnLancaItens.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.pnLancaItens.BorderColor = System.Drawing.Color.Empty;
            this.pnLancaItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLancaItens.Controls.Add(this.dgvRelatSelItensOutroDocumento);
            this.pnLancaItens.Controls.Add(this.panel21);
            this.pnLancaItens.Controls.Add(this.panel23);
            this.pnLancaItens.Controls.Add(this.panel20);
            this.pnLancaItens.Controls.Add(this.panel18);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLancaItens.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnLancaItens.Location = new System.Drawing.Point(2, 2);
            this.pnLancaItens.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(967, 92);
            this.pnLancaItens.TabIndex = 5;
            this.pnLancaItens.TextPanel = null;
            // 
            // dgvRelatSelItensOutroDocumento
            // 
            this.toolTip.SetAllowHtmlText(this.dgvRelatSelItensOutroDocumento, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvRelatSelItensOutroDocumento.AllowUserToAddRows = false;
            this.dgvRelatSelItensOutroDocumento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatSelItensOutroDocumento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatSelItensOutroDocumento.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatSelItensOutroDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.xcolIdCodBarras,
            this.idCodigo,
            this.colNCM,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colInfAdic,
            this.colMarca,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colDescAutomatico,
            this.colDescMaximo,
            this.colQuantidade,
            this.colQtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colAplicacao,
            this.xcolBuscaItem,
            this.colLocalItem,
            this.colIdMedida,
            this.xcolInativo,
            this.xcolFracao});
            this.dgvRelatSelItensOutroDocumento.ContextMenuStrip = this.menu;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatSelItensOutroDocumento.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRelatSelItensOutroDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatSelItensOutroDocumento.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatSelItensOutroDocumento.Location = new System.Drawing.Point(5, 83);
            this.dgvRelatSelItensOutroDocumento.MultiSelect = false;
            this.dgvRelatSelItensOutroDocumento.Name = "dgvRelatSelItensOutroDocumento";
            this.dgvRelatSelItensOutroDocumento.ReadOnly = true;
            this.dgvRelatSelItensOutroDocumento.RowHeadersVisible = false;
            this.dgvRelatSelItensOutroDocumento.RowHeadersWidth = 62;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRelatSelItensOutroDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatSelItensOutroDocumento.Size = new System.Drawing.Size(957, 4);
            this.dgvRelatSelItensOutroDocumento.TabIndex = 15;
            this.dgvRelatSelItensOutroDocumento.Visible = false;
            this.dgvRelatSelItensOutroDocumento.SelectionChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_SelectionChanged);
            this.dgvRelatSelItensOutroDocumento.VisibleChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_VisibleChanged);
            this.dgvRelatSelItensOutroDocumento.DoubleClick += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_DoubleClick);
            this.dgvRelatSelItensOutroDocumento.Enter += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_Enter);
            this.dgvRelatSelItensOutroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensOutroDocumento_KeyDown);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle7;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.MinimumWidth = 8;
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.MinimumWidth = 8;
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // idCodigo
            // 
            this.idCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idCodigo.DefaultCellStyle = dataGridViewCellStyle8;
            this.idCodigo.HeaderText = "Código de barras";
            this.idCodigo.MinimumWidth = 8;
            this.idCodigo.Name = "idCodigo";
            this.idCodigo.ReadOnly = true;
            this.idCodigo.Width = 105;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle12;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.MinimumWidth = 8;
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 150;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.MinimumWidth = 8;
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 150;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.MinimumWidth = 8;
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            this.colDescGenero.Width = 150;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.MinimumWidth = 8;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informações adicionais";
            this.colInfAdic.MinimumWidth = 8;
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            this.colInfAdic.Width = 150;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.MinimumWidth = 8;
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Width = 150;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.MinimumWidth = 8;
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "preco";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle14;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.MinimumWidth = 8;
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle15;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.MinimumWidth = 8;
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 87;
            // 
            // colDescAutomatico
            // 
            this.colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "P2";
            dataGridViewCellStyle18.NullValue = null;
            this.colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDescAutomatico.HeaderText = "Desc. automático";
            this.colDescAutomatico.MinimumWidth = 8;
            this.colDescAutomatico.Name = "colDescAutomatico";
            this.colDescAutomatico.ReadOnly = true;
            this.colDescAutomatico.Width = 105;
            // 
            // colDescMaximo
            // 
            this.colDescMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "P2";
            this.colDescMaximo.DefaultCellStyle = dataGridViewCellStyle19;
            this.colDescMaximo.HeaderText = "Desc. máximo";
            this.colDescMaximo.MinimumWidth = 8;
            this.colDescMaximo.Name = "colDescMaximo";
            this.colDescMaximo.ReadOnly = true;
            this.colDescMaximo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle20;
            this.colQuantidade.HeaderText = "Quantidade estoque";
            this.colQuantidade.MinimumWidth = 8;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = dataGridViewCellStyle21;
            this.colQtdAtend.HeaderText = "Quantidade atendimento";
            this.colQtdAtend.MinimumWidth = 8;
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            this.colQtdAtend.Width = 150;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            this.colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendente.MinimumWidth = 8;
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            this.colQtdPendente.Width = 150;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle22;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.MinimumWidth = 8;
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            this.colQtdDisponivel.Width = 150;
            // 
            // colAplicacao
            // 
            this.colAplicacao.DataPropertyName = "obs";
            this.colAplicacao.HeaderText = "Observação e/ou Aplicação";
            this.colAplicacao.MinimumWidth = 8;
            this.colAplicacao.Name = "colAplicacao";
            this.colAplicacao.ReadOnly = true;
            this.colAplicacao.Width = 150;
            // 
            // xcolBuscaItem
            // 
            this.xcolBuscaItem.DataPropertyName = "busca";
            this.xcolBuscaItem.HeaderText = "Código, Código de Barras e/ou Descrição do item";
            this.xcolBuscaItem.MinimumWidth = 8;
            this.xcolBuscaItem.Name = "xcolBuscaItem";
            this.xcolBuscaItem.ReadOnly = true;
            this.xcolBuscaItem.Visible = false;
            this.xcolBuscaItem.Width = 166;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.MinimumWidth = 8;
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            this.colLocalItem.Width = 150;
            // 
            // colIdMedida
            // 
            this.colIdMedida.DataPropertyName = "idMedida";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIdMedida.DefaultCellStyle = dataGridViewCellStyle23;
            this.colIdMedida.HeaderText = "UM";
            this.colIdMedida.MinimumWidth = 8;
            this.colIdMedida.Name = "colIdMedida";
            this.colIdMedida.ReadOnly = true;
            this.colIdMedida.Width = 150;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.MinimumWidth = 8;
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 47;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.MinimumWidth = 8;
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolFracao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolFracao.Visible = false;
            this.xcolFracao.Width = 150;
            // 
            // menu
            // 
            this.toolTip.SetAllowHtmlText(this.menu, DevExpress.Utils.DefaultBoolean.Default);
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjustarColunasItens,
            this.mnuGerenciarColunasItens,
            this.toolStripSeparator4,
            this.mnuAtualizarListaItens});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(178, 76);
            // 
            // mnuAjustarColunasItens
            // 
            this.mnuAjustarColunasItens.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunasItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunasItens.Name = "mnuAjustarColunasItens";
            this.mnuAjustarColunasItens.Size = new System.Drawing.Size(177, 22);
            this.mnuAjustarColunasItens.Text = "Ajustar colunas";
            this.mnuAjustarColunasItens.Click += new System.EventHandler(this.mnuAjustarColunasItens_Click);
            // 
            // mnuGerenciarColunasItens
            // 
            this.mnuGerenciarColunasItens.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunasItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunasItens.Name = "mnuGerenciarColunasItens";
            this.mnuGerenciarColunasItens.Size = new System.Drawing.Size(177, 22);
            this.mnuGerenciarColunasItens.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunasItens.Click += new System.EventHandler(this.mnuGerenciarColunasItens_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuAtualizarListaItens
            // 
            this.mnuAtualizarListaItens.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizarListaItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAtualizarListaItens.Name = "mnuAtualizarListaItens";
            this.mnuAtualizarListaItens.Size = new System.Drawing.Size(177, 22);
            this.mnuAtualizarListaItens.Text = "Atualizar lista";
            this.mnuAtualizarListaItens.Click += new System.EventHandler(this.mnuAtualizarListaItens_Click);
            // 
            // panel21
            // 
            this.toolTip.SetAllowHtmlText(this.panel21, DevExpress.Utils.DefaultBoolean.Default);
            this.panel21.BackColor = System.Drawing.Color.Transparent;
            this.panel21.Controls.Add(this.cboAtendente);
            this.panel21.Controls.Add(this.cboTecnico);
            this.panel21.Controls.Add(this.btAdicionar);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(5, 62);
            this.panel21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(957, 21);
            this.panel21.TabIndex = 12;
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.cboAtendente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.EnterToTab = true;
            this.cboAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Location = new System.Drawing.Point(0, 0);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(468, 21);
            this.cboAtendente.TabIndex = 12;
            // 
            // cboTecnico
            // 
            this.cboTecnico.AceitarIndiceZero = true;
            this.cboTecnico.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboTecnico, DevExpress.Utils.DefaultBoolean.Default);
            this.cboTecnico.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTecnico.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTecnico.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTecnico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTecnico.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTecnico.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboTecnico.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTecnico.EnterToTab = true;
            this.cboTecnico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTecnico.FormattingEnabled = true;
            this.cboTecnico.Location = new System.Drawing.Point(468, 0);
            this.cboTecnico.Name = "cboTecnico";
            this.cboTecnico.Size = new System.Drawing.Size(468, 21);
            this.cboTecnico.TabIndex = 13;
            this.cboTecnico.Visible = false;
            // 
            // btAdicionar
            // 
            this.toolTip.SetAllowHtmlText(this.btAdicionar, DevExpress.Utils.DefaultBoolean.Default);
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = null;
            this.btAdicionar.ImagemFundo = null;
            this.btAdicionar.ImagemInativo = null;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(936, 0);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            superToolTip3.Items.Add(toolTipTitleItem10);
            superToolTip3.Items.Add(toolTipItem10);
            toolTipTitleItem10.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem10.Appearance.Options.UseImage = true;
            toolTipTitleItem10.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            toolTipTitleItem10.Text = "Aplicar...";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
            this.toolTip.SetSuperTip(this.btAdicionar, superToolTip3);
            this.btAdicionar.TabIndex = 14;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // panel23
            // 
            this.toolTip.SetAllowHtmlText(this.panel23, DevExpress.Utils.DefaultBoolean.Default);
            this.panel23.BackColor = System.Drawing.Color.Transparent;
            this.panel23.Controls.Add(this.lblAtendente);
            this.panel23.Controls.Add(this.lblTecnico);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(5, 44);
            this.panel23.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(957, 18);
            this.panel23.TabIndex = 12;
            // 
            // lblAtendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtendente.BackColor = System.Drawing.Color.Transparent;
            this.lblAtendente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAtendente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAtendente.ForeColor = System.Drawing.Color.Black;
            this.lblAtendente.Location = new System.Drawing.Point(0, 0);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblAtendente.Size = new System.Drawing.Size(100, 18);
            this.lblAtendente.TabIndex = 12;
            this.lblAtendente.Text = "Atendente:";
            this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTecnico
            // 
            this.toolTip.SetAllowHtmlText(this.lblTecnico, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTecnico.BackColor = System.Drawing.Color.Transparent;
            this.lblTecnico.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTecnico.ForeColor = System.Drawing.Color.Black;
            this.lblTecnico.Location = new System.Drawing.Point(468, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblTecnico.Size = new System.Drawing.Size(489, 18);
            this.lblTecnico.TabIndex = 12;
            this.lblTecnico.Text = "Técnico:";
            this.lblTecnico.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel20
            // 
            this.toolTip.SetAllowHtmlText(this.panel20, DevExpress.Utils.DefaultBoolean.Default);
            this.panel20.BackColor = System.Drawing.Color.Transparent;
            this.panel20.Controls.Add(this.txtDescricao);
            this.panel20.Controls.Add(this.btLocalizarItem);
            this.panel20.Controls.Add(this.txtQuantidade);
            this.panel20.Controls.Add(this.txtValorUnitario);
            this.panel20.Controls.Add(this.txtSubtotal);
            this.panel20.Controls.Add(this.txtDesconto);
            this.panel20.Controls.Add(this.txtAcrescimo);
            this.panel20.Controls.Add(this.txtTotal);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(5, 23);
            this.panel20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(957, 21);
            this.panel20.TabIndex = 665;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescricao.EnterToTab = false;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(0, 0);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtDescricao.MaxLength = 200;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(496, 21);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricao_KeyDown);
            this.txtDescricao.Leave += new System.EventHandler(this.txtDescricao_Leave);
            // 
            // btLocalizarItem
            // 
            this.toolTip.SetAllowHtmlText(this.btLocalizarItem, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocalizarItem.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btLocalizarItem.FlatAppearance.BorderSize = 0;
            this.btLocalizarItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarItem.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarItem.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarItem.ImagemClique = null;
            this.btLocalizarItem.ImagemFundo = null;
            this.btLocalizarItem.ImagemInativo = null;
            this.btLocalizarItem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarItem.Location = new System.Drawing.Point(496, 0);
            this.btLocalizarItem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarItem.Name = "btLocalizarItem";
            this.btLocalizarItem.Size = new System.Drawing.Size(21, 21);
            superToolTip.Items.Add(toolTipTitleItem);
            superToolTip.Items.Add(toolTipItem);
            superToolTip.Items.Add(vTIF4);
            toolTipTitleItem.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem.Appearance.Options.UseImage = true;
            toolTipTitleItem.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem.Text = "Buscar Item...";
            toolTipItem.LeftIndent = 6;
            toolTipItem.Text = "Clique aqui para buscar itens com mais detalhes.";
            vTIF4.LeftIndent = 6;
            vTIF4.Text = "Tecla de atalho: F4";
            this.toolTip.SetSuperTip(this.btLocalizarItem, superToolTip);
            this.btLocalizarItem.TabIndex = 17;
            this.btLocalizarItem.UseVisualStyleBackColor = false;
            this.btLocalizarItem.Click += new System.EventHandler(this.btLocalizarItem_Click);
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(517, 0);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(72, 21);
            this.txtQuantidade.TabIndex = 6;
            this.txtQuantidade.Text = "1,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            this.txtQuantidade.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtQuantidade.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = false;
            this.txtValorUnitario.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.txtValorUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorUnitario.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorUnitario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValorUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorUnitario.CasasDecimais = ((short)(2));
            this.txtValorUnitario.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtValorUnitario.Location = new System.Drawing.Point(589, 0);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Porcentagem = false;
            this.txtValorUnitario.Size = new System.Drawing.Size(80, 21);
            this.txtValorUnitario.TabIndex = 7;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.UserAlterPercent = false;
            this.txtValorUnitario.TextChanged += new System.EventHandler(this.txtValorUnitario_TextChanged);
            this.txtValorUnitario.Enter += new System.EventHandler(this.CaixaValores_Enter);
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AceitarEditar = false;
            this.txtSubtotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtSubtotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtSubtotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSubtotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSubtotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSubtotal.CasasDecimais = ((short)(2));
            this.txtSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSubtotal.EnterToTab = false;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(669, 0);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Porcentagem = false;
            this.txtSubtotal.Size = new System.Drawing.Size(80, 21);
            this.txtSubtotal.TabIndex = 8;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.UserAlterPercent = false;
            this.txtSubtotal.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtSubtotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubtotal_KeyDown);
            this.txtSubtotal.Leave += new System.EventHandler(this.txtSubtotal_Leave);
            this.txtSubtotal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSubtotal_PreviewKeyDown);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(749, 0);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(64, 21);
            this.txtDesconto.TabIndex = 9;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = true;
            this.txtDesconto.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            this.txtDesconto.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.AceitarEditar = true;
            this.txtAcrescimo.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
            this.txtAcrescimo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAcrescimo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAcrescimo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAcrescimo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAcrescimo.CasasDecimais = ((short)(2));
            this.txtAcrescimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAcrescimo.EnterToTab = true;
            this.txtAcrescimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtAcrescimo.Location = new System.Drawing.Point(813, 0);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Porcentagem = false;
            this.txtAcrescimo.Size = new System.Drawing.Size(64, 21);
            this.txtAcrescimo.TabIndex = 10;
            this.txtAcrescimo.Text = "0,00";
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcrescimo.UserAlterPercent = true;
            this.txtAcrescimo.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            this.txtAcrescimo.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotal.EnterToTab = false;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(877, 0);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(80, 21);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyDown);
            this.txtTotal.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            this.txtTotal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtTotal_PreviewKeyDown);
            // 
            // panel18
            // 
            this.toolTip.SetAllowHtmlText(this.panel18, DevExpress.Utils.DefaultBoolean.Default);
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Controls.Add(this.lblQuantidade);
            this.panel18.Controls.Add(this.lblValorUnitario);
            this.panel18.Controls.Add(this.lblSubtotal);
            this.panel18.Controls.Add(this.lblDesconto);
            this.panel18.Controls.Add(this.lblAcrescimo);
            this.panel18.Controls.Add(this.lblDescricao);
            this.panel18.Controls.Add(this.lblTotal);
            this.panel18.Controls.Add(this.btNovoItem);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(5, 5);
            this.panel18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(957, 18);
            this.panel18.TabIndex = 664;
            // 
            // lblQuantidade
            // 
            this.toolTip.SetAllowHtmlText(this.lblQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuantidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuantidade.ForeColor = System.Drawing.Color.Black;
            this.lblQuantidade.Location = new System.Drawing.Point(517, 0);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblQuantidade.Size = new System.Drawing.Size(72, 18);
            this.lblQuantidade.TabIndex = 678;
            this.lblQuantidade.Text = "Quantidade:";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblValorUnitario
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorUnitario.BackColor = System.Drawing.Color.Transparent;
            this.lblValorUnitario.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorUnitario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblValorUnitario.Location = new System.Drawing.Point(589, 0);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblValorUnitario.Size = new System.Drawing.Size(80, 18);
            this.lblValorUnitario.TabIndex = 676;
            this.lblValorUnitario.Text = "Unitário:";
            this.lblValorUnitario.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSubtotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubtotal.ForeColor = System.Drawing.Color.Black;
            this.lblSubtotal.Location = new System.Drawing.Point(669, 0);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblSubtotal.Size = new System.Drawing.Size(80, 18);
            this.lblSubtotal.TabIndex = 674;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.lblDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDesconto.ForeColor = System.Drawing.Color.Black;
            this.lblDesconto.Location = new System.Drawing.Point(749, 0);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblDesconto.Size = new System.Drawing.Size(64, 18);
            this.lblDesconto.TabIndex = 672;
        }
    }
}
