namespace GENOMA.UserInterface
{
    partial class frmPessoas
    {
        private void InitializeComponentPart4()
        {
            global::DevExpress.Utils.SuperToolTip superToolTip32 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem11 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip33 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem12 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip34 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem13 = new global::DevExpress.Utils.ToolTipItem();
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
            
            this.btDepartamentoAlterar.Click += new System.EventHandler(this.btDepartamentoAlterar_Click);
            
            // gpAcesso
            this.gpAcesso.Controls.Add(this.btAlterarGrupoAcesso);
            this.gpAcesso.Controls.Add(this.pnAcesso);
            this.gpAcesso.Location = new System.Drawing.Point(28, 100);
            this.gpAcesso.Name = "gpAcesso";
            this.gpAcesso.Size = new System.Drawing.Size(589, 150);
            this.gpAcesso.TabIndex = 407;
            this.gpAcesso.Text = "Informações de Acesso:";
            
            // btAlterarGrupoAcesso
            this.btAlterarGrupoAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarGrupoAcesso.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarGrupoAcesso.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btAlterarGrupoAcesso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAlterarGrupoAcesso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarGrupoAcesso.FlatAppearance.BorderSize = 0;
            this.btAlterarGrupoAcesso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarGrupoAcesso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarGrupoAcesso.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarGrupoAcesso.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btAlterarGrupoAcesso.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btAlterarGrupoAcesso.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btAlterarGrupoAcesso.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btAlterarGrupoAcesso.Location = new System.Drawing.Point(568, 3);
            this.btAlterarGrupoAcesso.Name = "btAlterarGrupoAcesso";
            this.btAlterarGrupoAcesso.Size = new System.Drawing.Size(16, 16);
            this.btAlterarGrupoAcesso.TabIndex = 408;
            this.btAlterarGrupoAcesso.UseVisualStyleBackColor = false;
            this.btAlterarGrupoAcesso.Click += new System.EventHandler(this.btAlterarGrupoAcesso_Click);
            
            // pnAcesso
            this.pnAcesso.Controls.Add(this.txtLogin);
            this.pnAcesso.Controls.Add(this.lblLogin);
            this.pnAcesso.Controls.Add(this.cboGrupoAcesso);
            this.pnAcesso.Controls.Add(this.lblGrupoAcesso);
            this.pnAcesso.Controls.Add(this.chkAcesso);
            this.pnAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAcesso.Enabled = false;
            this.pnAcesso.Location = new System.Drawing.Point(2, 22);
            this.pnAcesso.Name = "pnAcesso";
            this.pnAcesso.Size = new System.Drawing.Size(585, 126);
            this.pnAcesso.TabIndex = 406;
            
            // txtLogin
            this.txtLogin.AceitarEditar = true;
            this.txtLogin.AceitarVazio = true;
            this.txtLogin.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLogin.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLogin.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLogin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLogin.DisableCaret = false;
            this.txtLogin.DisableSelection = false;
            this.txtLogin.EnterToTab = true;
            this.txtLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogin.Location = new System.Drawing.Point(118, 90);
            this.txtLogin.MaxLength = 10;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(121, 21);
            this.txtLogin.TabIndex = 404;
            
            // lblLogin
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(36, 93);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(76, 13);
            this.lblLogin.TabIndex = 109;
            this.lblLogin.Text = "Apelido/Login:";
            
            // cboGrupoAcesso
            this.cboGrupoAcesso.AceitarIndiceZero = true;
            this.cboGrupoAcesso.AceitarVazio = false;
            this.cboGrupoAcesso.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboGrupoAcesso.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboGrupoAcesso.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboGrupoAcesso.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboGrupoAcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupoAcesso.EnterToTab = true;
            this.cboGrupoAcesso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrupoAcesso.FormattingEnabled = true;
            this.cboGrupoAcesso.Location = new System.Drawing.Point(118, 63);
            this.cboGrupoAcesso.Name = "cboGrupoAcesso";
            this.cboGrupoAcesso.Size = new System.Drawing.Size(182, 21);
            this.cboGrupoAcesso.TabIndex = 403;
            
            // lblGrupoAcesso
            this.lblGrupoAcesso.AutoSize = true;
            this.lblGrupoAcesso.Location = new System.Drawing.Point(21, 66);
            this.lblGrupoAcesso.Name = "lblGrupoAcesso";
            this.lblGrupoAcesso.Size = new System.Drawing.Size(91, 13);
            this.lblGrupoAcesso.TabIndex = 107;
            this.lblGrupoAcesso.Text = "Grupo de acesso:";
            
            // chkAcesso
            this.chkAcesso.AutoSize = true;
            this.chkAcesso.Location = new System.Drawing.Point(26, 18);
            this.chkAcesso.Name = "chkAcesso";
            this.chkAcesso.Size = new System.Drawing.Size(216, 17);
            this.chkAcesso.TabIndex = 402;
            this.chkAcesso.Text = "Este funcionário terá acesso ao sistema.";
            this.chkAcesso.UseVisualStyleBackColor = true;
            this.chkAcesso.CheckedChanged += new System.EventHandler(this.chkAcesso_CheckedChanged);
            
            // cboFuncao
            this.cboFuncao.AceitarIndiceZero = true;
            this.cboFuncao.AceitarVazio = false;
            this.cboFuncao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFuncao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFuncao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFuncao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFuncao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuncao.EnterToTab = true;
            this.cboFuncao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFuncao.FormattingEnabled = true;
            this.cboFuncao.Location = new System.Drawing.Point(120, 59);
            this.cboFuncao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboFuncao.Name = "cboFuncao";
            this.cboFuncao.Size = new System.Drawing.Size(277, 21);
            this.cboFuncao.TabIndex = 401;
            
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(35, 62);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 13);
            this.label34.TabIndex = 105;
            this.label34.Text = "Cargo/Função:";
            
