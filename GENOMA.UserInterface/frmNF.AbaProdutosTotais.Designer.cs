namespace GENOMA.UserInterface {
    partial class frmNF {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNF));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btDestinatarioAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDestinatarioAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btDestinatarioAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btDestinatarioAtualizar.ImagemClique = null;
            this.btDestinatarioAtualizar.ImagemFundo = null;
            this.btDestinatarioAtualizar.ImagemInativo = null;
            this.btDestinatarioAtualizar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioAtualizar.ImagemMouse")));
            this.btDestinatarioAtualizar.Location = new System.Drawing.Point(697, 34);
            this.btDestinatarioAtualizar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btDestinatarioAtualizar.Name = "btDestinatarioAtualizar";
            this.btDestinatarioAtualizar.Size = new System.Drawing.Size(21, 21);
            this.btDestinatarioAtualizar.TabIndex = 15;
            this.btDestinatarioAtualizar.UseVisualStyleBackColor = false;
            this.btDestinatarioAtualizar.Click += new System.EventHandler(this.btDestinatarioAtualizar_Click);
            // 
            // cboDestinatario
            // 
            this.cboDestinatario.AceitarIndiceZero = true;
            this.cboDestinatario.AceitarVazio = true;
            this.cboDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDestinatario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDestinatario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDestinatario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDestinatario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDestinatario.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDestinatario.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboDestinatario.EnterToTab = true;
            this.cboDestinatario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDestinatario.FormattingEnabled = true;
            this.cboDestinatario.Location = new System.Drawing.Point(99, 8);
            this.cboDestinatario.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDestinatario.Name = "cboDestinatario";
            this.cboDestinatario.Size = new System.Drawing.Size(598, 21);
            this.cboDestinatario.TabIndex = 15;
            this.cboDestinatario.SelectedValueChanged += new System.EventHandler(this.cboDestinatario_SelectedValueChanged);
            this.cboDestinatario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboDestinatario_KeyDown);
            // 
            // cboDestinatarioEndereco
            // 
            this.cboDestinatarioEndereco.AceitarIndiceZero = true;
            this.cboDestinatarioEndereco.AceitarVazio = true;
            this.cboDestinatarioEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDestinatarioEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDestinatarioEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDestinatarioEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDestinatarioEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDestinatarioEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDestinatarioEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboDestinatarioEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestinatarioEndereco.EnterToTab = true;
            this.cboDestinatarioEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDestinatarioEndereco.FormattingEnabled = true;
            this.cboDestinatarioEndereco.Location = new System.Drawing.Point(99, 35);
            this.cboDestinatarioEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDestinatarioEndereco.Name = "cboDestinatarioEndereco";
            this.cboDestinatarioEndereco.Size = new System.Drawing.Size(598, 21);
            this.cboDestinatarioEndereco.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Endereço:";
            // 
            // btDestinatarioBuscar
            // 
            this.btDestinatarioBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDestinatarioBuscar.BackColor = System.Drawing.Color.Transparent;
            this.btDestinatarioBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDestinatarioBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDestinatarioBuscar.FlatAppearance.BorderSize = 0;
            this.btDestinatarioBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDestinatarioBuscar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDestinatarioBuscar.ForeColor = System.Drawing.Color.Navy;
            this.btDestinatarioBuscar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btDestinatarioBuscar.ImagemClique = null;
            this.btDestinatarioBuscar.ImagemFundo = null;
            this.btDestinatarioBuscar.ImagemInativo = null;
            this.btDestinatarioBuscar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioBuscar.ImagemMouse")));
            this.btDestinatarioBuscar.Location = new System.Drawing.Point(697, 8);
            this.btDestinatarioBuscar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btDestinatarioBuscar.Name = "btDestinatarioBuscar";
            this.btDestinatarioBuscar.Size = new System.Drawing.Size(21, 21);
            this.btDestinatarioBuscar.TabIndex = 14;
            this.btDestinatarioBuscar.UseVisualStyleBackColor = false;
            this.btDestinatarioBuscar.Click += new System.EventHandler(this.btDestinatarioBuscar_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Destinatário:";
            //
            // tpProdutosServicos
            // 
            this.tpProdutosServicos.Controls.Add(this.pagina2);
            this.tpProdutosServicos.Name = "tpProdutosServicos";
            this.tpProdutosServicos.Padding = new System.Windows.Forms.Padding(2);
            this.tpProdutosServicos.Size = new System.Drawing.Size(771, 445);
            this.tpProdutosServicos.Text = "Produtos/Serviços";
            // 
            // pagina2
            // 
            this.pagina2.Controls.Add(this.dgvItens);
            this.pagina2.Controls.Add(this.labelControl3);
            this.pagina2.Controls.Add(this.panel3);
            this.pagina2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina2.Location = new System.Drawing.Point(2, 2);
            this.pagina2.Name = "pagina2";
            this.pagina2.Size = new System.Drawing.Size(767, 441);
            this.pagina2.TabIndex = 0;
            // 
            // dgvItens
            // 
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
            this.colIDDFiscalItem,
            this.colTipo,
            this.colIDItem,
            this.colEAN,
            this.colDescricao,
            this.colNCM,
            this.colCFOP,
            this.colCST,
            this.colAliqtICMS,
            this.colMedida,
            this.colQuantidade,
            this.colPrecoUnitario,
            this.colPrecoTotal,
            this.colDesconto,
            this.colTotalFinal,
            this.colIDCodBarras,
            this.colValor_II,
            this.colvTotTrib,
            this.xcolAcrescimoTotal,
            this.colCSTPIS,
            this.colAliqPIS,
            this.colCSTCOFINS,
            this.colAliqCOFINS});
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
            this.dgvItens.Location = new System.Drawing.Point(0, 0);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(767, 405);
            this.dgvItens.TabIndex = 0;
            // 
            // colIDDFiscalItem
            // 
            this.colIDDFiscalItem.DataPropertyName = "idDFiscalItem";
            this.colIDDFiscalItem.HeaderText = "idDFiscalItem";
            this.colIDDFiscalItem.Name = "colIDDFiscalItem";
            this.colIDDFiscalItem.ReadOnly = true;
            this.colIDDFiscalItem.Visible = false;
            this.colIDDFiscalItem.Width = 76;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Visible = false;
            this.colTipo.Width = 33;
            // 
            // colIDItem
            // 
            this.colIDItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIDItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            this.colIDItem.Width = 65;
            // 
            // colEAN
            // 
            this.colEAN.DataPropertyName = "EANComercial";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEAN.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEAN.HeaderText = "Cód. Barras";
            this.colEAN.Name = "colEAN";
            this.colEAN.ReadOnly = true;
            this.colEAN.Width = 89;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 78;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "ncm";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNCM.HeaderText = "NCM";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 54;
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "cfop";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.MaxInputLength = 4;
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            this.colCFOP.Width = 59;
            // 
            // colCST
            // 
            this.colCST.DataPropertyName = "CST";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCST.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCST.HeaderText = "CST ICMS";
            this.colCST.Name = "colCST";
            this.colCST.ReadOnly = true;
            this.colCST.Width = 79;
            // 
            // colAliqtICMS
            // 
            this.colAliqtICMS.DataPropertyName = "ALIQT_ICMS";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "P2";
            this.colAliqtICMS.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAliqtICMS.HeaderText = "Aliq. ICMS";
            this.colAliqtICMS.Name = "colAliqtICMS";
            this.colAliqtICMS.ReadOnly = true;
            this.colAliqtICMS.Width = 81;
            // 
            // colMedida
            // 
            this.colMedida.DataPropertyName = "UnidComercial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMedida.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMedida.HeaderText = "U.M.";
            this.colMedida.Name = "colMedida";
            this.colMedida.ReadOnly = true;
            this.colMedida.Width = 55;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "QtdeComercial";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "VUnitComercial";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 98;
            // 
            // colPrecoTotal
            // 
            this.colPrecoTotal.DataPropertyName = "SubTotal";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colPrecoTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.colPrecoTotal.HeaderText = "Preço total";
            this.colPrecoTotal.Name = "colPrecoTotal";
            this.colPrecoTotal.ReadOnly = true;
            this.colPrecoTotal.Width = 84;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 77;
            // 
            // colTotalFinal
            // 
            this.colTotalFinal.DataPropertyName = "Total";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colTotalFinal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colTotalFinal.HeaderText = "Total final";
            this.colTotalFinal.Name = "colTotalFinal";
            this.colTotalFinal.ReadOnly = true;
            this.colTotalFinal.Width = 79;
            // 
            // colIDCodBarras
            // 
            this.colIDCodBarras.DataPropertyName = "idCodBarras";
            this.colIDCodBarras.HeaderText = "idCodBarras";
            this.colIDCodBarras.Name = "colIDCodBarras";
            this.colIDCodBarras.ReadOnly = true;
            this.colIDCodBarras.Visible = false;
            this.colIDCodBarras.Width = 90;
            // 
            // colValor_II
            // 
            this.colValor_II.DataPropertyName = "Valor_II";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colValor_II.DefaultCellStyle = dataGridViewCellStyle17;
            this.colValor_II.HeaderText = "Valor do II";
            this.colValor_II.Name = "colValor_II";
            this.colValor_II.ReadOnly = true;
            this.colValor_II.Width = 82;
            // 
            // colvTotTrib
            // 
            this.colvTotTrib.DataPropertyName = "vTotTrib";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colvTotTrib.DefaultCellStyle = dataGridViewCellStyle18;
            this.colvTotTrib.HeaderText = "Tot. Trib.";
            this.colvTotTrib.Name = "colvTotTrib";
            this.colvTotTrib.ReadOnly = true;
            this.colvTotTrib.Width = 77;
            // 
            // xcolAcrescimoTotal
            // 
            this.xcolAcrescimoTotal.DataPropertyName = "AcrescimoTotal";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.xcolAcrescimoTotal.DefaultCellStyle = dataGridViewCellStyle19;
            this.xcolAcrescimoTotal.HeaderText = "AcrescimoTotal";
            this.xcolAcrescimoTotal.Name = "xcolAcrescimoTotal";
            this.xcolAcrescimoTotal.ReadOnly = true;
            this.xcolAcrescimoTotal.Visible = false;
            this.xcolAcrescimoTotal.Width = 104;
            // 
            // colCSTPIS
            // 
            this.colCSTPIS.DataPropertyName = "SITTRIBPIS";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "00";
            this.colCSTPIS.DefaultCellStyle = dataGridViewCellStyle20;
            this.colCSTPIS.HeaderText = "CST PIS";
            this.colCSTPIS.Name = "colCSTPIS";
            this.colCSTPIS.ReadOnly = true;
            this.colCSTPIS.Width = 70;
            // 
            // colAliqPIS
            // 
            this.colAliqPIS.DataPropertyName = "PISAliquota_P";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "P2";
            this.colAliqPIS.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAliqPIS.HeaderText = "Aliq. PIS";
            this.colAliqPIS.Name = "colAliqPIS";
            this.colAliqPIS.ReadOnly = true;
            this.colAliqPIS.Width = 72;
            // 
            // colCSTCOFINS
            // 
            this.colCSTCOFINS.DataPropertyName = "SITTRIBCOFINS";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "00";
            this.colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle22;
            this.colCSTCOFINS.HeaderText = "CST COFINS";
            this.colCSTCOFINS.Name = "colCSTCOFINS";
            this.colCSTCOFINS.ReadOnly = true;
            this.colCSTCOFINS.Width = 92;
            // 
            // colAliqCOFINS
            // 
            this.colAliqCOFINS.DataPropertyName = "COFINSAliquota_P";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "P2";
            this.colAliqCOFINS.DefaultCellStyle = dataGridViewCellStyle23;
            this.colAliqCOFINS.HeaderText = "Aliq. COFINS";
            this.colAliqCOFINS.Name = "colAliqCOFINS";
            this.colAliqCOFINS.ReadOnly = true;
            this.colAliqCOFINS.Width = 94;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(0, 405);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl3.Size = new System.Drawing.Size(767, 5);
            this.labelControl3.TabIndex = 633;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btSequencia);
            this.panel3.Controls.Add(this.btExcluirItem);
            this.panel3.Controls.Add(this.btAlterarItem);
            this.panel3.Controls.Add(this.btIncluirItem);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.lblTotalP);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.lblTotalS);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.lblTotalN);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 410);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(767, 31);
            this.panel3.TabIndex = 634;
            // 
            // btSequencia
            // 
            this.btSequencia.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandVertical;
            this.btSequencia.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btSequencia.Location = new System.Drawing.Point(214, 4);
            this.btSequencia.Name = "btSequencia";
            this.btSequencia.Size = new System.Drawing.Size(64, 23);
            this.btSequencia.TabIndex = 3;
            this.btSequencia.Text = "&Seq.";
            this.btSequencia.ToolTip = "Alterar a sequência dos itens";
            this.btSequencia.Click += new System.EventHandler(this.btSequencia_Click);
            // 
            // btExcluirItem
            // 
            this.btExcluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btExcluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btExcluirItem.Location = new System.Drawing.Point(144, 4);
            this.btExcluirItem.Name = "btExcluirItem";
            this.btExcluirItem.Size = new System.Drawing.Size(64, 23);
            this.btExcluirItem.TabIndex = 2;
            this.btExcluirItem.Text = "&Excluir";
            this.btExcluirItem.Click += new System.EventHandler(this.btExcluirItem_Click);
            // 
            // btAlterarItem
            // 
            this.btAlterarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btAlterarItem.Location = new System.Drawing.Point(74, 4);
            this.btAlterarItem.Name = "btAlterarItem";
            this.btAlterarItem.Size = new System.Drawing.Size(64, 23);
            this.btAlterarItem.TabIndex = 1;
            this.btAlterarItem.Text = "&Alterar";
            this.btAlterarItem.Click += new System.EventHandler(this.btAlterarItem_Click);
            // 
            // btIncluirItem
            // 
            this.btIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btIncluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btIncluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btIncluirItem.Location = new System.Drawing.Point(4, 4);
            this.btIncluirItem.Name = "btIncluirItem";
            this.btIncluirItem.Size = new System.Drawing.Size(64, 23);
            this.btIncluirItem.TabIndex = 0;
            this.btIncluirItem.Text = "&Incluir";
            this.btIncluirItem.Click += new System.EventHandler(this.btIncluirItem_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(491, 4);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label26.Size = new System.Drawing.Size(58, 23);
            this.label26.TabIndex = 637;
            this.label26.Text = "Produtos:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalP
            // 
            this.lblTotalP.AutoSize = true;
            this.lblTotalP.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalP.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalP.Location = new System.Drawing.Point(549, 4);
            this.lblTotalP.Name = "lblTotalP";
            this.lblTotalP.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalP.Size = new System.Drawing.Size(31, 23);
            this.lblTotalP.TabIndex = 638;
            this.lblTotalP.Text = "0,00";
            this.lblTotalP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(580, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 23);
            this.labelControl5.TabIndex = 636;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(596, 4);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label27.Size = new System.Drawing.Size(53, 23);
            this.label27.TabIndex = 634;
            this.label27.Text = "Serviços:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalS
            // 
            this.lblTotalS.AutoSize = true;
            this.lblTotalS.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalS.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalS.Location = new System.Drawing.Point(649, 4);
            this.lblTotalS.Name = "lblTotalS";
            this.lblTotalS.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalS.Size = new System.Drawing.Size(31, 23);
            this.lblTotalS.TabIndex = 635;
            this.lblTotalS.Text = "0,00";
            this.lblTotalS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(680, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 633;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(696, 4);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label30.Size = new System.Drawing.Size(36, 23);
            this.label30.TabIndex = 4;
            this.label30.Text = "Total:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalN
            // 
            this.lblTotalN.AutoSize = true;
            this.lblTotalN.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalN.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalN.Location = new System.Drawing.Point(732, 4);
            this.lblTotalN.Name = "lblTotalN";
            this.lblTotalN.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalN.Size = new System.Drawing.Size(31, 23);
            this.lblTotalN.TabIndex = 5;
            this.lblTotalN.Text = "0,00";
            this.lblTotalN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.tabTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tpTotais.Size = new System.Drawing.Size(771, 445);
            this.tpTotais.Text = "Totais";
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTotais.Location = new System.Drawing.Point(3, 3);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpICMS;
            this.tabTotais.Size = new System.Drawing.Size(768, 442);
            this.tabTotais.TabIndex = 0;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpICMS,
            this.tpISSQN,
            this.tpRetTributos});
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.pagina3);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Size = new System.Drawing.Size(762, 416);
            this.tpICMS.Text = "ICMS";
            // 
            // pagina3
            // 
            this.pagina3.Controls.Add(this.btCalcularNFe);
            this.pagina3.Controls.Add(this.label51);
            this.pagina3.Controls.Add(this.label50);
            this.pagina3.Controls.Add(this.label49);
            this.pagina3.Controls.Add(this.label48);
            this.pagina3.Controls.Add(this.label47);
            this.pagina3.Controls.Add(this.label46);
            this.pagina3.Controls.Add(this.label45);
            this.pagina3.Controls.Add(this.label43);
            this.pagina3.Controls.Add(this.label42);
            this.pagina3.Controls.Add(this.label38);
            this.pagina3.Controls.Add(this.label32);
            this.pagina3.Controls.Add(this.label31);
            this.pagina3.Controls.Add(this.label29);
            this.pagina3.Controls.Add(this.label28);
            this.pagina3.Controls.Add(this.txtTotNota);
            this.pagina3.Controls.Add(this.txtOutDesp);
            this.pagina3.Controls.Add(this.txtCOFINS);
            this.pagina3.Controls.Add(this.txtPIS);
            this.pagina3.Controls.Add(this.txtTotIPI);
            this.pagina3.Controls.Add(this.txtTotII);
            this.pagina3.Controls.Add(this.txtTotDesconto);
            this.pagina3.Controls.Add(this.txtTotSeguro);
            this.pagina3.Controls.Add(this.txtTotICMS);
            this.pagina3.Controls.Add(this.txtTotFrete);
            this.pagina3.Controls.Add(this.txtTotProdutos);
            this.pagina3.Controls.Add(this.txtTotICMSST);
            this.pagina3.Controls.Add(this.txtBaseCalcICMSST);
            this.pagina3.Controls.Add(this.txtBaseCalcICMS);
            this.pagina3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina3.Location = new System.Drawing.Point(0, 0);
            this.pagina3.Name = "pagina3";
            this.pagina3.Size = new System.Drawing.Size(762, 416);
            this.pagina3.TabIndex = 29;
            // 
            // btCalcularNFe
            // 
            this.btCalcularNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalcularNFe.Location = new System.Drawing.Point(654, 377);
            this.btCalcularNFe.Name = "btCalcularNFe";
            this.btCalcularNFe.Size = new System.Drawing.Size(88, 23);
            this.btCalcularNFe.TabIndex = 30;
            this.btCalcularNFe.Text = "Calcular";
            this.btCalcularNFe.Click += new System.EventHandler(this.btCalcularNFe_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(341, 197);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(75, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Total da Nota:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(47, 197);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(91, 13);
            this.label50.TabIndex = 27;
            this.label50.Text = "Outras Despesas:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(367, 170);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "COFINS:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(111, 170);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(27, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "PIS:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(351, 143);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Total do IPI:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(80, 143);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 13);
            this.label46.TabIndex = 23;
            this.label46.Text = "Total do II:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(318, 116);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "Total do Desconto:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(52, 116);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(86, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Total do Seguro:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(340, 89);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(76, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Total do Frete:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(44, 89);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(94, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Total de Produtos:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(363, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "ICMS ST:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(34, 62);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Base de Cálculo ST:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(380, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "ICMS:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(51, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Base de Cálculo:";
            // 
            // txtTotNota
            // 
            this.txtTotNota.AceitarEditar = true;
            this.txtTotNota.AceitarNegativo = false;
            this.txtTotNota.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotNota.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotNota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotNota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotNota.CasasDecimais = ((short)(2));
            this.txtTotNota.EnterToTab = true;
            this.txtTotNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotNota.ForeColor = System.Drawing.Color.Black;
            this.txtTotNota.Location = new System.Drawing.Point(422, 194);
            this.txtTotNota.Name = "txtTotNota";
            this.txtTotNota.Porcentagem = false;
            this.txtTotNota.Size = new System.Drawing.Size(100, 21);
            this.txtTotNota.TabIndex = 13;
            this.txtTotNota.Text = "0,00";
            this.txtTotNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotNota.UserAlterPercent = false;
            // 
            // txtOutDesp
            // 
            this.txtOutDesp.AceitarEditar = true;
            this.txtOutDesp.AceitarNegativo = false;
            this.txtOutDesp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtOutDesp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOutDesp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtOutDesp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOutDesp.CasasDecimais = ((short)(2));
            this.txtOutDesp.EnterToTab = true;
            this.txtOutDesp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutDesp.ForeColor = System.Drawing.Color.Black;
            this.txtOutDesp.Location = new System.Drawing.Point(144, 194);
            this.txtOutDesp.Name = "txtOutDesp";
            this.txtOutDesp.Porcentagem = false;
            this.txtOutDesp.Size = new System.Drawing.Size(100, 21);
            this.txtOutDesp.TabIndex = 12;
            this.txtOutDesp.Text = "0,00";
            this.txtOutDesp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutDesp.UserAlterPercent = false;
            // 
            // txtCOFINS
            // 
            this.txtCOFINS.AceitarEditar = true;
            this.txtCOFINS.AceitarNegativo = false;
            this.txtCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINS.CasasDecimais = ((short)(2));
            this.txtCOFINS.EnterToTab = true;
            this.txtCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINS.Location = new System.Drawing.Point(422, 167);
            this.txtCOFINS.Name = "txtCOFINS";
            this.txtCOFINS.Porcentagem = false;
            this.txtCOFINS.Size = new System.Drawing.Size(100, 21);
            this.txtCOFINS.TabIndex = 11;
            this.txtCOFINS.Text = "0,00";
            this.txtCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINS.UserAlterPercent = false;
            // 
            // txtPIS
            // 
            this.txtPIS.AceitarEditar = true;
            this.txtPIS.AceitarNegativo = false;
            this.txtPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPIS.CasasDecimais = ((short)(2));
            this.txtPIS.EnterToTab = true;
            this.txtPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIS.ForeColor = System.Drawing.Color.Black;
            this.txtPIS.Location = new System.Drawing.Point(144, 167);
            this.txtPIS.Name = "txtPIS";
            this.txtPIS.Porcentagem = false;
            this.txtPIS.Size = new System.Drawing.Size(100, 21);
            this.txtPIS.TabIndex = 10;
            this.txtPIS.Text = "0,00";
            this.txtPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPIS.UserAlterPercent = false;
            // 
            // txtTotIPI
            // 
            this.txtTotIPI.AceitarEditar = true;
            this.txtTotIPI.AceitarNegativo = false;
            this.txtTotIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotIPI.CasasDecimais = ((short)(2));
            this.txtTotIPI.EnterToTab = true;
            this.txtTotIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotIPI.ForeColor = System.Drawing.Color.Black;
            this.txtTotIPI.Location = new System.Drawing.Point(422, 140);
            this.txtTotIPI.Name = "txtTotIPI";
            this.txtTotIPI.Porcentagem = false;
            this.txtTotIPI.Size = new System.Drawing.Size(100, 21);
            this.txtTotIPI.TabIndex = 9;
            this.txtTotIPI.Text = "0,00";
            this.txtTotIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotIPI.UserAlterPercent = false;
            // 
            // txtTotII
            // 
            this.txtTotII.AceitarEditar = true;
            this.txtTotII.AceitarNegativo = false;
            this.txtTotII.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotII.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotII.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotII.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotII.CasasDecimais = ((short)(2));
            this.txtTotII.EnterToTab = true;
            this.txtTotII.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotII.ForeColor = System.Drawing.Color.Black;
            this.txtTotII.Location = new System.Drawing.Point(144, 140);
            this.txtTotII.Name = "txtTotII";
            this.txtTotII.Porcentagem = false;
            this.txtTotII.Size = new System.Drawing.Size(100, 21);
            this.txtTotII.TabIndex = 8;
            this.txtTotII.Text = "0,00";
            this.txtTotII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotII.UserAlterPercent = false;
            // 
            // txtTotDesconto
            // 
            this.txtTotDesconto.AceitarEditar = true;
            this.txtTotDesconto.AceitarNegativo = false;
            this.txtTotDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotDesconto.CasasDecimais = ((short)(2));
            this.txtTotDesconto.EnterToTab = true;
            this.txtTotDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtTotDesconto.Location = new System.Drawing.Point(422, 113);
            this.txtTotDesconto.Name = "txtTotDesconto";
            this.txtTotDesconto.Porcentagem = false;
            this.txtTotDesconto.Size = new System.Drawing.Size(100, 21);
            this.txtTotDesconto.TabIndex = 7;
            this.txtTotDesconto.Text = "0,00";
            this.txtTotDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotDesconto.UserAlterPercent = false;
            // 
            // txtTotSeguro
            // 
            this.txtTotSeguro.AceitarEditar = true;
            this.txtTotSeguro.AceitarNegativo = false;
            this.txtTotSeguro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotSeguro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotSeguro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotSeguro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotSeguro.CasasDecimais = ((short)(2));
            this.txtTotSeguro.EnterToTab = true;
            this.txtTotSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotSeguro.ForeColor = System.Drawing.Color.Black;
            this.txtTotSeguro.Location = new System.Drawing.Point(144, 113);
            this.txtTotSeguro.Name = "txtTotSeguro";
            this.txtTotSeguro.Porcentagem = false;
            this.txtTotSeguro.Size = new System.Drawing.Size(100, 21);
            this.txtTotSeguro.TabIndex = 6;
            this.txtTotSeguro.Text = "0,00";
            this.txtTotSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotSeguro.UserAlterPercent = false;
            // 
            // txtTotICMS
            // 
            this.txtTotICMS.AceitarEditar = true;
            this.txtTotICMS.AceitarNegativo = false;
            this.txtTotICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMS.CasasDecimais = ((short)(2));
            this.txtTotICMS.EnterToTab = true;
            this.txtTotICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMS.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMS.Location = new System.Drawing.Point(422, 32);
            this.txtTotICMS.Name = "txtTotICMS";
            this.txtTotICMS.Porcentagem = false;
            this.txtTotICMS.Size = new System.Drawing.Size(100, 21);
            this.txtTotICMS.TabIndex = 1;
            this.txtTotICMS.Text = "0,00";
            this.txtTotICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotICMS.UserAlterPercent = false;
            // 
            // txtTotFrete
            // 
            this.txtTotFrete.AceitarEditar = true;
            this.txtTotFrete.AceitarNegativo = false;
            this.txtTotFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotFrete.CasasDecimais = ((short)(2));
            this.txtTotFrete.EnterToTab = true;
            this.txtTotFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotFrete.ForeColor = System.Drawing.Color.Black;
            this.txtTotFrete.Location = new System.Drawing.Point(422, 86);
            this.txtTotFrete.Name = "txtTotFrete";
            this.txtTotFrete.Porcentagem = false;
            this.txtTotFrete.Size = new System.Drawing.Size(100, 21);
            this.txtTotFrete.TabIndex = 5;
            this.txtTotFrete.Text = "0,00";
            this.txtTotFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotFrete.UserAlterPercent = false;
            // 
            // txtTotProdutos
            // 
            this.txtTotProdutos.AceitarEditar = true;
            this.txtTotProdutos.AceitarNegativo = false;
            this.txtTotProdutos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotProdutos.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotProdutos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotProdutos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotProdutos.CasasDecimais = ((short)(2));
            this.txtTotProdutos.EnterToTab = true;
            this.txtTotProdutos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotProdutos.ForeColor = System.Drawing.Color.Black;
            this.txtTotProdutos.Location = new System.Drawing.Point(144, 86);
            this.txtTotProdutos.Name = "txtTotProdutos";
            this.txtTotProdutos.Porcentagem = false;
            this.txtTotProdutos.Size = new System.Drawing.Size(100, 21);
            this.txtTotProdutos.TabIndex = 4;
            this.txtTotProdutos.Text = "0,00";
            this.txtTotProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotProdutos.UserAlterPercent = false;
            // 
            // txtTotICMSST
            // 
            this.txtTotICMSST.AceitarEditar = true;
            this.txtTotICMSST.AceitarNegativo = false;
            this.txtTotICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotICMSST.CasasDecimais = ((short)(2));
            this.txtTotICMSST.EnterToTab = true;
            this.txtTotICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtTotICMSST.Location = new System.Drawing.Point(422, 59);
            this.txtTotICMSST.Name = "txtTotICMSST";
            this.txtTotICMSST.Porcentagem = false;
            this.txtTotICMSST.Size = new System.Drawing.Size(100, 21);
            this.txtTotICMSST.TabIndex = 3;
            this.txtTotICMSST.Text = "0,00";
            this.txtTotICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotICMSST.UserAlterPercent = false;
            // 
            // txtBaseCalcICMSST
            // 
            this.txtBaseCalcICMSST.AceitarEditar = true;
            this.txtBaseCalcICMSST.AceitarNegativo = false;
            this.txtBaseCalcICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalcICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMSST.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMSST.EnterToTab = true;
            this.txtBaseCalcICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMSST.ForeColor = System.Drawing.Color.Black;
        }
    }
}
