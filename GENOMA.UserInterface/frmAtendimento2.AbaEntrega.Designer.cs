namespace GENOMA.UserInterface {

	public partial class frmAtendimento2 : System.Windows.Forms.Form {

		 private void InitializeComponentPart7() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimento2));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// panelControl2
			// 
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl2.Location = new System.Drawing.Point(825, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Padding = new System.Windows.Forms.Padding(3);
			this.panelControl2.Size = new System.Drawing.Size(102, 60);
			this.panelControl2.TabIndex = 611;
			// 
			// txtCondicionalData
			// 
			this.txtCondicionalData.AceitarEditar = true;
			this.txtCondicionalData.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtCondicionalData, DevExpress.Utils.DefaultBoolean.Default);
			this.txtCondicionalData.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCondicionalData.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtCondicionalData.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtCondicionalData.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtCondicionalData.EnterToTab = true;
			this.txtCondicionalData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCondicionalData.Location = new System.Drawing.Point(5, 34);
			this.txtCondicionalData.MaxLength = 10;
			this.txtCondicionalData.Name = "txtCondicionalData";
			this.txtCondicionalData.Size = new System.Drawing.Size(92, 21);
			this.txtCondicionalData.TabIndex = 634;
			this.txtCondicionalData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCondicionalData.Valor = new System.DateTime(((long)(0)));
			this.txtCondicionalData.ValorNullable = null;
			// 
			// label6
			// 
			this.toolTip.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
			this.label6.AutoSize = true;
			this.label6.Dock = System.Windows.Forms.DockStyle.Top;
			this.label6.Location = new System.Drawing.Point(5, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(85, 26);
			this.label6.TabIndex = 635;
			this.label6.Text = "Data combinada\r\npara devolução:";
			// 
			// tpEntrega
			// 
			this.tpEntrega.Controls.Add(this.gpEntrega);
			this.tpEntrega.Controls.Add(this.label14);
			this.tpEntrega.Controls.Add(this.pnBotoesEntrega);
			this.tpEntrega.Name = "tpEntrega";
			this.tpEntrega.Padding = new System.Windows.Forms.Padding(2);
			this.tpEntrega.Size = new System.Drawing.Size(959, 418);
			this.tpEntrega.Text = "Entrega/Retirada";
			// 
			// gpEntrega
			// 
			this.toolTip.SetAllowHtmlText(this.gpEntrega, DevExpress.Utils.DefaultBoolean.Default);
			this.gpEntrega.Controls.Add(this.dgvEntregaItens);
			this.gpEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpEntrega.Location = new System.Drawing.Point(2, 68);
			this.gpEntrega.Name = "gpEntrega";
			this.gpEntrega.Size = new System.Drawing.Size(955, 310);
			this.gpEntrega.TabIndex = 645;
			this.gpEntrega.Text = "Itens para entrega ou retirada:";
			// 
			// dgvEntregaItens
			// 
			this.toolTip.SetAllowHtmlText(this.dgvEntregaItens, DevExpress.Utils.DefaultBoolean.Default);
			this.dgvEntregaItens.AllowUserToAddRows = false;
			this.dgvEntregaItens.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.dgvEntregaItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvEntregaItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvEntregaItens.BackgroundColor = System.Drawing.Color.White;
			this.dgvEntregaItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvEntregaItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvEntregaItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEntregaItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colEntregaSel, this.colEntregaidAtendItem, this.colEntregaidItem, this.colEntregaidCodBarras, this.colEntregaDescricao, this.colEntregaMedida, this.colEntregaQtd, this.colEntregaPesoBruto, this.colEntregaPesoLiquido, this.colEntregaSituacao });
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEntregaItens.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvEntregaItens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvEntregaItens.GridColor = System.Drawing.Color.Gainsboro;
			this.dgvEntregaItens.Location = new System.Drawing.Point(2, 22);
			this.dgvEntregaItens.Name = "dgvEntregaItens";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvEntregaItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvEntregaItens.RowHeadersVisible = false;
			this.dgvEntregaItens.RowHeadersWidth = 62;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
			this.dgvEntregaItens.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvEntregaItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvEntregaItens.Size = new System.Drawing.Size(951, 286);
			this.dgvEntregaItens.TabIndex = 636;
			// 
			// colEntregaSel
			// 
			this.colEntregaSel.HeaderText = "";
			this.colEntregaSel.MinimumWidth = 8;
			this.colEntregaSel.Name = "colEntregaSel";
			this.colEntregaSel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colEntregaSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colEntregaSel.Width = 19;
			// 
			// colEntregaidAtendItem
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colEntregaidAtendItem.DefaultCellStyle = dataGridViewCellStyle9;
			this.colEntregaidAtendItem.HeaderText = "Nº";
			this.colEntregaidAtendItem.MinimumWidth = 8;
			this.colEntregaidAtendItem.Name = "colEntregaidAtendItem";
			this.colEntregaidAtendItem.ReadOnly = true;
			this.colEntregaidAtendItem.Width = 44;
			// 
			// colEntregaidItem
			// 
			this.colEntregaidItem.HeaderText = "Código";
			this.colEntregaidItem.MinimumWidth = 8;
			this.colEntregaidItem.Name = "colEntregaidItem";
			this.colEntregaidItem.ReadOnly = true;
			this.colEntregaidItem.Width = 65;
			// 
			// colEntregaidCodBarras
			// 
			this.colEntregaidCodBarras.HeaderText = "CodBarras";
			this.colEntregaidCodBarras.MinimumWidth = 8;
			this.colEntregaidCodBarras.Name = "colEntregaidCodBarras";
			this.colEntregaidCodBarras.ReadOnly = true;
			this.colEntregaidCodBarras.Visible = false;
			this.colEntregaidCodBarras.Width = 82;
			// 
			// colEntregaDescricao
			// 
			this.colEntregaDescricao.HeaderText = "Descrição do item";
			this.colEntregaDescricao.MinimumWidth = 8;
			this.colEntregaDescricao.Name = "colEntregaDescricao";
			this.colEntregaDescricao.ReadOnly = true;
			this.colEntregaDescricao.Width = 88;
			// 
			// colEntregaMedida
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colEntregaMedida.DefaultCellStyle = dataGridViewCellStyle10;
			this.colEntregaMedida.HeaderText = "UM";
			this.colEntregaMedida.MinimumWidth = 8;
			this.colEntregaMedida.Name = "colEntregaMedida";
			this.colEntregaMedida.ReadOnly = true;
			this.colEntregaMedida.Width = 47;
			// 
			// colEntregaQtd
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N3";
			this.colEntregaQtd.DefaultCellStyle = dataGridViewCellStyle11;
			this.colEntregaQtd.HeaderText = "Quantidade";
			this.colEntregaQtd.MinimumWidth = 8;
			this.colEntregaQtd.Name = "colEntregaQtd";
			this.colEntregaQtd.ReadOnly = true;
			this.colEntregaQtd.Width = 88;
			// 
			// colEntregaPesoBruto
			// 
			this.colEntregaPesoBruto.DataPropertyName = "PesoBruto";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N3";
			this.colEntregaPesoBruto.DefaultCellStyle = dataGridViewCellStyle12;
			this.colEntregaPesoBruto.HeaderText = "Peso bruto";
			this.colEntregaPesoBruto.MinimumWidth = 8;
			this.colEntregaPesoBruto.Name = "colEntregaPesoBruto";
			this.colEntregaPesoBruto.Width = 78;
			// 
			// colEntregaPesoLiquido
			// 
			this.colEntregaPesoLiquido.DataPropertyName = "PesoLiquido";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N3";
			this.colEntregaPesoLiquido.DefaultCellStyle = dataGridViewCellStyle13;
			this.colEntregaPesoLiquido.HeaderText = "Peso líquido";
			this.colEntregaPesoLiquido.MinimumWidth = 8;
			this.colEntregaPesoLiquido.Name = "colEntregaPesoLiquido";
			this.colEntregaPesoLiquido.Width = 81;
			// 
			// colEntregaSituacao
			// 
			this.colEntregaSituacao.HeaderText = "Situação";
			this.colEntregaSituacao.MinimumWidth = 8;
			this.colEntregaSituacao.Name = "colEntregaSituacao";
			this.colEntregaSituacao.ReadOnly = true;
			this.colEntregaSituacao.Width = 73;
			// 
			// label14
			// 
			this.toolTip.SetAllowHtmlText(this.label14, DevExpress.Utils.DefaultBoolean.Default);
			this.label14.Dock = System.Windows.Forms.DockStyle.Top;
			this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.DimGray;
			this.label14.Location = new System.Drawing.Point(2, 2);
			this.label14.Name = "label14";
			this.label14.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
			this.label14.Size = new System.Drawing.Size(955, 66);
			this.label14.TabIndex = 646;
			this.label14.Text = resources.GetString("label14.Text");
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnBotoesEntrega
			// 
			this.toolTip.SetAllowHtmlText(this.pnBotoesEntrega, DevExpress.Utils.DefaultBoolean.Default);
			this.pnBotoesEntrega.BackColor = System.Drawing.SystemColors.Control;
			this.pnBotoesEntrega.Controls.Add(this.btRetiradaImediata);
			this.pnBotoesEntrega.Controls.Add(this.btEntregar);
			this.pnBotoesEntrega.Controls.Add(this.btRetiradaFutura);
			this.pnBotoesEntrega.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnBotoesEntrega.Location = new System.Drawing.Point(2, 378);
			this.pnBotoesEntrega.Name = "pnBotoesEntrega";
			this.pnBotoesEntrega.Padding = new System.Windows.Forms.Padding(4);
			this.pnBotoesEntrega.Size = new System.Drawing.Size(955, 38);
			this.pnBotoesEntrega.TabIndex = 637;
			// 
			// btRetiradaImediata
			// 
			this.btRetiradaImediata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btRetiradaImediata.Image = global::GENOMA.UserInterface.Properties.Resources.alterar_varios;
			this.btRetiradaImediata.Location = new System.Drawing.Point(828, 8);
			this.btRetiradaImediata.Name = "btRetiradaImediata";
			this.btRetiradaImediata.Size = new System.Drawing.Size(120, 23);
			this.btRetiradaImediata.TabIndex = 609;
			this.btRetiradaImediata.Text = "Retirada imediata";
			this.btRetiradaImediata.Click += new System.EventHandler(tipoRetirada_Click);
			// 
			// btEntregar
			// 
			this.btEntregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btEntregar.Image = global::GENOMA.UserInterface.Properties.Resources.caminhao3;
			this.btEntregar.Location = new System.Drawing.Point(576, 8);
			this.btEntregar.Name = "btEntregar";
			this.btEntregar.Size = new System.Drawing.Size(120, 23);
			this.btEntregar.TabIndex = 607;
			this.btEntregar.Text = "Entregar";
			this.btEntregar.Click += new System.EventHandler(this.btEntregar_Click);
			// 
			// btRetiradaFutura
			// 
			this.btRetiradaFutura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btRetiradaFutura.Image = global::GENOMA.UserInterface.Properties.Resources.Historico16x16;
			this.btRetiradaFutura.Location = new System.Drawing.Point(702, 8);
			this.btRetiradaFutura.Name = "btRetiradaFutura";
			this.btRetiradaFutura.Size = new System.Drawing.Size(120, 23);
			this.btRetiradaFutura.TabIndex = 608;
			this.btRetiradaFutura.Text = "Retirada futura";
			this.btRetiradaFutura.Click += new System.EventHandler(tipoRetirada_Click);
			// 
			// tpPedidoCompra
			// 
			this.tpPedidoCompra.Controls.Add(this.gpItemPedCompra);
			this.tpPedidoCompra.Controls.Add(this.panel12);
			this.tpPedidoCompra.Name = "tpPedidoCompra";
			this.tpPedidoCompra.Padding = new System.Windows.Forms.Padding(16);
			this.tpPedidoCompra.Size = new System.Drawing.Size(959, 418);
			this.tpPedidoCompra.Text = "Detalhes do Pedido de Compra";
			// 
			// gpItemPedCompra
			// 
			this.toolTip.SetAllowHtmlText(this.gpItemPedCompra, DevExpress.Utils.DefaultBoolean.Default);
			this.gpItemPedCompra.Controls.Add(this.btxPedRemover);
			this.gpItemPedCompra.Controls.Add(this.btxPedInserir);
			this.gpItemPedCompra.Controls.Add(this.dgvItemPedCompra);
			this.gpItemPedCompra.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpItemPedCompra.Location = new System.Drawing.Point(16, 82);
			this.gpItemPedCompra.Name = "gpItemPedCompra";
			this.gpItemPedCompra.Size = new System.Drawing.Size(927, 320);
			this.gpItemPedCompra.TabIndex = 646;
			this.gpItemPedCompra.Text = "Relação de itens do atendimento para informação do número do item do pedido de com" +
    "pra:";
			// 
			// btxPedRemover
			// 
			this.toolTip.SetAllowHtmlText(this.btxPedRemover, DevExpress.Utils.DefaultBoolean.Default);
			this.btxPedRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btxPedRemover.BackColor = System.Drawing.Color.Transparent;
			this.btxPedRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btxPedRemover.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btxPedRemover.FlatAppearance.BorderSize = 0;
			this.btxPedRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btxPedRemover.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btxPedRemover.ForeColor = System.Drawing.Color.Navy;
			this.btxPedRemover.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
			this.btxPedRemover.ImagemClique = null;
			this.btxPedRemover.ImagemFundo = null;
			this.btxPedRemover.ImagemInativo = null;
			this.btxPedRemover.ImagemMouse = null;
			this.btxPedRemover.Location = new System.Drawing.Point(906, 2);
			this.btxPedRemover.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btxPedRemover.Name = "btxPedRemover";
			this.btxPedRemover.Size = new System.Drawing.Size(16, 16);
			toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
			toolTipTitleItem1.Appearance.Options.UseImage = true;
			toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
			toolTipTitleItem1.Text = "Remover";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Clique aqui para remover os dados\r\nsobre o pedido de compra";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.toolTip.SetSuperTip(this.btxPedRemover, superToolTip1);
			this.btxPedRemover.TabIndex = 628;
			this.btxPedRemover.UseVisualStyleBackColor = false;
			this.btxPedRemover.Click += new System.EventHandler(this.btxPedRemover_Click);
			// 
			// btxPedInserir
			// 
			this.toolTip.SetAllowHtmlText(this.btxPedInserir, DevExpress.Utils.DefaultBoolean.Default);
			this.btxPedInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btxPedInserir.BackColor = System.Drawing.Color.Transparent;
			this.btxPedInserir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btxPedInserir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btxPedInserir.FlatAppearance.BorderSize = 0;
			this.btxPedInserir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btxPedInserir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btxPedInserir.ForeColor = System.Drawing.Color.Navy;
			this.btxPedInserir.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
			this.btxPedInserir.ImagemClique = null;
			this.btxPedInserir.ImagemFundo = null;
			this.btxPedInserir.ImagemInativo = null;
			this.btxPedInserir.ImagemMouse = null;
			this.btxPedInserir.Location = new System.Drawing.Point(887, 2);
			this.btxPedInserir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btxPedInserir.Name = "btxPedInserir";
			this.btxPedInserir.Size = new System.Drawing.Size(16, 16);
			toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
			toolTipTitleItem2.Appearance.Options.UseImage = true;
			toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
			toolTipTitleItem2.Text = "Atualizar";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Clique aqui para atualizar os dados\r\nsobre o pedido de compra";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.toolTip.SetSuperTip(this.btxPedInserir, superToolTip2);
			this.btxPedInserir.TabIndex = 627;
			this.btxPedInserir.UseVisualStyleBackColor = false;
			this.btxPedInserir.Click += new System.EventHandler(this.btxPedInserir_Click);
			// 
			// dgvItemPedCompra
			// 
			this.toolTip.SetAllowHtmlText(this.dgvItemPedCompra, DevExpress.Utils.DefaultBoolean.Default);
			this.dgvItemPedCompra.AllowUserToAddRows = false;
			this.dgvItemPedCompra.AllowUserToDeleteRows = false;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.dgvItemPedCompra.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
			this.dgvItemPedCompra.BackgroundColor = System.Drawing.Color.White;
			this.dgvItemPedCompra.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvItemPedCompra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dgvItemPedCompra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvItemPedCompra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colnItemPed_idAtendimento, this.colnItemPed_idAtendimentoItem, this.colxPed, this.colnItemPed, this.colnItemPed_Descricao });
			this.dgvItemPedCompra.ContextMenuStrip = this.mnuAtendItens;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItemPedCompra.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvItemPedCompra.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvItemPedCompra.GridColor = System.Drawing.Color.Gainsboro;
			this.dgvItemPedCompra.Location = new System.Drawing.Point(2, 22);
			this.dgvItemPedCompra.Name = "dgvItemPedCompra";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvItemPedCompra.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.dgvItemPedCompra.RowHeadersVisible = false;
			this.dgvItemPedCompra.RowHeadersWidth = 62;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
			this.dgvItemPedCompra.RowsDefaultCellStyle = dataGridViewCellStyle18;
			this.dgvItemPedCompra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvItemPedCompra.Size = new System.Drawing.Size(923, 296);
			this.dgvItemPedCompra.TabIndex = 6;
			this.dgvItemPedCompra.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItemPedCompra_EditingControlShowing);
			// 
			// colnItemPed_idAtendimento
			// 
			this.colnItemPed_idAtendimento.DataPropertyName = "idAtendimento";
			this.colnItemPed_idAtendimento.HeaderText = "idAtendimento";
			this.colnItemPed_idAtendimento.MinimumWidth = 8;
			this.colnItemPed_idAtendimento.Name = "colnItemPed_idAtendimento";
			this.colnItemPed_idAtendimento.ReadOnly = true;
			this.colnItemPed_idAtendimento.Visible = false;
			this.colnItemPed_idAtendimento.Width = 82;
			// 
			// colnItemPed_idAtendimentoItem
			// 
			this.colnItemPed_idAtendimentoItem.DataPropertyName = "idAtendimentoItem";
			this.colnItemPed_idAtendimentoItem.HeaderText = "idAtendimentoItem";
			this.colnItemPed_idAtendimentoItem.MinimumWidth = 8;
			this.colnItemPed_idAtendimentoItem.Name = "colnItemPed_idAtendimentoItem";
			this.colnItemPed_idAtendimentoItem.ReadOnly = true;
			this.colnItemPed_idAtendimentoItem.Visible = false;
			this.colnItemPed_idAtendimentoItem.Width = 104;
			// 
			// colxPed
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colxPed.DefaultCellStyle = dataGridViewCellStyle19;
			this.colxPed.HeaderText = "Nº do Pedido de Compra";
			this.colxPed.MinimumWidth = 8;
			this.colxPed.Name = "colxPed";
			this.colxPed.Width = 120;
			// 
			// colnItemPed
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colnItemPed.DefaultCellStyle = dataGridViewCellStyle20;
			this.colnItemPed.HeaderText = "Nº do Item no Pedido de Compra";
			this.colnItemPed.MinimumWidth = 8;
			this.colnItemPed.Name = "colnItemPed";
			this.colnItemPed.Width = 120;
			// 
			// colnItemPed_Descricao
			// 
			this.colnItemPed_Descricao.DataPropertyName = "descricao";
			this.colnItemPed_Descricao.HeaderText = "Descrição do item";
			this.colnItemPed_Descricao.MinimumWidth = 8;
			this.colnItemPed_Descricao.Name = "colnItemPed_Descricao";
			this.colnItemPed_Descricao.ReadOnly = true;
			this.colnItemPed_Descricao.Width = 500;
			// 
			// panel12
			// 
			this.toolTip.SetAllowHtmlText(this.panel12, DevExpress.Utils.DefaultBoolean.Default);
			this.panel12.Controls.Add(this.label33);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(16, 16);
			this.panel12.Name = "panel12";
			this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.panel12.Size = new System.Drawing.Size(927, 66);
			this.panel12.TabIndex = 647;
			// 
			// label33
			// 
			this.toolTip.SetAllowHtmlText(this.label33, DevExpress.Utils.DefaultBoolean.Default);
			this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label33.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.ForeColor = System.Drawing.Color.DimGray;
			this.label33.Location = new System.Drawing.Point(0, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(927, 60);
			this.label33.TabIndex = 643;
			this.label33.Text = resources.GetString("label33.Text");
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpTransportadora
			// 
			this.tpTransportadora.Controls.Add(this.pnTranspVolumes);
			this.tpTransportadora.Controls.Add(this.panel17);
			this.tpTransportadora.Controls.Add(this.label30);
			this.tpTransportadora.Name = "tpTransportadora";
			this.tpTransportadora.Padding = new System.Windows.Forms.Padding(16);
			this.tpTransportadora.Size = new System.Drawing.Size(959, 418);
			this.tpTransportadora.Text = "Transporte (NF-e)";
			// 
			// pnTranspVolumes
			// 
			this.toolTip.SetAllowHtmlText(this.pnTranspVolumes, DevExpress.Utils.DefaultBoolean.Default);
			this.pnTranspVolumes.Controls.Add(this.txtTranspQuantidade);
			this.pnTranspVolumes.Controls.Add(this.label37);
			this.pnTranspVolumes.Controls.Add(this.txtTranspPesoBruto);
			this.pnTranspVolumes.Controls.Add(this.txtTranspPesoLiquido);
			this.pnTranspVolumes.Controls.Add(this.txtTranspNumeracao);
			this.pnTranspVolumes.Controls.Add(this.txtTranspMarca);
			this.pnTranspVolumes.Controls.Add(this.txtTranspEspecie);
			this.pnTranspVolumes.Controls.Add(this.label45);
			this.pnTranspVolumes.Controls.Add(this.label44);
			this.pnTranspVolumes.Controls.Add(this.label43);
			this.pnTranspVolumes.Controls.Add(this.label42);
			this.pnTranspVolumes.Controls.Add(this.label41);
			this.pnTranspVolumes.Controls.Add(this.label38);
			this.pnTranspVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnTranspVolumes.Location = new System.Drawing.Point(16, 171);
			this.pnTranspVolumes.Name = "pnTranspVolumes";
			this.pnTranspVolumes.Size = new System.Drawing.Size(927, 231);
			this.pnTranspVolumes.TabIndex = 4;
			// 
			// txtTranspQuantidade
			// 
			this.txtTranspQuantidade.AceitarEditar = true;
			this.txtTranspQuantidade.AceitarNegativo = false;
			this.toolTip.SetAllowHtmlText(this.txtTranspQuantidade, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtTranspQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspQuantidade.CasasDecimais = ((short)(0));
			this.txtTranspQuantidade.EnterToTab = true;
			this.txtTranspQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspQuantidade.ForeColor = System.Drawing.Color.Black;
			this.txtTranspQuantidade.Location = new System.Drawing.Point(104, 31);
			this.txtTranspQuantidade.Name = "txtTranspQuantidade";
			this.txtTranspQuantidade.Porcentagem = false;
			this.txtTranspQuantidade.Size = new System.Drawing.Size(80, 21);
			this.txtTranspQuantidade.TabIndex = 4;
			this.txtTranspQuantidade.Text = "1";
			this.txtTranspQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTranspQuantidade.UserAlterPercent = false;
			// 
			// label37
			// 
			this.toolTip.SetAllowHtmlText(this.label37, DevExpress.Utils.DefaultBoolean.Default);
			this.label37.Dock = System.Windows.Forms.DockStyle.Top;
			this.label37.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label37.Location = new System.Drawing.Point(0, 0);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(927, 28);
			this.label37.TabIndex = 4;
			this.label37.Text = "Detalhamento sobre o volume a ser transportado:";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTranspPesoBruto
			// 
			this.txtTranspPesoBruto.AceitarEditar = true;
			this.txtTranspPesoBruto.AceitarNegativo = false;
			this.toolTip.SetAllowHtmlText(this.txtTranspPesoBruto, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspPesoBruto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtTranspPesoBruto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspPesoBruto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspPesoBruto.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspPesoBruto.CasasDecimais = ((short)(3));
			this.txtTranspPesoBruto.EnterToTab = true;
			this.txtTranspPesoBruto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspPesoBruto.ForeColor = System.Drawing.Color.Black;
			this.txtTranspPesoBruto.Location = new System.Drawing.Point(104, 139);
			this.txtTranspPesoBruto.Name = "txtTranspPesoBruto";
			this.txtTranspPesoBruto.Porcentagem = false;
			this.txtTranspPesoBruto.Size = new System.Drawing.Size(80, 21);
			this.txtTranspPesoBruto.TabIndex = 8;
			this.txtTranspPesoBruto.Text = "0,000";
			this.txtTranspPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTranspPesoBruto.UserAlterPercent = false;
			// 
			// txtTranspPesoLiquido
			// 
			this.txtTranspPesoLiquido.AceitarEditar = true;
			this.txtTranspPesoLiquido.AceitarNegativo = false;
			this.toolTip.SetAllowHtmlText(this.txtTranspPesoLiquido, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspPesoLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtTranspPesoLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspPesoLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspPesoLiquido.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspPesoLiquido.CasasDecimais = ((short)(3));
			this.txtTranspPesoLiquido.EnterToTab = true;
			this.txtTranspPesoLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspPesoLiquido.ForeColor = System.Drawing.Color.Black;
			this.txtTranspPesoLiquido.Location = new System.Drawing.Point(335, 139);
			this.txtTranspPesoLiquido.Name = "txtTranspPesoLiquido";
			this.txtTranspPesoLiquido.Porcentagem = false;
			this.txtTranspPesoLiquido.Size = new System.Drawing.Size(80, 21);
			this.txtTranspPesoLiquido.TabIndex = 9;
			this.txtTranspPesoLiquido.Text = "0,000";
			this.txtTranspPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTranspPesoLiquido.UserAlterPercent = false;
			// 
			// txtTranspNumeracao
			// 
			this.txtTranspNumeracao.AceitarEditar = true;
			this.txtTranspNumeracao.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtTranspNumeracao, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspNumeracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspNumeracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspNumeracao.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspNumeracao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTranspNumeracao.DisableCaret = false;
			this.txtTranspNumeracao.DisableSelection = false;
			this.txtTranspNumeracao.EnterToTab = false;
			this.txtTranspNumeracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspNumeracao.Location = new System.Drawing.Point(104, 112);
			this.txtTranspNumeracao.MaxLength = 60;
			this.txtTranspNumeracao.Name = "txtTranspNumeracao";
			this.txtTranspNumeracao.Size = new System.Drawing.Size(311, 21);
			this.txtTranspNumeracao.TabIndex = 7;
			// 
			// txtTranspMarca
			// 
			this.txtTranspMarca.AceitarEditar = true;
			this.txtTranspMarca.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtTranspMarca, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspMarca.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTranspMarca.DisableCaret = false;
			this.txtTranspMarca.DisableSelection = false;
			this.txtTranspMarca.EnterToTab = false;
			this.txtTranspMarca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspMarca.Location = new System.Drawing.Point(104, 85);
			this.txtTranspMarca.MaxLength = 60;
			this.txtTranspMarca.Name = "txtTranspMarca";
			this.txtTranspMarca.Size = new System.Drawing.Size(311, 21);
			this.txtTranspMarca.TabIndex = 6;
			this.txtTranspMarca.Text = "VARIADA(S)";
			// 
			// txtTranspEspecie
			// 
			this.txtTranspEspecie.AceitarEditar = true;
			this.txtTranspEspecie.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.txtTranspEspecie, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspEspecie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspEspecie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspEspecie.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspEspecie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTranspEspecie.DisableCaret = false;
			this.txtTranspEspecie.DisableSelection = false;
			this.txtTranspEspecie.EnterToTab = false;
			this.txtTranspEspecie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspEspecie.Location = new System.Drawing.Point(104, 58);
			this.txtTranspEspecie.MaxLength = 60;
			this.txtTranspEspecie.Name = "txtTranspEspecie";
			this.txtTranspEspecie.Size = new System.Drawing.Size(311, 21);
			this.txtTranspEspecie.TabIndex = 5;
			this.txtTranspEspecie.Text = "VOLUME(S)";
			// 
			// label45
			// 
			this.toolTip.SetAllowHtmlText(this.label45, DevExpress.Utils.DefaultBoolean.Default);
			this.label45.AutoSize = true;
			this.label45.Cursor = System.Windows.Forms.Cursors.Default;
			this.label45.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label45.Location = new System.Drawing.Point(15, 142);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(83, 13);
			this.label45.TabIndex = 653;
			this.label45.Text = "Peso bruto (Kg):";
			// 
			// label44
			// 
			this.toolTip.SetAllowHtmlText(this.label44, DevExpress.Utils.DefaultBoolean.Default);
			this.label44.AutoSize = true;
			this.label44.Cursor = System.Windows.Forms.Cursors.Default;
			this.label44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label44.Location = new System.Drawing.Point(238, 142);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(91, 13);
			this.label44.TabIndex = 652;
			this.label44.Text = "Peso líquido (Kg):";
			// 
			// label43
			// 
			this.toolTip.SetAllowHtmlText(this.label43, DevExpress.Utils.DefaultBoolean.Default);
			this.label43.AutoSize = true;
			this.label43.Cursor = System.Windows.Forms.Cursors.Default;
			this.label43.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label43.Location = new System.Drawing.Point(33, 115);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(65, 13);
			this.label43.TabIndex = 651;
			this.label43.Text = "Numeração:";
			// 
			// label42
			// 
			this.toolTip.SetAllowHtmlText(this.label42, DevExpress.Utils.DefaultBoolean.Default);
			this.label42.AutoSize = true;
			this.label42.Cursor = System.Windows.Forms.Cursors.Default;
			this.label42.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label42.Location = new System.Drawing.Point(58, 88);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(40, 13);
			this.label42.TabIndex = 650;
			this.label42.Text = "Marca:";
			// 
			// label41
			// 
			this.toolTip.SetAllowHtmlText(this.label41, DevExpress.Utils.DefaultBoolean.Default);
			this.label41.AutoSize = true;
			this.label41.Cursor = System.Windows.Forms.Cursors.Default;
			this.label41.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label41.Location = new System.Drawing.Point(50, 61);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(48, 13);
			this.label41.TabIndex = 649;
			this.label41.Text = "Espécie:";
			// 
			// label38
			// 
			this.toolTip.SetAllowHtmlText(this.label38, DevExpress.Utils.DefaultBoolean.Default);
			this.label38.AutoSize = true;
			this.label38.Cursor = System.Windows.Forms.Cursors.Default;
			this.label38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label38.Location = new System.Drawing.Point(33, 34);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(65, 13);
			this.label38.TabIndex = 648;
			this.label38.Text = "Quantidade:";
			// 
			// panel17
			// 
			this.toolTip.SetAllowHtmlText(this.panel17, DevExpress.Utils.DefaultBoolean.Default);
			this.panel17.Controls.Add(this.txtTranspValorFrete);
			this.panel17.Controls.Add(this.lblTranspValorFrete);
			this.panel17.Controls.Add(this.label35);
			this.panel17.Controls.Add(this.cboTranspModalidade);
			this.panel17.Controls.Add(this.zpnTransp);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Location = new System.Drawing.Point(16, 60);
			this.panel17.Name = "panel17";
			this.panel17.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
			this.panel17.Size = new System.Drawing.Size(927, 111);
			this.panel17.TabIndex = 0;
			// 
			// txtTranspValorFrete
			// 
			this.txtTranspValorFrete.AceitarEditar = true;
			this.txtTranspValorFrete.AceitarNegativo = false;
			this.toolTip.SetAllowHtmlText(this.txtTranspValorFrete, DevExpress.Utils.DefaultBoolean.Default);
			this.txtTranspValorFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTranspValorFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtTranspValorFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTranspValorFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtTranspValorFrete.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtTranspValorFrete.CasasDecimais = ((short)(3));
			this.txtTranspValorFrete.EnterToTab = true;
			this.txtTranspValorFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTranspValorFrete.ForeColor = System.Drawing.Color.Black;
			this.txtTranspValorFrete.Location = new System.Drawing.Point(813, 19);
			this.txtTranspValorFrete.Name = "txtTranspValorFrete";
			this.txtTranspValorFrete.Porcentagem = false;
			this.txtTranspValorFrete.Size = new System.Drawing.Size(109, 21);
			this.txtTranspValorFrete.TabIndex = 1;
			this.txtTranspValorFrete.Text = "0,000";
			this.txtTranspValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTranspValorFrete.UserAlterPercent = false;
			this.txtTranspValorFrete.Leave += new System.EventHandler(this.txtTranspValorFrete_Leave);
			// 
			// lblTranspValorFrete
			// 
			this.toolTip.SetAllowHtmlText(this.lblTranspValorFrete, DevExpress.Utils.DefaultBoolean.Default);
			this.lblTranspValorFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTranspValorFrete.AutoSize = true;
			this.lblTranspValorFrete.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTranspValorFrete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTranspValorFrete.Location = new System.Drawing.Point(734, 22);
			this.lblTranspValorFrete.Name = "lblTranspValorFrete";
			this.lblTranspValorFrete.Size = new System.Drawing.Size(73, 13);
			this.lblTranspValorFrete.TabIndex = 648;
			this.lblTranspValorFrete.Text = "Valor do frete:";
			// 
			// label35
			// 
			this.toolTip.SetAllowHtmlText(this.label35, DevExpress.Utils.DefaultBoolean.Default);
			this.label35.AutoSize = true;
			this.label35.Cursor = System.Windows.Forms.Cursors.Default;
			this.label35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label35.Location = new System.Drawing.Point(33, 22);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 13);
			this.label35.TabIndex = 647;
			this.label35.Text = "Modalidade:";
			// 
			// cboTranspModalidade
			// 
			this.cboTranspModalidade.AceitarIndiceZero = true;
			this.cboTranspModalidade.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.cboTranspModalidade, DevExpress.Utils.DefaultBoolean.Default);
			this.cboTranspModalidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTranspModalidade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTranspModalidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTranspModalidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboTranspModalidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboTranspModalidade.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboTranspModalidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboTranspModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTranspModalidade.EnterToTab = true;
			this.cboTranspModalidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTranspModalidade.FormattingEnabled = true;
			this.cboTranspModalidade.Items.AddRange(new object[] { "0 - Contratação do Frete por conta do Remetente (CIF)", "1 - Contratação do Frete por conta do Destinatário (FOB)", "2 - Contratação do Frete por conta de Terceiros", "3 - Transporte Próprio por conta do Remetente", "4 - Transporte Próprio por conta do Destinatário", "9 - Sem Ocorrência de Transporte" });
			this.cboTranspModalidade.Location = new System.Drawing.Point(104, 19);
			this.cboTranspModalidade.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cboTranspModalidade.Name = "cboTranspModalidade";
			this.cboTranspModalidade.Size = new System.Drawing.Size(616, 21);
			this.cboTranspModalidade.TabIndex = 0;
			this.cboTranspModalidade.SelectedIndexChanged += new System.EventHandler(this.cboTranspModalidade_SelectedIndexChanged);
			// 
			// zpnTransp
			// 
			this.toolTip.SetAllowHtmlText(this.zpnTransp, DevExpress.Utils.DefaultBoolean.Default);
			this.zpnTransp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
			this.zpnTransp.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
			this.zpnTransp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			this.zpnTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zpnTransp.Controls.Add(this.cboTranspEndereco);
			this.zpnTransp.Controls.Add(this.cboTranspTransportadora);
			this.zpnTransp.Controls.Add(this.label34);
			this.zpnTransp.Controls.Add(this.label47);
			this.zpnTransp.Curvature = 4;
			this.zpnTransp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.zpnTransp.GradientMode = zFerramentas.LinearGradientMode.Vertical;
			this.zpnTransp.Location = new System.Drawing.Point(0, 47);
			this.zpnTransp.Name = "zpnTransp";
			this.zpnTransp.Padding = new System.Windows.Forms.Padding(5);
			this.zpnTransp.Size = new System.Drawing.Size(927, 64);
			this.zpnTransp.TabIndex = 2;
			this.zpnTransp.TextPanel = null;
			// 
			// cboTranspEndereco
			// 
			this.cboTranspEndereco.AceitarIndiceZero = true;
			this.cboTranspEndereco.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.cboTranspEndereco, DevExpress.Utils.DefaultBoolean.Default);
			this.cboTranspEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTranspEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTranspEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTranspEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboTranspEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboTranspEndereco.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboTranspEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboTranspEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTranspEndereco.EnterToTab = true;
			this.cboTranspEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTranspEndereco.FormattingEnabled = true;
			this.cboTranspEndereco.Location = new System.Drawing.Point(104, 35);
			this.cboTranspEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cboTranspEndereco.Name = "cboTranspEndereco";
			this.cboTranspEndereco.Size = new System.Drawing.Size(818, 21);
			this.cboTranspEndereco.TabIndex = 3;
			// 
			// cboTranspTransportadora
			// 
			this.cboTranspTransportadora.AceitarIndiceZero = true;
			this.cboTranspTransportadora.AceitarVazio = true;
			this.toolTip.SetAllowHtmlText(this.cboTranspTransportadora, DevExpress.Utils.DefaultBoolean.Default);
			this.cboTranspTransportadora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTranspTransportadora.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTranspTransportadora.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTranspTransportadora.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboTranspTransportadora.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboTranspTransportadora.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboTranspTransportadora.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboTranspTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTranspTransportadora.EnterToTab = true;
			this.cboTranspTransportadora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTranspTransportadora.FormattingEnabled = true;
			this.cboTranspTransportadora.Location = new System.Drawing.Point(104, 8);
			this.cboTranspTransportadora.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cboTranspTransportadora.Name = "cboTranspTransportadora";
			this.cboTranspTransportadora.Size = new System.Drawing.Size(818, 21);
			this.cboTranspTransportadora.TabIndex = 2;
			// 
			// label34
			// 
			this.toolTip.SetAllowHtmlText(this.label34, DevExpress.Utils.DefaultBoolean.Default);
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(42, 38);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(56, 13);
			this.label34.TabIndex = 629;
			this.label34.Text = "Endereço:";
		}
	}

}