            // cboDepartamento
            this.cboDepartamento.AceitarIndiceZero = true;
            this.cboDepartamento.AceitarVazio = false;
            this.cboDepartamento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDepartamento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDepartamento.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDepartamento.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartamento.EnterToTab = true;
            this.cboDepartamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDepartamento.FormattingEnabled = true;
            this.cboDepartamento.Location = new System.Drawing.Point(120, 32);
            this.cboDepartamento.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDepartamento.Name = "cboDepartamento";
            this.cboDepartamento.Size = new System.Drawing.Size(277, 21);
            this.cboDepartamento.TabIndex = 400;
            
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(37, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 13);
            this.label33.TabIndex = 103;
            this.label33.Text = "Departamento:";
            
            // tabContabilista
            this.tabContabilista.Controls.Add(this.txtCNPJContador);
            this.tabContabilista.Controls.Add(this.label1);
            this.tabContabilista.Controls.Add(this.label15);
            this.tabContabilista.Controls.Add(this.label14);
            this.tabContabilista.Controls.Add(this.label13);
            this.tabContabilista.Controls.Add(this.txtDataFim);
            this.tabContabilista.Controls.Add(this.txtDataInicio);
            this.tabContabilista.Controls.Add(this.txtCRC);
            this.tabContabilista.Controls.Add(this.label3);
            this.tabContabilista.Name = "tabContabilista";
            this.tabContabilista.PageVisible = false;
            this.tabContabilista.Size = new System.Drawing.Size(971, 522);
            this.tabContabilista.Text = "Contabilista";
            
            // txtCNPJContador
            this.txtCNPJContador.AceitarVazio = true;
            this.txtCNPJContador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCNPJContador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCNPJContador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCNPJContador.EnterToTab = true;
            this.txtCNPJContador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJContador.Location = new System.Drawing.Point(212, 79);
            this.txtCNPJContador.Name = "txtCNPJContador";
            this.txtCNPJContador.Size = new System.Drawing.Size(140, 21);
            this.txtCNPJContador.TabIndex = 501;
            this.txtCNPJContador.VerificarCNPJ = true;
            this.txtCNPJContador.VerificarCPF = false;
            
