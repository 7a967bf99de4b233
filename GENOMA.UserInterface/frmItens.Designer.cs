namespace GENOMA.UserInterface
{
    /// <summary>
    /// Classe de forma de cadastro de itens
    /// </summary>
    public partial class frmItens : System.Windows.Forms.Form
    {
        #region InitializeComponent
        
        /// <summary>
        /// Função para iniciar os componentes visuais do formulário
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItens));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtQtdProduzida.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdProduzida.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdProduzida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtQtdProduzida.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdProduzida.CasasDecimais = ((short)3);
            this.txtQtdProduzida.EnterToTab = true;
            this.txtQtdProduzida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdProduzida.ForeColor = System.Drawing.Color.Black;
            this.txtQtdProduzida.Location = new System.Drawing.Point(550, 60);
            this.txtQtdProduzida.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtQtdProduzida.Name = "txtQtdProduzida";
            this.txtQtdProduzida.Porcentagem = false;
            this.txtQtdProduzida.Size = new System.Drawing.Size(153, 21);
            this.txtQtdProduzida.TabIndex = 139;
            this.txtQtdProduzida.Text = "0,000";
            this.txtQtdProduzida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdProduzida.UserAlterPercent = false;
            this.txtQtdProduzida.Visible = false;
            // 
            // lblQtdProduzida
            // 
            this.lblQtdProduzida.AutoSize = true;
            this.lblQtdProduzida.Location = new System.Drawing.Point(547, 31);
            this.lblQtdProduzida.Name = "lblQtdProduzida";
            this.lblQtdProduzida.Size = new System.Drawing.Size(156, 26);
            this.lblQtdProduzida.TabIndex = 140;
            this.lblQtdProduzida.Text = "Informe a quantidade produzida\r\npela composição abaixo:";
            this.lblQtdProduzida.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Gray;
            this.label51.Location = new System.Drawing.Point(18, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(429, 68);
            this.label51.TabIndex = 138;
            this.label51.Text = resources.GetString("label51.Text");
            // 
            // btAddComposicao
            // 
            this.btAddComposicao.Location = new System.Drawing.Point(646, 102);
            this.btAddComposicao.Name = "btAddComposicao";
            this.btAddComposicao.Size = new System.Drawing.Size(75, 21);
            this.btAddComposicao.TabIndex = 1;
            this.btAddComposicao.Text = "Adicionar";
            this.btAddComposicao.Click += new System.EventHandler(this.btAddComposicao_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.panelControl2);
            this.panel3.Location = new System.Drawing.Point(0, 129);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
            this.panel3.Size = new System.Drawing.Size(731, 276);
            this.panel3.TabIndex = 17;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dgvComposicao);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(8, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(715, 268);
            this.panelControl2.TabIndex = 16;
            // 
            // dgvComposicao
            // 
            this.dgvComposicao.AllowUserToAddRows = false;
            this.dgvComposicao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvComposicao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.dgvComposicao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvComposicao.BackgroundColor = System.Drawing.Color.White;
            this.dgvComposicao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComposicao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.dgvComposicao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComposicao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrdem,
            this.colIDItem,
            this.colDescricao,
            this.colUnidade,
            this.colQuantidade,
            this.colCUnit,
            this.colTotal,
            this.colCMUnit,
            this.colCMTotal,
            this.colPreco,
            this.colPrecoTotal});
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle94.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle94.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle94.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle94.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle94.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComposicao.DefaultCellStyle = dataGridViewCellStyle94;
            this.dgvComposicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComposicao.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvComposicao.Location = new System.Drawing.Point(2, 2);
            this.dgvComposicao.MultiSelect = false;
            this.dgvComposicao.Name = "dgvComposicao";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComposicao.RowHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.dgvComposicao.RowHeadersVisible = false;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.Color.White;
            this.dgvComposicao.RowsDefaultCellStyle = dataGridViewCellStyle52;
            this.dgvComposicao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvComposicao.Size = new System.Drawing.Size(711, 264);
            this.dgvComposicao.TabIndex = 15;
            this.dgvComposicao.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComposicao_CellValidated);
            this.dgvComposicao.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvComposicao_CellValidating);
            this.dgvComposicao.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvComposicao_EditingControlShowing);
            this.dgvComposicao.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvComposicao_RowsAdded);
            this.dgvComposicao.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvComposicao_RowsRemoved);
            this.dgvComposicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvComposicao_KeyDown);
            // 
            // colOrdem
            // 
            this.colOrdem.DataPropertyName = "Ordem";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrdem.DefaultCellStyle = dataGridViewCellStyle53;
            this.colOrdem.HeaderText = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.Width = 64;
            // 
            // colIDItem
            // 
            this.colIDItem.HeaderText = "idItem";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            this.colIDItem.Visible = false;
            this.colIDItem.Width = 62;
            // 
            // colDescricao
            // 
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "idMedida";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUnidade.DefaultCellStyle = dataGridViewCellStyle54;
            this.colUnidade.HeaderText = "Medida";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.ReadOnly = true;
            this.colUnidade.Width = 66;
            // 
            // colQuantidade
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle55;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Width = 88;
            // 
            // colCUnit
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N4";
            this.colCUnit.DefaultCellStyle = dataGridViewCellStyle56;
            this.colCUnit.HeaderText = "Custo unitário";
            this.colCUnit.Name = "colCUnit";
            this.colCUnit.ReadOnly = true;
            this.colCUnit.Width = 91;
            // 
            // colTotal
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N4";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle57;
            this.colTotal.HeaderText = "Custo total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 78;
            // 
            // colCMUnit
            // 
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N4";
            this.colCMUnit.DefaultCellStyle = dataGridViewCellStyle58;
            this.colCMUnit.HeaderText = "Custo médio unitário";
            this.colCMUnit.Name = "colCMUnit";
            this.colCMUnit.ReadOnly = true;
            this.colCMUnit.Width = 119;
            // 
            // colCMTotal
            // 
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "N4";
            this.colCMTotal.DefaultCellStyle = dataGridViewCellStyle59;
            this.colCMTotal.HeaderText = "Custo médio total";
            this.colCMTotal.Name = "colCMTotal";
            this.colCMTotal.ReadOnly = true;
            this.colCMTotal.Width = 87;
            // 
            // colPreco
            // 
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle60;
            this.colPreco.HeaderText = "Preço unitário";
            this.colPreco.Name = "colPreco";
            this.colPreco.Width = 90;
            // 
            // colPrecoTotal
            // 
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N2";
            this.colPrecoTotal.DefaultCellStyle = dataGridViewCellStyle61;
            this.colPrecoTotal.HeaderText = "Preço total";
            this.colPrecoTotal.Name = "colPrecoTotal";
            this.colPrecoTotal.Width = 78;
            // 
            // lblComposicaoItem
            // 
            this.lblComposicaoItem.AutoSize = true;
            this.lblComposicaoItem.Location = new System.Drawing.Point(15, 105);
            this.lblComposicaoItem.Name = "lblComposicaoItem";
            this.lblComposicaoItem.Size = new System.Drawing.Size(114, 13);
            this.lblComposicaoItem.TabIndex = 13;
            this.lblComposicaoItem.Text = "Item para composição:";
            // 
            // tpSimilares
            // 
            this.tpSimilares.Controls.Add(this.panel6);
            this.tpSimilares.Controls.Add(this.panel8);
            this.tpSimilares.Name = "tpSimilares";
            this.tpSimilares.Size = new System.Drawing.Size(731, 405);
            this.tpSimilares.Text = "Similaridade";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panelControl3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 128);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
            this.panel6.Size = new System.Drawing.Size(731, 277);
            this.panel6.TabIndex = 22;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dgvSimilar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(8, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(715, 269);
            this.panelControl3.TabIndex = 16;
            // 
            // dgvSimilar
            // 
            this.dgvSimilar.AllowUserToAddRows = false;
            this.dgvSimilar.AllowUserToDeleteRows = false;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvSimilar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle62;
            this.dgvSimilar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSimilar.BackgroundColor = System.Drawing.Color.White;
            this.dgvSimilar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSimilar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.dgvSimilar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSimilar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidItemSimilar,
            this.colCodBarrasSimilar,
            this.xcolidCodBarrasSimilar,
            this.colidAuxiliarSimilar,
            this.colFatorSimilar,
            this.colVendaSimilar,
            this.colMedidaSimilar,
            this.xColTipoSimilar,
            this.xcolidGeneroSimilar,
            this.colDescGeneroSimilar,
            this.colDescricaoSimilar,
            this.colNCMSimilar,
            this.xcolNCMErroSimilar,
            this.colPerecivelSimilar,
            this.colQtdMaxSimilar,
            this.colQtdMinimaSimilar,
            this.colPrecoUnitarioSimilar,
            this.colPrecoSimilar,
            this.colPrecoMinimoSimilar,
            this.colPautaSimilar,
            this.colCustoUnitarioSimilar,
            this.colCustoMedioUnitarioSimilar,
            this.colCustoSimilar,
            this.colCustoMedioSimilar,
            this.colDescAutomaticoSimilar,
            this.colDescontoMaximoSimilar,
            this.colMargemSimilar,
            this.colQuantidadeEstoqueSimilar,
            this.colQtdAtendSimilar,
            this.colQtdPendenteSimilar,
            this.colQtdDispSimilar,
            this.colLocalSimilar,
            this.colReferenciaSimilar,
            this.colMarcaSimilar,
            this.colObsSimilar,
            this.colGrupoSimilar,
            this.colCodigoGrupoSimilar,
            this.ColCustoTotalSimilar,
            this.colCustoMedioTotalSimilar,
            this.colCFOPDESimilar,
            this.colCFOPFESimilar,
            this.colCFOPEXSimilar,
            this.colCSTPISSimilar,
            this.colAliquotaPISSimilar,
            this.colCSTCOFINSSimilar,
            this.colAliquotaCOFINSSimilar,
            this.colCSTICMSSimilar,
            this.colAliquotaICMSSimilar,
            this.colAliquotaISSSimilar,
            this.colInativoSimilar,
            this.colUsaKitSimilar,
            this.colCadastroSimilar,
            this.colAtualizacaoSimilar});
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle95.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle95.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle95.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle95.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle95.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSimilar.DefaultCellStyle = dataGridViewCellStyle95;
            this.dgvSimilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSimilar.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSimilar.Location = new System.Drawing.Point(2, 2);
            this.dgvSimilar.Name = "dgvSimilar";
            this.dgvSimilar.ReadOnly = true;
            this.dgvSimilar.RowHeadersVisible = false;
            dataGridViewCellStyle96.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle96.SelectionForeColor = System.Drawing.Color.White;
            this.dgvSimilar.RowsDefaultCellStyle = dataGridViewCellStyle96;
            this.dgvSimilar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSimilar.Size = new System.Drawing.Size(711, 265);
            this.dgvSimilar.TabIndex = 2;
            this.dgvSimilar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSimilar_KeyDown);
            // 
            // colidItemSimilar
            // 
            this.colidItemSimilar.DataPropertyName = "iditem";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle64.Format = "0000000000000";
            this.colidItemSimilar.DefaultCellStyle = dataGridViewCellStyle64;
            this.colidItemSimilar.HeaderText = "Código";
            this.colidItemSimilar.Name = "colidItemSimilar";
            this.colidItemSimilar.ReadOnly = true;
            this.colidItemSimilar.Width = 65;
            // 
            // colCodBarrasSimilar
            // 
            this.colCodBarrasSimilar.DataPropertyName = "CodBarras";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCodBarrasSimilar.DefaultCellStyle = dataGridViewCellStyle65;
            this.colCodBarrasSimilar.HeaderText = "Código de Barras";
            this.colCodBarrasSimilar.Name = "colCodBarrasSimilar";
            this.colCodBarrasSimilar.ReadOnly = true;
            this.colCodBarrasSimilar.Width = 105;
            // 
            // xcolidCodBarrasSimilar
            // 
            this.xcolidCodBarrasSimilar.DataPropertyName = "idcodbarras";
            this.xcolidCodBarrasSimilar.HeaderText = "idCodBarras";
            this.xcolidCodBarrasSimilar.Name = "xcolidCodBarrasSimilar";
            this.xcolidCodBarrasSimilar.ReadOnly = true;
            this.xcolidCodBarrasSimilar.Visible = false;
            this.xcolidCodBarrasSimilar.Width = 90;
            // 
            // colidAuxiliarSimilar
            // 
            this.colidAuxiliarSimilar.DataPropertyName = "idAuxiliar";
            this.colidAuxiliarSimilar.HeaderText = "idAuxiliar";
            this.colidAuxiliarSimilar.Name = "colidAuxiliarSimilar";
            this.colidAuxiliarSimilar.ReadOnly = true;
            this.colidAuxiliarSimilar.Visible = false;
            this.colidAuxiliarSimilar.Width = 75;
            // 
            // colFatorSimilar
            // 
            this.colFatorSimilar.DataPropertyName = "fator";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.Format = "N3";
            this.colFatorSimilar.DefaultCellStyle = dataGridViewCellStyle66;
            this.colFatorSimilar.HeaderText = "Fator";
            this.colFatorSimilar.Name = "colFatorSimilar";
            this.colFatorSimilar.ReadOnly = true;
            this.colFatorSimilar.Width = 58;
            // 
            // colVendaSimilar
            // 
            this.colVendaSimilar.DataPropertyName = "Venda";
            this.colVendaSimilar.HeaderText = "Venda";
            this.colVendaSimilar.Name = "colVendaSimilar";
            this.colVendaSimilar.ReadOnly = true;
            this.colVendaSimilar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVendaSimilar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colVendaSimilar.Visible = false;
            this.colVendaSimilar.Width = 62;
            // 
            // colMedidaSimilar
            // 
            this.colMedidaSimilar.DataPropertyName = "idmedida";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMedidaSimilar.DefaultCellStyle = dataGridViewCellStyle67;
            this.colMedidaSimilar.HeaderText = "Medida";
            this.colMedidaSimilar.Name = "colMedidaSimilar";
            this.colMedidaSimilar.ReadOnly = true;
            this.colMedidaSimilar.Width = 66;
            // 
            // xColTipoSimilar
            // 
            this.xColTipoSimilar.DataPropertyName = "tipo";
            this.xColTipoSimilar.HeaderText = "Tipo";
            this.xColTipoSimilar.Name = "xColTipoSimilar";
            this.xColTipoSimilar.ReadOnly = true;
            this.xColTipoSimilar.Visible = false;
            this.xColTipoSimilar.Width = 52;
            // 
            // xcolidGeneroSimilar
            // 
            this.xcolidGeneroSimilar.DataPropertyName = "idgenero";
            this.xcolidGeneroSimilar.HeaderText = "idGenero";
            this.xcolidGeneroSimilar.Name = "xcolidGeneroSimilar";
            this.xcolidGeneroSimilar.ReadOnly = true;
            this.xcolidGeneroSimilar.Visible = false;
            this.xcolidGeneroSimilar.Width = 75;
            // 
            // colDescGeneroSimilar
            // 
            this.colDescGeneroSimilar.DataPropertyName = "DescGenero";
            this.colDescGeneroSimilar.HeaderText = "Descrição do gênero";
            this.colDescGeneroSimilar.Name = "colDescGeneroSimilar";
            this.colDescGeneroSimilar.ReadOnly = true;
            this.colDescGeneroSimilar.Visible = false;
            this.colDescGeneroSimilar.Width = 88;
            // 
            // colDescricaoSimilar
            // 
            this.colDescricaoSimilar.DataPropertyName = "descricao";
            this.colDescricaoSimilar.HeaderText = "Descrição do Item";
            this.colDescricaoSimilar.Name = "colDescricaoSimilar";
            this.colDescricaoSimilar.ReadOnly = true;
            this.colDescricaoSimilar.Width = 88;
            // 
            // colNCMSimilar
            // 
            this.colNCMSimilar.DataPropertyName = "ncm";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle68.Format = "00000000";
            this.colNCMSimilar.DefaultCellStyle = dataGridViewCellStyle68;
            this.colNCMSimilar.HeaderText = "NCM/NBS";
            this.colNCMSimilar.Name = "colNCMSimilar";
            this.colNCMSimilar.ReadOnly = true;
            this.colNCMSimilar.Visible = false;
            this.colNCMSimilar.Width = 77;
            // 
            // xcolNCMErroSimilar
            // 
            this.xcolNCMErroSimilar.DataPropertyName = "NCMErro";
            this.xcolNCMErroSimilar.HeaderText = "NCMErro";
            this.xcolNCMErroSimilar.Name = "xcolNCMErroSimilar";
            this.xcolNCMErroSimilar.ReadOnly = true;
            this.xcolNCMErroSimilar.Visible = false;
            this.xcolNCMErroSimilar.Width = 55;
            // 
            // colPerecivelSimilar
            // 
            this.colPerecivelSimilar.DataPropertyName = "perecivel";
            this.colPerecivelSimilar.HeaderText = "Perecível";
            this.colPerecivelSimilar.Name = "colPerecivelSimilar";
            this.colPerecivelSimilar.ReadOnly = true;
            this.colPerecivelSimilar.Visible = false;
            this.colPerecivelSimilar.Width = 56;
            // 
            // colQtdMaxSimilar
            // 
            this.colQtdMaxSimilar.DataPropertyName = "qtdmaxima";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle69.Format = "N3";
            this.colQtdMaxSimilar.DefaultCellStyle = dataGridViewCellStyle69;
            this.colQtdMaxSimilar.HeaderText = "Qtd. máxima";
            this.colQtdMaxSimilar.Name = "colQtdMaxSimilar";
            this.colQtdMaxSimilar.ReadOnly = true;
            this.colQtdMaxSimilar.Visible = false;
            this.colQtdMaxSimilar.Width = 86;
            // 
            // colQtdMinimaSimilar
            // 
            this.colQtdMinimaSimilar.DataPropertyName = "qtdminima";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle70.Format = "N3";
            this.colQtdMinimaSimilar.DefaultCellStyle = dataGridViewCellStyle70;
            this.colQtdMinimaSimilar.HeaderText = "Qtd. mínima";
            this.colQtdMinimaSimilar.Name = "colQtdMinimaSimilar";
            this.colQtdMinimaSimilar.ReadOnly = true;
            this.colQtdMinimaSimilar.Visible = false;
            this.colQtdMinimaSimilar.Width = 82;
            // 
            // colPrecoUnitarioSimilar
            // 
            this.colPrecoUnitarioSimilar.DataPropertyName = "precounitario";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.Format = "N2";
            this.colPrecoUnitarioSimilar.DefaultCellStyle = dataGridViewCellStyle71;
            this.colPrecoUnitarioSimilar.HeaderText = "Preço unitário";
            this.colPrecoUnitarioSimilar.Name = "colPrecoUnitarioSimilar";
            this.colPrecoUnitarioSimilar.ReadOnly = true;
            this.colPrecoUnitarioSimilar.Visible = false;
            this.colPrecoUnitarioSimilar.Width = 90;
            // 
            // colPrecoSimilar
            // 
            this.colPrecoSimilar.DataPropertyName = "preco";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.Format = "N2";
            this.colPrecoSimilar.DefaultCellStyle = dataGridViewCellStyle72;
            this.colPrecoSimilar.HeaderText = "Preço";
            this.colPrecoSimilar.Name = "colPrecoSimilar";
            this.colPrecoSimilar.ReadOnly = true;
            this.colPrecoSimilar.Width = 59;
            // 
            // colPrecoMinimoSimilar
            // 
            this.colPrecoMinimoSimilar.DataPropertyName = "precominimo";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle73.Format = "N2";
            this.colPrecoMinimoSimilar.DefaultCellStyle = dataGridViewCellStyle73;
            this.colPrecoMinimoSimilar.HeaderText = "Preço mínimo";
            this.colPrecoMinimoSimilar.Name = "colPrecoMinimoSimilar";
            this.colPrecoMinimoSimilar.ReadOnly = true;
            this.colPrecoMinimoSimilar.Visible = false;
            this.colPrecoMinimoSimilar.Width = 87;
            // 
            // colPautaSimilar
            // 
            this.colPautaSimilar.DataPropertyName = "Pauta";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle74.Format = "N4";
            this.colPautaSimilar.DefaultCellStyle = dataGridViewCellStyle74;
            this.colPautaSimilar.HeaderText = "Pauta";
            this.colPautaSimilar.Name = "colPautaSimilar";
            this.colPautaSimilar.ReadOnly = true;
            this.colPautaSimilar.Visible = false;
            this.colPautaSimilar.Width = 60;
            // 
            // colCustoUnitarioSimilar
            // 
            this.colCustoUnitarioSimilar.DataPropertyName = "custounitario";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle75.Format = "N4";
            this.colCustoUnitarioSimilar.DefaultCellStyle = dataGridViewCellStyle75;
            this.colCustoUnitarioSimilar.HeaderText = "Custo unitário";
            this.colCustoUnitarioSimilar.Name = "colCustoUnitarioSimilar";
            this.colCustoUnitarioSimilar.ReadOnly = true;
            this.colCustoUnitarioSimilar.Visible = false;
            this.colCustoUnitarioSimilar.Width = 91;
            // 
            // colCustoMedioUnitarioSimilar
            // 
            this.colCustoMedioUnitarioSimilar.DataPropertyName = "customediounitario";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N4";
            this.colCustoMedioUnitarioSimilar.DefaultCellStyle = dataGridViewCellStyle76;
            this.colCustoMedioUnitarioSimilar.HeaderText = "Custo médio unitário";
            this.colCustoMedioUnitarioSimilar.Name = "colCustoMedioUnitarioSimilar";
            this.colCustoMedioUnitarioSimilar.ReadOnly = true;
            this.colCustoMedioUnitarioSimilar.Visible = false;
            this.colCustoMedioUnitarioSimilar.Width = 119;
            // 
            // colCustoSimilar
            // 
            this.colCustoSimilar.DataPropertyName = "custo";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.Format = "N4";
            this.colCustoSimilar.DefaultCellStyle = dataGridViewCellStyle77;
            this.colCustoSimilar.HeaderText = "Custo";
            this.colCustoSimilar.Name = "colCustoSimilar";
            this.colCustoSimilar.ReadOnly = true;
            this.colCustoSimilar.Width = 60;
            // 
            // colCustoMedioSimilar
            // 
            this.colCustoMedioSimilar.DataPropertyName = "customedio";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle78.Format = "N4";
            this.colCustoMedioSimilar.DefaultCellStyle = dataGridViewCellStyle78;
            this.colCustoMedioSimilar.HeaderText = "Custo médio";
            this.colCustoMedioSimilar.Name = "colCustoMedioSimilar";
            this.colCustoMedioSimilar.ReadOnly = true;
            this.colCustoMedioSimilar.Width = 84;
            // 
            // colDescAutomaticoSimilar
            // 
            this.colDescAutomaticoSimilar.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle79.Format = "P2";
            this.colDescAutomaticoSimilar.DefaultCellStyle = dataGridViewCellStyle79;
            this.colDescAutomaticoSimilar.HeaderText = "Desc. automático";
            this.colDescAutomaticoSimilar.Name = "colDescAutomaticoSimilar";
            this.colDescAutomaticoSimilar.ReadOnly = true;
            this.colDescAutomaticoSimilar.Visible = false;
            this.colDescAutomaticoSimilar.Width = 105;
            // 
            // colDescontoMaximoSimilar
            // 
            this.colDescontoMaximoSimilar.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle80.Format = "P2";
            this.colDescontoMaximoSimilar.DefaultCellStyle = dataGridViewCellStyle80;
            this.colDescontoMaximoSimilar.HeaderText = "Desc. máximo";
            this.colDescontoMaximoSimilar.Name = "colDescontoMaximoSimilar";
            this.colDescontoMaximoSimilar.ReadOnly = true;
            this.colDescontoMaximoSimilar.Visible = false;
            this.colDescontoMaximoSimilar.Width = 90;
            // 
            // colMargemSimilar
            // 
            this.colMargemSimilar.DataPropertyName = "MargemLucro";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle81.Format = "P2";
            this.colMargemSimilar.DefaultCellStyle = dataGridViewCellStyle81;
            this.colMargemSimilar.HeaderText = "Margem";
            this.colMargemSimilar.Name = "colMargemSimilar";
            this.colMargemSimilar.ReadOnly = true;
            this.colMargemSimilar.Visible = false;
            this.colMargemSimilar.Width = 70;
            // 
            // colQuantidadeEstoqueSimilar
            // 
            this.colQuantidadeEstoqueSimilar.DataPropertyName = "quantidade";
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle82.Format = "N3";
            this.colQuantidadeEstoqueSimilar.DefaultCellStyle = dataGridViewCellStyle82;
            this.colQuantidadeEstoqueSimilar.HeaderText = "Quantidade estoque";
            this.colQuantidadeEstoqueSimilar.Name = "colQuantidadeEstoqueSimilar";
            this.colQuantidadeEstoqueSimilar.ReadOnly = true;
            this.colQuantidadeEstoqueSimilar.Width = 119;
            // 
            // colQtdAtendSimilar
            // 
            this.colQtdAtendSimilar.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle83.Format = "N3";
            this.colQtdAtendSimilar.DefaultCellStyle = dataGridViewCellStyle83;
            this.colQtdAtendSimilar.HeaderText = "Quantidade atendimento";
            this.colQtdAtendSimilar.Name = "colQtdAtendSimilar";
            this.colQtdAtendSimilar.ReadOnly = true;
            this.colQtdAtendSimilar.Width = 138;
            // 
            // colQtdPendenteSimilar
            // 
            this.colQtdPendenteSimilar.DataPropertyName = "QtdPendente";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle84.Format = "N3";
            this.colQtdPendenteSimilar.DefaultCellStyle = dataGridViewCellStyle84;
            this.colQtdPendenteSimilar.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendenteSimilar.Name = "colQtdPendenteSimilar";
            this.colQtdPendenteSimilar.ReadOnly = true;
            this.colQtdPendenteSimilar.Width = 141;
            // 
            // colQtdDispSimilar
            // 
            this.colQtdDispSimilar.DataPropertyName = "qtdDisponivel";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle85.Format = "N3";
            this.colQtdDispSimilar.DefaultCellStyle = dataGridViewCellStyle85;
            this.colQtdDispSimilar.HeaderText = "Quantidade disponível";
            this.colQtdDispSimilar.Name = "colQtdDispSimilar";
            this.colQtdDispSimilar.ReadOnly = true;
            this.colQtdDispSimilar.Width = 126;
            // 
            // colLocalSimilar
            // 
            this.colLocalSimilar.DataPropertyName = "localitem";
            this.colLocalSimilar.HeaderText = "Local do item";
            this.colLocalSimilar.Name = "colLocalSimilar";
            this.colLocalSimilar.ReadOnly = true;
            this.colLocalSimilar.Width = 69;
            // 
            // colReferenciaSimilar
            // 
            this.colReferenciaSimilar.DataPropertyName = "referencia";
            this.colReferenciaSimilar.HeaderText = "Referência";
            this.colReferenciaSimilar.Name = "colReferenciaSimilar";
            this.colReferenciaSimilar.ReadOnly = true;
            this.colReferenciaSimilar.Width = 84;
            // 
            // colMarcaSimilar
            // 
            this.colMarcaSimilar.DataPropertyName = "marca";
            this.colMarcaSimilar.HeaderText = "Marca";
            this.colMarcaSimilar.Name = "colMarcaSimilar";
            this.colMarcaSimilar.ReadOnly = true;
            this.colMarcaSimilar.Width = 61;
            // 
            // colObsSimilar
            // 
            this.colObsSimilar.DataPropertyName = "obs";
            this.colObsSimilar.HeaderText = "Aplicação";
            this.colObsSimilar.Name = "colObsSimilar";
            this.colObsSimilar.ReadOnly = true;
            this.colObsSimilar.Width = 77;
            // 
            // colGrupoSimilar
            // 
            this.colGrupoSimilar.DataPropertyName = "grupo";
            this.colGrupoSimilar.HeaderText = "Grupo";
            this.colGrupoSimilar.Name = "colGrupoSimilar";
            this.colGrupoSimilar.ReadOnly = true;
            this.colGrupoSimilar.Visible = false;
            this.colGrupoSimilar.Width = 61;
            // 
            // colCodigoGrupoSimilar
            // 
            this.colCodigoGrupoSimilar.DataPropertyName = "codigo";
            this.colCodigoGrupoSimilar.HeaderText = "Código do Grupo";
            this.colCodigoGrupoSimilar.Name = "colCodigoGrupoSimilar";
            this.colCodigoGrupoSimilar.ReadOnly = true;
            this.colCodigoGrupoSimilar.Visible = false;
            this.colCodigoGrupoSimilar.Width = 77;
            // 
            // ColCustoTotalSimilar
            // 
            this.ColCustoTotalSimilar.DataPropertyName = "custototal";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle86.Format = "N4";
            this.ColCustoTotalSimilar.DefaultCellStyle = dataGridViewCellStyle86;
            this.ColCustoTotalSimilar.HeaderText = "Custo total";
            this.ColCustoTotalSimilar.Name = "ColCustoTotalSimilar";
            this.ColCustoTotalSimilar.ReadOnly = true;
            this.ColCustoTotalSimilar.Visible = false;
            this.ColCustoTotalSimilar.Width = 78;
            // 
            // colCustoMedioTotalSimilar
            // 
            this.colCustoMedioTotalSimilar.DataPropertyName = "customediototal";
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle87.Format = "N4";
            this.colCustoMedioTotalSimilar.DefaultCellStyle = dataGridViewCellStyle87;
            this.colCustoMedioTotalSimilar.HeaderText = "Custo médio total";
            this.colCustoMedioTotalSimilar.Name = "colCustoMedioTotalSimilar";
            this.colCustoMedioTotalSimilar.ReadOnly = true;
            this.colCustoMedioTotalSimilar.Visible = false;
            this.colCustoMedioTotalSimilar.Width = 87;
            // 
            // colCFOPDESimilar
            // 
            this.colCFOPDESimilar.DataPropertyName = "cfop_de";
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOPDESimilar.DefaultCellStyle = dataGridViewCellStyle88;
            this.colCFOPDESimilar.HeaderText = "CFOP D.E.";
            this.colCFOPDESimilar.Name = "colCFOPDESimilar";
            this.colCFOPDESimilar.ReadOnly = true;
            this.colCFOPDESimilar.Visible = false;
            this.colCFOPDESimilar.Width = 77;
            // 
            // colCFOPFESimilar
            // 
            this.colCFOPFESimilar.DataPropertyName = "cfop_fe";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOPFESimilar.DefaultCellStyle = dataGridViewCellStyle89;
            this.colCFOPFESimilar.HeaderText = "CFOP F.E.";
            this.colCFOPFESimilar.Name = "colCFOPFESimilar";
            this.colCFOPFESimilar.ReadOnly = true;
            this.colCFOPFESimilar.Visible = false;
            this.colCFOPFESimilar.Width = 76;
            // 
            // colCFOPEXSimilar
            // 
            this.colCFOPEXSimilar.DataPropertyName = "cfop_ex";
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOPEXSimilar.DefaultCellStyle = dataGridViewCellStyle90;
            this.colCFOPEXSimilar.HeaderText = "CFOP EX.";
            this.colCFOPEXSimilar.Name = "colCFOPEXSimilar";
            this.colCFOPEXSimilar.ReadOnly = true;
            this.colCFOPEXSimilar.Visible = false;
            this.colCFOPEXSimilar.Width = 72;
            // 
            // colCSTPISSimilar
            // 
            this.colCSTPISSimilar.DataPropertyName = "sittribpis";
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle91.Format = "00";
            this.colCSTPISSimilar.DefaultCellStyle = dataGridViewCellStyle91;
            this.colCSTPISSimilar.HeaderText = "CST PIS";
            this.colCSTPISSimilar.Name = "colCSTPISSimilar";
            this.colCSTPISSimilar.ReadOnly = true;
            this.colCSTPISSimilar.Visible = false;
            this.colCSTPISSimilar.Width = 51;
            // 
            // colAliquotaPISSimilar
            // 
            this.colAliquotaPISSimilar.DataPropertyName = "PAliquotaPIS";
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle92.Format = "P2";
            this.colAliquotaPISSimilar.DefaultCellStyle = dataGridViewCellStyle92;
            this.colAliquotaPISSimilar.HeaderText = "Alíquota PIS";
            this.colAliquotaPISSimilar.Name = "colAliquotaPISSimilar";
            this.colAliquotaPISSimilar.ReadOnly = true;
            this.colAliquotaPISSimilar.Visible = false;
            this.colAliquotaPISSimilar.Width = 83;
            // 
            // colCSTCOFINSSimilar
            // 
            this.colCSTCOFINSSimilar.DataPropertyName = "sittribcofins";
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle93.Format = "00";
            this.colCSTCOFINSSimilar.DefaultCellStyle = dataGridViewCellStyle93;
            this.colCSTCOFINSSimilar.HeaderText = "CST COFINS";
            this.colCSTCOFINSSimilar.Name = "colCSTCOFINSSimilar";
            this.colCSTCOFINSSimilar.ReadOnly = true;
            this.colCSTCOFINSSimilar.Visible = false;
            this.colCSTCOFINSSimilar.Width = 85;
            // 
            // colAliquotaCOFINSSimilar
            // 
            this.colAliquotaCOFINSSimilar.DataPropertyName = "PAliquotaCOFINS";
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle97.Format = "P2";
            this.colAliquotaCOFINSSimilar.DefaultCellStyle = dataGridViewCellStyle97;
            this.colAliquotaCOFINSSimilar.HeaderText = "Alíquota COFINS";
            this.colAliquotaCOFINSSimilar.Name = "colAliquotaCOFINSSimilar";
            this.colAliquotaCOFINSSimilar.ReadOnly = true;
            this.colAliquotaCOFINSSimilar.Visible = false;
            this.colAliquotaCOFINSSimilar.Width = 103;
            // 
            // colCSTICMSSimilar
            // 
            this.colCSTICMSSimilar.DataPropertyName = "csticms";
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTICMSSimilar.DefaultCellStyle = dataGridViewCellStyle98;
            this.colCSTICMSSimilar.HeaderText = "CST ICMS";
            this.colCSTICMSSimilar.Name = "colCSTICMSSimilar";
            this.colCSTICMSSimilar.ReadOnly = true;
            this.colCSTICMSSimilar.Visible = false;
            this.colCSTICMSSimilar.Width = 73;
            // 
            // colAliquotaICMSSimilar
            // 
            this.colAliquotaICMSSimilar.DataPropertyName = "aliqt_icms";
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle99.Format = "P2";
            this.colAliquotaICMSSimilar.DefaultCellStyle = dataGridViewCellStyle99;
            this.colAliquotaICMSSimilar.HeaderText = "Aliquota ICMS";
            this.colAliquotaICMSSimilar.Name = "colAliquotaICMSSimilar";
            this.colAliquotaICMSSimilar.ReadOnly = true;
            this.colAliquotaICMSSimilar.Visible = false;
            this.colAliquotaICMSSimilar.Width = 91;
            // 
            // colAliquotaISSSimilar
            // 
            this.colAliquotaISSSimilar.DataPropertyName = "aliqt_iss";
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle100.Format = "P2";
            this.colAliquotaISSSimilar.DefaultCellStyle = dataGridViewCellStyle100;
            this.colAliquotaISSSimilar.HeaderText = "Aliquota ISS";
            this.colAliquotaISSSimilar.Name = "colAliquotaISSSimilar";
            this.colAliquotaISSSimilar.ReadOnly = true;
            this.colAliquotaISSSimilar.Visible = false;
            this.colAliquotaISSSimilar.Width = 83;
            // 
            // colInativoSimilar
            // 
            this.colInativoSimilar.DataPropertyName = "inativo";
            this.colInativoSimilar.HeaderText = "Inativo";
            this.colInativoSimilar.Name = "colInativoSimilar";
            this.colInativoSimilar.ReadOnly = true;
            this.colInativoSimilar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInativoSimilar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colInativoSimilar.Visible = false;
            this.colInativoSimilar.Width = 66;
            // 
            // colUsaKitSimilar
            // 
            this.colUsaKitSimilar.DataPropertyName = "usaKit";
            this.colUsaKitSimilar.HeaderText = "Comp";
            this.colUsaKitSimilar.Name = "colUsaKitSimilar";
            this.colUsaKitSimilar.ReadOnly = true;
            this.colUsaKitSimilar.Visible = false;
            this.colUsaKitSimilar.Width = 40;
            // 
            // colCadastroSimilar
            // 
            this.colCadastroSimilar.DataPropertyName = "cadastro";
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle101.Format = "g";
            dataGridViewCellStyle101.NullValue = null;
            this.colCadastroSimilar.DefaultCellStyle = dataGridViewCellStyle101;
            this.colCadastroSimilar.HeaderText = "Cadastro";
            this.colCadastroSimilar.Name = "colCadastroSimilar";
            this.colCadastroSimilar.ReadOnly = true;
            this.colCadastroSimilar.Visible = false;
            this.colCadastroSimilar.Width = 76;
            // 
            // colAtualizacaoSimilar
            // 
            this.colAtualizacaoSimilar.DataPropertyName = "atualizacao";
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle102.Format = "g";
            this.colAtualizacaoSimilar.DefaultCellStyle = dataGridViewCellStyle102;
            this.colAtualizacaoSimilar.HeaderText = "Atualização";
            this.colAtualizacaoSimilar.Name = "colAtualizacaoSimilar";
            this.colAtualizacaoSimilar.ReadOnly = true;
            this.colAtualizacaoSimilar.Visible = false;
            this.colAtualizacaoSimilar.Width = 87;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label52);
            this.panel8.Controls.Add(this.btAddSimilar);
            this.panel8.Controls.Add(this.label28);
            this.panel8.Controls.Add(this.cboSimilar);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(731, 128);
            this.panel8.TabIndex = 140;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Gray;
            this.label52.Location = new System.Drawing.Point(31, 22);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(419, 51);
            this.label52.TabIndex = 139;
            this.label52.Text = "Selecione um a um os itens similares a este produto.\r\nClique no botão Adicionar p" +
    "ara adicioná-lo a tabela.\r\nPara excluir um item lançado pressione a tecla delet" +
    "e sobre o mesmo.";
            // 
            // btAddSimilar
            // 
            this.btAddSimilar.Location = new System.Drawing.Point(625, 99);
            this.btAddSimilar.Name = "btAddSimilar";
            this.btAddSimilar.Size = new System.Drawing.Size(75, 21);
            this.btAddSimilar.TabIndex = 20;
            this.btAddSimilar.Text = "Adicionar";
            this.btAddSimilar.Click += new System.EventHandler(this.btAddSimilar_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(31, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 21;
            this.label28.Text = "Item similar:";
            // 
            // cboSimilar
            // 
            this.cboSimilar.AceitarIndiceZero = true;
            this.cboSimilar.AceitarVazio = false;
            this.cboSimilar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSimilar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSimilar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboSimilar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboSimilar.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboSimilar.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSimilar.EnterToTab = true;
            this.cboSimilar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSimilar.FormattingEnabled = true;
            this.cboSimilar.Location = new System.Drawing.Point(98, 99);
            this.cboSimilar.Name = "cboSimilar";
            this.cboSimilar.Size = new System.Drawing.Size(521, 21);
            this.cboSimilar.TabIndex = 19;
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.label87);
            this.tpICMS.Controls.Add(this.txtpFCPProduto);
            this.tpICMS.Controls.Add(this.panel5);
            this.tpICMS.Controls.Add(this.txtAACC);
            this.tpICMS.Controls.Add(this.cboTabelaA);
            this.tpICMS.Controls.Add(this.label74);
            this.tpICMS.Controls.Add(this.lblAACC);
            this.tpICMS.Controls.Add(this.optComPartilha);
            this.tpICMS.Controls.Add(this.cboTabelaB);
            this.tpICMS.Controls.Add(this.label75);
            this.tpICMS.Controls.Add(this.optICMSSTDevido);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMS.Size = new System.Drawing.Size(731, 405);
            this.tpICMS.Text = "Tributação ICMS";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(493, 116);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(121, 26);
            this.label87.TabIndex = 62;
            this.label87.Text = "Percentual do Fundo de\r\nCombate a Pobreza:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpFCPProduto
            // 
            this.txtpFCPProduto.AceitarEditar = true;
            this.txtpFCPProduto.AceitarNegativo = true;
            this.txtpFCPProduto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpFCPProduto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpFCPProduto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpFCPProduto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpFCPProduto.CasasDecimais = ((short)(2));
            this.txtpFCPProduto.EnterToTab = true;
            this.txtpFCPProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpFCPProduto.ForeColor = System.Drawing.Color.Black;
            this.txtpFCPProduto.Location = new System.Drawing.Point(620, 120);
            this.txtpFCPProduto.Name = "txtpFCPProduto";
            this.txtpFCPProduto.Porcentagem = true;
            this.txtpFCPProduto.Size = new System.Drawing.Size(84, 21);
            this.txtpFCPProduto.TabIndex = 57;
            this.txtpFCPProduto.Text = "0,00%";
            this.txtpFCPProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpFCPProduto.UserAlterPercent = false;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.pnl_UFICMSSTDO);
            this.panel5.Controls.Add(this.pnl_PRBCICMSST);
            this.panel5.Controls.Add(this.pnl_AICMSST);
            this.panel5.Controls.Add(this.pnl_PMVAICMSST);
            this.panel5.Controls.Add(this.pnl_MDBCICMSST);
            this.panel5.Controls.Add(this.pnl_MDICMS);
            this.panel5.Controls.Add(this.pnl_PBCOP);
            this.panel5.Controls.Add(this.pnl_PRBCICMS);
            this.panel5.Controls.Add(this.pnl_AICMS);
            this.panel5.Controls.Add(this.pnl_MDBCICMS);
            this.panel5.Location = new System.Drawing.Point(24, 158);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(683, 203);
            this.panel5.TabIndex = 60;
            // 
            // pnl_UFICMSSTDO
            // 
            this.pnl_UFICMSSTDO.BackColor = System.Drawing.Color.Transparent;
            this.pnl_UFICMSSTDO.BackColor2 = System.Drawing.Color.Lavender;
            this.pnl_UFICMSSTDO.Controls.Add(this.label63);
            this.pnl_UFICMSSTDO.Controls.Add(this.cboUFDevido);
            this.pnl_UFICMSSTDO.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_UFICMSSTDO.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_UFICMSSTDO.Location = new System.Drawing.Point(0, 189);
            this.pnl_UFICMSSTDO.Name = "pnl_UFICMSSTDO";
            this.pnl_UFICMSSTDO.Size = new System.Drawing.Size(666, 21);
            this.pnl_UFICMSSTDO.TabIndex = 4;
            this.pnl_UFICMSSTDO.Tag = "TN";
            this.pnl_UFICMSSTDO.TextPanel = null;
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Name = "label63";
            this.label63.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label63.Size = new System.Drawing.Size(318, 21);
            this.label63.TabIndex = 0;
            this.label63.Text = "UF do ICMS ST devido na operação:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUFDevido
            // 
            this.cboUFDevido.AceitarIndiceZero = true;
            this.cboUFDevido.AceitarVazio = false;
            this.cboUFDevido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFDevido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFDevido.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFDevido.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFDevido.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboUFDevido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFDevido.EnterToTab = true;
            this.cboUFDevido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFDevido.FormattingEnabled = true;
            this.cboUFDevido.Location = new System.Drawing.Point(318, 0);
            this.cboUFDevido.Name = "cboUFDevido";
            this.cboUFDevido.Size = new System.Drawing.Size(348, 21);
            this.cboUFDevido.TabIndex = 1;
            // 
            // pnl_PRBCICMSST
            // 
            this.pnl_PRBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PRBCICMSST.Controls.Add(this.label65);
            this.pnl_PRBCICMSST.Controls.Add(this.txtRedBCICMSST);
            this.pnl_PRBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PRBCICMSST.Location = new System.Drawing.Point(0, 168);
            this.pnl_PRBCICMSST.Name = "pnl_PRBCICMSST";
            this.pnl_PRBCICMSST.Size = new System.Drawing.Size(666, 21);
            this.pnl_PRBCICMSST.TabIndex = 2;
            this.pnl_PRBCICMSST.Tag = "TN";
            this.pnl_PRBCICMSST.TextPanel = null;
            // 
            // label65
            // 
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Name = "label65";
            this.label65.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label65.Size = new System.Drawing.Size(318, 21);
            this.label65.TabIndex = 0;
            this.label65.Text = "% de redução da BC ICMS ST:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMSST
            // 
            this.txtRedBCICMSST.AceitarEditar = true;
            this.txtRedBCICMSST.AceitarNegativo = false;
            this.txtRedBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.CasasDecimais = ((short)(3));
        }
        #endregion

    }
}
