namespace GENOMA.UserInterface
{
	partial class frmAtendimentoAutoCentro
	{
		private void InitializeComponentPart5()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentoAutoCentro));
			DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
			// 
			// colQtdDisponivelConsumo
			// 
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle42.Format = "N3";
			this.colQtdDisponivelConsumo.DefaultCellStyle = dataGridViewCellStyle42;
			this.colQtdDisponivelConsumo.HeaderText = "Quantidade disponível";
			this.colQtdDisponivelConsumo.MinimumWidth = 8;
			this.colQtdDisponivelConsumo.Name = "colQtdDisponivelConsumo";
			this.colQtdDisponivelConsumo.ReadOnly = true;
			this.colQtdDisponivelConsumo.Width = 150;
			// 
			// colObsConsumo
			// 
			this.colObsConsumo.DataPropertyName = "obs";
			this.colObsConsumo.HeaderText = "Observação e/ou Aplicação";
			this.colObsConsumo.MinimumWidth = 8;
			this.colObsConsumo.Name = "colObsConsumo";
			this.colObsConsumo.ReadOnly = true;
			this.colObsConsumo.Width = 150;
			// 
			// colBuscaConsumo
			// 
			this.colBuscaConsumo.DataPropertyName = "busca";
			this.colBuscaConsumo.HeaderText = "Código, Código de Barras e/ou Descrição do item";
			this.colBuscaConsumo.MinimumWidth = 8;
			this.colBuscaConsumo.Name = "colBuscaConsumo";
			this.colBuscaConsumo.ReadOnly = true;
			this.colBuscaConsumo.Visible = false;
			this.colBuscaConsumo.Width = 166;
			// 
			// colLocalItemConsumo
			// 
			this.colLocalItemConsumo.DataPropertyName = "LocalItem";
			this.colLocalItemConsumo.HeaderText = "Localização";
			this.colLocalItemConsumo.MinimumWidth = 8;
			this.colLocalItemConsumo.Name = "colLocalItemConsumo";
			this.colLocalItemConsumo.ReadOnly = true;
			this.colLocalItemConsumo.Width = 150;
			// 
			// colidMedidaConsumo
			// 
			this.colidMedidaConsumo.DataPropertyName = "idMedida";
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colidMedidaConsumo.DefaultCellStyle = dataGridViewCellStyle43;
			this.colidMedidaConsumo.HeaderText = "UM";
			this.colidMedidaConsumo.MinimumWidth = 8;
			this.colidMedidaConsumo.Name = "colidMedidaConsumo";
			this.colidMedidaConsumo.ReadOnly = true;
			this.colidMedidaConsumo.Width = 150;
			// 
			// colInativoConsumo
			// 
			this.colInativoConsumo.DataPropertyName = "inativo";
			this.colInativoConsumo.HeaderText = "Inativo";
			this.colInativoConsumo.MinimumWidth = 8;
			this.colInativoConsumo.Name = "colInativoConsumo";
			this.colInativoConsumo.ReadOnly = true;
			this.colInativoConsumo.Visible = false;
			this.colInativoConsumo.Width = 47;
			// 
			// colFracacaoConsumo
			// 
			this.colFracacaoConsumo.DataPropertyName = "Fracao";
			this.colFracacaoConsumo.HeaderText = "Fracao";
			this.colFracacaoConsumo.MinimumWidth = 8;
			this.colFracacaoConsumo.Name = "colFracacaoConsumo";
			this.colFracacaoConsumo.ReadOnly = true;
			this.colFracacaoConsumo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colFracacaoConsumo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colFracacaoConsumo.Visible = false;
			this.colFracacaoConsumo.Width = 150;
			// 
			// colCodigosRelacionadosConsumo
			// 
			this.colCodigosRelacionadosConsumo.DataPropertyName = "CodigosRelacionados";
			this.colCodigosRelacionadosConsumo.HeaderText = "CodigosRelacionados";
			this.colCodigosRelacionadosConsumo.Name = "colCodigosRelacionadosConsumo";
			this.colCodigosRelacionadosConsumo.ReadOnly = true;
			this.colCodigosRelacionadosConsumo.Visible = false;
			// 
			// colSKUConsumo
			// 
			this.colSKUConsumo.DataPropertyName = "SKU";
			this.colSKUConsumo.HeaderText = "SKU";
			this.colSKUConsumo.Name = "colSKUConsumo";
			this.colSKUConsumo.ReadOnly = true;
			this.colSKUConsumo.Visible = false;
			// 
			// colFotoConsumo
			// 
			this.colFotoConsumo.DataPropertyName = "Foto";
			this.colFotoConsumo.HeaderText = "Foto";
			this.colFotoConsumo.Name = "colFotoConsumo";
			this.colFotoConsumo.ReadOnly = true;
			this.colFotoConsumo.Visible = false;
			// 
			// txtDescricaoConsumo
			// 
			this.txtDescricaoConsumo.AceitarEditar = true;
			this.txtDescricaoConsumo.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtDescricaoConsumo, DevExpress.Utils.DefaultBoolean.Default);
			this.txtDescricaoConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescricaoConsumo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDescricaoConsumo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtDescricaoConsumo.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtDescricaoConsumo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDescricaoConsumo.DisableCaret = false;
			this.txtDescricaoConsumo.DisableSelection = false;
			this.txtDescricaoConsumo.EnterToTab = false;
			this.txtDescricaoConsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescricaoConsumo.Location = new System.Drawing.Point(8, 27);
			this.txtDescricaoConsumo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.txtDescricaoConsumo.MaxLength = 200;
			this.txtDescricaoConsumo.Name = "txtDescricaoConsumo";
			this.txtDescricaoConsumo.Size = new System.Drawing.Size(816, 21);
			this.txtDescricaoConsumo.TabIndex = 5;
			this.txtDescricaoConsumo.TextChanged += new System.EventHandler(this.txtDescricaoConsumo_TextChanged);
			this.txtDescricaoConsumo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricaoConsumo_KeyDown);
			this.txtDescricaoConsumo.Leave += new System.EventHandler(this.txtDescricaoConsumo_Leave);
			// 
			// btAdicionarConsumo
			// 
			this.toolTip.SetAllowHtmlText(this.btAdicionarConsumo, DevExpress.Utils.DefaultBoolean.Default);
			this.btAdicionarConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btAdicionarConsumo.BackColor = System.Drawing.Color.Transparent;
			this.btAdicionarConsumo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAdicionarConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAdicionarConsumo.FlatAppearance.BorderSize = 0;
			this.btAdicionarConsumo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAdicionarConsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAdicionarConsumo.ForeColor = System.Drawing.Color.Navy;
			this.btAdicionarConsumo.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
			this.btAdicionarConsumo.ImagemClique = null;
			this.btAdicionarConsumo.ImagemFundo = null;
			this.btAdicionarConsumo.ImagemInativo = null;
			this.btAdicionarConsumo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
			this.btAdicionarConsumo.Location = new System.Drawing.Point(913, 27);
			this.btAdicionarConsumo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btAdicionarConsumo.Name = "btAdicionarConsumo";
			this.btAdicionarConsumo.Size = new System.Drawing.Size(21, 21);
			toolTipTitleItem38.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
			toolTipTitleItem38.Appearance.Options.UseImage = true;
			toolTipTitleItem38.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
			toolTipTitleItem38.Text = "Aplicar...";
			toolTipItem38.LeftIndent = 6;
			toolTipItem38.Text = "Clique aqui para adicionar e/ou alterar o item informado.";
			superToolTip29.Items.Add(toolTipTitleItem38);
			superToolTip29.Items.Add(toolTipItem38);
			this.toolTip.SetSuperTip(this.btAdicionarConsumo, superToolTip29);
			this.btAdicionarConsumo.TabIndex = 15;
			this.btAdicionarConsumo.UseVisualStyleBackColor = false;
			this.btAdicionarConsumo.Click += new System.EventHandler(this.btAdicionarConsumo_Click);
			// 
			// label39
			// 
			this.toolTip.SetAllowHtmlText(this.label39, DevExpress.Utils.DefaultBoolean.Default);
			this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(830, 11);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(65, 13);
			this.label39.TabIndex = 614;
			this.label39.Text = "Quantidade:";
			// 
			// txtQuantidadeConsumo
			// 
			this.txtQuantidadeConsumo.AceitarEditar = true;
			this.txtQuantidadeConsumo.AceitarNegativo = false;
			this.toolTip.SetAllowHtmlText(this.txtQuantidadeConsumo, DevExpress.Utils.DefaultBoolean.Default);
			this.txtQuantidadeConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtQuantidadeConsumo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtQuantidadeConsumo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtQuantidadeConsumo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtQuantidadeConsumo.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtQuantidadeConsumo.CasasDecimais = ((short)(3));
			this.txtQuantidadeConsumo.EnterToTab = true;
			this.txtQuantidadeConsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQuantidadeConsumo.ForeColor = System.Drawing.Color.Black;
			this.txtQuantidadeConsumo.Location = new System.Drawing.Point(830, 27);
			this.txtQuantidadeConsumo.Name = "txtQuantidadeConsumo";
			this.txtQuantidadeConsumo.Porcentagem = false;
			this.txtQuantidadeConsumo.Size = new System.Drawing.Size(80, 21);
			this.txtQuantidadeConsumo.TabIndex = 6;
			this.txtQuantidadeConsumo.Text = "1,000";
			this.txtQuantidadeConsumo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuantidadeConsumo.UserAlterPercent = false;
			// 
			// label40
			// 
			this.toolTip.SetAllowHtmlText(this.label40, DevExpress.Utils.DefaultBoolean.Default);
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(8, 11);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(58, 13);
			this.label40.TabIndex = 610;
			this.label40.Text = "Descrição:";
			// 
			// dgvItensConsumo
			// 
			this.toolTip.SetAllowHtmlText(this.dgvItensConsumo, DevExpress.Utils.DefaultBoolean.Default);
			this.dgvItensConsumo.AllowUserToAddRows = false;
			this.dgvItensConsumo.AllowUserToDeleteRows = false;
			dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
			this.dgvItensConsumo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
			this.dgvItensConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvItensConsumo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvItensConsumo.BackgroundColor = System.Drawing.Color.White;
			this.dgvItensConsumo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvItensConsumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
			this.dgvItensConsumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvItensConsumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConsumo_idAtendimentoItem,
            this.xcolConsumo_DataBaixa,
            this.xcolConsumo_idDFiscal,
            this.xcolConsumo_idAtendimento,
            this.colConsumo_idItem,
            this.colConsumo_Referencia,
            this.colConsumo_SKU,
            this.colConsumo_LocalItem,
            this.colConsumo_Descricao,
            this.colConsumo_Quantidade,
            this.colConsumo_idCodBarras,
            this.colConsumo_CodBarras,
            this.xcolConsumo_Cadastro,
            this.xcolConsumoAtualizacao,
            this.xcolCustoMedio});
			dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle46.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle46.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItensConsumo.DefaultCellStyle = dataGridViewCellStyle46;
			this.dgvItensConsumo.GridColor = System.Drawing.Color.Gainsboro;
			this.dgvItensConsumo.Location = new System.Drawing.Point(10, 109);
			this.dgvItensConsumo.Name = "dgvItensConsumo";
			this.dgvItensConsumo.ReadOnly = true;
			dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvItensConsumo.RowHeadersDefaultCellStyle = dataGridViewCellStyle47;
			this.dgvItensConsumo.RowHeadersVisible = false;
			this.dgvItensConsumo.RowHeadersWidth = 62;
			dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			dataGridViewCellStyle48.SelectionForeColor = System.Drawing.Color.White;
			this.dgvItensConsumo.RowsDefaultCellStyle = dataGridViewCellStyle48;
			this.dgvItensConsumo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvItensConsumo.Size = new System.Drawing.Size(946, 264);
			this.dgvItensConsumo.TabIndex = 645;
			// 
			// colConsumo_idAtendimentoItem
			// 
			this.colConsumo_idAtendimentoItem.DataPropertyName = "idAtendimentoItem";
			dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colConsumo_idAtendimentoItem.DefaultCellStyle = dataGridViewCellStyle49;
			this.colConsumo_idAtendimentoItem.HeaderText = "Nº";
			this.colConsumo_idAtendimentoItem.MinimumWidth = 8;
			this.colConsumo_idAtendimentoItem.Name = "colConsumo_idAtendimentoItem";
			this.colConsumo_idAtendimentoItem.ReadOnly = true;
			this.colConsumo_idAtendimentoItem.Width = 44;
			// 
			// xcolConsumo_DataBaixa
			// 
			this.xcolConsumo_DataBaixa.DataPropertyName = "DataBaixa";
			this.xcolConsumo_DataBaixa.HeaderText = "DataBaixa";
			this.xcolConsumo_DataBaixa.MinimumWidth = 8;
			this.xcolConsumo_DataBaixa.Name = "xcolConsumo_DataBaixa";
			this.xcolConsumo_DataBaixa.ReadOnly = true;
			this.xcolConsumo_DataBaixa.Visible = false;
			this.xcolConsumo_DataBaixa.Width = 81;
			// 
			// xcolConsumo_idDFiscal
			// 
			this.xcolConsumo_idDFiscal.DataPropertyName = "idDFiscal";
			this.xcolConsumo_idDFiscal.HeaderText = "idDFiscal";
			this.xcolConsumo_idDFiscal.MinimumWidth = 8;
			this.xcolConsumo_idDFiscal.Name = "xcolConsumo_idDFiscal";
			this.xcolConsumo_idDFiscal.ReadOnly = true;
			this.xcolConsumo_idDFiscal.Visible = false;
			this.xcolConsumo_idDFiscal.Width = 73;
			// 
			// xcolConsumo_idAtendimento
			// 
			this.xcolConsumo_idAtendimento.DataPropertyName = "idAtendimento";
			this.xcolConsumo_idAtendimento.HeaderText = "idAtendimento";
			this.xcolConsumo_idAtendimento.MinimumWidth = 8;
			this.xcolConsumo_idAtendimento.Name = "xcolConsumo_idAtendimento";
			this.xcolConsumo_idAtendimento.ReadOnly = true;
			this.xcolConsumo_idAtendimento.Visible = false;
			this.xcolConsumo_idAtendimento.Width = 101;
			// 
			// colConsumo_idItem
			// 
			this.colConsumo_idItem.DataPropertyName = "idItem";
			this.colConsumo_idItem.HeaderText = "Código";
			this.colConsumo_idItem.MinimumWidth = 8;
			this.colConsumo_idItem.Name = "colConsumo_idItem";
			this.colConsumo_idItem.ReadOnly = true;
			this.colConsumo_idItem.Width = 65;
			// 
			// colConsumo_Referencia
			// 
			this.colConsumo_Referencia.DataPropertyName = "Referencia";
			this.colConsumo_Referencia.HeaderText = "Referência";
			this.colConsumo_Referencia.Name = "colConsumo_Referencia";
			this.colConsumo_Referencia.ReadOnly = true;
			this.colConsumo_Referencia.Width = 84;
			// 
			// colConsumo_SKU
			// 
			this.colConsumo_SKU.DataPropertyName = "SKU";
			this.colConsumo_SKU.HeaderText = "SKU";
			this.colConsumo_SKU.Name = "colConsumo_SKU";
			this.colConsumo_SKU.ReadOnly = true;
			this.colConsumo_SKU.Width = 51;
			// 
			// colConsumo_LocalItem
			// 
			this.colConsumo_LocalItem.DataPropertyName = "LocalItem";
			this.colConsumo_LocalItem.HeaderText = "Localização";
			this.colConsumo_LocalItem.Name = "colConsumo_LocalItem";
			this.colConsumo_LocalItem.ReadOnly = true;
			this.colConsumo_LocalItem.Width = 86;
			// 
			// colConsumo_Descricao
			// 
			this.colConsumo_Descricao.DataPropertyName = "Descricao";
			this.colConsumo_Descricao.HeaderText = "Descrição do item";
			this.colConsumo_Descricao.MinimumWidth = 8;
			this.colConsumo_Descricao.Name = "colConsumo_Descricao";
			this.colConsumo_Descricao.ReadOnly = true;
			this.colConsumo_Descricao.Width = 88;
			// 
			// colConsumo_Quantidade
			// 
			this.colConsumo_Quantidade.DataPropertyName = "Quantidade";
			dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle50.Format = "N3";
			this.colConsumo_Quantidade.DefaultCellStyle = dataGridViewCellStyle50;
			this.colConsumo_Quantidade.HeaderText = "Quantidade";
			this.colConsumo_Quantidade.MinimumWidth = 8;
			this.colConsumo_Quantidade.Name = "colConsumo_Quantidade";
			this.colConsumo_Quantidade.ReadOnly = true;
			this.colConsumo_Quantidade.Width = 88;
			// 
			// colConsumo_idCodBarras
			// 
			this.colConsumo_idCodBarras.DataPropertyName = "idCodBarras";
			this.colConsumo_idCodBarras.HeaderText = "idCodBarras";
			this.colConsumo_idCodBarras.MinimumWidth = 8;
			this.colConsumo_idCodBarras.Name = "colConsumo_idCodBarras";
			this.colConsumo_idCodBarras.ReadOnly = true;
			this.colConsumo_idCodBarras.Visible = false;
			this.colConsumo_idCodBarras.Width = 90;
			// 
			// colConsumo_CodBarras
			// 
			this.colConsumo_CodBarras.DataPropertyName = "CodBarras";
			this.colConsumo_CodBarras.HeaderText = "CodBarras";
			this.colConsumo_CodBarras.MinimumWidth = 8;
			this.colConsumo_CodBarras.Name = "colConsumo_CodBarras";
			this.colConsumo_CodBarras.ReadOnly = true;
			this.colConsumo_CodBarras.Visible = false;
			this.colConsumo_CodBarras.Width = 82;
			// 
			// xcolConsumo_Cadastro
			// 
			this.xcolConsumo_Cadastro.DataPropertyName = "Cadastro";
			this.xcolConsumo_Cadastro.HeaderText = "Cadastro";
			this.xcolConsumo_Cadastro.MinimumWidth = 8;
			this.xcolConsumo_Cadastro.Name = "xcolConsumo_Cadastro";
			this.xcolConsumo_Cadastro.ReadOnly = true;
			this.xcolConsumo_Cadastro.Visible = false;
			this.xcolConsumo_Cadastro.Width = 76;
			// 
			// xcolConsumoAtualizacao
			// 
			this.xcolConsumoAtualizacao.DataPropertyName = "Atualizacao";
			this.xcolConsumoAtualizacao.HeaderText = "Atualizacao";
			this.xcolConsumoAtualizacao.MinimumWidth = 8;
			this.xcolConsumoAtualizacao.Name = "xcolConsumoAtualizacao";
			this.xcolConsumoAtualizacao.ReadOnly = true;
			this.xcolConsumoAtualizacao.Visible = false;
			this.xcolConsumoAtualizacao.Width = 87;
			// 
			// xcolCustoMedio
			// 
			this.xcolCustoMedio.DataPropertyName = "CustoMedio";
			this.xcolCustoMedio.HeaderText = "CustoMedio";
			this.xcolCustoMedio.MinimumWidth = 8;
			this.xcolCustoMedio.Name = "xcolCustoMedio";
			this.xcolCustoMedio.ReadOnly = true;
			this.xcolCustoMedio.Visible = false;
			this.xcolCustoMedio.Width = 88;
			// 
			// label31
			// 
			this.toolTip.SetAllowHtmlText(this.label31, DevExpress.Utils.DefaultBoolean.Default);
			this.label31.Dock = System.Windows.Forms.DockStyle.Top;
			this.label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.DimGray;
			this.label31.Location = new System.Drawing.Point(2, 2);
			this.label31.Name = "label31";
			this.label31.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.label31.Size = new System.Drawing.Size(967, 44);
			this.label31.TabIndex = 644;
			this.label31.Text = resources.GetString("label31.Text");
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelControl10
			// 
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelControl10.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
			this.labelControl10.LineVisible = true;
			this.labelControl10.Location = new System.Drawing.Point(2, 374);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.labelControl10.Size = new System.Drawing.Size(967, 5);
			this.labelControl10.TabIndex = 636;
			// 
			// panel11
			// 
			this.toolTip.SetAllowHtmlText(this.panel11, DevExpress.Utils.DefaultBoolean.Default);
			this.panel11.Controls.Add(this.lblQtdItens);
			this.panel11.Controls.Add(this.txtQtdItens);
			this.panel11.Controls.Add(this.labelControl11);
			this.panel11.Controls.Add(this.lblQtdItensTotal);
			this.panel11.Controls.Add(this.txtQtdItensTotal);
			this.panel11.Controls.Add(this.btExcluirItemConsumo);
			this.panel11.Controls.Add(this.btNovoItemConsumo);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Location = new System.Drawing.Point(2, 379);
			this.panel11.Name = "panel11";
			this.panel11.Padding = new System.Windows.Forms.Padding(4);
			this.panel11.Size = new System.Drawing.Size(967, 31);
			this.panel11.TabIndex = 635;
			// 
			// lblQtdItens
			// 
			this.toolTip.SetAllowHtmlText(this.lblQtdItens, DevExpress.Utils.DefaultBoolean.Default);
			this.lblQtdItens.AutoSize = true;
			this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
			this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQtdItens.Location = new System.Drawing.Point(663, 4);
			this.lblQtdItens.Name = "lblQtdItens";
			this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.lblQtdItens.Size = new System.Drawing.Size(116, 23);
			this.lblQtdItens.TabIndex = 658;
			this.lblQtdItens.Text = "Quantidade de itens:";
			this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtQtdItens
			// 
			this.toolTip.SetAllowHtmlText(this.txtQtdItens, DevExpress.Utils.DefaultBoolean.Default);
			this.txtQtdItens.AutoSize = true;
			this.txtQtdItens.BackColor = System.Drawing.Color.Transparent;
			this.txtQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtQtdItens.Location = new System.Drawing.Point(779, 4);
			this.txtQtdItens.Name = "txtQtdItens";
			this.txtQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.txtQtdItens.Size = new System.Drawing.Size(31, 23);
			this.txtQtdItens.TabIndex = 659;
			this.txtQtdItens.Text = "0,00";
			this.txtQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelControl11
			// 
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl11.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl11.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
			this.labelControl11.LineVisible = true;
			this.labelControl11.Location = new System.Drawing.Point(810, 4);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(16, 23);
			this.labelControl11.TabIndex = 657;
			// 
			// lblQtdItensTotal
			// 
			this.toolTip.SetAllowHtmlText(this.lblQtdItensTotal, DevExpress.Utils.DefaultBoolean.Default);
			this.lblQtdItensTotal.AutoSize = true;
			this.lblQtdItensTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblQtdItensTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblQtdItensTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdItensTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQtdItensTotal.Location = new System.Drawing.Point(826, 4);
			this.lblQtdItensTotal.Name = "lblQtdItensTotal";
			this.lblQtdItensTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.lblQtdItensTotal.Size = new System.Drawing.Size(99, 23);
			this.lblQtdItensTotal.TabIndex = 655;
			this.lblQtdItensTotal.Text = "Quantidade total:";
			this.lblQtdItensTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtQtdItensTotal
			// 
			this.toolTip.SetAllowHtmlText(this.txtQtdItensTotal, DevExpress.Utils.DefaultBoolean.Default);
			this.txtQtdItensTotal.AutoSize = true;
			this.txtQtdItensTotal.BackColor = System.Drawing.Color.Transparent;
			this.txtQtdItensTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtQtdItensTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQtdItensTotal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtQtdItensTotal.Location = new System.Drawing.Point(925, 4);
			this.txtQtdItensTotal.Name = "txtQtdItensTotal";
			this.txtQtdItensTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.txtQtdItensTotal.Size = new System.Drawing.Size(38, 23);
			this.txtQtdItensTotal.TabIndex = 656;
			this.txtQtdItensTotal.Text = "0,000";
			this.txtQtdItensTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btExcluirItemConsumo
			// 
			this.btExcluirItemConsumo.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btExcluirItemConsumo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btExcluirItemConsumo.Location = new System.Drawing.Point(102, 4);
			this.btExcluirItemConsumo.Name = "btExcluirItemConsumo";
			this.btExcluirItemConsumo.Size = new System.Drawing.Size(92, 23);
			this.btExcluirItemConsumo.TabIndex = 2;
			this.btExcluirItemConsumo.Text = "Excluir item";
			this.btExcluirItemConsumo.Click += new System.EventHandler(this.btExcluirItemConsumo_Click);
			// 
			// btNovoItemConsumo
			// 
			this.btNovoItemConsumo.Dock = System.Windows.Forms.DockStyle.Left;
			this.btNovoItemConsumo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
			this.btNovoItemConsumo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btNovoItemConsumo.Location = new System.Drawing.Point(4, 4);
			this.btNovoItemConsumo.Name = "btNovoItemConsumo";
			this.btNovoItemConsumo.Size = new System.Drawing.Size(92, 23);
			this.btNovoItemConsumo.TabIndex = 0;
			this.btNovoItemConsumo.Text = "Novo item";
			this.btNovoItemConsumo.Click += new System.EventHandler(this.btNovoItemConsumo_Click);
			// 
			// tpDetalhes
			// 
			this.tpDetalhes.Controls.Add(this.pnOS);
			this.tpDetalhes.Controls.Add(this.pnDivisao1);
			this.tpDetalhes.Controls.Add(this.gpObservacoes);
			this.tpDetalhes.Controls.Add(this.panel1);
			this.tpDetalhes.Name = "tpDetalhes";
			this.tpDetalhes.Padding = new System.Windows.Forms.Padding(16);
			this.tpDetalhes.Size = new System.Drawing.Size(971, 412);
			this.tpDetalhes.Text = "Complemento";
			// 
			// pnOS
			// 
			this.toolTip.SetAllowHtmlText(this.pnOS, DevExpress.Utils.DefaultBoolean.Default);
			this.pnOS.Controls.Add(this.gpProblema);
			this.pnOS.Controls.Add(this.panel7);
			this.pnOS.Controls.Add(this.gpOutrosComplementos);
			this.pnOS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnOS.Location = new System.Drawing.Point(16, 82);
			this.pnOS.Name = "pnOS";
			this.pnOS.Size = new System.Drawing.Size(467, 314);
			this.pnOS.TabIndex = 645;
			// 
			// gpProblema
			// 
			this.toolTip.SetAllowHtmlText(this.gpProblema, DevExpress.Utils.DefaultBoolean.Default);
			this.gpProblema.Controls.Add(this.txtProblema);
			this.gpProblema.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpProblema.Location = new System.Drawing.Point(0, 0);
			this.gpProblema.Name = "gpProblema";
			this.gpProblema.Size = new System.Drawing.Size(467, 165);
			this.gpProblema.TabIndex = 659;
			this.gpProblema.Text = "Problema informado:";
			// 
			// txtProblema
			// 
			this.txtProblema.AceitarEditar = true;
			this.txtProblema.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtProblema, DevExpress.Utils.DefaultBoolean.Default);
			this.txtProblema.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtProblema.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtProblema.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtProblema.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProblema.DisableCaret = false;
			this.txtProblema.DisableSelection = false;
			this.txtProblema.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProblema.EnterToTab = false;
			this.txtProblema.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProblema.Location = new System.Drawing.Point(2, 22);
			this.txtProblema.MaxLength = 500;
			this.txtProblema.Multiline = true;
			this.txtProblema.Name = "txtProblema";
			this.txtProblema.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtProblema.Size = new System.Drawing.Size(463, 141);
			this.txtProblema.TabIndex = 25;
			// 
			// panel7
			// 
			this.toolTip.SetAllowHtmlText(this.panel7, DevExpress.Utils.DefaultBoolean.Default);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel7.Location = new System.Drawing.Point(0, 165);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(467, 5);
			this.panel7.TabIndex = 661;
			// 
			// gpOutrosComplementos
			// 
			this.toolTip.SetAllowHtmlText(this.gpOutrosComplementos, DevExpress.Utils.DefaultBoolean.Default);
			this.gpOutrosComplementos.Controls.Add(this.label9);
			this.gpOutrosComplementos.Controls.Add(this.label12);
			this.gpOutrosComplementos.Controls.Add(this.lblDataEntregaDif);
			this.gpOutrosComplementos.Controls.Add(this.txtOcorrencia);
			this.gpOutrosComplementos.Controls.Add(this.txtHoraEntrega);
			this.gpOutrosComplementos.Controls.Add(this.label11);
			this.gpOutrosComplementos.Controls.Add(this.txtEntregaPrev);
			this.gpOutrosComplementos.Controls.Add(this.txtEntrega);
			this.gpOutrosComplementos.Controls.Add(this.label10);
			this.gpOutrosComplementos.Controls.Add(this.txtHoraEntregaPrev);
			this.gpOutrosComplementos.Controls.Add(this.label23);
			this.gpOutrosComplementos.Controls.Add(this.txtAutorizacao);
			this.gpOutrosComplementos.Controls.Add(this.label18);
			this.gpOutrosComplementos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gpOutrosComplementos.Location = new System.Drawing.Point(0, 170);
			this.gpOutrosComplementos.Name = "gpOutrosComplementos";
			this.gpOutrosComplementos.Size = new System.Drawing.Size(467, 144);
			this.gpOutrosComplementos.TabIndex = 660;
			this.gpOutrosComplementos.Text = "Problema informado:";
			// 
			// label9
			// 
			this.toolTip.SetAllowHtmlText(this.label9, DevExpress.Utils.DefaultBoolean.Default);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(242, 114);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 13);
			this.label9.TabIndex = 659;
			this.label9.Text = "Hora:";
			// 
			// label12
			// 
			this.toolTip.SetAllowHtmlText(this.label12, DevExpress.Utils.DefaultBoolean.Default);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(242, 87);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 13);
			this.label12.TabIndex = 634;
			this.label12.Text = "Hora:";
			// 
			// lblDataEntregaDif
			// 
			this.toolTip.SetAllowHtmlText(this.lblDataEntregaDif, DevExpress.Utils.DefaultBoolean.Default);
			this.lblDataEntregaDif.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataEntregaDif.Location = new System.Drawing.Point(327, 84);
			this.lblDataEntregaDif.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblDataEntregaDif.Name = "lblDataEntregaDif";
			this.lblDataEntregaDif.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.lblDataEntregaDif.Size = new System.Drawing.Size(134, 48);
			this.lblDataEntregaDif.TabIndex = 648;
			this.lblDataEntregaDif.Text = "...";
			this.lblDataEntregaDif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtOcorrencia
			// 
			this.txtOcorrencia.AceitarEditar = true;
			this.txtOcorrencia.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtOcorrencia, DevExpress.Utils.DefaultBoolean.Default);
			this.txtOcorrencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtOcorrencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtOcorrencia.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtOcorrencia.EnterToTab = true;
			this.txtOcorrencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOcorrencia.Location = new System.Drawing.Point(160, 30);
			this.txtOcorrencia.MaxLength = 10;
			this.txtOcorrencia.Name = "txtOcorrencia";
			this.txtOcorrencia.Size = new System.Drawing.Size(76, 21);
			this.txtOcorrencia.TabIndex = 18;
			this.txtOcorrencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtOcorrencia.Valor = new System.DateTime(((long)(0)));
			this.txtOcorrencia.ValorNullable = null;
			// 
			// txtHoraEntrega
			// 
			this.txtHoraEntrega.AceitarEditar = true;
			this.txtHoraEntrega.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtHoraEntrega, DevExpress.Utils.DefaultBoolean.Default);
			this.txtHoraEntrega.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtHoraEntrega.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtHoraEntrega.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtHoraEntrega.EnterToTab = true;
			this.txtHoraEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHoraEntrega.Location = new System.Drawing.Point(281, 111);
			this.txtHoraEntrega.MostrarSegundos = false;
			this.txtHoraEntrega.Name = "txtHoraEntrega";
			this.txtHoraEntrega.Size = new System.Drawing.Size(40, 21);
			this.txtHoraEntrega.TabIndex = 23;
			this.txtHoraEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHoraEntrega.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
			// 
			// label11
			// 
			this.toolTip.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(67, 114);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(87, 13);
			this.label11.TabIndex = 633;
			this.label11.Text = "Data da entrega:";
			// 
			// txtEntregaPrev
			// 
			this.txtEntregaPrev.AceitarEditar = true;
			this.txtEntregaPrev.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtEntregaPrev, DevExpress.Utils.DefaultBoolean.Default);
			this.txtEntregaPrev.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtEntregaPrev.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtEntregaPrev.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtEntregaPrev.EnterToTab = true;
			this.txtEntregaPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEntregaPrev.Location = new System.Drawing.Point(160, 84);
			this.txtEntregaPrev.MaxLength = 10;
			this.txtEntregaPrev.Name = "txtEntregaPrev";
			this.txtEntregaPrev.Size = new System.Drawing.Size(76, 21);
			this.txtEntregaPrev.TabIndex = 20;
			this.txtEntregaPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEntregaPrev.Valor = new System.DateTime(((long)(0)));
			this.txtEntregaPrev.ValorNullable = null;
			this.txtEntregaPrev.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
			// 
			// txtEntrega
			// 
			this.txtEntrega.AceitarEditar = true;
			this.txtEntrega.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtEntrega, DevExpress.Utils.DefaultBoolean.Default);
			this.txtEntrega.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtEntrega.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtEntrega.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtEntrega.EnterToTab = true;
			this.txtEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEntrega.Location = new System.Drawing.Point(160, 111);
			this.txtEntrega.MaxLength = 10;
			this.txtEntrega.Name = "txtEntrega";
			this.txtEntrega.Size = new System.Drawing.Size(76, 21);
			this.txtEntrega.TabIndex = 22;
			this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEntrega.Valor = new System.DateTime(((long)(0)));
			this.txtEntrega.ValorNullable = null;
			this.txtEntrega.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
			// 
			// label10
			// 
			this.toolTip.SetAllowHtmlText(this.label10, DevExpress.Utils.DefaultBoolean.Default);
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(53, 33);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(101, 13);
			this.label10.TabIndex = 643;
			this.label10.Text = "Data de ocorrência:";
			// 
			// txtHoraEntregaPrev
			// 
			this.txtHoraEntregaPrev.AceitarEditar = true;
			this.txtHoraEntregaPrev.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtHoraEntregaPrev, DevExpress.Utils.DefaultBoolean.Default);
			this.txtHoraEntregaPrev.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtHoraEntregaPrev.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtHoraEntregaPrev.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtHoraEntregaPrev.EnterToTab = true;
			this.txtHoraEntregaPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHoraEntregaPrev.Location = new System.Drawing.Point(281, 84);
			this.txtHoraEntregaPrev.MostrarSegundos = false;
			this.txtHoraEntregaPrev.Name = "txtHoraEntregaPrev";
			this.txtHoraEntregaPrev.Size = new System.Drawing.Size(40, 21);
			this.txtHoraEntregaPrev.TabIndex = 21;
			this.txtHoraEntregaPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHoraEntregaPrev.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
			// 
			// label23
			// 
			this.toolTip.SetAllowHtmlText(this.label23, DevExpress.Utils.DefaultBoolean.Default);
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(88, 60);
			this.label23.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(66, 13);
			this.label23.TabIndex = 658;
			this.label23.Text = "Autorização:";
			// 
			// txtAutorizacao
			// 
			this.txtAutorizacao.AceitarEditar = true;
			this.txtAutorizacao.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtAutorizacao, DevExpress.Utils.DefaultBoolean.Default);
			this.txtAutorizacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtAutorizacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtAutorizacao.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtAutorizacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAutorizacao.DisableCaret = false;
			this.txtAutorizacao.DisableSelection = false;
			this.txtAutorizacao.EnterToTab = false;
			this.txtAutorizacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAutorizacao.Location = new System.Drawing.Point(160, 57);
			this.txtAutorizacao.MaxLength = 100;
			this.txtAutorizacao.Name = "txtAutorizacao";
			this.txtAutorizacao.Size = new System.Drawing.Size(244, 21);
			this.txtAutorizacao.TabIndex = 19;
			// 
			// label18
			// 
			this.toolTip.SetAllowHtmlText(this.label18, DevExpress.Utils.DefaultBoolean.Default);
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(18, 87);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(136, 13);
			this.label18.TabIndex = 646;
			this.label18.Text = "Data prevista para entrega:";
			// 
			// pnDivisao1
			// 
			this.toolTip.SetAllowHtmlText(this.pnDivisao1, DevExpress.Utils.DefaultBoolean.Default);
			this.pnDivisao1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnDivisao1.Location = new System.Drawing.Point(483, 82);
			this.pnDivisao1.Name = "pnDivisao1";
			this.pnDivisao1.Size = new System.Drawing.Size(5, 314);
			this.pnDivisao1.TabIndex = 648;
			// 
			// gpObservacoes
			// 
			this.toolTip.SetAllowHtmlText(this.gpObservacoes, DevExpress.Utils.DefaultBoolean.Default);
			this.gpObservacoes.Controls.Add(this.btObs);
			this.gpObservacoes.Controls.Add(this.txtObs);
			this.gpObservacoes.Dock = System.Windows.Forms.DockStyle.Right;
			this.gpObservacoes.Location = new System.Drawing.Point(488, 82);
			this.gpObservacoes.Name = "gpObservacoes";
			this.gpObservacoes.Size = new System.Drawing.Size(467, 314);
			this.gpObservacoes.TabIndex = 25;
			this.gpObservacoes.Text = "Observações:";
			// 
			// btObs
			// 
			this.toolTip.SetAllowHtmlText(this.btObs, DevExpress.Utils.DefaultBoolean.Default);
			this.btObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btObs.BackColor = System.Drawing.Color.Transparent;
			this.btObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btObs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btObs.FlatAppearance.BorderSize = 0;
			this.btObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btObs.ForeColor = System.Drawing.Color.Navy;
			this.btObs.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
			this.btObs.ImagemClique = null;
			this.btObs.ImagemFundo = null;
			this.btObs.ImagemInativo = null;
			this.btObs.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
			this.btObs.Location = new System.Drawing.Point(444, 0);
			this.btObs.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btObs.Name = "btObs";
			this.btObs.Size = new System.Drawing.Size(21, 21);
			toolTipTitleItem39.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
			toolTipTitleItem39.Appearance.Options.UseImage = true;
			toolTipTitleItem39.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
			toolTipTitleItem39.Text = "Observação";
			toolTipItem39.LeftIndent = 6;
			toolTipItem39.Text = "Clique aqui para selecionar uma observação.";
			superToolTip31.Items.Add(toolTipTitleItem39);
			superToolTip31.Items.Add(toolTipItem39);
			this.toolTip.SetSuperTip(this.btObs, superToolTip31);
			this.btObs.TabIndex = 624;
			this.btObs.UseVisualStyleBackColor = false;
			this.btObs.Click += new System.EventHandler(this.btObs_Click);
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
			this.txtObs.Size = new System.Drawing.Size(463, 290);
			this.txtObs.TabIndex = 25;
			// 
			// panel1
			// 
			this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.pnDescontoProduto);
			this.panel1.Controls.Add(this.pnDivisorDescontos);
			this.panel1.Controls.Add(this.pnDescontoServico);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(16, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.panel1.Size = new System.Drawing.Size(939, 66);
			this.panel1.TabIndex = 644;
			// 
			// label2
			// 
			this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(554, 60);
			this.label2.TabIndex = 643;
			this.label2.Text = "Atenção: ao aplicar descontos utilizando os recursos ao lado, todos os descontos " +
                "e acréscimos aplicados individualmente em cada item serão eliminados (zerados).";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnDescontoProduto
			// 
			this.toolTip.SetAllowHtmlText(this.pnDescontoProduto, DevExpress.Utils.DefaultBoolean.Default);
			this.pnDescontoProduto.Controls.Add(this.btAplicarDescontoProd);
			this.pnDescontoProduto.Controls.Add(this.rbValorProd);
			this.pnDescontoProduto.Controls.Add(this.rbPercentualProd);
			this.pnDescontoProduto.Controls.Add(this.txtDescontoProduto);
			this.pnDescontoProduto.Controls.Add(this.chkDescontoProduto);
			this.pnDescontoProduto.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnDescontoProduto.Location = new System.Drawing.Point(554, 0);
			this.pnDescontoProduto.Name = "pnDescontoProduto";
			this.pnDescontoProduto.Padding = new System.Windows.Forms.Padding(3);
			this.pnDescontoProduto.Size = new System.Drawing.Size(190, 60);
			this.pnDescontoProduto.TabIndex = 0;
			// 
			// btAplicarDescontoProd
			// 
			this.toolTip.SetAllowHtmlText(this.btAplicarDescontoProd, DevExpress.Utils.DefaultBoolean.Default);
			this.btAplicarDescontoProd.BackColor = System.Drawing.Color.Transparent;
			this.btAplicarDescontoProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAplicarDescontoProd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAplicarDescontoProd.FlatAppearance.BorderSize = 0;
			this.btAplicarDescontoProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAplicarDescontoProd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAplicarDescontoProd.ForeColor = System.Drawing.Color.Navy;
			this.btAplicarDescontoProd.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
		}
	}
}