            // label1
            this.label1.Location = new System.Drawing.Point(209, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 26);
            this.label1.TabIndex = 503;
            this.label1.Text = "Número de inscrição do escritório no CNPJ:";
            
            // label15
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(144, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(394, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Preencher somente quando encerrar as atividades como contador desta empresa.";
            
            // label14
            this.label14.Location = new System.Drawing.Point(63, 195);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 40, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 39);
            this.label14.TabIndex = 22;
            this.label14.Text = "Data de término das atividades como contador desta empresa:";
            
            // label13
            this.label13.Location = new System.Drawing.Point(63, 116);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 40, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(143, 39);
            this.label13.TabIndex = 21;
            this.label13.Text = "Data de início das atividades como contador desta empresa:";
            
            // txtDataFim
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(66, 237);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 503;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0);
            this.txtDataFim.ValorNullable = null;
            
            // txtDataInicio
            this.txtDataInicio.AceitarEditar = true;
            this.txtDataInicio.AceitarVazio = false;
            this.txtDataInicio.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataInicio.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataInicio.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataInicio.EnterToTab = true;
            this.txtDataInicio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataInicio.Location = new System.Drawing.Point(66, 158);
            this.txtDataInicio.MaxLength = 10;
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.Size = new System.Drawing.Size(72, 21);
            this.txtDataInicio.TabIndex = 502;
            this.txtDataInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataInicio.Valor = new System.DateTime(0);
            this.txtDataInicio.ValorNullable = null;
            
            // txtCRC
            this.txtCRC.AceitarEditar = true;
            this.txtCRC.AceitarVazio = false;
            this.txtCRC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCRC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCRC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCRC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCRC.DisableCaret = false;
            this.txtCRC.DisableSelection = false;
            this.txtCRC.EnterToTab = true;
            this.txtCRC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRC.Location = new System.Drawing.Point(66, 79);
            this.txtCRC.Margin = new System.Windows.Forms.Padding(3, 3, 3, 16);
            this.txtCRC.MaxLength = 100;
            this.txtCRC.Name = "txtCRC";
            this.txtCRC.Size = new System.Drawing.Size(140, 21);
            this.txtCRC.TabIndex = 500;
            
            // label3
            this.label3.Location = new System.Drawing.Point(63, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 26);
            this.label3.TabIndex = 18;
            this.label3.Text = "Inscrição no Conselho Regional de Contabilidade:";
            
