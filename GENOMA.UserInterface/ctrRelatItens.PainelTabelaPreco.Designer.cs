namespace GENOMA.UserInterface
{
    partial class ctrRelatItens
    {
        #region Component Designer generated code

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItens));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panelControl6);
            this.panel15.Controls.Add(this.splitterControl1);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.panel17);
            this.panel15.Controls.Add(this.label11);
            this.panel15.Controls.Add(this.label12);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Padding = new System.Windows.Forms.Padding(4);
            this.panel15.Size = new System.Drawing.Size(400, 645);
            this.panel15.TabIndex = 2;
            // 
            // btTPOcultar
            // 
            this.btTPOcultar.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btTPOcultar.BackColor = System.Drawing.Color.Transparent;
            this.btTPOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTPOcultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTPOcultar.FlatAppearance.BorderSize = 0;
            this.btTPOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTPOcultar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTPOcultar.ForeColor = System.Drawing.Color.Navy;
            this.btTPOcultar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.btTPOcultar.ImagemClique = null;
            this.btTPOcultar.ImagemFundo = null;
            this.btTPOcultar.ImagemInativo = null;
            this.btTPOcultar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btTPOcultar.ImagemMouse")));
            this.btTPOcultar.Location = new System.Drawing.Point(365, 7);
            this.btTPOcultar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btTPOcultar.Name = "btTPOcultar";
            this.btTPOcultar.Size = new System.Drawing.Size(28, 28);
            this.btTPOcultar.TabIndex = 146;
            this.btTPOcultar.UseVisualStyleBackColor = false;
            this.btTPOcultar.Click += new System.EventHandler(this.btTPOcultar_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.dgvTPItens);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(4, 190);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(392, 451);
            this.panelControl6.TabIndex = 12;
            // 
            // dgvTPItens
            // 
            this.dgvTPItens.AllowUserToAddRows = false;
            this.dgvTPItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvTPItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvTPItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTPItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvTPItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTPItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTPItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvTPItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTPItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTpIdItem,
            this.colTpDescricao,
            this.colTpMargem,
            this.colTpPreco});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTPItens.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvTPItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTPItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvTPItens.Location = new System.Drawing.Point(2, 2);
            this.dgvTPItens.Name = "dgvTPItens";
            this.dgvTPItens.RowHeadersVisible = false;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.White;
            this.dgvTPItens.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvTPItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTPItens.Size = new System.Drawing.Size(388, 447);
            this.dgvTPItens.TabIndex = 1;
            this.dgvTPItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTPItens_CellEndEdit);
            this.dgvTPItens.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTPItens_CellValidating);
            this.dgvTPItens.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvTPItens_EditingControlShowing);
            // 
            // colTpIdItem
            // 
            this.colTpIdItem.DataPropertyName = "idItem";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTpIdItem.DefaultCellStyle = dataGridViewCellStyle18;
            this.colTpIdItem.HeaderText = "Código";
            this.colTpIdItem.Name = "colTpIdItem";
            this.colTpIdItem.ReadOnly = true;
            this.colTpIdItem.Width = 65;
            // 
            // colTpDescricao
            // 
            this.colTpDescricao.DataPropertyName = "Descricao";
            this.colTpDescricao.HeaderText = "Descrição do item";
            this.colTpDescricao.Name = "colTpDescricao";
            this.colTpDescricao.ReadOnly = true;
            this.colTpDescricao.Width = 88;
            // 
            // colTpMargem
            // 
            this.colTpMargem.DataPropertyName = "Margem";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "P2";
            this.colTpMargem.DefaultCellStyle = dataGridViewCellStyle19;
            this.colTpMargem.HeaderText = "Margem";
            this.colTpMargem.MaxInputLength = 15;
            this.colTpMargem.Name = "colTpMargem";
            this.colTpMargem.Width = 70;
            // 
            // colTpPreco
            // 
            this.colTpPreco.DataPropertyName = "Preco";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colTpPreco.DefaultCellStyle = dataGridViewCellStyle20;
            this.colTpPreco.HeaderText = "Preço";
            this.colTpPreco.MaxInputLength = 15;
            this.colTpPreco.Name = "colTpPreco";
            this.colTpPreco.Width = 59;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(4, 185);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(392, 5);
            this.splitterControl1.TabIndex = 145;
            this.splitterControl1.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.chkCustoMedio);
            this.panel16.Controls.Add(this.txtTPTitulo);
            this.panel16.Controls.Add(this.label7);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(4, 110);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(12);
            this.panel16.Size = new System.Drawing.Size(392, 75);
            this.panel16.TabIndex = 144;
            // 
            // chkCustoMedio
            // 
            this.chkCustoMedio.AutoSize = true;
            this.chkCustoMedio.Location = new System.Drawing.Point(86, 42);
            this.chkCustoMedio.Name = "chkCustoMedio";
            this.chkCustoMedio.Size = new System.Drawing.Size(119, 17);
            this.chkCustoMedio.TabIndex = 2;
            this.chkCustoMedio.Text = "Utilizar Custo Médio";
            this.chkCustoMedio.UseVisualStyleBackColor = true;
            this.chkCustoMedio.CheckedChanged += new System.EventHandler(this.chkCustoMedio_CheckedChanged);
            // 
            // txtTPTitulo
            // 
            this.txtTPTitulo.AceitarEditar = true;
            this.txtTPTitulo.AceitarVazio = false;
            this.txtTPTitulo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTPTitulo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTPTitulo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTPTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPTitulo.DisableCaret = false;
            this.txtTPTitulo.DisableSelection = false;
            this.txtTPTitulo.EnterToTab = true;
            this.txtTPTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTPTitulo.Location = new System.Drawing.Point(86, 15);
            this.txtTPTitulo.MaxLength = 50;
            this.txtTPTitulo.Name = "txtTPTitulo";
            this.txtTPTitulo.Size = new System.Drawing.Size(295, 21);
            this.txtTPTitulo.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Título:";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btTPExcluir);
            this.panel17.Controls.Add(this.btTPNovo);
            this.panel17.Controls.Add(this.btTPExcluirItem);
            this.panel17.Controls.Add(this.btTPGravar);
            this.panel17.Controls.Add(this.btTPAdicionar);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(4, 79);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel17.Size = new System.Drawing.Size(392, 31);
            this.panel17.TabIndex = 142;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Gray;
            this.label11.Location = new System.Drawing.Point(4, 38);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(392, 41);
            this.label11.TabIndex = 139;
            this.label11.Text = "1. Selecione o(s) item(ns) que deseja incluir na tabela;\r\n2. Clique no botão adic" +
    "ionar ou dê um duplo-clique no item;";
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(4, 4);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(2, 0, 0, 4);
            this.label12.Size = new System.Drawing.Size(392, 34);
            this.label12.TabIndex = 3;
            this.label12.Text = "Tabela de Preço";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.panel5);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo2);
            this.gpPeriodo.Location = new System.Drawing.Point(8, 306);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 53;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            this.gpPeriodo.VisibleChanged += new System.EventHandler(this.gpPeriodo_VisibleChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtPeriodoDataFim);
            this.panel4.Controls.Add(this.txtPeriodoDataIni);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 81);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 1;
            // 
            // txtPeriodoDataFim
            // 
            this.txtPeriodoDataFim.AceitarEditar = true;
            this.txtPeriodoDataFim.AceitarVazio = true;
            this.txtPeriodoDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPeriodoDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPeriodoDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPeriodoDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPeriodoDataFim.EnterToTab = true;
            this.txtPeriodoDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeriodoDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtPeriodoDataFim.MaxLength = 10;
            this.txtPeriodoDataFim.Name = "txtPeriodoDataFim";
            this.txtPeriodoDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtPeriodoDataFim.TabIndex = 2;
            this.txtPeriodoDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeriodoDataFim.Valor = new System.DateTime(0L);
            this.txtPeriodoDataFim.ValorNullable = null;
            // 
            // txtPeriodoDataIni
            // 
            this.txtPeriodoDataIni.AceitarEditar = true;
            this.txtPeriodoDataIni.AceitarVazio = true;
            this.txtPeriodoDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPeriodoDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPeriodoDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPeriodoDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPeriodoDataIni.EnterToTab = true;
            this.txtPeriodoDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeriodoDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtPeriodoDataIni.MaxLength = 10;
            this.txtPeriodoDataIni.Name = "txtPeriodoDataIni";
            this.txtPeriodoDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtPeriodoDataIni.TabIndex = 1;
            this.txtPeriodoDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeriodoDataIni.Valor = new System.DateTime(0L);
            this.txtPeriodoDataIni.ValorNullable = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label3.Size = new System.Drawing.Size(125, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Data inicial:     Data final:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cboFiltrarPor);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(18, 38);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(144, 43);
            this.panel5.TabIndex = 0;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Validade",
            "Data do cadastro",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label4.Size = new System.Drawing.Size(53, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Filtrar por:";
            // 
            // btOkPeriodo2
            // 
            this.btOkPeriodo2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo2.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo2.Name = "btOkPeriodo2";
            this.btOkPeriodo2.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo2.TabIndex = 3;
            this.btOkPeriodo2.Text = "&Ok";
            this.btOkPeriodo2.Click += new System.EventHandler(this.btOkPeriodo2_Click);
            // 
            // ctrRelatItens
            // 
            this.AccessibleName = "Itens";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.divisorMovimentacao);
            this.Controls.Add(this.tabMovimentacao);
            this.Controls.Add(this.divisorRequisicao);
            this.Controls.Add(this.tab_RC_AE_TP);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.panel2);
            this.Name = "ctrRelatItens";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1721, 757);
            this.Load += new System.EventHandler(this.ctrRelatItens_Load);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.tpABC.ResumeLayout(false);
            this.tpABC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensCurvaABC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficoCurvaABC)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCurvaABCFuncoes)).EndInit();
            this.gpCurvaABCFuncoes.ResumeLayout(false);
            this.gpCurvaABCFuncoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCurvaABCOrigem)).EndInit();
            this.gpCurvaABCOrigem.ResumeLayout(false);
            this.gpCurvaABCOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCurvaABCDados)).EndInit();
            this.gpCurvaABCDados.ResumeLayout(false);
            this.gpCurvaABCDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCurvaABCPeriodo)).EndInit();
            this.gpCurvaABCPeriodo.ResumeLayout(false);
            this.gpCurvaABCPeriodo.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).EndInit();
            this.tabMovimentacao.ResumeLayout(false);
            this.tpMovimentacao.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.tpEstoqueOutrasLojas.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.tpEntradaPendente.ResumeLayout(false);
            this.tpInventario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            this.tpSimilares.ResumeLayout(false);
            this.tpObs.ResumeLayout(false);
            this.tpObs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_RC_AE_TP)).EndInit();
            this.tab_RC_AE_TP.ResumeLayout(false);
            this.tpRequisicao.ResumeLayout(false);
            this.pnRequisicao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequisicao)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tpAjustEstoq.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAjustEstoq)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tpTabelaPreco.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTPItens)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
