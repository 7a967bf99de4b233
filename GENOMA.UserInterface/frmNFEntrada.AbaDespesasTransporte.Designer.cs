namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            #region Cabeçalho

            // 
            // txtFaturaValLiquido
            // 
            this.txtFaturaValLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFaturaValLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFaturaValLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValLiquido.CasasDecimais = ((short)(2));
            this.txtFaturaValLiquido.EnterToTab = true;
            this.txtFaturaValLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValLiquido.Location = new System.Drawing.Point(368, 35);
            this.txtFaturaValLiquido.Name = "txtFaturaValLiquido";
            this.txtFaturaValLiquido.Porcentagem = false;
            this.txtFaturaValLiquido.Size = new System.Drawing.Size(96, 21);
            this.txtFaturaValLiquido.TabIndex = 20;
            this.txtFaturaValLiquido.Text = "0,00";
            this.txtFaturaValLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValLiquido.UserAlterPercent = false;
            // 
            // txtFaturaNumero
            // 
            this.txtFaturaNumero.AceitarEditar = true;
            this.txtFaturaNumero.AceitarVazio = false;
            this.txtFaturaNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFaturaNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFaturaNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaNumero.DisableCaret = false;
            this.txtFaturaNumero.DisableSelection = false;
            this.txtFaturaNumero.EnterToTab = true;
            this.txtFaturaNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaNumero.Location = new System.Drawing.Point(15, 35);
            this.txtFaturaNumero.MaxLength = 60;
            this.txtFaturaNumero.Name = "txtFaturaNumero";
            this.txtFaturaNumero.Size = new System.Drawing.Size(143, 21);
            this.txtFaturaNumero.TabIndex = 14;
            // 
            // label90
            // 
            this.label90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label90.Location = new System.Drawing.Point(366, 19);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(69, 13);
            this.label90.TabIndex = 19;
            this.label90.Text = "Valor líquido:";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label89.Location = new System.Drawing.Point(15, 19);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(47, 13);
            this.label89.TabIndex = 13;
            this.label89.Text = "Numero:";
            // 
            // txtFaturaValDesconto
            // 
            this.txtFaturaValDesconto.AceitarEditar = true;
            this.txtFaturaValDesconto.AceitarNegativo = false;
            this.txtFaturaValDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFaturaValDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFaturaValDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValDesconto.CasasDecimais = ((short)(2));
            this.txtFaturaValDesconto.EnterToTab = true;
            this.txtFaturaValDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValDesconto.Location = new System.Drawing.Point(266, 35);
            this.txtFaturaValDesconto.Name = "txtFaturaValDesconto";
            this.txtFaturaValDesconto.Porcentagem = false;
            this.txtFaturaValDesconto.Size = new System.Drawing.Size(96, 21);
            this.txtFaturaValDesconto.TabIndex = 18;
            this.txtFaturaValDesconto.Text = "0,00";
            this.txtFaturaValDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValDesconto.UserAlterPercent = false;
            // 
            // label88
            // 
            this.label88.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label88.Location = new System.Drawing.Point(162, 19);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(70, 13);
            this.label88.TabIndex = 15;
            this.label88.Text = "Valor original:";
            // 
            // txtFaturaValOriginal
            // 
            this.txtFaturaValOriginal.AceitarEditar = true;
            this.txtFaturaValOriginal.AceitarNegativo = false;
            this.txtFaturaValOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValOriginal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValOriginal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFaturaValOriginal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFaturaValOriginal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValOriginal.CasasDecimais = ((short)(2));
            this.txtFaturaValOriginal.EnterToTab = true;
            this.txtFaturaValOriginal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValOriginal.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValOriginal.Location = new System.Drawing.Point(164, 35);
            this.txtFaturaValOriginal.Name = "txtFaturaValOriginal";
            this.txtFaturaValOriginal.Porcentagem = false;
            this.txtFaturaValOriginal.Size = new System.Drawing.Size(96, 21);
            this.txtFaturaValOriginal.TabIndex = 17;
            this.txtFaturaValOriginal.Text = "0,00";
            this.txtFaturaValOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValOriginal.UserAlterPercent = false;
            // 
            // label87
            // 
            this.label87.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.Location = new System.Drawing.Point(266, 19);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(56, 13);
            this.label87.TabIndex = 16;
            this.label87.Text = "Desconto:";

            #endregion

            #region Dados financeiros

            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(16, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(483, 51);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Conta financeira para transações a vista ou para previsão de baixa:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cboContaFinanceira);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 22);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12);
            this.panel2.Size = new System.Drawing.Size(479, 27);
            this.panel2.TabIndex = 21;
            // 
            // cboContaFinanceira
            // 
            this.cboContaFinanceira.AceitarIndiceZero = true;
            this.cboContaFinanceira.AceitarVazio = true;
            this.cboContaFinanceira.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboContaFinanceira.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboContaFinanceira.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContaFinanceira.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContaFinanceira.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContaFinanceira.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboContaFinanceira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContaFinanceira.EnterToTab = true;
            this.cboContaFinanceira.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContaFinanceira.FormattingEnabled = true;
            this.cboContaFinanceira.Location = new System.Drawing.Point(15, 3);
            this.cboContaFinanceira.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboContaFinanceira.Name = "cboContaFinanceira";
            this.cboContaFinanceira.Size = new System.Drawing.Size(449, 21);
            this.cboContaFinanceira.TabIndex = 15;
            // 
            // pnGFinanceiro
            // 
            this.pnGFinanceiro.Controls.Add(this.gpGFinanceiro);
            this.pnGFinanceiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnGFinanceiro.Location = new System.Drawing.Point(499, 26);
            this.pnGFinanceiro.Name = "pnGFinanceiro";
            this.pnGFinanceiro.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnGFinanceiro.Size = new System.Drawing.Size(256, 402);
            this.pnGFinanceiro.TabIndex = 4;
            // 
            // gpGFinanceiro
            // 
            this.gpGFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpGFinanceiro.Location = new System.Drawing.Point(5, 0);
            this.gpGFinanceiro.Name = "gpGFinanceiro";
            this.gpGFinanceiro.Size = new System.Drawing.Size(251, 402);
            this.gpGFinanceiro.TabIndex = 0;
            this.gpGFinanceiro.Text = "Grupo Financeiro";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(16, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 5);
            this.panel1.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(16, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(739, 5);
            this.panel6.TabIndex = 6;
            // 
            // tpOutrasDespesas
            // 
            this.tpOutrasDespesas.Controls.Add(this.pagina4);
            this.tpOutrasDespesas.Name = "tpOutrasDespesas";
            this.tpOutrasDespesas.Size = new System.Drawing.Size(771, 444);
            this.tpOutrasDespesas.Text = "Outras Despesas Acessórias";
            // 
            // pagina4
            // 
            this.pagina4.Controls.Add(this.dgvPagar);
            this.pagina4.Controls.Add(this.labelControl9);
            this.pagina4.Controls.Add(this.panel5);
            this.pagina4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina4.Location = new System.Drawing.Point(0, 0);
            this.pagina4.Name = "pagina4";
            this.pagina4.Padding = new System.Windows.Forms.Padding(2);
            this.pagina4.Size = new System.Drawing.Size(771, 444);
            this.pagina4.TabIndex = 1;
            // 
            // dgvPagar
            // 
            this.dgvPagar.AllowUserToAddRows = false;
            this.dgvPagar.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvPagar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagar.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPagar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolPagarIdTitulo,
            this.colPagarDocumento,
            this.colPagarNome,
            this.colPagarVencimento,
            this.colPagarValor,
            this.colPagarNossoNumero,
            this.colPagarPortador,
            this.colPagarGFinanceiro});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagar.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagar.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagar.Location = new System.Drawing.Point(2, 2);
            this.dgvPagar.Name = "dgvPagar";
            this.dgvPagar.ReadOnly = true;
            this.dgvPagar.RowHeadersVisible = false;
            this.dgvPagar.RowHeadersWidth = 62;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagar.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPagar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagar.Size = new System.Drawing.Size(767, 404);
            this.dgvPagar.TabIndex = 0;
            // 
            // xcolPagarIdTitulo
            // 
            this.xcolPagarIdTitulo.DataPropertyName = "idTitulo";
            this.xcolPagarIdTitulo.HeaderText = "idTitulo";
            this.xcolPagarIdTitulo.MinimumWidth = 8;
            this.xcolPagarIdTitulo.Name = "xcolPagarIdTitulo";
            this.xcolPagarIdTitulo.ReadOnly = true;
            this.xcolPagarIdTitulo.Visible = false;
            this.xcolPagarIdTitulo.Width = 47;
            // 
            // colPagarDocumento
            // 
            this.colPagarDocumento.DataPropertyName = "Documento";
            this.colPagarDocumento.HeaderText = "Documento";
            this.colPagarDocumento.MinimumWidth = 8;
            this.colPagarDocumento.Name = "colPagarDocumento";
            this.colPagarDocumento.ReadOnly = true;
            this.colPagarDocumento.Width = 86;
            // 
            // colPagarNome
            // 
            this.colPagarNome.DataPropertyName = "Nome";
            this.colPagarNome.HeaderText = "Nome do titular";
            this.colPagarNome.MinimumWidth = 8;
            this.colPagarNome.Name = "colPagarNome";
            this.colPagarNome.ReadOnly = true;
            this.colPagarNome.Width = 96;
            // 
            // colPagarVencimento
            // 
            this.colPagarVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colPagarVencimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPagarVencimento.HeaderText = "Vencimento";
            this.colPagarVencimento.MinimumWidth = 8;
            this.colPagarVencimento.Name = "colPagarVencimento";
            this.colPagarVencimento.ReadOnly = true;
            this.colPagarVencimento.Width = 87;
            // 
            // colPagarValor
            // 
            this.colPagarValor.DataPropertyName = "Valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colPagarValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPagarValor.HeaderText = "Valor";
            this.colPagarValor.MinimumWidth = 8;
            this.colPagarValor.Name = "colPagarValor";
            this.colPagarValor.ReadOnly = true;
            this.colPagarValor.Width = 56;
            // 
            // colPagarNossoNumero
            // 
            this.colPagarNossoNumero.DataPropertyName = "NumControle";
            this.colPagarNossoNumero.HeaderText = "Nosso número";
            this.colPagarNossoNumero.MinimumWidth = 8;
            this.colPagarNossoNumero.Name = "colPagarNossoNumero";
            this.colPagarNossoNumero.ReadOnly = true;
            this.colPagarNossoNumero.Width = 92;
            // 
            // colPagarPortador
            // 
            this.colPagarPortador.DataPropertyName = "Portador";
            this.colPagarPortador.HeaderText = "Portador";
            this.colPagarPortador.MinimumWidth = 8;
            this.colPagarPortador.Name = "colPagarPortador";
            this.colPagarPortador.ReadOnly = true;
            this.colPagarPortador.Width = 74;
            // 
            // colPagarGFinanceiro
            // 
            this.colPagarGFinanceiro.DataPropertyName = "DescFull";
            this.colPagarGFinanceiro.HeaderText = "Grupo financeiro";
            this.colPagarGFinanceiro.MinimumWidth = 8;
            this.colPagarGFinanceiro.Name = "colPagarGFinanceiro";
            this.colPagarGFinanceiro.ReadOnly = true;
            this.colPagarGFinanceiro.Width = 102;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(2, 406);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl9.Size = new System.Drawing.Size(767, 5);
            this.labelControl9.TabIndex = 631;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btPagarIncluir);
            this.panel5.Controls.Add(this.btPagarExcluir);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.btPagarAlterar);
            this.panel5.Controls.Add(this.lblPagarQtd);
            this.panel5.Controls.Add(this.labelControl13);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.lblPagarTotal);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(2, 411);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(4);
            this.panel5.Size = new System.Drawing.Size(767, 31);
            this.panel5.TabIndex = 632;
            // 
            // btPagarIncluir
            // 
            this.btPagarIncluir.Image = ((System.Drawing.Image)(GENOMA.UserInterface.Properties.Resources.table_add));
            this.btPagarIncluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btPagarIncluir.Location = new System.Drawing.Point(7, 4);
            this.btPagarIncluir.Name = "btPagarIncluir";
            this.btPagarIncluir.Size = new System.Drawing.Size(60, 23);
            this.btPagarIncluir.TabIndex = 645;
            this.btPagarIncluir.Text = "&Incluir";
            this.btPagarIncluir.Click += new System.EventHandler(this.btPagarIncluir_Click);
            // 
            // btPagarExcluir
            // 
            this.btPagarExcluir.Image = ((System.Drawing.Image)(GENOMA.UserInterface.Properties.Resources.table_delete));
            this.btPagarExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btPagarExcluir.Location = new System.Drawing.Point(139, 4);
            this.btPagarExcluir.Name = "btPagarExcluir";
            this.btPagarExcluir.Size = new System.Drawing.Size(60, 23);
            this.btPagarExcluir.TabIndex = 2;
            this.btPagarExcluir.Text = "&Excluir";
            this.btPagarExcluir.Click += new System.EventHandler(this.btPagarExcluir_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(562, 4);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label27.Size = new System.Drawing.Size(104, 23);
            this.label27.TabIndex = 643;
            this.label27.Text = "Qtd. lançamentos:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btPagarAlterar
            // 
            this.btPagarAlterar.Image = ((System.Drawing.Image)(GENOMA.UserInterface.Properties.Resources.table_edit));
            this.btPagarAlterar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btPagarAlterar.Location = new System.Drawing.Point(73, 4);
            this.btPagarAlterar.Name = "btPagarAlterar";
            this.btPagarAlterar.Size = new System.Drawing.Size(60, 23);
            this.btPagarAlterar.TabIndex = 1;
            this.btPagarAlterar.Text = "&Alterar";
            this.btPagarAlterar.Click += new System.EventHandler(this.btPagarAlterar_Click);
            // 
            // lblPagarQtd
            // 
            this.lblPagarQtd.AutoSize = true;
            this.lblPagarQtd.BackColor = System.Drawing.Color.Transparent;
            this.lblPagarQtd.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPagarQtd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagarQtd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPagarQtd.Location = new System.Drawing.Point(666, 4);
            this.lblPagarQtd.Name = "lblPagarQtd";
            this.lblPagarQtd.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPagarQtd.Size = new System.Drawing.Size(14, 23);
            this.lblPagarQtd.TabIndex = 644;
            this.lblPagarQtd.Text = "0";
            this.lblPagarQtd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(680, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 23);
            this.labelControl13.TabIndex = 633;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Dock = System.Windows.Forms.DockStyle.Right;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Location = new System.Drawing.Point(696, 4);
            this.label44.Name = "label44";
            this.label44.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label44.Size = new System.Drawing.Size(36, 23);
            this.label44.TabIndex = 4;
            this.label44.Text = "Total:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPagarTotal
            // 
            this.lblPagarTotal.AutoSize = true;
            this.lblPagarTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblPagarTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPagarTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagarTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPagarTotal.Location = new System.Drawing.Point(732, 4);
            this.lblPagarTotal.Name = "lblPagarTotal";
            this.lblPagarTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPagarTotal.Size = new System.Drawing.Size(31, 23);
            this.lblPagarTotal.TabIndex = 5;
            this.lblPagarTotal.Text = "0,00";
            this.lblPagarTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            #endregion

            #region Tab Transporte

            // 
            // tpTransporte
            // 
            this.tpTransporte.Controls.Add(this.painelFrete);
            this.tpTransporte.Name = "tpTransporte";
            this.tpTransporte.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpTransporte.Size = new System.Drawing.Size(771, 444);
            this.tpTransporte.Text = "Transporte";
            // 
            // painelFrete
            // 
            this.painelFrete.Controls.Add(this.lblCFOP);
            this.painelFrete.Controls.Add(this.cboCFOPTransp);
            this.painelFrete.Controls.Add(this.labelControl7);
            this.painelFrete.Controls.Add(this.chkIEIsentoTransportador);
            this.painelFrete.Controls.Add(this.lblIETransportador);
            this.painelFrete.Controls.Add(this.txtIETransportador);
            this.painelFrete.Controls.Add(this.label23);
            this.painelFrete.Controls.Add(this.txtCPFCNPJTransportador);
            this.painelFrete.Controls.Add(this.cboCidadeTransportador);
            this.painelFrete.Controls.Add(this.label17);
            this.painelFrete.Controls.Add(this.label21);
            this.painelFrete.Controls.Add(this.cboUFTransportador);
            this.painelFrete.Controls.Add(this.labelControl2);
            this.painelFrete.Controls.Add(this.labelControl1);
            this.painelFrete.Controls.Add(this.label16);
            this.painelFrete.Controls.Add(this.txtTransportador);
            this.painelFrete.Controls.Add(this.label20);
            this.painelFrete.Controls.Add(this.txtEnderecoTransportador);
            this.painelFrete.Controls.Add(this.txtQuantidade);
            this.painelFrete.Controls.Add(this.txtPesoBruto);
            this.painelFrete.Controls.Add(this.cboModalidadeFrete);
            this.painelFrete.Controls.Add(this.txtPesoLiquido);
            this.painelFrete.Controls.Add(this.label14);
            this.painelFrete.Controls.Add(this.label86);
            this.painelFrete.Controls.Add(this.label74);
            this.painelFrete.Controls.Add(this.label85);
            this.painelFrete.Controls.Add(this.label82);
            this.painelFrete.Controls.Add(this.txtNumeracao);
            this.painelFrete.Controls.Add(this.txtEspecie);
            this.painelFrete.Controls.Add(this.label84);
            this.painelFrete.Controls.Add(this.label83);
            this.painelFrete.Controls.Add(this.txtMarca);
            this.painelFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painelFrete.Location = new System.Drawing.Point(3, 0);
            this.painelFrete.Name = "painelFrete";
            this.painelFrete.Padding = new System.Windows.Forms.Padding(24, 6, 24, 6);
            this.painelFrete.Size = new System.Drawing.Size(768, 444);
            this.painelFrete.TabIndex = 7;
            // 
            // lblCFOP
            // 
            this.lblCFOP.AutoSize = true;
            this.lblCFOP.Location = new System.Drawing.Point(76, 192);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(38, 13);
            this.lblCFOP.TabIndex = 642;
            this.lblCFOP.Text = "CFOP:";
            // 
            // cboCFOPTransp
            // 
            this.cboCFOPTransp.AceitarIndiceZero = true;
            this.cboCFOPTransp.AceitarVazio = true;
            this.cboCFOPTransp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCFOPTransp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCFOPTransp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCFOPTransp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCFOPTransp.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCFOPTransp.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCFOPTransp.DropDownWidth = 600;
            this.cboCFOPTransp.EnterToTab = true;
            this.cboCFOPTransp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCFOPTransp.Location = new System.Drawing.Point(120, 189);
            this.cboCFOPTransp.MaxLength = 4;
            this.cboCFOPTransp.Name = "cboCFOPTransp";
            this.cboCFOPTransp.Size = new System.Drawing.Size(599, 21);
            this.cboCFOPTransp.TabIndex = 641;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(24, 216);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl7.Size = new System.Drawing.Size(730, 5);
            this.labelControl7.TabIndex = 640;
            // 
            // chkIEIsentoTransportador
            // 
            this.chkIEIsentoTransportador.AutoSize = true;
            this.chkIEIsentoTransportador.Checked = true;
            this.chkIEIsentoTransportador.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIEIsentoTransportador.Location = new System.Drawing.Point(463, 153);
            this.chkIEIsentoTransportador.Name = "chkIEIsentoTransportador";
            this.chkIEIsentoTransportador.Size = new System.Drawing.Size(55, 17);
            this.chkIEIsentoTransportador.TabIndex = 639;
            this.chkIEIsentoTransportador.Text = "Isento";
            this.chkIEIsentoTransportador.UseVisualStyleBackColor = true;
            this.chkIEIsentoTransportador.CheckedChanged += new System.EventHandler(this.chkIEIsentoTransportador_CheckedChanged);
            // 
            // lblIETransportador
            // 
            this.lblIETransportador.AutoSize = true;
            this.lblIETransportador.Enabled = false;
            this.lblIETransportador.Location = new System.Drawing.Point(242, 154);
            this.lblIETransportador.Name = "lblIETransportador";
            this.lblIETransportador.Size = new System.Drawing.Size(97, 13);
            this.lblIETransportador.TabIndex = 638;
            this.lblIETransportador.Text = "Inscrição Estadual:";
            // 
            // txtIETransportador
            // 
            this.txtIETransportador.AceitarVazio = true;
            this.txtIETransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIETransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIETransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIETransportador.Enabled = false;
            this.txtIETransportador.EnterToTab = true;
            this.txtIETransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIETransportador.Location = new System.Drawing.Point(345, 151);
            this.txtIETransportador.Name = "txtIETransportador";
            this.txtIETransportador.Size = new System.Drawing.Size(112, 21);
            this.txtIETransportador.TabIndex = 637;
            this.txtIETransportador.UF = null;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 154);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 13);
            this.label23.TabIndex = 636;
            this.label23.Text = "CPF/CNPJ:";
            // 
            // txtCPFCNPJTransportador
            // 
            this.txtCPFCNPJTransportador.AceitarVazio = false;
            this.txtCPFCNPJTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCPFCNPJTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCPFCNPJTransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCPFCNPJTransportador.EnterToTab = true;
            this.txtCPFCNPJTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCPFCNPJTransportador.Location = new System.Drawing.Point(120, 151);
            this.txtCPFCNPJTransportador.Name = "txtCPFCNPJTransportador";
            this.txtCPFCNPJTransportador.Size = new System.Drawing.Size(116, 21);
            this.txtCPFCNPJTransportador.TabIndex = 635;
            this.txtCPFCNPJTransportador.VerificarCNPJ = true;
            this.txtCPFCNPJTransportador.VerificarCPF = true;
            // 
            // cboCidadeTransportador
            // 
            this.cboCidadeTransportador.AceitarIndiceZero = true;
            this.cboCidadeTransportador.AceitarVazio = false;
            this.cboCidadeTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCidadeTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCidadeTransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCidadeTransportador.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCidadeTransportador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCidadeTransportador.EnterToTab = true;
            this.cboCidadeTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCidadeTransportador.FormattingEnabled = true;
            this.cboCidadeTransportador.Location = new System.Drawing.Point(215, 124);
            this.cboCidadeTransportador.Name = "cboCidadeTransportador";
            this.cboCidadeTransportador.Size = new System.Drawing.Size(504, 21);
            this.cboCidadeTransportador.TabIndex = 634;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(166, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 632;
            this.label17.Text = "Cidade:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(71, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 631;
            this.label21.Text = "Estado:";
            // 
            // cboUFTransportador
            // 
            this.cboUFTransportador.AceitarIndiceZero = true;
            this.cboUFTransportador.AceitarVazio = false;
            this.cboUFTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFTransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFTransportador.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFTransportador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFTransportador.EnterToTab = true;
            this.cboUFTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFTransportador.FormattingEnabled = true;
            this.cboUFTransportador.Location = new System.Drawing.Point(120, 124);
            this.cboUFTransportador.Name = "cboUFTransportador";
            this.cboUFTransportador.Size = new System.Drawing.Size(40, 21);
            this.cboUFTransportador.TabIndex = 633;
            this.cboUFTransportador.SelectionChangeCommitted += new System.EventHandler(this.cboUFTransportador_SelectionChangeCommitted);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(24, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl2.Size = new System.Drawing.Size(730, 5);
            this.labelControl2.TabIndex = 630;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 178);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl1.Size = new System.Drawing.Size(730, 5);
            this.labelControl1.TabIndex = 629;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "Transportador:";
            // 
            // txtTransportador
            // 
            this.txtTransportador.AceitarEditar = true;
            this.txtTransportador.AceitarVazio = false;
            this.txtTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTransportador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransportador.DisableCaret = false;
            this.txtTransportador.DisableSelection = false;
            this.txtTransportador.EnterToTab = true;
            this.txtTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransportador.Location = new System.Drawing.Point(120, 70);
            this.txtTransportador.MaxLength = 60;
            this.txtTransportador.Name = "txtTransportador";
            this.txtTransportador.Size = new System.Drawing.Size(599, 21);
            this.txtTransportador.TabIndex = 58;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(58, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 59;
            this.label20.Text = "Endereço:";
            // 
            // txtEnderecoTransportador
            // 
            this.txtEnderecoTransportador.AceitarEditar = true;
            this.txtEnderecoTransportador.AceitarVazio = false;
            this.txtEnderecoTransportador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEnderecoTransportador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEnderecoTransportador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEnderecoTransportador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnderecoTransportador.DisableCaret = false;
            this.txtEnderecoTransportador.DisableSelection = false;
            this.txtEnderecoTransportador.EnterToTab = true;
            this.txtEnderecoTransportador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnderecoTransportador.Location = new System.Drawing.Point(120, 97);
            this.txtEnderecoTransportador.MaxLength = 60;
            this.txtEnderecoTransportador.Name = "txtEnderecoTransportador";
            this.txtEnderecoTransportador.Size = new System.Drawing.Size(599, 21);
            this.txtEnderecoTransportador.TabIndex = 60;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = true;
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(0));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(120, 227);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(116, 21);
            this.txtQuantidade.TabIndex = 13;
            this.txtQuantidade.Text = "1";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AceitarEditar = true;
            this.txtPesoBruto.AceitarNegativo = true;
            this.txtPesoBruto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoBruto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoBruto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoBruto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoBruto.CasasDecimais = ((short)(3));
            this.txtPesoBruto.EnterToTab = true;
            this.txtPesoBruto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.Location = new System.Drawing.Point(120, 362);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Porcentagem = false;
            this.txtPesoBruto.Size = new System.Drawing.Size(116, 21);
            this.txtPesoBruto.TabIndex = 12;
            this.txtPesoBruto.Text = "0,000";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.UserAlterPercent = false;
            // 
            // cboModalidadeFrete
            // 
            this.cboModalidadeFrete.AceitarIndiceZero = true;
            this.cboModalidadeFrete.AceitarVazio = false;
            this.cboModalidadeFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModalidadeFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModalidadeFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModalidadeFrete.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModalidadeFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModalidadeFrete.EnterToTab = true;
            this.cboModalidadeFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModalidadeFrete.FormattingEnabled = true;
            this.cboModalidadeFrete.Items.AddRange(new object[] {
            "0 - Por conta do emitente",
            "1 - Por conta do destinatário/remetente",
            "2 - Por conta de terceiros",
            "9 - Sem Frete"});
            this.cboModalidadeFrete.Location = new System.Drawing.Point(120, 32);
            this.cboModalidadeFrete.Name = "cboModalidadeFrete";
            this.cboModalidadeFrete.Size = new System.Drawing.Size(599, 21);
            this.cboModalidadeFrete.TabIndex = 55;
            // 
            // txtPesoLiquido
            // 
            this.txtPesoLiquido.AceitarEditar = true;
            this.txtPesoLiquido.AceitarNegativo = true;
            this.txtPesoLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoLiquido.CasasDecimais = ((short)(3));
            this.txtPesoLiquido.EnterToTab = true;
            this.txtPesoLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtPesoLiquido.Location = new System.Drawing.Point(120, 335);
            this.txtPesoLiquido.Name = "txtPesoLiquido";
            this.txtPesoLiquido.Porcentagem = false;
            this.txtPesoLiquido.Size = new System.Drawing.Size(116, 21);
            this.txtPesoLiquido.TabIndex = 11;
            this.txtPesoLiquido.Text = "0,000";
            this.txtPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiquido.UserAlterPercent = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "Modal. do Frete:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(31, 365);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(83, 13);
            this.label86.TabIndex = 10;
            this.label86.Text = "Peso bruto (Kg):";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(49, 230);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 13);
            this.label74.TabIndex = 0;
            this.label74.Text = "Quantidade:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(23, 338);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(91, 13);
            this.label85.TabIndex = 8;
            this.label85.Text = "Peso líquido (Kg):";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(66, 257);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(48, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Espécie:";
            // 
            // txtNumeracao
            // 
            this.txtNumeracao.AceitarEditar = true;
            this.txtNumeracao.AceitarVazio = true;
            this.txtNumeracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumeracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumeracao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumeracao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeracao.DisableCaret = false;
            this.txtNumeracao.DisableSelection = false;
            this.txtNumeracao.EnterToTab = true;
            this.txtNumeracao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeracao.Location = new System.Drawing.Point(120, 308);
            this.txtNumeracao.MaxLength = 60;
            this.txtNumeracao.Name = "txtNumeracao";
            this.txtNumeracao.Size = new System.Drawing.Size(599, 21);
            this.txtNumeracao.TabIndex = 7;
            // 
            // txtEspecie
            // 
            this.txtEspecie.AceitarEditar = true;
            this.txtEspecie.AceitarVazio = false;
            this.txtEspecie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEspecie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEspecie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEspecie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEspecie.DisableCaret = false;
            this.txtEspecie.DisableSelection = false;
            this.txtEspecie.EnterToTab = true;
            this.txtEspecie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEspecie.Location = new System.Drawing.Point(120, 254);
            this.txtEspecie.MaxLength = 60;
            this.txtEspecie.Name = "txtEspecie";
            this.txtEspecie.Size = new System.Drawing.Size(599, 21);
            this.txtEspecie.TabIndex = 3;
            this.txtEspecie.Text = "VOLUME(S)";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(49, 311);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 13);
            this.label84.TabIndex = 6;
            this.label84.Text = "Numeração:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(74, 284);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(40, 13);
            this.label83.TabIndex = 4;
            this.label83.Text = "Marca:";
            // 
            // txtMarca
            // 
            this.txtMarca.AceitarEditar = true;
            this.txtMarca.AceitarVazio = false;
            this.txtMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMarca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMarca.DisableCaret = false;
            this.txtMarca.DisableSelection = false;
            this.txtMarca.EnterToTab = true;
            this.txtMarca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.Location = new System.Drawing.Point(120, 281);
            this.txtMarca.MaxLength = 60;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(599, 21);
            this.txtMarca.TabIndex = 5;
            this.txtMarca.Text = "VARIADA(S)";

            #endregion

            #region Info adicionais

            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.gpInfoAdicional);
            this.tabInfo.Controls.Add(this.split1);
            this.tabInfo.Controls.Add(this.gpInfoComplementar);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(16);
            this.tabInfo.Size = new System.Drawing.Size(771, 444);

            #endregion
        }
    }
}