            // tpTransportador
            this.tpTransportador.Controls.Add(this.label12);
            this.tpTransportador.Controls.Add(this.cboTipoProprietario);
            this.tpTransportador.Controls.Add(this.label11);
            this.tpTransportador.Controls.Add(this.gpVeiculos);
            this.tpTransportador.Controls.Add(this.label9);
            this.tpTransportador.Controls.Add(this.label10);
            this.tpTransportador.Controls.Add(this.label8);
            this.tpTransportador.Controls.Add(this.txtCIOT);
            this.tpTransportador.Controls.Add(this.label7);
            this.tpTransportador.Controls.Add(this.txtRNTRC);
            this.tpTransportador.Name = "tpTransportador";
            this.tpTransportador.Padding = new System.Windows.Forms.Padding(8);
            this.tpTransportador.PageVisible = false;
            this.tpTransportador.Size = new System.Drawing.Size(971, 522);
            this.tpTransportador.Text = "Transportador";
            this.tpTransportador.VisibleChanged += new System.EventHandler(this.tpTransportador_VisibleChanged);
            
            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label12.Location = new System.Drawing.Point(247, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(208, 13);
            this.label12.TabIndex = 87;
            this.label12.Text = "→ TAC - Transportador Autônomo de Cargas";
            
            // cboTipoProprietario
            this.cboTipoProprietario.AceitarIndiceZero = true;
            this.cboTipoProprietario.AceitarVazio = false;
            this.cboTipoProprietario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoProprietario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoProprietario.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoProprietario.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoProprietario.EnterToTab = true;
            this.cboTipoProprietario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoProprietario.FormattingEnabled = true;
            this.cboTipoProprietario.Items.AddRange(new object[] {
            "TAC Agregado",
            "TAC Independente",
            "Outros"});
            this.cboTipoProprietario.Location = new System.Drawing.Point(120, 32);
            this.cboTipoProprietario.Name = "cboTipoProprietario";
            this.cboTipoProprietario.Size = new System.Drawing.Size(121, 21);
            this.cboTipoProprietario.TabIndex = 86;
            
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(83, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 85;
            this.label11.Text = "Tipo:";
            
            // gpVeiculos
            this.gpVeiculos.Controls.Add(this.panel3);
            this.gpVeiculos.Controls.Add(this.dgvVeiculos);
            this.gpVeiculos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpVeiculos.Location = new System.Drawing.Point(8, 113);
            this.gpVeiculos.Name = "gpVeiculos";
            this.gpVeiculos.Size = new System.Drawing.Size(955, 401);
            this.gpVeiculos.TabIndex = 84;
            this.gpVeiculos.Text = "Relação de veículos pertencentes ao Transportador:";
            
            // panel3
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btVeiculoIncluir);
            this.panel3.Controls.Add(this.btVeiculoAlterar);
            this.panel3.Controls.Add(this.btVeiculoExcluir);
            this.panel3.Location = new System.Drawing.Point(858, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(92, 16);
            this.panel3.TabIndex = 309;
            
            // btVeiculoIncluir
            this.btVeiculoIncluir.BackColor = System.Drawing.Color.Transparent;
            this.btVeiculoIncluir.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btVeiculoIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btVeiculoIncluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVeiculoIncluir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btVeiculoIncluir.FlatAppearance.BorderSize = 0;
            this.btVeiculoIncluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btVeiculoIncluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVeiculoIncluir.ForeColor = System.Drawing.Color.Navy;
            this.btVeiculoIncluir.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btVeiculoIncluir.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btVeiculoIncluir.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btVeiculoIncluir.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btVeiculoIncluir.Location = new System.Drawing.Point(23, 0);
            this.btVeiculoIncluir.Name = "btVeiculoIncluir";
            this.btVeiculoIncluir.Size = new System.Drawing.Size(23, 16);
            superToolTip32.Items.Add(toolTipTitleItem11);
            superToolTip32.Items.Add(toolTipItem11);
            toolTipTitleItem11.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem11.Text = "Adicionar";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Adicionar um novo veículo.";
            this.toolTip.SetSuperTip(this.btVeiculoIncluir, superToolTip32);
            this.btVeiculoIncluir.TabIndex = 8;
            this.btVeiculoIncluir.UseVisualStyleBackColor = false;
            this.btVeiculoIncluir.Click += new System.EventHandler(this.btVeiculoIncluir_Click);
            
            // btVeiculoAlterar
            this.btVeiculoAlterar.BackColor = System.Drawing.Color.Transparent;
            this.btVeiculoAlterar.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btVeiculoAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btVeiculoAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVeiculoAlterar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btVeiculoAlterar.FlatAppearance.BorderSize = 0;
            this.btVeiculoAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btVeiculoAlterar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVeiculoAlterar.ForeColor = System.Drawing.Color.Navy;
            this.btVeiculoAlterar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btVeiculoAlterar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btVeiculoAlterar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btVeiculoAlterar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btVeiculoAlterar.Location = new System.Drawing.Point(46, 0);
            this.btVeiculoAlterar.Name = "btVeiculoAlterar";
            this.btVeiculoAlterar.Size = new System.Drawing.Size(23, 16);
            superToolTip33.Items.Add(toolTipTitleItem12);
            superToolTip33.Items.Add(toolTipItem12);
            toolTipTitleItem12.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem12.Appearance.Options.UseImage = true;
            toolTipTitleItem12.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem12.Text = "Alterar";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Alterar dados do veículo selecionado.";
            this.toolTip.SetSuperTip(this.btVeiculoAlterar, superToolTip33);
            this.btVeiculoAlterar.TabIndex = 10;
            this.btVeiculoAlterar.UseVisualStyleBackColor = false;
            this.btVeiculoAlterar.Click += new System.EventHandler(this.btVeiculoAlterar_Click);
            
            // btVeiculoExcluir
            this.btVeiculoExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btVeiculoExcluir.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btVeiculoExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btVeiculoExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVeiculoExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btVeiculoExcluir.FlatAppearance.BorderSize = 0;
            this.btVeiculoExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btVeiculoExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVeiculoExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btVeiculoExcluir.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btVeiculoExcluir.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btVeiculoExcluir.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btVeiculoExcluir.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btVeiculoExcluir.Location = new System.Drawing.Point(69, 0);
            this.btVeiculoExcluir.Name = "btVeiculoExcluir";
            this.btVeiculoExcluir.Size = new System.Drawing.Size(23, 16);
            superToolTip34.Items.Add(toolTipTitleItem13);
            superToolTip34.Items.Add(toolTipItem13);
            toolTipTitleItem13.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem13.Appearance.Options.UseImage = true;
            toolTipTitleItem13.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem13.Text = "Remover";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Excluir o veículo selecionado.";
            this.toolTip.SetSuperTip(this.btVeiculoExcluir, superToolTip34);
            this.btVeiculoExcluir.TabIndex = 9;
            this.btVeiculoExcluir.UseVisualStyleBackColor = false;
            this.btVeiculoExcluir.Click += new System.EventHandler(this.btVeiculoExcluir_Click);
            
            // dgvVeiculos
            this.dgvVeiculos.AllowUserToAddRows = false;
            this.dgvVeiculos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvVeiculos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvVeiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVeiculos.BackgroundColor = System.Drawing.Color.White;
            this.dgvVeiculos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVeiculos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvVeiculos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVeiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidVeiculo,
            this.colidPessoa,
            this.colPlaca,
            this.colidUF,
            this.colTipoCarroceria,
            this.colTipoRodado,
            this.colTara,
            this.colCapacidadeKG,
            this.colCapacidadeM3,
            this.colReboque,
            this.colCadastro,
            this.colAtualizacao});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVeiculos.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVeiculos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvVeiculos.Location = new System.Drawing.Point(2, 22);
            this.dgvVeiculos.Name = "dgvVeiculos";
            this.dgvVeiculos.ReadOnly = true;
            this.dgvVeiculos.RowHeadersVisible = false;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            this.dgvVeiculos.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvVeiculos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeiculos.Size = new System.Drawing.Size(951, 377);
            this.dgvVeiculos.TabIndex = 0;
            this.dgvVeiculos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeiculos_CellDoubleClick);
            
