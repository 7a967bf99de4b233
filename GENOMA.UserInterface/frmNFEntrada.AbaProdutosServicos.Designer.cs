namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hidden grid columns still bind IDs; DataPropertyName must match source fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFEntrada));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboFornecedorEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFornecedorEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFornecedorEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFornecedorEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFornecedorEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFornecedorEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFornecedorEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboFornecedorEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFornecedorEndereco.EnterToTab = false;
            this.cboFornecedorEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFornecedorEndereco.FormattingEnabled = true;
            this.cboFornecedorEndereco.Location = new System.Drawing.Point(99, 35);
            this.cboFornecedorEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboFornecedorEndereco.Name = "cboFornecedorEndereco";
            this.cboFornecedorEndereco.Size = new System.Drawing.Size(596, 21);
            this.cboFornecedorEndereco.TabIndex = 2;
            this.cboFornecedorEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFornecedorEndereco_KeyDown);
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
            // btFornecedorBuscar
            // 
            this.btFornecedorBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFornecedorBuscar.BackColor = System.Drawing.Color.Transparent;
            this.btFornecedorBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btFornecedorBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFornecedorBuscar.FlatAppearance.BorderSize = 0;
            this.btFornecedorBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFornecedorBuscar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFornecedorBuscar.ForeColor = System.Drawing.Color.Navy;
            this.btFornecedorBuscar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btFornecedorBuscar.ImagemClique = null;
            this.btFornecedorBuscar.ImagemFundo = null;
            this.btFornecedorBuscar.ImagemInativo = null;
            this.btFornecedorBuscar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btFornecedorBuscar.ImagemMouse")));
            this.btFornecedorBuscar.Location = new System.Drawing.Point(695, 8);
            this.btFornecedorBuscar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btFornecedorBuscar.Name = "btFornecedorBuscar";
            this.btFornecedorBuscar.Size = new System.Drawing.Size(21, 21);
            this.btFornecedorBuscar.TabIndex = 14;
            this.btFornecedorBuscar.UseVisualStyleBackColor = false;
            this.btFornecedorBuscar.Click += new System.EventHandler(this.btFornecedorBuscar_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Fornecedor:";
            // 
            // pnNotaExistente
            // 
            this.pnNotaExistente.BackColor = System.Drawing.Color.White;
            this.pnNotaExistente.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnNotaExistente.BorderColor = System.Drawing.Color.Empty;
            this.pnNotaExistente.Controls.Add(this.label79);
            this.pnNotaExistente.Controls.Add(this.btExibirDadosNF);
            this.pnNotaExistente.Curvature = 4;
            this.pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnNotaExistente.Location = new System.Drawing.Point(120, 129);
            this.pnNotaExistente.Name = "pnNotaExistente";
            this.pnNotaExistente.Padding = new System.Windows.Forms.Padding(5);
            this.pnNotaExistente.Size = new System.Drawing.Size(596, 75);
            this.pnNotaExistente.TabIndex = 45;
            this.pnNotaExistente.TextPanel = null;
            this.pnNotaExistente.Visible = false;
            // 
            // label79
            // 
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(391, 5);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(197, 36);
            this.label79.TabIndex = 6;
            this.label79.Text = "Já existe uma nota fiscal cadastrada com os dados informados.";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btExibirDadosNF
            // 
            this.btExibirDadosNF.Location = new System.Drawing.Point(500, 44);
            this.btExibirDadosNF.Name = "btExibirDadosNF";
            this.btExibirDadosNF.Size = new System.Drawing.Size(88, 23);
            this.btExibirDadosNF.TabIndex = 5;
            this.btExibirDadosNF.Text = "E&xibir dados";
            this.btExibirDadosNF.Click += new System.EventHandler(this.btExibirDadosNF_Click);
            // 
            // tpProdutosServicos
            // 
            this.tpProdutosServicos.Controls.Add(this.pagina2);
            this.tpProdutosServicos.Name = "tpProdutosServicos";
            this.tpProdutosServicos.Size = new System.Drawing.Size(771, 444);
            this.tpProdutosServicos.Text = "Produtos/Serviços";
            // 
            // pagina2
            // 
            this.pagina2.Controls.Add(this.dgvItens);
            this.pagina2.Controls.Add(this.labelControl3);
            this.pagina2.Controls.Add(this.panel3);
            this.pagina2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina2.Location = new System.Drawing.Point(0, 0);
            this.pagina2.Name = "pagina2";
            this.pagina2.Padding = new System.Windows.Forms.Padding(2);
            this.pagina2.Size = new System.Drawing.Size(771, 444);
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
            this.colInseridoEstoque,
            this.colIDDFiscalItem,
            this.colTipo,
            this.colnItem,
            this.colCodForn,
            this.colIDItem,
            this.xcolidCodBarras,
            this.colDescricao,
            this.colQuantidade,
            this.colCusto,
            this.colCustoTotal,
            this.colFrete,
            this.colDesconto,
            this.colSeguro,
            this.colOutras,
            this.colTotalFinal,
            this.colCustoReal,
            this.colCustoRealTotal,
            this.colCustoMedio,
            this.colCFOP,
            this.colCSTICMS,
            this.colBCICMS,
            this.colAliqICMS,
            this.colICMS,
            this.colBCICMSST,
            this.colAliqICMSST,
            this.colICMSST,
            this.colCSTPIS,
            this.colBCPIS,
            this.colAliqPIS,
            this.colPIS,
            this.colCSTCOFINS,
            this.colBCCOFINS,
            this.colAliqCOFINS,
            this.colCOFINS,
            this.colCSTIPI,
            this.colBCIPI,
            this.colAliqIPI,
            this.colIPI,
            this.xcolQtdeTributavel,
            this.xcolVUnitTributavel,
            this.xcolTabelaA,
            this.xcolTabelaB});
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
            this.dgvItens.Location = new System.Drawing.Point(2, 2);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.RowHeadersWidth = 62;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(767, 404);
            this.dgvItens.TabIndex = 0;
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            // 
            // colInseridoEstoque
            // 
            this.colInseridoEstoque.HeaderText = "InseridoEstoque";
            this.colInseridoEstoque.MinimumWidth = 8;
            this.colInseridoEstoque.Name = "colInseridoEstoque";
            this.colInseridoEstoque.ReadOnly = true;
            this.colInseridoEstoque.Visible = false;
            this.colInseridoEstoque.Width = 91;
            // 
            // colIDDFiscalItem
            // 
            this.colIDDFiscalItem.DataPropertyName = "idDFiscalItem";
            this.colIDDFiscalItem.HeaderText = "idDFiscalItem";
            this.colIDDFiscalItem.MinimumWidth = 8;
            this.colIDDFiscalItem.Name = "colIDDFiscalItem";
            this.colIDDFiscalItem.ReadOnly = true;
            this.colIDDFiscalItem.Visible = false;
            this.colIDDFiscalItem.Width = 76;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.MinimumWidth = 8;
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Visible = false;
            this.colTipo.Width = 33;
            // 
            // colnItem
            // 
            this.colnItem.DataPropertyName = "nItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colnItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colnItem.HeaderText = "Nº";
            this.colnItem.MinimumWidth = 8;
            this.colnItem.Name = "colnItem";
            this.colnItem.ReadOnly = true;
            this.colnItem.Width = 44;
            // 
            // colCodForn
            // 
            this.colCodForn.DataPropertyName = "codForn";
            this.colCodForn.HeaderText = "Cód. Fornecedor";
            this.colCodForn.MinimumWidth = 8;
            this.colCodForn.Name = "colCodForn";
            this.colCodForn.ReadOnly = true;
            this.colCodForn.Width = 104;
            // 
            // colIDItem
            // 
            this.colIDItem.DataPropertyName = "idItem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0000000000000";
            this.colIDItem.DefaultCellStyle = dataGridViewCellStyle6;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.MinimumWidth = 8;
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            this.colIDItem.Width = 65;
            // 
            // xcolidCodBarras
            // 
            this.xcolidCodBarras.DataPropertyName = "idcodbarras";
            this.xcolidCodBarras.HeaderText = "idCodBarras";
            this.xcolidCodBarras.MinimumWidth = 8;
            this.xcolidCodBarras.Name = "xcolidCodBarras";
            this.xcolidCodBarras.ReadOnly = true;
            this.xcolidCodBarras.Visible = false;
            this.xcolidCodBarras.Width = 90;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.MinimumWidth = 8;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 78;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "QtdeComercial";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.MinimumWidth = 8;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colCusto
            // 
            this.colCusto.DataPropertyName = "Custo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.colCusto.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCusto.HeaderText = "Custo unitário";
            this.colCusto.MinimumWidth = 8;
            this.colCusto.Name = "colCusto";
            this.colCusto.ReadOnly = true;
            this.colCusto.Width = 91;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.colCustoTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.MinimumWidth = 8;
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            this.colCustoTotal.Width = 78;
            // 
            // colFrete
            // 
            this.colFrete.DataPropertyName = "frete";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colFrete.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFrete.HeaderText = "Frete";
            this.colFrete.MinimumWidth = 8;
            this.colFrete.Name = "colFrete";
            this.colFrete.ReadOnly = true;
            this.colFrete.Width = 58;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.MinimumWidth = 8;
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 77;
            // 
            // colSeguro
            // 
            this.colSeguro.DataPropertyName = "seguro";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colSeguro.DefaultCellStyle = dataGridViewCellStyle12;
            this.colSeguro.HeaderText = "Seguro";
            this.colSeguro.MinimumWidth = 8;
            this.colSeguro.Name = "colSeguro";
            this.colSeguro.ReadOnly = true;
            this.colSeguro.Width = 66;
            // 
            // colOutras
            // 
            this.colOutras.DataPropertyName = "outros";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colOutras.DefaultCellStyle = dataGridViewCellStyle13;
            this.colOutras.HeaderText = "Outras despesas";
            this.colOutras.MinimumWidth = 8;
            this.colOutras.Name = "colOutras";
            this.colOutras.ReadOnly = true;
            this.colOutras.Width = 104;
            // 
            // colTotalFinal
            // 
            this.colTotalFinal.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N4";
            this.colTotalFinal.DefaultCellStyle = dataGridViewCellStyle14;
            this.colTotalFinal.HeaderText = "Total final";
            this.colTotalFinal.MinimumWidth = 8;
            this.colTotalFinal.Name = "colTotalFinal";
            this.colTotalFinal.ReadOnly = true;
            this.colTotalFinal.Width = 73;
            // 
            // colCustoReal
            // 
            this.colCustoReal.DataPropertyName = "CustoReal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N4";
            this.colCustoReal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colCustoReal.HeaderText = "Custo real unitário";
            this.colCustoReal.MinimumWidth = 8;
            this.colCustoReal.Name = "colCustoReal";
            this.colCustoReal.ReadOnly = true;
            this.colCustoReal.Width = 110;
            // 
            // colCustoRealTotal
            // 
            this.colCustoRealTotal.DataPropertyName = "CustoRealTotal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            this.colCustoRealTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colCustoRealTotal.HeaderText = "Custo real total";
            this.colCustoRealTotal.MinimumWidth = 8;
            this.colCustoRealTotal.Name = "colCustoRealTotal";
            this.colCustoRealTotal.ReadOnly = true;
            this.colCustoRealTotal.Width = 78;
            // 
            // colCustoMedio
            // 
            this.colCustoMedio.DataPropertyName = "CustoMedio";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            this.colCustoMedio.DefaultCellStyle = dataGridViewCellStyle17;
            this.colCustoMedio.HeaderText = "Custo médio";
            this.colCustoMedio.MinimumWidth = 8;
            this.colCustoMedio.Name = "colCustoMedio";
            this.colCustoMedio.ReadOnly = true;
            this.colCustoMedio.Width = 84;
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "DetalhesCFOP";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle18;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.MinimumWidth = 8;
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            this.colCFOP.Width = 59;
            // 
            // colCSTICMS
            // 
            this.colCSTICMS.DataPropertyName = "csticms";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTICMS.DefaultCellStyle = dataGridViewCellStyle19;
            this.colCSTICMS.HeaderText = "CST/CSOSN";
            this.colCSTICMS.MinimumWidth = 8;
            this.colCSTICMS.Name = "colCSTICMS";
            this.colCSTICMS.ReadOnly = true;
            this.colCSTICMS.Width = 89;
            // 
            // colBCICMS
            // 
            this.colBCICMS.DataPropertyName = "BC_ICMS";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colBCICMS.DefaultCellStyle = dataGridViewCellStyle20;
            this.colBCICMS.HeaderText = "BC do ICMS";
            this.colBCICMS.MinimumWidth = 8;
            this.colBCICMS.Name = "colBCICMS";
            this.colBCICMS.ReadOnly = true;
            this.colBCICMS.Width = 81;
            // 
            // colAliqICMS
            // 
            this.colAliqICMS.DataPropertyName = "Aliqt_ICMS";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "P2";
            this.colAliqICMS.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAliqICMS.HeaderText = "Alíq. ICMS";
            this.colAliqICMS.MinimumWidth = 8;
            this.colAliqICMS.Name = "colAliqICMS";
            this.colAliqICMS.ReadOnly = true;
            this.colAliqICMS.Width = 75;
            // 
            // colICMS
            // 
            this.colICMS.DataPropertyName = "ICMS";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colICMS.DefaultCellStyle = dataGridViewCellStyle22;
            this.colICMS.HeaderText = "ICMS";
            this.colICMS.MinimumWidth = 8;
            this.colICMS.Name = "colICMS";
            this.colICMS.ReadOnly = true;
            this.colICMS.Width = 57;
            // 
            // colBCICMSST
            // 
            this.colBCICMSST.DataPropertyName = "BC_ICMS_ST";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colBCICMSST.DefaultCellStyle = dataGridViewCellStyle23;
            this.colBCICMSST.HeaderText = "BC do ICMS ST";
            this.colBCICMSST.MinimumWidth = 8;
            this.colBCICMSST.Name = "colBCICMSST";
            this.colBCICMSST.ReadOnly = true;
            this.colBCICMSST.Width = 84;
            // 
            // colAliqICMSST
            // 
            this.colAliqICMSST.DataPropertyName = "ALIQT_ICMS_ST";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "P2";
            this.colAliqICMSST.DefaultCellStyle = dataGridViewCellStyle24;
            this.colAliqICMSST.HeaderText = "Alíq. ICMS ST";
            this.colAliqICMSST.MinimumWidth = 8;
            this.colAliqICMSST.Name = "colAliqICMSST";
            this.colAliqICMSST.ReadOnly = true;
            this.colAliqICMSST.Width = 78;
            // 
            // colICMSST
            // 
            this.colICMSST.DataPropertyName = "ICMS_ST";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.colICMSST.DefaultCellStyle = dataGridViewCellStyle25;
            this.colICMSST.HeaderText = "ICMS ST";
            this.colICMSST.MinimumWidth = 8;
            this.colICMSST.Name = "colICMSST";
            this.colICMSST.ReadOnly = true;
            this.colICMSST.Width = 67;
            // 
            // colCSTPIS
            // 
            this.colCSTPIS.DataPropertyName = "SitTribPIS";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTPIS.DefaultCellStyle = dataGridViewCellStyle26;
            this.colCSTPIS.HeaderText = "CST PIS";
            this.colCSTPIS.MinimumWidth = 8;
            this.colCSTPIS.Name = "colCSTPIS";
            this.colCSTPIS.ReadOnly = true;
            this.colCSTPIS.Width = 51;
            // 
            // colBCPIS
            // 
            this.colBCPIS.DataPropertyName = "BCPIS";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.colBCPIS.DefaultCellStyle = dataGridViewCellStyle27;
            this.colBCPIS.HeaderText = "BC do PIS";
            this.colBCPIS.MinimumWidth = 8;
            this.colBCPIS.Name = "colBCPIS";
            this.colBCPIS.ReadOnly = true;
            this.colBCPIS.Width = 73;
            // 
            // colAliqPIS
            // 
            this.colAliqPIS.DataPropertyName = "PISAliquota";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "P2";
            this.colAliqPIS.DefaultCellStyle = dataGridViewCellStyle28;
            this.colAliqPIS.HeaderText = "Alíq. PIS";
            this.colAliqPIS.MinimumWidth = 8;
            this.colAliqPIS.Name = "colAliqPIS";
            this.colAliqPIS.ReadOnly = true;
            this.colAliqPIS.Width = 67;
            // 
            // colPIS
            // 
            this.colPIS.DataPropertyName = "PIS";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.colPIS.DefaultCellStyle = dataGridViewCellStyle29;
            this.colPIS.HeaderText = "PIS";
            this.colPIS.MinimumWidth = 8;
            this.colPIS.Name = "colPIS";
            this.colPIS.ReadOnly = true;
            this.colPIS.Width = 48;
            // 
            // colCSTCOFINS
            // 
            this.colCSTCOFINS.DataPropertyName = "SitTribCOFINS";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle30;
            this.colCSTCOFINS.HeaderText = "CST COFINS";
            this.colCSTCOFINS.MinimumWidth = 8;
            this.colCSTCOFINS.Name = "colCSTCOFINS";
            this.colCSTCOFINS.ReadOnly = true;
            this.colCSTCOFINS.Width = 85;
            // 
            // colBCCOFINS
            // 
            this.colBCCOFINS.DataPropertyName = "BCCOFINS";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.colBCCOFINS.DefaultCellStyle = dataGridViewCellStyle31;
            this.colBCCOFINS.HeaderText = "BC da COFINS";
            this.colBCCOFINS.MinimumWidth = 8;
            this.colBCCOFINS.Name = "colBCCOFINS";
            this.colBCCOFINS.ReadOnly = true;
            this.colBCCOFINS.Width = 93;
            // 
            // colAliqCOFINS
            // 
            this.colAliqCOFINS.DataPropertyName = "COFINSAliquota";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "P2";
            this.colAliqCOFINS.DefaultCellStyle = dataGridViewCellStyle32;
            this.colAliqCOFINS.HeaderText = "Alíq. COFINS";
            this.colAliqCOFINS.MinimumWidth = 8;
            this.colAliqCOFINS.Name = "colAliqCOFINS";
            this.colAliqCOFINS.ReadOnly = true;
            this.colAliqCOFINS.Width = 87;
            // 
            // colCOFINS
            // 
            this.colCOFINS.DataPropertyName = "COFINS";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.colCOFINS.DefaultCellStyle = dataGridViewCellStyle33;
            this.colCOFINS.HeaderText = "COFINS";
            this.colCOFINS.MinimumWidth = 8;
            this.colCOFINS.Name = "colCOFINS";
            this.colCOFINS.ReadOnly = true;
            this.colCOFINS.Width = 70;
            // 
            // colCSTIPI
            // 
            this.colCSTIPI.DataPropertyName = "SitTribIPI";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTIPI.DefaultCellStyle = dataGridViewCellStyle34;
            this.colCSTIPI.HeaderText = "CST IPI";
            this.colCSTIPI.MinimumWidth = 8;
            this.colCSTIPI.Name = "colCSTIPI";
            this.colCSTIPI.ReadOnly = true;
            this.colCSTIPI.Width = 51;
            // 
            // colBCIPI
            // 
            this.colBCIPI.DataPropertyName = "BCIPI";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.colBCIPI.DefaultCellStyle = dataGridViewCellStyle35;
            this.colBCIPI.HeaderText = "BC do IPI";
            this.colBCIPI.MinimumWidth = 8;
            this.colBCIPI.Name = "colBCIPI";
            this.colBCIPI.ReadOnly = true;
            this.colBCIPI.Width = 71;
            // 
            // colAliqIPI
            // 
            this.colAliqIPI.DataPropertyName = "AliquotaIPI";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "P2";
            this.colAliqIPI.DefaultCellStyle = dataGridViewCellStyle36;
            this.colAliqIPI.HeaderText = "Alíq. IPI";
            this.colAliqIPI.MinimumWidth = 8;
            this.colAliqIPI.Name = "colAliqIPI";
            this.colAliqIPI.ReadOnly = true;
            this.colAliqIPI.Width = 65;
            // 
            // colIPI
            // 
            this.colIPI.DataPropertyName = "IPI";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.colIPI.DefaultCellStyle = dataGridViewCellStyle37;
            this.colIPI.HeaderText = "IPI";
            this.colIPI.MinimumWidth = 8;
            this.colIPI.Name = "colIPI";
            this.colIPI.ReadOnly = true;
            this.colIPI.Width = 46;
            // 
            // xcolQtdeTributavel
            // 
            this.xcolQtdeTributavel.DataPropertyName = "QtdeTributavel";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N3";
            this.xcolQtdeTributavel.DefaultCellStyle = dataGridViewCellStyle38;
            this.xcolQtdeTributavel.HeaderText = "QtdeTributavel";
            this.xcolQtdeTributavel.MinimumWidth = 8;
            this.xcolQtdeTributavel.Name = "xcolQtdeTributavel";
            this.xcolQtdeTributavel.ReadOnly = true;
            this.xcolQtdeTributavel.Visible = false;
            this.xcolQtdeTributavel.Width = 104;
            // 
            // xcolVUnitTributavel
            // 
            this.xcolVUnitTributavel.DataPropertyName = "VUnitTributavel";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.xcolVUnitTributavel.DefaultCellStyle = dataGridViewCellStyle39;
            this.xcolVUnitTributavel.HeaderText = "VUnitTributavel";
            this.xcolVUnitTributavel.MinimumWidth = 8;
            this.xcolVUnitTributavel.Name = "xcolVUnitTributavel";
            this.xcolVUnitTributavel.ReadOnly = true;
            this.xcolVUnitTributavel.Visible = false;
            this.xcolVUnitTributavel.Width = 105;
            // 
            // xcolTabelaA
            // 
            this.xcolTabelaA.DataPropertyName = "idTabelaA";
            this.xcolTabelaA.HeaderText = "idTabelaA";
            this.xcolTabelaA.MinimumWidth = 8;
            this.xcolTabelaA.Name = "xcolTabelaA";
            this.xcolTabelaA.ReadOnly = true;
            this.xcolTabelaA.Visible = false;
            this.xcolTabelaA.Width = 79;
            // 
            // xcolTabelaB
            // 
            this.xcolTabelaB.DataPropertyName = "idTabelaB";
            this.xcolTabelaB.HeaderText = "idTabelaB";
            this.xcolTabelaB.MinimumWidth = 8;
            this.xcolTabelaB.Name = "xcolTabelaB";
            this.xcolTabelaB.ReadOnly = true;
            this.xcolTabelaB.Visible = false;
            this.xcolTabelaB.Width = 78;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(2, 406);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl3.Size = new System.Drawing.Size(767, 5);
            this.labelControl3.TabIndex = 631;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btIdentificar);
            this.panel3.Controls.Add(this.btExcluirItem);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.btAlterarItem);
            this.panel3.Controls.Add(this.lblQtdItens);
            this.panel3.Controls.Add(this.btIncluirItem);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.lblQtdTotal);
            this.panel3.Controls.Add(this.labelControl8);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.lblTotProd);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.lblTotServ);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.lblTotalPS);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 411);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(767, 31);
            this.panel3.TabIndex = 632;
            // 
            // btIdentificar
            // 
            this.btIdentificar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btIdentificar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btIdentificar.Location = new System.Drawing.Point(7, 4);
            this.btIdentificar.Name = "btIdentificar";
            this.btIdentificar.Size = new System.Drawing.Size(60, 23);
            this.btIdentificar.TabIndex = 645;
            this.btIdentificar.Text = "&Ident.";
            this.btIdentificar.Visible = false;
            this.btIdentificar.Click += new System.EventHandler(this.btIdentificar_Click);
            // 
            // btExcluirItem
            // 
            this.btExcluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btExcluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btExcluirItem.Location = new System.Drawing.Point(139, 4);
            this.btExcluirItem.Name = "btExcluirItem";
            this.btExcluirItem.Size = new System.Drawing.Size(60, 23);
            this.btExcluirItem.TabIndex = 2;
            this.btExcluirItem.Text = "&Excluir";
            this.btExcluirItem.Click += new System.EventHandler(this.btExcluirItem_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(286, 4);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label18.Size = new System.Drawing.Size(61, 23);
            this.label18.TabIndex = 643;
            this.label18.Text = "Qtd. itens:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btAlterarItem
            // 
            this.btAlterarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btAlterarItem.Location = new System.Drawing.Point(73, 4);
            this.btAlterarItem.Name = "btAlterarItem";
            this.btAlterarItem.Size = new System.Drawing.Size(60, 23);
            this.btAlterarItem.TabIndex = 1;
            this.btAlterarItem.Text = "&Alterar";
            this.btAlterarItem.Click += new System.EventHandler(this.btAlterarItem_Click);
            // 
            // lblQtdItens
            // 
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdItens.Location = new System.Drawing.Point(347, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Size = new System.Drawing.Size(14, 23);
            this.lblQtdItens.TabIndex = 644;
            this.lblQtdItens.Text = "0";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btIncluirItem
            // 
            this.btIncluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btIncluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btIncluirItem.Location = new System.Drawing.Point(7, 4);
            this.btIncluirItem.Name = "btIncluirItem";
            this.btIncluirItem.Size = new System.Drawing.Size(60, 23);
            this.btIncluirItem.TabIndex = 0;
            this.btIncluirItem.Text = "&Incluir";
            this.btIncluirItem.Click += new System.EventHandler(this.btIncluirItem_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(361, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 23);
            this.labelControl6.TabIndex = 642;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Dock = System.Windows.Forms.DockStyle.Right;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(377, 4);
            this.label33.Name = "label33";
            this.label33.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label33.Size = new System.Drawing.Size(60, 23);
            this.label33.TabIndex = 640;
            this.label33.Text = "Qtd. total:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdTotal
            // 
            this.lblQtdTotal.AutoSize = true;
            this.lblQtdTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdTotal.Location = new System.Drawing.Point(437, 4);
            this.lblQtdTotal.Name = "lblQtdTotal";
            this.lblQtdTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdTotal.Size = new System.Drawing.Size(38, 23);
            this.lblQtdTotal.TabIndex = 641;
            this.lblQtdTotal.Text = "0,000";
            this.lblQtdTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(475, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 23);
            this.labelControl8.TabIndex = 639;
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
            // lblTotProd
            // 
            this.lblTotProd.AutoSize = true;
            this.lblTotProd.BackColor = System.Drawing.Color.Transparent;
            this.lblTotProd.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotProd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotProd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotProd.Location = new System.Drawing.Point(549, 4);
            this.lblTotProd.Name = "lblTotProd";
            this.lblTotProd.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotProd.Size = new System.Drawing.Size(31, 23);
            this.lblTotProd.TabIndex = 638;
            this.lblTotProd.Text = "0,00";
            this.lblTotProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(596, 4);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label7.Size = new System.Drawing.Size(53, 23);
            this.label7.TabIndex = 634;
            this.label7.Text = "Serviços:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotServ
            // 
            this.lblTotServ.AutoSize = true;
            this.lblTotServ.BackColor = System.Drawing.Color.Transparent;
            this.lblTotServ.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotServ.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotServ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotServ.Location = new System.Drawing.Point(649, 4);
            this.lblTotServ.Name = "lblTotServ";
            this.lblTotServ.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotServ.Size = new System.Drawing.Size(31, 23);
            this.lblTotServ.TabIndex = 635;
            this.lblTotServ.Text = "0,00";
            this.lblTotServ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(696, 4);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label19.Size = new System.Drawing.Size(36, 23);
            this.label19.TabIndex = 4;
            this.label19.Text = "Total:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPS
            // 
            this.lblTotalPS.AutoSize = true;
            this.lblTotalPS.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPS.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalPS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalPS.Location = new System.Drawing.Point(732, 4);
            this.lblTotalPS.Name = "lblTotalPS";
            this.lblTotalPS.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotalPS.Size = new System.Drawing.Size(31, 23);
            this.lblTotalPS.TabIndex = 5;
            this.lblTotalPS.Text = "0,00";
            this.lblTotalPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.pagina3);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(771, 444);
            this.tpTotais.Text = "Totais";
            // 
            // pagina3
            // 
            this.pagina3.Controls.Add(this.panel9);
            this.pagina3.Controls.Add(this.panel8);
            this.pagina3.Controls.Add(this.panel7);
            this.pagina3.Controls.Add(this.label35);
            this.pagina3.Controls.Add(this.txtBaseCalculoIBSCBS);
            this.pagina3.Controls.Add(this.label139);
            this.pagina3.Controls.Add(this.label140);
            this.pagina3.Controls.Add(this.label141);
            this.pagina3.Controls.Add(this.label142);
            this.pagina3.Controls.Add(this.txtTotalIBSMun);
            this.pagina3.Controls.Add(this.txtTotalCBS);
            this.pagina3.Controls.Add(this.txtTotalIBS);
            this.pagina3.Controls.Add(this.txtTotalIBSUF);
            this.pagina3.Controls.Add(this.btRatearSeguro);
            this.pagina3.Controls.Add(this.btRatearOutrasDespesas);
            this.pagina3.Controls.Add(this.btRatearFrete);
            this.pagina3.Controls.Add(this.btRatearDesconto);
            this.pagina3.Controls.Add(this.label6);
            this.pagina3.Controls.Add(this.txtAbatimentoNaoTributado);
            this.pagina3.Controls.Add(this.label1);
            this.pagina3.Controls.Add(this.label5);
            this.pagina3.Controls.Add(this.txtCOFINSRetidoST);
            this.pagina3.Controls.Add(this.txtPISRetidoST);
            this.pagina3.Controls.Add(this.btCalcularNFe);
            this.pagina3.Controls.Add(this.label51);
            this.pagina3.Controls.Add(this.label50);
            this.pagina3.Controls.Add(this.label49);
            this.pagina3.Controls.Add(this.label48);
            this.pagina3.Controls.Add(this.label47);
            this.pagina3.Controls.Add(this.label45);
            this.pagina3.Controls.Add(this.label43);
            this.pagina3.Controls.Add(this.label42);
            this.pagina3.Controls.Add(this.label38);
            this.pagina3.Controls.Add(this.label32);
            this.pagina3.Controls.Add(this.label31);
            this.pagina3.Controls.Add(this.label29);
            this.pagina3.Controls.Add(this.label28);
            this.pagina3.Controls.Add(this.txtValorTotalDocumento);
            this.pagina3.Controls.Add(this.txtValorOutrasDespesas);
            this.pagina3.Controls.Add(this.txtValorCOFINS);
            this.pagina3.Controls.Add(this.txtValorPIS);
            this.pagina3.Controls.Add(this.txtValorIPI);
            this.pagina3.Controls.Add(this.txtValorDesconto);
            this.pagina3.Controls.Add(this.txtValorSeguro);
            this.pagina3.Controls.Add(this.txtValorICMS);
            this.pagina3.Controls.Add(this.txtValorFrete);
            this.pagina3.Controls.Add(this.txtValorMercadorias);
            this.pagina3.Controls.Add(this.txtICMSRetidoST);
            this.pagina3.Controls.Add(this.txtBaseCalculoICMSST);
            this.pagina3.Controls.Add(this.txtBaseCalculoICMS);
            this.pagina3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina3.Location = new System.Drawing.Point(0, 0);
            this.pagina3.Name = "pagina3";
            this.pagina3.Size = new System.Drawing.Size(771, 444);
            this.pagina3.TabIndex = 29;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Location = new System.Drawing.Point(6, 233);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(760, 2);
            this.panel9.TabIndex = 650;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Location = new System.Drawing.Point(6, 86);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(760, 2);
            this.panel8.TabIndex = 649;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Location = new System.Drawing.Point(6, 171);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(760, 2);
            this.panel7.TabIndex = 648;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(36, 96);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(154, 13);
            this.label35.TabIndex = 647;
            this.label35.Text = "Base de cálculo do IBS e CBS:";
            // 
            // txtBaseCalculoIBSCBS
            // 
            this.txtBaseCalculoIBSCBS.AceitarEditar = false;
            this.txtBaseCalculoIBSCBS.AceitarNegativo = false;
            this.txtBaseCalculoIBSCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalculoIBSCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalculoIBSCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalculoIBSCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalculoIBSCBS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoIBSCBS.EnterToTab = true;
            this.txtBaseCalculoIBSCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalculoIBSCBS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalculoIBSCBS.Location = new System.Drawing.Point(194, 93);
            this.txtBaseCalculoIBSCBS.Margin = new System.Windows.Forms.Padding(2);
            this.txtBaseCalculoIBSCBS.Name = "txtBaseCalculoIBSCBS";
            this.txtBaseCalculoIBSCBS.Porcentagem = false;
            this.txtBaseCalculoIBSCBS.Size = new System.Drawing.Size(99, 21);
            this.txtBaseCalculoIBSCBS.TabIndex = 4;
            this.txtBaseCalculoIBSCBS.Text = "0,00";
            this.txtBaseCalculoIBSCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoIBSCBS.UserAlterPercent = false;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(116, 148);
            this.label139.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(73, 13);
            this.label139.TabIndex = 646;
            this.label139.Text = "Total do CBS:";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(120, 121);
            this.label140.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(69, 13);
            this.label140.TabIndex = 645;
            this.label140.Text = "Total do IBS:";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(351, 123);
            this.label141.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(140, 13);
            this.label141.TabIndex = 644;
            this.label141.Text = "Valor total do IBS Municipal:";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(355, 96);
            this.label142.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(136, 13);
            this.label142.TabIndex = 643;
            this.label142.Text = "Valor total do IBS Estadual:";
            // 
            // txtTotalIBSMun
            // 
            this.txtTotalIBSMun.AceitarEditar = false;
            this.txtTotalIBSMun.AceitarNegativo = false;
            this.txtTotalIBSMun.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBSMun.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalIBSMun.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotalIBSMun.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBSMun.CasasDecimais = ((short)(2));
            this.txtTotalIBSMun.EnterToTab = true;
            this.txtTotalIBSMun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBSMun.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBSMun.Location = new System.Drawing.Point(495, 120);
            this.txtTotalIBSMun.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalIBSMun.Name = "txtTotalIBSMun";
            this.txtTotalIBSMun.Porcentagem = false;
            this.txtTotalIBSMun.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBSMun.TabIndex = 7;
            this.txtTotalIBSMun.Text = "0,00";
            this.txtTotalIBSMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIBSMun.UserAlterPercent = false;
            // 
            // txtTotalCBS
            // 
            this.txtTotalCBS.AceitarEditar = false;
            this.txtTotalCBS.AceitarNegativo = false;
            this.txtTotalCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotalCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalCBS.CasasDecimais = ((short)(2));
            this.txtTotalCBS.EnterToTab = true;
            this.txtTotalCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCBS.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCBS.Location = new System.Drawing.Point(193, 145);
            this.txtTotalCBS.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalCBS.Name = "txtTotalCBS";
        }
    }
}
