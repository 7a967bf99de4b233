namespace GENOMA.UserInterface
{
    partial class frmNFe
    {
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFe));
            this.colIdAuxiliar.HeaderText = "Identificação";
            this.colIdAuxiliar.MinimumWidth = 8;
            this.colIdAuxiliar.Name = "colIdAuxiliar";
            this.colIdAuxiliar.ReadOnly = true;
            this.colIdAuxiliar.Width = 150;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome e/ou Razão Social";
            this.colNome.MinimumWidth = 8;
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 150;
            // 
            // colFantasia
            // 
            this.colFantasia.DataPropertyName = "Fantasia";
            this.colFantasia.HeaderText = "Nome fantasia";
            this.colFantasia.MinimumWidth = 8;
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.ReadOnly = true;
            this.colFantasia.Width = 150;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF e/ou CNPJ";
            this.colCPFCNPJ.MinimumWidth = 8;
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            this.colCPFCNPJ.Width = 150;
            // 
            // xcolidEndereco
            // 
            this.xcolidEndereco.DataPropertyName = "idEndereco";
            this.xcolidEndereco.HeaderText = "idEndereco";
            this.xcolidEndereco.MinimumWidth = 8;
            this.xcolidEndereco.Name = "xcolidEndereco";
            this.xcolidEndereco.ReadOnly = true;
            this.xcolidEndereco.Visible = false;
            this.xcolidEndereco.Width = 150;
            // 
            // colLogradouro
            // 
            this.colLogradouro.DataPropertyName = "Logradouro";
            this.colLogradouro.HeaderText = "Logradouro";
            this.colLogradouro.MinimumWidth = 8;
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.ReadOnly = true;
            this.colLogradouro.Width = 150;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.MinimumWidth = 8;
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            this.colNumero.Width = 150;
            // 
            // colEnderecoUF
            // 
            this.colEnderecoUF.DataPropertyName = "idUF";
            this.colEnderecoUF.HeaderText = "UF";
            this.colEnderecoUF.MinimumWidth = 8;
            this.colEnderecoUF.Name = "colEnderecoUF";
            this.colEnderecoUF.ReadOnly = true;
            this.colEnderecoUF.Width = 150;
            // 
            // mnuContexto
            // 
            this.mnuContexto.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuContexto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNova,
            this.mnuAlterarPessoa,
            this.toolStripSeparator2,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.toolStripSeparator3,
            this.mnuAtualizarLista});
            this.mnuContexto.Name = "mnuContexto";
            this.mnuContexto.Size = new System.Drawing.Size(223, 126);
            // 
            // mnuNova
            // 
            this.mnuNova.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNova.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNova.Name = "mnuNova";
            this.mnuNova.Size = new System.Drawing.Size(222, 22);
            this.mnuNova.Text = "Nova pessoa...";
            this.mnuNova.Click += new System.EventHandler(this.mnuNova_Click);
            // 
            // mnuAlterarPessoa
            // 
            this.mnuAlterarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterarPessoa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterarPessoa.Name = "mnuAlterarPessoa";
            this.mnuAlterarPessoa.Size = new System.Drawing.Size(222, 22);
            this.mnuAlterarPessoa.Text = "Alterar pessoa selecionada...";
            this.mnuAlterarPessoa.Click += new System.EventHandler(this.mnuAlterarPessoa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(222, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(222, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuAtualizarLista
            // 
            this.mnuAtualizarLista.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizarLista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAtualizarLista.Name = "mnuAtualizarLista";
            this.mnuAtualizarLista.Size = new System.Drawing.Size(222, 22);
            this.mnuAtualizarLista.Text = "Atualizar lista";
            this.mnuAtualizarLista.Click += new System.EventHandler(this.mnuAtualizarLista_Click);
            // 
            // txtEndereco
            // 
            this.txtEndereco.AceitarEditar = false;
            this.txtEndereco.AceitarVazio = true;
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.DisableCaret = false;
            this.txtEndereco.DisableSelection = false;
            this.txtEndereco.EnterToTab = false;
            this.txtEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.Location = new System.Drawing.Point(99, 30);
            this.txtEndereco.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtEndereco.MaxLength = 200;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(597, 21);
            this.txtEndereco.TabIndex = 630;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 33);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 629;
            this.label11.Text = "Endereço:";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.lblDataAtualizacao);
            this.panel5.Controls.Add(this.label103);
            this.panel5.Controls.Add(this.lblCPFCNPJ);
            this.panel5.Controls.Add(this.label108);
            this.panel5.Controls.Add(this.lblIdentificacao);
            this.panel5.Controls.Add(this.label109);
            this.panel5.Controls.Add(this.lblCodigo);
            this.panel5.Controls.Add(this.label110);
            this.panel5.Location = new System.Drawing.Point(99, 53);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(597, 12);
            this.panel5.TabIndex = 627;
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDataAtualizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataAtualizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblDataAtualizacao.Location = new System.Drawing.Point(289, 0);
            this.lblDataAtualizacao.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(16, 13);
            this.lblDataAtualizacao.TabIndex = 5;
            this.lblDataAtualizacao.Text = "...";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Dock = System.Windows.Forms.DockStyle.Left;
            this.label103.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label103.Location = new System.Drawing.Point(224, 0);
            this.label103.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(65, 13);
            this.label103.TabIndex = 6;
            this.label103.Text = "Atualização:";
            // 
            // lblCPFCNPJ
            // 
            this.lblCPFCNPJ.AutoSize = true;
            this.lblCPFCNPJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCPFCNPJ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPFCNPJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCPFCNPJ.Location = new System.Drawing.Point(208, 0);
            this.lblCPFCNPJ.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            this.lblCPFCNPJ.Size = new System.Drawing.Size(16, 13);
            this.lblCPFCNPJ.TabIndex = 7;
            this.lblCPFCNPJ.Text = "...";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Dock = System.Windows.Forms.DockStyle.Left;
            this.label108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label108.Location = new System.Drawing.Point(146, 0);
            this.label108.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(62, 13);
            this.label108.TabIndex = 4;
            this.label108.Text = "CPF/CNPJ:";
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIdentificacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblIdentificacao.Location = new System.Drawing.Point(130, 0);
            this.lblIdentificacao.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(16, 13);
            this.lblIdentificacao.TabIndex = 3;
            this.lblIdentificacao.Text = "...";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Dock = System.Windows.Forms.DockStyle.Left;
            this.label109.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label109.Location = new System.Drawing.Point(59, 0);
            this.label109.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(71, 13);
            this.label109.TabIndex = 2;
            this.label109.Text = "Identificação:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCodigo.Location = new System.Drawing.Point(43, 0);
            this.lblCodigo.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(16, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "...";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Dock = System.Windows.Forms.DockStyle.Left;
            this.label110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label110.Location = new System.Drawing.Point(0, 0);
            this.label110.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(43, 13);
            this.label110.TabIndex = 0;
            this.label110.Text = "Código:";
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(697, 7);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Localizar pessoa...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para buscar pessoas com mais detalhes.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip1);
            this.btLocalizarPessoa.TabIndex = 626;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // txtPessoa
            // 
            this.txtPessoa.AceitarEditar = true;
            this.txtPessoa.AceitarVazio = true;
            this.txtPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPessoa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPessoa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPessoa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPessoa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.DisableCaret = false;
            this.txtPessoa.DisableSelection = false;
            this.txtPessoa.EnterToTab = false;
            this.txtPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPessoa.Location = new System.Drawing.Point(99, 7);
            this.txtPessoa.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.txtPessoa.MaxLength = 200;
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Size = new System.Drawing.Size(597, 21);
            this.txtPessoa.TabIndex = 624;
            this.txtPessoa.Click += new System.EventHandler(this.txtPessoa_Click);
            this.txtPessoa.TextChanged += new System.EventHandler(this.txtPessoa_TextChanged);
            this.txtPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPessoa_KeyDown);
            this.txtPessoa.Leave += new System.EventHandler(this.txtPessoa_Leave);
            // 
            // btAlterarCliente
            // 
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarCliente.ImagemClique = null;
            this.btAlterarCliente.ImagemFundo = null;
            this.btAlterarCliente.ImagemInativo = null;
            this.btAlterarCliente.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAlterarCliente.Location = new System.Drawing.Point(697, 30);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem2.Text = "Alterar pessoa...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para alterar o cadastro da pessoa selecionada.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip2);
            this.btAlterarCliente.TabIndex = 15;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // lblTpNFDebitoCredito
            // 
            this.lblTpNFDebitoCredito.AutoSize = true;
            this.lblTpNFDebitoCredito.Enabled = false;
            this.lblTpNFDebitoCredito.Location = new System.Drawing.Point(317, 303);
            this.lblTpNFDebitoCredito.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTpNFDebitoCredito.Name = "lblTpNFDebitoCredito";
            this.lblTpNFDebitoCredito.Size = new System.Drawing.Size(72, 13);
            this.lblTpNFDebitoCredito.TabIndex = 647;
            this.lblTpNFDebitoCredito.Text = "Tipo de NF-e:";
            // 
            // cboTpNFDebitoCredito
            // 
            this.cboTpNFDebitoCredito.AceitarIndiceZero = true;
            this.cboTpNFDebitoCredito.AceitarVazio = false;
            this.cboTpNFDebitoCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTpNFDebitoCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTpNFDebitoCredito.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTpNFDebitoCredito.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTpNFDebitoCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTpNFDebitoCredito.Enabled = false;
            this.cboTpNFDebitoCredito.EnterToTab = true;
            this.cboTpNFDebitoCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTpNFDebitoCredito.FormattingEnabled = true;
            this.cboTpNFDebitoCredito.Location = new System.Drawing.Point(393, 300);
            this.cboTpNFDebitoCredito.Margin = new System.Windows.Forms.Padding(2);
            this.cboTpNFDebitoCredito.Name = "cboTpNFDebitoCredito";
            this.cboTpNFDebitoCredito.Size = new System.Drawing.Size(323, 21);
            this.cboTpNFDebitoCredito.TabIndex = 17;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(380, 222);
            this.label102.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(111, 13);
            this.label102.TabIndex = 644;
            this.label102.Text = "Destino da Operação:";
            // 
            // cboidDest
            // 
            this.cboidDest.AceitarIndiceZero = true;
            this.cboidDest.AceitarVazio = false;
            this.cboidDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboidDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboidDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboidDest.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboidDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboidDest.EnterToTab = true;
            this.cboidDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboidDest.FormattingEnabled = true;
            this.cboidDest.Items.AddRange(new object[] {
            "1 - OPERAÇÃO INTERNA",
            "2 - OPERAÇÃO INTERESTADUAL",
            "3 - OPERAÇÃO COM EXTERIOR"});
            this.cboidDest.Location = new System.Drawing.Point(497, 219);
            this.cboidDest.Margin = new System.Windows.Forms.Padding(2);
            this.cboidDest.Name = "cboidDest";
            this.cboidDest.Size = new System.Drawing.Size(219, 21);
            this.cboidDest.TabIndex = 11;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(409, 168);
            this.label101.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(82, 13);
            this.label101.TabIndex = 642;
            this.label101.Text = "Indicador da IE:";
            // 
            // cboIndIEDest
            // 
            this.cboIndIEDest.AceitarIndiceZero = true;
            this.cboIndIEDest.AceitarVazio = false;
            this.cboIndIEDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboIndIEDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboIndIEDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIndIEDest.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIndIEDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndIEDest.EnterToTab = true;
            this.cboIndIEDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIndIEDest.FormattingEnabled = true;
            this.cboIndIEDest.Items.AddRange(new object[] {
            "1 - CONTRIBUINTE",
            "2 - CONTRIBUINTE ISENTO",
            "9 - NÃO CONTRIBUINTE"});
            this.cboIndIEDest.Location = new System.Drawing.Point(497, 165);
            this.cboIndIEDest.Margin = new System.Windows.Forms.Padding(2);
            this.cboIndIEDest.Name = "cboIndIEDest";
            this.cboIndIEDest.Size = new System.Drawing.Size(219, 21);
            this.cboIndIEDest.TabIndex = 5;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(374, 195);
            this.label97.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(117, 13);
            this.label97.TabIndex = 640;
            this.label97.Text = "Indicador de Presença:";
            // 
            // cboIndicPresenca
            // 
            this.cboIndicPresenca.AceitarIndiceZero = true;
            this.cboIndicPresenca.AceitarVazio = false;
            this.cboIndicPresenca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboIndicPresenca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboIndicPresenca.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIndicPresenca.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIndicPresenca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndicPresenca.EnterToTab = true;
            this.cboIndicPresenca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIndicPresenca.FormattingEnabled = true;
            this.cboIndicPresenca.Items.AddRange(new object[] {
            "0 - NÃO SE APLICA",
            "1 - OPERAÇÃO PRESENCIAL",
            "2 - NÃO PRESENCIAL, PELA INTERNET",
            "3 - NÃO PRESENCIAL, TELEATENDIMENTO",
            "5 - PRESENCIAL, FORA DO ESTABELECIMENTO",
            "9 - NÃO PRESENCIAL, OUTROS"});
            this.cboIndicPresenca.Location = new System.Drawing.Point(497, 192);
            this.cboIndicPresenca.Margin = new System.Windows.Forms.Padding(2);
            this.cboIndicPresenca.Name = "cboIndicPresenca";
            this.cboIndicPresenca.Size = new System.Drawing.Size(219, 21);
            this.cboIndicPresenca.TabIndex = 8;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(198, 168);
            this.label80.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 636;
            this.label80.Text = "Hora da Emissão:";
            // 
            // txtHEmissao
            // 
            this.txtHEmissao.AceitarEditar = true;
            this.txtHEmissao.AceitarVazio = true;
            this.txtHEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHEmissao.EnterToTab = true;
            this.txtHEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHEmissao.Location = new System.Drawing.Point(294, 165);
            this.txtHEmissao.Margin = new System.Windows.Forms.Padding(2);
            this.txtHEmissao.MostrarSegundos = true;
            this.txtHEmissao.Name = "txtHEmissao";
            this.txtHEmissao.Size = new System.Drawing.Size(74, 21);
            this.txtHEmissao.TabIndex = 4;
            this.txtHEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHEntrada
            // 
            this.lblHEntrada.AutoSize = true;
            this.lblHEntrada.Location = new System.Drawing.Point(200, 195);
            this.lblHEntrada.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHEntrada.Name = "lblHEntrada";
            this.lblHEntrada.Size = new System.Drawing.Size(88, 13);
            this.lblHEntrada.TabIndex = 634;
            this.lblHEntrada.Text = "Hora da Entrada:";
            // 
            // txtHEntrada
            // 
            this.txtHEntrada.AceitarEditar = true;
            this.txtHEntrada.AceitarVazio = true;
            this.txtHEntrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHEntrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHEntrada.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHEntrada.EnterToTab = true;
            this.txtHEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHEntrada.Location = new System.Drawing.Point(294, 192);
            this.txtHEntrada.Margin = new System.Windows.Forms.Padding(2);
            this.txtHEntrada.MostrarSegundos = true;
            this.txtHEntrada.Name = "txtHEntrada";
            this.txtHEntrada.Size = new System.Drawing.Size(74, 21);
            this.txtHEntrada.TabIndex = 7;
            this.txtHEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDEntrada
            // 
            this.txtDEntrada.AceitarEditar = true;
            this.txtDEntrada.AceitarVazio = true;
            this.txtDEntrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDEntrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDEntrada.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDEntrada.EnterToTab = true;
            this.txtDEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDEntrada.Location = new System.Drawing.Point(119, 192);
            this.txtDEntrada.Margin = new System.Windows.Forms.Padding(2);
            this.txtDEntrada.MaxLength = 10;
            this.txtDEntrada.Name = "txtDEntrada";
            this.txtDEntrada.Size = new System.Drawing.Size(74, 21);
            this.txtDEntrada.TabIndex = 6;
            this.txtDEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDEntrada.Valor = new System.DateTime(((long)(0)));
            this.txtDEntrada.ValorNullable = new System.Nullable<System.DateTime>();
            // 
            // lblDEntrada
            // 
            this.lblDEntrada.AutoSize = true;
            this.lblDEntrada.Location = new System.Drawing.Point(25, 195);
            this.lblDEntrada.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDEntrada.Name = "lblDEntrada";
            this.lblDEntrada.Size = new System.Drawing.Size(88, 13);
            this.lblDEntrada.TabIndex = 633;
            this.lblDEntrada.Text = "Data da Entrada:";
            // 
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Enabled = false;
            this.lblEstoque.Location = new System.Drawing.Point(285, 330);
            this.lblEstoque.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(104, 13);
            this.lblEstoque.TabIndex = 630;
            this.lblEstoque.Text = "Movimenta Estoque:";
            // 
            // cboEstoque
            // 
            this.cboEstoque.AceitarIndiceZero = true;
            this.cboEstoque.AceitarVazio = false;
            this.cboEstoque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEstoque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEstoque.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEstoque.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstoque.Enabled = false;
            this.cboEstoque.EnterToTab = true;
            this.cboEstoque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEstoque.FormattingEnabled = true;
            this.cboEstoque.Items.AddRange(new object[] {
            "0 - NORMAL",
            "1 - NÃO MOVIMENTAR ESTOQUE"});
            this.cboEstoque.Location = new System.Drawing.Point(393, 327);
            this.cboEstoque.Margin = new System.Windows.Forms.Padding(2);
            this.cboEstoque.Name = "cboEstoque";
            this.cboEstoque.Size = new System.Drawing.Size(323, 21);
            this.cboEstoque.TabIndex = 20;
            // 
            // btAlterarNatOpe
            // 
            this.btAlterarNatOpe.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarNatOpe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarNatOpe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarNatOpe.FlatAppearance.BorderSize = 0;
            this.btAlterarNatOpe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarNatOpe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarNatOpe.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarNatOpe.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarNatOpe.ImagemClique = null;
            this.btAlterarNatOpe.ImagemFundo = null;
            this.btAlterarNatOpe.ImagemInativo = null;
            this.btAlterarNatOpe.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarNatOpe.ImagemMouse")));
            this.btAlterarNatOpe.Location = new System.Drawing.Point(717, 246);
            this.btAlterarNatOpe.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btAlterarNatOpe.Name = "btAlterarNatOpe";
            this.btAlterarNatOpe.Size = new System.Drawing.Size(20, 20);
            this.btAlterarNatOpe.TabIndex = 628;
            this.btAlterarNatOpe.UseVisualStyleBackColor = false;
            this.btAlterarNatOpe.Click += new System.EventHandler(this.btAlterarNatOpe_Click);
            // 
            // btNumeroNFe
            // 
            this.btNumeroNFe.BackColor = System.Drawing.Color.Transparent;
            this.btNumeroNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btNumeroNFe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNumeroNFe.FlatAppearance.BorderSize = 0;
            this.btNumeroNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNumeroNFe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNumeroNFe.ForeColor = System.Drawing.Color.Navy;
            this.btNumeroNFe.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btNumeroNFe.ImagemClique = null;
            this.btNumeroNFe.ImagemFundo = null;
            this.btNumeroNFe.ImagemInativo = null;
            this.btNumeroNFe.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btNumeroNFe.Location = new System.Drawing.Point(194, 31);
            this.btNumeroNFe.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btNumeroNFe.Name = "btNumeroNFe";
            this.btNumeroNFe.Size = new System.Drawing.Size(20, 20);
            this.btNumeroNFe.TabIndex = 55;
            this.btNumeroNFe.UseVisualStyleBackColor = false;
            this.btNumeroNFe.Click += new System.EventHandler(this.btNumeroNFe_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(208, 222);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 54;
            this.label10.Text = "Hora da Saída:";
            // 
            // cboUFIESubstituto
            // 
            this.cboUFIESubstituto.AceitarIndiceZero = true;
            this.cboUFIESubstituto.AceitarVazio = true;
            this.cboUFIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFIESubstituto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFIESubstituto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFIESubstituto.EnterToTab = true;
            this.cboUFIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFIESubstituto.FormattingEnabled = true;
            this.cboUFIESubstituto.Location = new System.Drawing.Point(119, 327);
            this.cboUFIESubstituto.Margin = new System.Windows.Forms.Padding(2);
            this.cboUFIESubstituto.Name = "cboUFIESubstituto";
            this.cboUFIESubstituto.Size = new System.Drawing.Size(41, 21);
            this.cboUFIESubstituto.TabIndex = 18;
            this.cboUFIESubstituto.SelectionChangeCommitted += new System.EventHandler(this.cboUFIESubstituto_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(43, 330);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "IE Substituto:";
            // 
            // txtIESubstituto
            // 
            this.txtIESubstituto.AceitarVazio = true;
            this.txtIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIESubstituto.EnterToTab = true;
            this.txtIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIESubstituto.Location = new System.Drawing.Point(167, 327);
            this.txtIESubstituto.Margin = new System.Windows.Forms.Padding(2);
            this.txtIESubstituto.Name = "txtIESubstituto";
            this.txtIESubstituto.Size = new System.Drawing.Size(111, 21);
            this.txtIESubstituto.TabIndex = 19;
            this.txtIESubstituto.UF = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 357);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Responsável:";
            // 
            // lblSerieNota
            // 
            this.lblSerieNota.AutoSize = true;
            this.lblSerieNota.Enabled = false;
            this.lblSerieNota.Location = new System.Drawing.Point(79, 61);
            this.lblSerieNota.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerieNota.Name = "lblSerieNota";
            this.lblSerieNota.Size = new System.Drawing.Size(34, 13);
            this.lblSerieNota.TabIndex = 11;
            this.lblSerieNota.Text = "Série:";
            // 
            // cboResponsavel
            // 
            this.cboResponsavel.AceitarIndiceZero = true;
            this.cboResponsavel.AceitarVazio = true;
            this.cboResponsavel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboResponsavel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboResponsavel.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboResponsavel.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboResponsavel.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboResponsavel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboResponsavel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponsavel.EnterToTab = true;
            this.cboResponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponsavel.FormattingEnabled = true;
            this.cboResponsavel.Location = new System.Drawing.Point(119, 354);
            this.cboResponsavel.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.cboResponsavel.Name = "cboResponsavel";
            this.cboResponsavel.Size = new System.Drawing.Size(597, 21);
            this.cboResponsavel.TabIndex = 21;
            // 
            // txtSerie
            // 
            this.txtSerie.AceitarVazio = false;
            this.txtSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSerie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSerie.DisableCaret = false;
            this.txtSerie.DisableSelection = false;
            this.txtSerie.Enabled = false;
            this.txtSerie.EnterToTab = true;
            this.txtSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(119, 58);
            this.txtSerie.Margin = new System.Windows.Forms.Padding(2);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.QuantDigitos = 3;
            this.txtSerie.Size = new System.Drawing.Size(74, 21);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.Text = "001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerie.Leave += new System.EventHandler(this.VerExistNFe_Leave);
            // 
            // txtNumNF
            // 
            this.txtNumNF.AceitarVazio = true;
            this.txtNumNF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumNF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumNF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumNF.DisableCaret = false;
            this.txtNumNF.DisableSelection = false;
            this.txtNumNF.Enabled = false;
            this.txtNumNF.EnterToTab = true;
            this.txtNumNF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumNF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNumNF.Location = new System.Drawing.Point(119, 31);
            this.txtNumNF.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtNumNF.MaxLength = 9;
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.QuantDigitos = 9;
            this.txtNumNF.Size = new System.Drawing.Size(74, 21);
            this.txtNumNF.TabIndex = 0;
            this.txtNumNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumNF.Leave += new System.EventHandler(this.VerExistNFe_Leave);
            // 
            // txtHSaida
            // 
            this.txtHSaida.AceitarEditar = true;
            this.txtHSaida.AceitarVazio = true;
            this.txtHSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHSaida.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHSaida.EnterToTab = true;
            this.txtHSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHSaida.Location = new System.Drawing.Point(294, 219);
            this.txtHSaida.Margin = new System.Windows.Forms.Padding(2);
            this.txtHSaida.MostrarSegundos = true;
            this.txtHSaida.Name = "txtHSaida";
            this.txtHSaida.Size = new System.Drawing.Size(74, 21);
            this.txtHSaida.TabIndex = 10;
            this.txtHSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNumeroNota
            // 
            this.lblNumeroNota.AutoSize = true;
            this.lblNumeroNota.Enabled = false;
            this.lblNumeroNota.Location = new System.Drawing.Point(25, 34);
            this.lblNumeroNota.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumeroNota.Name = "lblNumeroNota";
            this.lblNumeroNota.Size = new System.Drawing.Size(88, 13);
            this.lblNumeroNota.TabIndex = 10;
            this.lblNumeroNota.Text = "Número da Nota:";
            // 
            // txtDSaida
            // 
            this.txtDSaida.AceitarEditar = true;
            this.txtDSaida.AceitarVazio = true;
            this.txtDSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDSaida.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDSaida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDSaida.EnterToTab = true;
            this.txtDSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDSaida.Location = new System.Drawing.Point(119, 219);
            this.txtDSaida.Margin = new System.Windows.Forms.Padding(2);
            this.txtDSaida.MaxLength = 10;
            this.txtDSaida.Name = "txtDSaida";
            this.txtDSaida.Size = new System.Drawing.Size(74, 21);
            this.txtDSaida.TabIndex = 9;
            this.txtDSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDSaida.Valor = new System.DateTime(((long)(0)));
            this.txtDSaida.ValorNullable = new System.Nullable<System.DateTime>();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 222);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Data da Saída:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(500, 276);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Pagamento:";
            // 
            // txtDEmissao
            // 
            this.txtDEmissao.AceitarEditar = true;
            this.txtDEmissao.AceitarVazio = false;
            this.txtDEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDEmissao.EnterToTab = true;
            this.txtDEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDEmissao.Location = new System.Drawing.Point(119, 165);
            this.txtDEmissao.Margin = new System.Windows.Forms.Padding(2);
            this.txtDEmissao.MaxLength = 10;
            this.txtDEmissao.Name = "txtDEmissao";
            this.txtDEmissao.Size = new System.Drawing.Size(74, 21);
            this.txtDEmissao.TabIndex = 3;
            this.txtDEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDEmissao.Valor = new System.DateTime(((long)(0)));
            this.txtDEmissao.ValorNullable = new System.Nullable<System.DateTime>();
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.AceitarIndiceZero = true;
            this.cboFormaPagto.AceitarVazio = false;
            this.cboFormaPagto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFormaPagto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFormaPagto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFormaPagto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagto.EnterToTab = true;
            this.cboFormaPagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormaPagto.FormattingEnabled = true;
            this.cboFormaPagto.Items.AddRange(new object[] {
            "0 - PAGAMENTO À VISTA",
            "1 - PAGAMENTO À PRAZO",
            "2 - OUTROS"});
            this.cboFormaPagto.Location = new System.Drawing.Point(568, 273);
            this.cboFormaPagto.Margin = new System.Windows.Forms.Padding(2);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(148, 21);
            this.cboFormaPagto.TabIndex = 15;
            // 
            // cboTipoEmissao
            // 
            this.cboTipoEmissao.AceitarIndiceZero = true;
            this.cboTipoEmissao.AceitarVazio = false;
            this.cboTipoEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoEmissao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoEmissao.EnterToTab = true;
            this.cboTipoEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoEmissao.FormattingEnabled = true;
            this.cboTipoEmissao.Items.AddRange(new object[] {
            "1 - NORMAL",
            "6 - CONTINGÊNCIA SVC-AN",
            "7 - CONTINGÊNCIA SVC-RS"});
            this.cboTipoEmissao.Location = new System.Drawing.Point(119, 273);
            this.cboTipoEmissao.Margin = new System.Windows.Forms.Padding(2);
            this.cboTipoEmissao.Name = "cboTipoEmissao";
            this.cboTipoEmissao.Size = new System.Drawing.Size(159, 21);
            this.cboTipoEmissao.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(293, 276);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Tipo da Operação:";
            // 
            // cboFinalidade
            // 
            this.cboFinalidade.AceitarIndiceZero = true;
            this.cboFinalidade.AceitarVazio = false;
            this.cboFinalidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFinalidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFinalidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFinalidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinalidade.EnterToTab = true;
            this.cboFinalidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFinalidade.FormattingEnabled = true;
            this.cboFinalidade.Items.AddRange(new object[] {
            "1 - NORMAL",
            "2 - COMPLEMENTAR",
            "3 - DE AJUSTE",
            "4 - DEVOLUÇÃO",
            "5 - CRÉDITO",
            "6 - DÉBITO"});
            this.cboFinalidade.Location = new System.Drawing.Point(119, 300);
            this.cboFinalidade.Margin = new System.Windows.Forms.Padding(2);
            this.cboFinalidade.Name = "cboFinalidade";
            this.cboFinalidade.Size = new System.Drawing.Size(159, 21);
            this.cboFinalidade.TabIndex = 16;
            this.cboFinalidade.SelectedIndexChanged += new System.EventHandler(this.cboFinalidade_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 249);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Natureza:";
            // 
            // cboNatureza
            // 
            this.cboNatureza.AceitarIndiceZero = true;
            this.cboNatureza.AceitarVazio = true;
            this.cboNatureza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNatureza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNatureza.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNatureza.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboNatureza.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboNatureza.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNatureza.EnterToTab = true;
            this.cboNatureza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNatureza.FormattingEnabled = true;
            this.cboNatureza.Location = new System.Drawing.Point(119, 246);
            this.cboNatureza.Margin = new System.Windows.Forms.Padding(2);
            this.cboNatureza.MaxLength = 60;
            this.cboNatureza.Name = "cboNatureza";
            this.cboNatureza.Size = new System.Drawing.Size(597, 21);
            this.cboNatureza.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
        }
    }
}