            // colidVeiculo
            this.colidVeiculo.DataPropertyName = "idVeiculo";
            this.colidVeiculo.HeaderText = "idVeiculo";
            this.colidVeiculo.Name = "colidVeiculo";
            this.colidVeiculo.ReadOnly = true;
            this.colidVeiculo.Visible = false;
            this.colidVeiculo.Width = 54;
            
            // colidPessoa
            this.colidPessoa.DataPropertyName = "idPessoa";
            this.colidPessoa.HeaderText = "idPessoa";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            this.colidPessoa.Visible = false;
            this.colidPessoa.Width = 55;
            
            // colPlaca
            this.colPlaca.DataPropertyName = "Placa";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPlaca.DefaultCellStyle = dataGridViewCellStyle21;
            this.colPlaca.HeaderText = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.ReadOnly = true;
            this.colPlaca.Width = 57;
            
            // colidUF
            this.colidUF.DataPropertyName = "idUF";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidUF.DefaultCellStyle = dataGridViewCellStyle22;
            this.colidUF.HeaderText = "UF";
            this.colidUF.Name = "colidUF";
            this.colidUF.ReadOnly = true;
            this.colidUF.Width = 45;
            
            // colTipoCarroceria
            this.colTipoCarroceria.DataPropertyName = "TipoCarroceria";
            this.colTipoCarroceria.HeaderText = "Tipo de carroceria";
            this.colTipoCarroceria.Name = "colTipoCarroceria";
            this.colTipoCarroceria.ReadOnly = true;
            this.colTipoCarroceria.Width = 108;
            
