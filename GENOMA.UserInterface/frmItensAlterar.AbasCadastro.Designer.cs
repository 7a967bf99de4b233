namespace GENOMA.UserInterface {
    public partial class frmItensAlterar : System.Windows.Forms.Form {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItensAlterar));
            this.txtDescontoMaximo.Size = new System.Drawing.Size(100, 21);
            this.txtDescontoMaximo.TabIndex = 4;
            this.txtDescontoMaximo.Text = "0,00%";
            this.txtDescontoMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoMaximo.UserAlterPercent = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Desconto máximo permitido:";
            // 
            // tpNCM
            // 
            this.tpNCM.Controls.Add(this.cboCEST);
            this.tpNCM.Controls.Add(this.lblCEST);
            this.tpNCM.Controls.Add(this.btLocalizarNCM);
            this.tpNCM.Controls.Add(this.txtNCM);
            this.tpNCM.Controls.Add(this.lblNCMNBS);
            this.tpNCM.Name = "tpNCM";
            this.tpNCM.Padding = new System.Windows.Forms.Padding(16);
            this.tpNCM.Size = new System.Drawing.Size(645, 333);
            this.tpNCM.Text = "NCM/NBS e CEST";
            // 
            // cboCEST
            // 
            this.cboCEST.AceitarIndiceZero = true;
            this.cboCEST.AceitarVazio = true;
            this.cboCEST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboCEST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboCEST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCEST.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCEST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCEST.DropDownWidth = 471;
            this.cboCEST.EnterToTab = true;
            this.cboCEST.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboCEST.FormattingEnabled = true;
            this.cboCEST.Location = new System.Drawing.Point(120, 59);
            this.cboCEST.Name = "cboCEST";
            this.cboCEST.Size = new System.Drawing.Size(487, 21);
            this.cboCEST.TabIndex = 72;
            // 
            // lblCEST
            // 
            this.lblCEST.AutoSize = true;
            this.lblCEST.Location = new System.Drawing.Point(76, 63);
            this.lblCEST.Name = "lblCEST";
            this.lblCEST.Size = new System.Drawing.Size(38, 13);
            this.lblCEST.TabIndex = 75;
            this.lblCEST.Text = "CEST:";
            // 
            // btLocalizarNCM
            // 
            this.btLocalizarNCM.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarNCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarNCM.FlatAppearance.BorderSize = 0;
            this.btLocalizarNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarNCM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btLocalizarNCM.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarNCM.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarNCM.ImagemClique = null;
            this.btLocalizarNCM.ImagemFundo = null;
            this.btLocalizarNCM.ImagemInativo = null;
            this.btLocalizarNCM.ImagemMouse = ((System.Drawing.Bitmap) (resources.GetObject("btLocalizarNCM.ImagemMouse")));
            this.btLocalizarNCM.Location = new System.Drawing.Point(192, 32);
            this.btLocalizarNCM.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarNCM.Name = "btLocalizarNCM";
            this.btLocalizarNCM.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarNCM.TabIndex = 74;
            this.btLocalizarNCM.UseVisualStyleBackColor = false;
            this.btLocalizarNCM.Click += new System.EventHandler(this.btLocalizarNCM_Click);
            // 
            // txtNCM
            // 
            this.txtNCM.AceitarVazio = false;
            this.txtNCM.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtNCM.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtNCM.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNCM.DisableCaret = false;
            this.txtNCM.DisableSelection = false;
            this.txtNCM.EnterToTab = true;
            this.txtNCM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNCM.Location = new System.Drawing.Point(120, 32);
            this.txtNCM.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtNCM.MaxLength = 9;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.QuantDigitos = 8;
            this.txtNCM.Size = new System.Drawing.Size(72, 21);
            this.txtNCM.TabIndex = 71;
            this.txtNCM.Text = "00000000";
            this.txtNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNCM.Leave += new System.EventHandler(this.txtNCM_Leave);
            // 
            // lblNCMNBS
            // 
            this.lblNCMNBS.AutoSize = true;
            this.lblNCMNBS.Location = new System.Drawing.Point(53, 36);
            this.lblNCMNBS.Name = "lblNCMNBS";
            this.lblNCMNBS.Size = new System.Drawing.Size(61, 13);
            this.lblNCMNBS.TabIndex = 73;
            this.lblNCMNBS.Text = "NCM/NBS:";
            // 
            // tpInativo
            // 
            this.tpInativo.Controls.Add(this.optAtivar);
            this.tpInativo.Controls.Add(this.optInativar);
            this.tpInativo.Name = "tpInativo";
            this.tpInativo.Size = new System.Drawing.Size(645, 333);
            this.tpInativo.Text = "Status";
            // 
            // optAtivar
            // 
            this.optAtivar.AutoSize = true;
            this.optAtivar.Checked = true;
            this.optAtivar.Location = new System.Drawing.Point(53, 58);
            this.optAtivar.Name = "optAtivar";
            this.optAtivar.Size = new System.Drawing.Size(145, 17);
            this.optAtivar.TabIndex = 16;
            this.optAtivar.TabStop = true;
            this.optAtivar.Text = "Ativar itens selecionados.";
            this.optAtivar.UseVisualStyleBackColor = true;
            // 
            // optInativar
            // 
            this.optInativar.AutoSize = true;
            this.optInativar.Location = new System.Drawing.Point(53, 35);
            this.optInativar.Name = "optInativar";
            this.optInativar.Size = new System.Drawing.Size(153, 17);
            this.optInativar.TabIndex = 15;
            this.optInativar.Text = "Inativar itens selecionados.";
            this.optInativar.UseVisualStyleBackColor = true;
            // 
            // tpQtdMinima
            // 
            this.tpQtdMinima.Controls.Add(this.chkControlaQtdMinima);
            this.tpQtdMinima.Name = "tpQtdMinima";
            this.tpQtdMinima.Size = new System.Drawing.Size(645, 333);
            this.tpQtdMinima.Text = "Quantidade Mínima";
            // 
            // chkControlaQtdMinima
            // 
            this.chkControlaQtdMinima.AutoSize = true;
            this.chkControlaQtdMinima.Checked = true;
            this.chkControlaQtdMinima.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkControlaQtdMinima.Location = new System.Drawing.Point(53, 35);
            this.chkControlaQtdMinima.Name = "chkControlaQtdMinima";
            this.chkControlaQtdMinima.Size = new System.Drawing.Size(170, 17);
            this.chkControlaQtdMinima.TabIndex = 9;
            this.chkControlaQtdMinima.Text = "Controlar a quantidade mínima";
            this.chkControlaQtdMinima.UseVisualStyleBackColor = true;
            // 
            // tpGrupos
            // 
            this.tpGrupos.Controls.Add(this.panelControl3);
            this.tpGrupos.Name = "tpGrupos";
            this.tpGrupos.Padding = new System.Windows.Forms.Padding(16);
            this.tpGrupos.Size = new System.Drawing.Size(645, 333);
            this.tpGrupos.Text = "Grupo e/ou Subgrupo";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tvGrupos);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(16, 16);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(613, 301);
            this.panelControl3.TabIndex = 70;
            // 
            // tvGrupos
            // 
            this.tvGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupos.ContextMenuStrip = this.ctxMenuGrupo;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.Location = new System.Drawing.Point(2, 2);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.Size = new System.Drawing.Size(609, 297);
            this.tvGrupos.TabIndex = 1;
            // 
            // ctxMenuGrupo
            // 
            this.ctxMenuGrupo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.mnuGrupoGerenciar,
                    this.mnuGrupoExcluir});
            this.ctxMenuGrupo.Name = "ctxMenuGrupo";
            this.ctxMenuGrupo.Size = new System.Drawing.Size(184, 48);
            // 
            // mnuGrupoGerenciar
            // 
            this.mnuGrupoGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuGrupoGerenciar.Name = "mnuGrupoGerenciar";
            this.mnuGrupoGerenciar.Size = new System.Drawing.Size(183, 22);
            this.mnuGrupoGerenciar.Text = "Gerenciar Grupos...";
            this.mnuGrupoGerenciar.Click += new System.EventHandler(this.mnuGrupoGerenciar_Click);
            // 
            // mnuGrupoExcluir
            // 
            this.mnuGrupoExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuGrupoExcluir.Name = "mnuGrupoExcluir";
            this.mnuGrupoExcluir.Size = new System.Drawing.Size(183, 22);
            this.mnuGrupoExcluir.Text = "Excluir selecionado...";
            this.mnuGrupoExcluir.Click += new System.EventHandler(this.mnuGrupoExcluir_Click);
            // 
            // tpGeneros
            // 
            this.tpGeneros.Controls.Add(this.panelControl4);
            this.tpGeneros.Name = "tpGeneros";
            this.tpGeneros.Padding = new System.Windows.Forms.Padding(16);
            this.tpGeneros.Size = new System.Drawing.Size(645, 333);
            this.tpGeneros.Text = "Gênero";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tvGeneros);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(16, 16);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(613, 301);
            this.panelControl4.TabIndex = 71;
            // 
            // tvGeneros
            // 
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.ContextMenuStrip = this.ctxMenuGrupo;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.Location = new System.Drawing.Point(2, 2);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.Size = new System.Drawing.Size(609, 297);
            this.tvGeneros.TabIndex = 1;
            // 
            // tpFCP
            // 
            this.tpFCP.Controls.Add(this.label87);
            this.tpFCP.Controls.Add(this.txtpFCP);
            this.tpFCP.Name = "tpFCP";
            this.tpFCP.Size = new System.Drawing.Size(645, 333);
            this.tpFCP.Text = "FCP - Fundo de Combate a Pobreza";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(53, 28);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(121, 26);
            this.label87.TabIndex = 64;
            this.label87.Text = "Percentual do Fundo de\r\nCombate a Pobreza:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpFCP
            // 
            this.txtpFCP.AceitarEditar = true;
            this.txtpFCP.AceitarNegativo = true;
            this.txtpFCP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpFCP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtpFCP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtpFCP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpFCP.CasasDecimais = ((short) (2));
            this.txtpFCP.EnterToTab = true;
            this.txtpFCP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtpFCP.ForeColor = System.Drawing.Color.Black;
            this.txtpFCP.Location = new System.Drawing.Point(180, 32);
            this.txtpFCP.Name = "txtpFCP";
            this.txtpFCP.Porcentagem = true;
            this.txtpFCP.Size = new System.Drawing.Size(84, 21);
            this.txtpFCP.TabIndex = 63;
            this.txtpFCP.Text = "0,00%";
            this.txtpFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpFCP.UserAlterPercent = false;
            // 
            // tpDestacar
            // 
            this.tpDestacar.Controls.Add(this.chkDestacar);
            this.tpDestacar.Name = "tpDestacar";
            this.tpDestacar.Size = new System.Drawing.Size(645, 333);
            this.tpDestacar.Text = "Destacar Item";
            // 
            // chkDestacar
            // 
            this.chkDestacar.AutoSize = true;
            this.chkDestacar.Checked = true;
            this.chkDestacar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDestacar.Location = new System.Drawing.Point(53, 35);
            this.chkDestacar.Name = "chkDestacar";
            this.chkDestacar.Size = new System.Drawing.Size(153, 17);
            this.chkDestacar.TabIndex = 10;
            this.chkDestacar.Text = "Destacar o item na relação";
            this.chkDestacar.UseVisualStyleBackColor = true;
            // 
            // tpCombustivel
            // 
            this.tpCombustivel.Controls.Add(this.lblUFOrigComb);
            this.tpCombustivel.Controls.Add(this.cboUFOrigComb);
            this.tpCombustivel.Controls.Add(this.lblIndImport);
            this.tpCombustivel.Controls.Add(this.cboIndImport);
            this.tpCombustivel.Controls.Add(this.chkCombustivel);
            this.tpCombustivel.Controls.Add(this.txtCODIF);
            this.tpCombustivel.Controls.Add(this.txtcProdANP);
            this.tpCombustivel.Controls.Add(this.cboANP);
            this.tpCombustivel.Controls.Add(this.lblCODIF);
            this.tpCombustivel.Controls.Add(this.lblCodANP);
            this.tpCombustivel.Name = "tpCombustivel";
            this.tpCombustivel.Padding = new System.Windows.Forms.Padding(24);
            this.tpCombustivel.Size = new System.Drawing.Size(645, 333);
            this.tpCombustivel.Text = "Combustível / Lubrificante";
            // 
            // lblUFOrigComb
            // 
            this.lblUFOrigComb.AutoSize = true;
            this.lblUFOrigComb.Enabled = false;
            this.lblUFOrigComb.Location = new System.Drawing.Point(27, 208);
            this.lblUFOrigComb.Name = "lblUFOrigComb";
            this.lblUFOrigComb.Size = new System.Drawing.Size(73, 13);
            this.lblUFOrigComb.TabIndex = 250;
            this.lblUFOrigComb.Text = "UF de origem:";
            // 
            // cboUFOrigComb
            // 
            this.cboUFOrigComb.AceitarIndiceZero = true;
            this.cboUFOrigComb.AceitarVazio = true;
            this.cboUFOrigComb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUFOrigComb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUFOrigComb.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboUFOrigComb.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboUFOrigComb.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFOrigComb.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFOrigComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFOrigComb.DropDownWidth = 72;
            this.cboUFOrigComb.Enabled = false;
            this.cboUFOrigComb.EnterToTab = true;
            this.cboUFOrigComb.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboUFOrigComb.FormattingEnabled = true;
            this.cboUFOrigComb.Location = new System.Drawing.Point(27, 224);
            this.cboUFOrigComb.Name = "cboUFOrigComb";
            this.cboUFOrigComb.Size = new System.Drawing.Size(72, 21);
            this.cboUFOrigComb.TabIndex = 149;
            // 
            // lblIndImport
            // 
            this.lblIndImport.AutoSize = true;
            this.lblIndImport.Enabled = false;
            this.lblIndImport.Location = new System.Drawing.Point(27, 160);
            this.lblIndImport.Name = "lblIndImport";
            this.lblIndImport.Size = new System.Drawing.Size(124, 13);
            this.lblIndImport.TabIndex = 249;
            this.lblIndImport.Text = "Indicador de importação:";
            // 
            // cboIndImport
            // 
            this.cboIndImport.AceitarIndiceZero = true;
            this.cboIndImport.AceitarVazio = true;
            this.cboIndImport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIndImport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIndImport.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboIndImport.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboIndImport.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIndImport.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIndImport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndImport.DropDownWidth = 126;
            this.cboIndImport.Enabled = false;
            this.cboIndImport.EnterToTab = true;
            this.cboIndImport.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboIndImport.FormattingEnabled = true;
            this.cboIndImport.Items.AddRange(new object[] {
                    "Nacional",
                    "Importado"});
            this.cboIndImport.Location = new System.Drawing.Point(27, 176);
            this.cboIndImport.Name = "cboIndImport";
            this.cboIndImport.Size = new System.Drawing.Size(126, 21);
            this.cboIndImport.TabIndex = 148;
            this.cboIndImport.SelectedIndexChanged += new System.EventHandler(this.cboIndImport_SelectedIndexChanged);
            // 
            // chkCombustivel
            // 
            this.chkCombustivel.AutoSize = true;
            this.chkCombustivel.Location = new System.Drawing.Point(27, 27);
            this.chkCombustivel.Name = "chkCombustivel";
            this.chkCombustivel.Size = new System.Drawing.Size(169, 17);
            this.chkCombustivel.TabIndex = 151;
            this.chkCombustivel.Text = "Combustível e/ou Lubrificante";
            this.chkCombustivel.UseVisualStyleBackColor = true;
            this.chkCombustivel.CheckedChanged += new System.EventHandler(this.chkCombustivel_CheckedChanged);
            // 
            // txtCODIF
            // 
            this.txtCODIF.AceitarVazio = true;
            this.txtCODIF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtCODIF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtCODIF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCODIF.DisableCaret = false;
            this.txtCODIF.DisableSelection = false;
            this.txtCODIF.Enabled = false;
            this.txtCODIF.EnterToTab = true;
            this.txtCODIF.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCODIF.Location = new System.Drawing.Point(27, 128);
            this.txtCODIF.MaxLength = 21;
            this.txtCODIF.Name = "txtCODIF";
            this.txtCODIF.QuantDigitos = 21;
            this.txtCODIF.Size = new System.Drawing.Size(211, 21);
            this.txtCODIF.TabIndex = 147;
            this.txtCODIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtcProdANP
            // 
            this.txtcProdANP.AceitarVazio = true;
            this.txtcProdANP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtcProdANP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtcProdANP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtcProdANP.DisableCaret = false;
            this.txtcProdANP.DisableSelection = false;
            this.txtcProdANP.Enabled = false;
            this.txtcProdANP.EnterToTab = true;
            this.txtcProdANP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtcProdANP.Location = new System.Drawing.Point(27, 80);
            this.txtcProdANP.MaxLength = 9;
            this.txtcProdANP.Name = "txtcProdANP";
            this.txtcProdANP.QuantDigitos = 9;
            this.txtcProdANP.Size = new System.Drawing.Size(69, 21);
            this.txtcProdANP.TabIndex = 145;
            this.txtcProdANP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtcProdANP.Leave += new System.EventHandler(this.txtcProdANP_Leave);
            // 
            // cboANP
            // 
            this.cboANP.AceitarIndiceZero = true;
            this.cboANP.AceitarVazio = true;
            this.cboANP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboANP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboANP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboANP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboANP.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboANP.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboANP.DropDownWidth = 700;
            this.cboANP.Enabled = false;
            this.cboANP.EnterToTab = true;
            this.cboANP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboANP.FormattingEnabled = true;
            this.cboANP.Location = new System.Drawing.Point(102, 80);
            this.cboANP.Name = "cboANP";
            this.cboANP.Size = new System.Drawing.Size(457, 21);
            this.cboANP.TabIndex = 146;
            // 
            // lblCODIF
            // 
            this.lblCODIF.AutoSize = true;
            this.lblCODIF.Enabled = false;
            this.lblCODIF.Location = new System.Drawing.Point(27, 112);
            this.lblCODIF.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblCODIF.Name = "lblCODIF";
            this.lblCODIF.Size = new System.Drawing.Size(211, 13);
            this.lblCODIF.TabIndex = 149;
            this.lblCODIF.Text = "Código de autorização / registro do CODIF:";
            // 
            // lblCodANP
            // 
            this.lblCodANP.AutoSize = true;
            this.lblCodANP.Enabled = false;
            this.lblCodANP.Location = new System.Drawing.Point(27, 64);
            this.lblCodANP.Name = "lblCodANP";
            this.lblCodANP.Size = new System.Drawing.Size(137, 13);
            this.lblCodANP.TabIndex = 148;
            this.lblCodANP.Text = "Código de produto da ANP:";
            // 
            // tpIPI
            // 
            this.tpIPI.Controls.Add(this.lblAliquotaIPI);
            this.tpIPI.Controls.Add(this.lblCodigoEnquad);
            this.tpIPI.Controls.Add(this.lblClasseEnquad);
            this.tpIPI.Controls.Add(this.txtAliquotaIPI);
            this.tpIPI.Controls.Add(this.txtCodigoEnquad);
            this.tpIPI.Controls.Add(this.txtClasseEnquad);
            this.tpIPI.Controls.Add(this.label56);
            this.tpIPI.Controls.Add(this.cboSitTribIPI);
            this.tpIPI.Name = "tpIPI";
            this.tpIPI.Size = new System.Drawing.Size(645, 333);
            this.tpIPI.Text = "IPI";
            // 
            // lblAliquotaIPI
            // 
            this.lblAliquotaIPI.AutoSize = true;
            this.lblAliquotaIPI.Location = new System.Drawing.Point(121, 62);
            this.lblAliquotaIPI.Name = "lblAliquotaIPI";
            this.lblAliquotaIPI.Size = new System.Drawing.Size(50, 13);
            this.lblAliquotaIPI.TabIndex = 51;
            this.lblAliquotaIPI.Text = "Alíquota:";
            // 
            // lblCodigoEnquad
            // 
            this.lblCodigoEnquad.AutoSize = true;
            this.lblCodigoEnquad.Location = new System.Drawing.Point(36, 116);
            this.lblCodigoEnquad.Name = "lblCodigoEnquad";
            this.lblCodigoEnquad.Size = new System.Drawing.Size(135, 13);
            this.lblCodigoEnquad.TabIndex = 50;
            this.lblCodigoEnquad.Text = "Código de enquadramento:";
            // 
            // lblClasseEnquad
            // 
            this.lblClasseEnquad.AutoSize = true;
            this.lblClasseEnquad.Location = new System.Drawing.Point(38, 89);
            this.lblClasseEnquad.Name = "lblClasseEnquad";
            this.lblClasseEnquad.Size = new System.Drawing.Size(133, 13);
            this.lblClasseEnquad.TabIndex = 49;
            this.lblClasseEnquad.Text = "Classe de enquadramento:";
            // 
            // txtAliquotaIPI
            // 
            this.txtAliquotaIPI.AceitarEditar = true;
            this.txtAliquotaIPI.AceitarNegativo = false;
            this.txtAliquotaIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtAliquotaIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtAliquotaIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaIPI.CasasDecimais = ((short) (2));
            this.txtAliquotaIPI.EnterToTab = true;
            this.txtAliquotaIPI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtAliquotaIPI.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaIPI.Location = new System.Drawing.Point(177, 59);
            this.txtAliquotaIPI.Name = "txtAliquotaIPI";
            this.txtAliquotaIPI.Porcentagem = true;
            this.txtAliquotaIPI.Size = new System.Drawing.Size(63, 21);
            this.txtAliquotaIPI.TabIndex = 45;
            this.txtAliquotaIPI.Text = "0,00%";
            this.txtAliquotaIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIPI.UserAlterPercent = false;
            // 
            // txtCodigoEnquad
            // 
            this.txtCodigoEnquad.AceitarVazio = true;
            this.txtCodigoEnquad.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtCodigoEnquad.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtCodigoEnquad.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodigoEnquad.DisableCaret = false;
            this.txtCodigoEnquad.DisableSelection = false;
            this.txtCodigoEnquad.EnterToTab = true;
            this.txtCodigoEnquad.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCodigoEnquad.Location = new System.Drawing.Point(177, 113);
            this.txtCodigoEnquad.MaxLength = 3;
            this.txtCodigoEnquad.Name = "txtCodigoEnquad";
            this.txtCodigoEnquad.QuantDigitos = 3;
            this.txtCodigoEnquad.Size = new System.Drawing.Size(37, 21);
            this.txtCodigoEnquad.TabIndex = 47;
            this.txtCodigoEnquad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtClasseEnquad
            // 
            this.txtClasseEnquad.AceitarEditar = true;
            this.txtClasseEnquad.AceitarVazio = true;
            this.txtClasseEnquad.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtClasseEnquad.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtClasseEnquad.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtClasseEnquad.DisableCaret = false;
            this.txtClasseEnquad.DisableSelection = false;
            this.txtClasseEnquad.EnterToTab = true;
            this.txtClasseEnquad.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtClasseEnquad.Location = new System.Drawing.Point(177, 86);
            this.txtClasseEnquad.MaxLength = 5;
            this.txtClasseEnquad.Name = "txtClasseEnquad";
            this.txtClasseEnquad.Size = new System.Drawing.Size(63, 21);
            this.txtClasseEnquad.TabIndex = 46;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(76, 35);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 13);
            this.label56.TabIndex = 48;
            this.label56.Text = "Situação tributária:";
            // 
            // cboSitTribIPI
            // 
            this.cboSitTribIPI.AceitarIndiceZero = true;
            this.cboSitTribIPI.AceitarVazio = true;
            this.cboSitTribIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboSitTribIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboSitTribIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboSitTribIPI.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSitTribIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSitTribIPI.EnterToTab = true;
            this.cboSitTribIPI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboSitTribIPI.FormattingEnabled = true;
            this.cboSitTribIPI.Items.AddRange(new object[] {
                    "(Selecione)",
                    "50 - Saída tributada",
                    "51 - Saída tributada com alíquota zero",
                    "52 - Saída isenta",
                    "53 - Saída não-tributada",
                    "54 - Saída imune",
                    "55 - Saída com suspensão",
                    "99 - Outras saídas"});
            this.cboSitTribIPI.Location = new System.Drawing.Point(177, 32);
            this.cboSitTribIPI.Name = "cboSitTribIPI";
            this.cboSitTribIPI.Size = new System.Drawing.Size(401, 21);
            this.cboSitTribIPI.TabIndex = 44;
            // 
            // tpLocalitem
            // 
            this.tpLocalitem.Controls.Add(this.txtLocalItem);
            this.tpLocalitem.Controls.Add(this.label6);
            this.tpLocalitem.Name = "tpLocalitem";
            this.tpLocalitem.Size = new System.Drawing.Size(645, 333);
            this.tpLocalitem.Text = "Local do Item";
            // 
            // txtLocalItem
            // 
            this.txtLocalItem.AceitarEditar = true;
            this.txtLocalItem.AceitarVazio = false;
            this.txtLocalItem.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtLocalItem.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtLocalItem.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalItem.DisableCaret = false;
            this.txtLocalItem.DisableSelection = false;
            this.txtLocalItem.EnterToTab = true;
            this.txtLocalItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocalItem.Location = new System.Drawing.Point(180, 32);
            this.txtLocalItem.MaxLength = 30;
            this.txtLocalItem.Name = "txtLocalItem";
            this.txtLocalItem.Size = new System.Drawing.Size(250, 21);
            this.txtLocalItem.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Local do item:";
            // 
            // tpCustos
            // 
            this.tpCustos.Controls.Add(this.chkCustosPreco);
            this.tpCustos.Controls.Add(this.rbCustosAumentar);
            this.tpCustos.Controls.Add(this.rbCustosReduzir);
            this.tpCustos.Controls.Add(this.label16);
            this.tpCustos.Controls.Add(this.label18);
            this.tpCustos.Controls.Add(this.cboCustosTipo);
            this.tpCustos.Controls.Add(this.cboCustosAlterar);
            this.tpCustos.Controls.Add(this.txtCustosValor);
            this.tpCustos.Name = "tpCustos";
            this.tpCustos.Size = new System.Drawing.Size(645, 333);
            this.tpCustos.Text = "Custos";
            // 
            // chkCustosPreco
            // 
            this.chkCustosPreco.AutoSize = true;
            this.chkCustosPreco.Checked = true;
            this.chkCustosPreco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCustosPreco.Location = new System.Drawing.Point(120, 155);
            this.chkCustosPreco.Name = "chkCustosPreco";
            this.chkCustosPreco.Size = new System.Drawing.Size(336, 17);
            this.chkCustosPreco.TabIndex = 5;
            this.chkCustosPreco.Text = "Após ajustar o custo, aplicar a margem e alterar o preço de venda";
            this.chkCustosPreco.UseVisualStyleBackColor = true;
            // 
            // rbCustosAumentar
            // 
            this.rbCustosAumentar.AutoSize = true;
            this.rbCustosAumentar.Checked = true;
            this.rbCustosAumentar.Location = new System.Drawing.Point(120, 89);
            this.rbCustosAumentar.Name = "rbCustosAumentar";
            this.rbCustosAumentar.Size = new System.Drawing.Size(70, 17);
            this.rbCustosAumentar.TabIndex = 3;
            this.rbCustosAumentar.TabStop = true;
            this.rbCustosAumentar.Text = "Aumentar";
            this.rbCustosAumentar.UseVisualStyleBackColor = true;
            // 
            // rbCustosReduzir
            // 
            this.rbCustosReduzir.AutoSize = true;
            this.rbCustosReduzir.Location = new System.Drawing.Point(120, 112);
            this.rbCustosReduzir.Name = "rbCustosReduzir";
            this.rbCustosReduzir.Size = new System.Drawing.Size(61, 17);
            this.rbCustosReduzir.TabIndex = 4;
            this.rbCustosReduzir.Text = "Reduzir";
            this.rbCustosReduzir.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(83, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 161;
            this.label16.Text = "Tipo:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(74, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 13);
            this.label18.TabIndex = 160;
            this.label18.Text = "Alterar:";
            // 
            // cboCustosTipo
            // 
            this.cboCustosTipo.AceitarIndiceZero = true;
            this.cboCustosTipo.AceitarVazio = false;
            this.cboCustosTipo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboCustosTipo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboCustosTipo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCustosTipo.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCustosTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustosTipo.DropDownWidth = 224;
            this.cboCustosTipo.EnterToTab = true;
            this.cboCustosTipo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboCustosTipo.FormattingEnabled = true;
            this.cboCustosTipo.Items.AddRange(new object[] {
                    "Porcentagem",
                    "Valor"});
            this.cboCustosTipo.Location = new System.Drawing.Point(120, 62);
            this.cboCustosTipo.Name = "cboCustosTipo";
            this.cboCustosTipo.Size = new System.Drawing.Size(224, 21);
            this.cboCustosTipo.TabIndex = 1;
            this.cboCustosTipo.SelectedIndexChanged += new System.EventHandler(this.cboCustosTipo_SelectedIndexChanged);
            // 
            // cboCustosAlterar
            // 
            this.cboCustosAlterar.AceitarIndiceZero = true;
            this.cboCustosAlterar.AceitarVazio = false;
            this.cboCustosAlterar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboCustosAlterar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboCustosAlterar.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCustosAlterar.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCustosAlterar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustosAlterar.DropDownWidth = 300;
            this.cboCustosAlterar.EnterToTab = true;
            this.cboCustosAlterar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboCustosAlterar.FormattingEnabled = true;
            this.cboCustosAlterar.Items.AddRange(new object[] {
                    "Custo médio",
                    "Custo da última aquisição",
                    "Custo médio e Custo da última aquisição"});
            this.cboCustosAlterar.Location = new System.Drawing.Point(120, 35);
            this.cboCustosAlterar.Name = "cboCustosAlterar";
            this.cboCustosAlterar.Size = new System.Drawing.Size(330, 21);
            this.cboCustosAlterar.TabIndex = 0;
            // 
            // txtCustosValor
            // 
            this.txtCustosValor.AceitarEditar = true;
            this.txtCustosValor.AceitarNegativo = false;
            this.txtCustosValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCustosValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtCustosValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.txtCustosValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCustosValor.CasasDecimais = ((short) (8));
            this.txtCustosValor.EnterToTab = true;
            this.txtCustosValor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCustosValor.ForeColor = System.Drawing.Color.Black;
            this.txtCustosValor.Location = new System.Drawing.Point(350, 62);
            this.txtCustosValor.Name = "txtCustosValor";
            this.txtCustosValor.Porcentagem = true;
            this.txtCustosValor.Size = new System.Drawing.Size(100, 21);
            this.txtCustosValor.TabIndex = 2;
            this.txtCustosValor.Text = "0,00000000%";
            this.txtCustosValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustosValor.UserAlterPercent = false;
            // 
            // tpMarcas
            // 
            this.tpMarcas.Controls.Add(this.cboMarca);
            this.tpMarcas.Controls.Add(this.label11);
            this.tpMarcas.Name = "tpMarcas";
            this.tpMarcas.Size = new System.Drawing.Size(645, 333);
            this.tpMarcas.Text = "Marca";
            // 
            // cboMarca
            // 
            this.cboMarca.AceitarIndiceZero = true;
            this.cboMarca.AceitarVazio = false;
            this.cboMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.cboMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.cboMarca.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMarca.CharacterCasing = global::zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMarca.ContextMenuStrip = this.ctxMenuMarca;
        }
    }
}