            // colTipoRodado
            this.colTipoRodado.DataPropertyName = "TipoRodado";
            this.colTipoRodado.HeaderText = "Tipo de rodado";
            this.colTipoRodado.Name = "colTipoRodado";
            this.colTipoRodado.ReadOnly = true;
            this.colTipoRodado.Width = 96;
            
            // colTara
            this.colTara.DataPropertyName = "Tara";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colTara.DefaultCellStyle = dataGridViewCellStyle23;
            this.colTara.HeaderText = "Tara";
            this.colTara.Name = "colTara";
            this.colTara.ReadOnly = true;
            this.colTara.Width = 54;
            
            // colCapacidadeKG
            this.colCapacidadeKG.DataPropertyName = "CapacidadeKG";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.colCapacidadeKG.DefaultCellStyle = dataGridViewCellStyle24;
            this.colCapacidadeKG.HeaderText = "Cap. KG";
            this.colCapacidadeKG.Name = "colCapacidadeKG";
            this.colCapacidadeKG.ReadOnly = true;
            this.colCapacidadeKG.Width = 66;
            
            // colCapacidadeM3
            this.colCapacidadeM3.DataPropertyName = "CapacidadeM3";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.colCapacidadeM3.DefaultCellStyle = dataGridViewCellStyle25;
            this.colCapacidadeM3.HeaderText = "Cap. M3";
            this.colCapacidadeM3.Name = "colCapacidadeM3";
            this.colCapacidadeM3.ReadOnly = true;
            this.colCapacidadeM3.Width = 67;
            
            // colReboque
            this.colReboque.DataPropertyName = "Reboque";
            this.colReboque.HeaderText = "Reboque";
            this.colReboque.Name = "colReboque";
            this.colReboque.ReadOnly = true;
            this.colReboque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colReboque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colReboque.Width = 75;
            
            // colCadastro
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle26;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colCadastro.Width = 76;
            
            // colAtualizacao
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle27;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            this.colAtualizacao.Width = 87;
            
            // label9
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label9.Location = new System.Drawing.Point(247, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(297, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "→ Registro Nacional de Transportadores Rodoviários de Carga";
            
            // label10
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label10.Location = new System.Drawing.Point(247, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(242, 13);
            this.label10.TabIndex = 82;
            this.label10.Text = "→ Código Identificador da Operação de Transporte";
            
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(79, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "CIOT:";
            
            // txtCIOT
            this.txtCIOT.AceitarVazio = true;
            this.txtCIOT.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCIOT.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCIOT.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCIOT.DisableCaret = false;
            this.txtCIOT.DisableSelection = false;
            this.txtCIOT.EnterToTab = true;
            this.txtCIOT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCIOT.Location = new System.Drawing.Point(120, 86);
            this.txtCIOT.MaxLength = 0;
            this.txtCIOT.Name = "txtCIOT";
            this.txtCIOT.QuantDigitos = 12;
            this.txtCIOT.Size = new System.Drawing.Size(121, 21);
            this.txtCIOT.TabIndex = 2;
            this.txtCIOT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(66, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "RNTRC:";
            
            // txtRNTRC
            this.txtRNTRC.AceitarVazio = true;
            this.txtRNTRC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRNTRC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRNTRC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRNTRC.DisableCaret = false;
            this.txtRNTRC.DisableSelection = false;
            this.txtRNTRC.EnterToTab = true;
            this.txtRNTRC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRNTRC.Location = new System.Drawing.Point(120, 59);
            this.txtRNTRC.MaxLength = 0;
            this.txtRNTRC.Name = "txtRNTRC";
            this.txtRNTRC.QuantDigitos = 8;
            this.txtRNTRC.Size = new System.Drawing.Size(121, 21);
            this.txtRNTRC.TabIndex = 0;
            this.txtRNTRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // tpItens
            this.tpItens.Controls.Add(this.pnItensExclusivos);
            this.tpItens.Controls.Add(this.panel16);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(16);
            this.tpItens.PageVisible = false;
            this.tpItens.Size = new System.Drawing.Size(971, 522);
            this.tpItens.Text = "Itens com preços exclusivos";
            
            // pnItensExclusivos
            this.pnItensExclusivos.AutoScroll = true;
            this.pnItensExclusivos.Controls.Add(this.groupControl3);
            this.pnItensExclusivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnItensExclusivos.Location = new System.Drawing.Point(16, 16);
            this.pnItensExclusivos.Name = "pnItensExclusivos";
            this.pnItensExclusivos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnItensExclusivos.Size = new System.Drawing.Size(939, 459);
            this.pnItensExclusivos.TabIndex = 6;
            
            // groupControl3
            this.groupControl3.Controls.Add(this.dgvItens);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(939, 455);
            this.groupControl3.TabIndex = 85;
            this.groupControl3.Text = "Relação de itens com preço exclusivos para o cliente:";
            
            // dgvItens
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidCodBarras,
            this.colidItem,
            this.colCodigo,
            this.colDescricao,
            this.colidMedida,
            this.colFator,
            this.colPreco,
            this.colCadastroItem,
            this.colAtualizacaoItem,
            this.colPesoBruto,
            this.colPesoLiquido});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItens.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItens.Location = new System.Drawing.Point(2, 22);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(935, 431);
            this.dgvItens.TabIndex = 0;
            this.dgvItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItens_RowsAdded);
            this.dgvItens.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItens_RowsRemoved);
            
            // xcolidCodBarras
            this.xcolidCodBarras.DataPropertyName = "idCodBarras";
            this.xcolidCodBarras.HeaderText = "idCodBarras";
            this.xcolidCodBarras.Name = "xcolidCodBarras";
            this.xcolidCodBarras.ReadOnly = true;
            this.xcolidCodBarras.Visible = false;
            this.xcolidCodBarras.Width = 71;
            
            // colidItem
            this.colidItem.DataPropertyName = "idItem";
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            this.colidItem.Width = 65;
            
            // colCodigo
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Cód. Barras";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 82;
            
            // colDescricao
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            
            // colidMedida
            this.colidMedida.DataPropertyName = "idMedida";
            this.colidMedida.HeaderText = "Medida";
            this.colidMedida.Name = "colidMedida";
            this.colidMedida.ReadOnly = true;
            this.colidMedida.Width = 66;
            
            // colFator
            this.colFator.DataPropertyName = "Fator";
            this.colFator.HeaderText = "Fator";
            this.colFator.Name = "colFator";
            this.colFator.ReadOnly = true;
            this.colFator.Width = 58;
            
            // colPreco
            this.colPreco.DataPropertyName = "Valor";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle32;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            
            // colCadastroItem
            this.colCadastroItem.DataPropertyName = "Cadastro";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "G";
            this.colCadastroItem.DefaultCellStyle = dataGridViewCellStyle33;
            this.colCadastroItem.HeaderText = "Cadastro";
            this.colCadastroItem.Name = "colCadastroItem";
            this.colCadastroItem.ReadOnly = true;
            this.colCadastroItem.Width = 76;
            
            // colAtualizacaoItem
            this.colAtualizacaoItem.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "G";
            this.colAtualizacaoItem.DefaultCellStyle = dataGridViewCellStyle34;
            this.colAtualizacaoItem.HeaderText = "Atualização";
            this.colAtualizacaoItem.Name = "colAtualizacaoItem";
            this.colAtualizacaoItem.ReadOnly = true;
            this.colAtualizacaoItem.Width = 87;
            
            // colPesoBruto
            this.colPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N3";
            this.colPesoBruto.DefaultCellStyle = dataGridViewCellStyle35;
            this.colPesoBruto.HeaderText = "Peso bruto";
            this.colPesoBruto.Name = "colPesoBruto";
            this.colPesoBruto.ReadOnly = true;
            this.colPesoBruto.Width = 78;
            
            // colPesoLiquido
            this.colPesoLiquido.DataPropertyName = "PesoLiquido";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N3";
            this.colPesoLiquido.DefaultCellStyle = dataGridViewCellStyle36;
            this.colPesoLiquido.HeaderText = "Peso líquido";
            this.colPesoLiquido.Name = "colPesoLiquido";
            this.colPesoLiquido.ReadOnly = true;
            this.colPesoLiquido.Width = 81;
            
            // panel16
            this.panel16.Controls.Add(this.btExcluirItem);
            this.panel16.Controls.Add(this.btAlterarItem);
            this.panel16.Controls.Add(this.btIncluirItem);
            this.panel16.Controls.Add(this.label36);
            this.panel16.Controls.Add(this.lblQtdItens);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(16, 475);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(4);
            this.panel16.Size = new System.Drawing.Size(939, 31);
            this.panel16.TabIndex = 635;
            
            // btExcluirItem
            this.btExcluirItem.Enabled = false;
            this.btExcluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btExcluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btExcluirItem.Location = new System.Drawing.Point(144, 4);
            this.btExcluirItem.Name = "btExcluirItem";
            this.btExcluirItem.Size = new System.Drawing.Size(64, 23);
            this.btExcluirItem.TabIndex = 2;
            this.btExcluirItem.Text = "&Excluir";
            this.btExcluirItem.Click += new System.EventHandler(this.btExcluirItem_Click);
            
            // btAlterarItem
            this.btAlterarItem.Enabled = false;
            this.btAlterarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAlterarItem.Location = new System.Drawing.Point(74, 4);
            this.btAlterarItem.Name = "btAlterarItem";
            this.btAlterarItem.Size = new System.Drawing.Size(64, 23);
            this.btAlterarItem.TabIndex = 1;
            this.btAlterarItem.Text = "&Alterar";
            this.btAlterarItem.Click += new System.EventHandler(this.btAlterarItem_Click);
            
            // btIncluirItem
            this.btIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btIncluirItem.Enabled = false;
            this.btIncluirItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btIncluirItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btIncluirItem.Location = new System.Drawing.Point(4, 4);
            this.btIncluirItem.Name = "btIncluirItem";
            this.btIncluirItem.Size = new System.Drawing.Size(64, 23);
            this.btIncluirItem.TabIndex = 0;
            this.btIncluirItem.Text = "&Incluir";
            this.btIncluirItem.Click += new System.EventHandler(this.btIncluirItem_Click);
            
            // label36
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Dock = System.Windows.Forms.DockStyle.Right;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label36.Location = new System.Drawing.Point(805, 4);
            this.label36.Name = "label36";
            this.label36.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label36.Size = new System.Drawing.Size(116, 23);
            this.label36.TabIndex = 4;
            this.label36.Text = "Quantidade de itens:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // lblQtdItens
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdItens.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQtdItens.Location = new System.Drawing.Point(921, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Size = new System.Drawing.Size(14, 23);
            this.lblQtdItens.TabIndex = 5;
            this.lblQtdItens.Text = "0";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // tpRetemTributos
            this.tpRetemTributos.Controls.Add(this.txtPercRetINSS_servico);
            this.tpRetemTributos.Controls.Add(this.label43);
            this.tpRetemTributos.Controls.Add(this.txtPercRetINSS);
            this.tpRetemTributos.Controls.Add(this.label42);
            this.tpRetemTributos.Controls.Add(this.label67);
            this.tpRetemTributos.Controls.Add(this.label41);
        }
    }
}
